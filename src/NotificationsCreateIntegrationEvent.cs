using Convey.MessageBrokers;
using GALREVAN.Framework.Messaging;
using GALREVAN.NotificationService.Enums;

namespace GALREVAN.NotificationService.Models.IntegrationEvents;

//<summary>
// NotificationsCreateIntegrationEvent clase desde donde se mantiene la estructura para creación de notificaciones a varios usuarios especificos
// </summary>
[Message("notificationscreateevents")]
public record NotificationsCreateIntegrationEvent(
    Guid ApplicationId,
    string NotificationId,
    List<Guid>? Receivers,
    string? Title,
    string? Message,
    string? Icon,
    NotificationState State,
    Guid ObjectId,
    string ObjectCode,
    string Module,
    Dictionary<string, string> Metadata,
    Dictionary<string, string> MetadataContent) : IIntegrationEvent
{
    public Guid EventId { get; init; } = Guid.NewGuid();

    /// <summary>
    /// Same value as the single-user event, so this field does not tell the two apart; their
    /// Message attribute names differ.
    /// </summary>
    public string EventType { get; init; } = "Notification";

    /// <summary>
    /// Local host time, taken when the record is constructed.
    /// </summary>
    public DateTime CreationDate { get; init; } = DateTime.Now;
}
