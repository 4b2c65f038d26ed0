/*
 * Lets the notification events be tried without a broker: the directives pull in the src project
 * and switch AOT publishing off, and the printing reads each event's MessageAttribute and
 * serializes it by reflection.
 */
#:project src
#:property PublishAot=false
using System.Reflection;
using System.Text.Json;
using Convey.MessageBrokers;
using GALREVAN.NotificationService.Enums;
using GALREVAN.NotificationService.Models.IntegrationEvents;

// Builds one event of each kind and prints it as a publisher would send it: exchange, then JSON.
object[] events =
[
    new NotificationCreateIntegrationEvent(Guid.NewGuid(), "welcome-1", Guid.NewGuid(), "Welcome",
        "Your account is ready", "user", NotificationState.Unread, Guid.NewGuid(), "ACC-1", "Accounts",
        new() { ["lang"] = "en" }, new() { ["name"] = "Ana" }),
    new NotificationsCreateIntegrationEvent(Guid.NewGuid(), "invoice-7", [Guid.NewGuid(), Guid.NewGuid()],
        null, "Invoice INV-7 was approved", "file", NotificationState.Unread, Guid.NewGuid(), "INV-7", "Billing",
        new(), new() { ["total"] = "120.00" }),
];

// The null-forgiving operator assumes every listed event type carries MessageAttribute; a type
// without it would throw NullReferenceException here.
foreach (var e in events)
    Console.WriteLine($"{e.GetType().GetCustomAttribute<MessageAttribute>()!.Exchange}: {JsonSerializer.Serialize(e, e.GetType())}");
