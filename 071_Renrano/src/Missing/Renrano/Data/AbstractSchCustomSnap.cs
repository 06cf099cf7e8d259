using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// A custom snap of a schematic sheet: the points it snaps to are those of the objects the kind
    /// names (Obejcts), read again on every Reload.
    /// </summary>
    public abstract class AbstractSchCustomSnap : AbstractCustomSnap
    {
        protected AbstractSchCustomSnap(IDataCoreInfo window) : base(Enumerable.Empty<AbstractData>())
        {
            Window = window;
        }

        /// <summary>
        /// The sheet the snap works on.
        /// </summary>
        public IDataCoreInfo Window { get; }

        protected abstract IEnumerable<AbstractData> Obejcts { get; }

        public override void Reload()
        {
            Reload(Obejcts ?? Enumerable.Empty<AbstractData>());
        }
    }
}
