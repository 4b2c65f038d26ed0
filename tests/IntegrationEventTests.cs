/*
 * Checks both notification event types the same way: their exchange name, their EventType, that a
 * with-copy keeps the EventId, and that separately built events get different EventIds.
 */
using System.Reflection;
using Convey.MessageBrokers;
using GALREVAN.NotificationService.Enums;
using GALREVAN.NotificationService.Models.IntegrationEvents;
using Xunit;

public class IntegrationEventTests
{
    [Fact]
    public void NotifyOneUser()
    {
        // A local factory lets the test build a second, independent event for the EventId
        // comparison.
        NotificationCreateIntegrationEvent New() => new(Guid.NewGuid(), "n1", Guid.NewGuid(), "Title",
            "Message", "bell", NotificationState.Unread, Guid.NewGuid(), "C1", "Sales", new(), new());
        var e = New();

        Assert.Equal("notificationcreateevents", e.GetType().GetCustomAttribute<MessageAttribute>()!.Exchange);
        Assert.Equal("Notification", e.EventType);
        // A with expression copies the record, so EventId must carry over rather than be
        // regenerated.
        Assert.Equal(e.EventId, (e with { Title = "Other" }).EventId);
        Assert.NotEqual(e.EventId, New().EventId);
    }

    [Fact]
    public void NotifySeveralUsers()
    {
        // Builds the multi-Guid event from a list of two Guids, with null in two arguments.
        NotificationsCreateIntegrationEvent New() => new(Guid.NewGuid(), "n2", [Guid.NewGuid(), Guid.NewGuid()],
            null, "Message", null, NotificationState.Unread, Guid.NewGuid(), "C2", "Sales", new(), new());
        var e = New();

        Assert.Equal("notificationscreateevents", e.GetType().GetCustomAttribute<MessageAttribute>()!.Exchange);
        Assert.Equal("Notification", e.EventType);
        Assert.Equal(e.EventId, (e with { Title = "Other" }).EventId);
        Assert.NotEqual(e.EventId, New().EventId);
    }
}
