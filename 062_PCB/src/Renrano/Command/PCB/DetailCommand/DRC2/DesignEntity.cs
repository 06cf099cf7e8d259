/*
 * Holds one AbstractData reference and exposes it read-only through RawData.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DesignEntity
    {
        protected AbstractData _data;
        public AbstractData RawData { get { return _data; } }

        public DesignEntity(AbstractData data)
        {
            // A null argument is accepted and stored as is.
            _data = data;
        }

    }
}
