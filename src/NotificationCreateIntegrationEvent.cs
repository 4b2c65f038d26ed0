using Convey.MessageBrokers;
using GALREVAN.Framework.Messaging;
using GALREVAN.NotificationService.Enums;

namespace GALREVAN.NotificationService.Models.IntegrationEvents;

//<summary>
// NotificationCreateIntegrationEvent clase desde donde se mantiene la estructura para creación de notificaciones a un usuario especifico
// </summary>
[Message("notificationcreateevents")]
public record NotificationCreateIntegrationEvent(
    Guid ApplicationId,
    string NotificationId,
    Guid OwnerId,
    string Title,
    string Message,
    string Icon,
    NotificationState State,
    Guid ObjectId,
    string ObjectCode,
    string Module,
    Dictionary<string, string> Metadata,
    Dictionary<string, string> MetadataContent) : IIntegrationEvent
{
    /// <summary>
    /// Each new instance gets a fresh id unless an initializer sets one; a copy made with a "with"
    /// expression keeps the original id.
    /// </summary>
    public Guid EventId { get; init; } = Guid.NewGuid();

    public string EventType { get; init; } = "Notification";

    /// <summary>
    /// Local time of the publishing host, not UTC.
    /// </summary>
    public DateTime CreationDate { get; init; } = DateTime.Now;
}
