using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Ranks objects for a dummy net job; the subclass gives each object its rank (lower first).
    /// </summary>
    public abstract class ObjectPriority
    {
        protected abstract int _to_object_priority(AbstractData data);

        public int GetPriority(AbstractData data)
        {
            return _to_object_priority(data);
        }
    }
}
