using System;
using Renrano.Data.DataSymbol;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// What the symbol-data core's file lacks: it is the parent its DataSymbolDataManager is built around
    /// (IDataSymbolDataCoreInfo: path, name, data manager and dirty state, which the file holds), and the two
    /// IDataCoreBase members it does not declare.
    /// </summary>
    public partial class DataSymbolDataCore : IDataSymbolDataCoreInfo
    {
        /// <summary>
        /// Hands on to the point calculator, as the file's other point lookups do.
        /// </summary>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
        {
            return this.pointCalculator.CreateSection_OverrideGetLogicPoint(point);
        }

        /// <summary>
        /// The core holds no command manager to redraw through (as the viewer cores answer).
        /// </summary>
        public void Refresh()
        {
        }
    }
}
