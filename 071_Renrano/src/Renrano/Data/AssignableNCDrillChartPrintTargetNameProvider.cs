/*
 * Provides the print target names of an NC drill chart. The chart is recalculated with the given
 * chart and drill settings, and the Type1 of each entry becomes a name. When there is no chart,
 * the result is empty, and the non-real-entity variant is always empty.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// NCドリルチャートの印刷対象になる名前
    /// これらは印刷するときに使うので、それを生成するために状態を保持している。
    /// </summary>
    public class AssignableNCDrillChartPrintTargetNameProvider : IAssignableNCDrillChartPrintTargetNameProvider
    {
        /// <summary>
        /// May be null, which is checked on each call and gives an empty result.
        /// </summary>
        private INCDrillChart _nc_drill_chart;

        public AssignableNCDrillChartPrintTargetNameProvider(INCDrillChart nc_drill_chart)
        {
            _nc_drill_chart = nc_drill_chart;
        }

        public IEnumerable<string> GetAssignablePrintTargetName(NCDrillChartSetting nc_drill_chart_setting, NCDrillSetting nc_drill_setting)
        {
            if (_nc_drill_chart == null)
                return Enumerable.Empty<string>();
            // The chart is recalculated on every call with the passed settings, and nothing is
            // cached between calls.
            return _nc_drill_chart.RecalcNCDrillChart
                                (nc_drill_chart_setting, nc_drill_setting).Select(kv => kv.Type1);
        }

    }

    /// <summary>
    /// 実在ではない（＝IProjectDataから取得されていない）場合は
    /// 印刷対象はない
    /// </summary>
    public class NonRealEntityAssignableNCDrillChartPrintTargetNameProvider : IAssignableNCDrillChartPrintTargetNameProvider
    {
        public NonRealEntityAssignableNCDrillChartPrintTargetNameProvider()
        {
        }

        public IEnumerable<string> GetAssignablePrintTargetName(NCDrillChartSetting nc_drill_chart_setting, NCDrillSetting nc_drill_setting)
        {
            return Enumerable.Empty<string>();
        }

    }
}
