/*
 * Read status of a notification; Unread, value 0, is the default.
 */
namespace GALREVAN.NotificationService.Enums;

public enum NotificationState
{
    Unread,
    Read
}
