// Stand-in for Convey.MessageBrokers' MessageAttribute (the package is not served here):
// names the exchange that a message is published on.
namespace Convey.MessageBrokers;

[AttributeUsage(AttributeTargets.Class)]
public class MessageAttribute(string exchange) : Attribute
{
    public string Exchange { get; } = exchange;
}
