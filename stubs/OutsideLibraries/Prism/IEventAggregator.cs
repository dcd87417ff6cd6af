// Stand-in for Prism's event aggregator (Prism.Events.IEventAggregator), which is not served here.
// The callers only hand it on and call nothing on it.
namespace Prism.Events
{
    /// <summary>Passes events between loosely coupled parts.</summary>
    public interface IEventAggregator
    {
    }
}
