// Stand-in for GALREVAN.Framework.Messaging's IIntegrationEvent (the maker's framework, not to be had):
// the marker interface of the events that services publish.
namespace GALREVAN.Framework.Messaging;

public interface IIntegrationEvent
{
}
