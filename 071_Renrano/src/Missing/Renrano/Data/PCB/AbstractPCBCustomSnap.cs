using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// A custom snap of a board (the counterpart of AbstractSchCustomSnap): the points it snaps to are those of
    /// the objects the kind names (Obejcts), read again on every Reload.
    /// </summary>
    public abstract class AbstractPCBCustomSnap : AbstractCustomSnap
    {
        /// <summary>
        /// The board the snap works on.
        /// </summary>
        protected readonly IPCBDataCoreInfo _window;

        protected AbstractPCBCustomSnap(IPCBDataCoreInfo window) : base(Enumerable.Empty<AbstractData>())
        {
            _window = window;
        }

        protected abstract IEnumerable<AbstractData> Obejcts { get; }

        public override void Reload()
        {
            Reload(Obejcts ?? Enumerable.Empty<AbstractData>());
        }
    }
}
