using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// Builds and clears NC drill charts on the board.
    /// </summary>
    public interface INCDrillChart
    {
        /// <summary>
        /// Recalculate the current NC drill chart.
        /// </summary>
        /// <returns>A list of pairs each containing the new chart name and a collection of objects on that chart.</returns>
        public List<NotifyPair<string, PCBObjects>> RecalcNCDrillChart();

        /// <summary>
        /// Recalculate the specified NC drill chart.
        /// </summary>
        /// <param name="setting">The chart setting to use as a reference for the new chart.</param>
        /// <param name="drillsetting">The NC drill setting for the chart.</param>
        /// <returns>A list of pairs each containing the new chart name and a collection of objects on that chart.</returns>
        public List<NotifyPair<string, PCBObjects>> RecalcNCDrillChart(NCDrillChartSetting setting, NCDrillSetting drillsetting);

        /// <summary>
        /// Clears the current NC drill chart.<br />
        /// This method does not remove the objects contained in the chart.
        /// </summary>
        void ClearNCDrillChart();

        /// <summary>
        /// Returns a scope for the drill chart draw mode; dispose it to leave the mode.
        /// </summary>
        public IDisposable CreateSection_NCDrillChartDrawMode();
    }
}
