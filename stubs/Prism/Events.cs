// Stand-in for the Prism library (not served): the namespace of Prism's event aggregator, which parts of the
// program import; none of them calls its members, so it holds only the aggregator's contract.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
