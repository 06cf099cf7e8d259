/*
 * Names one drill chart print target and whether it is shown.
 */
namespace Renrano.Data
{
    public class ExportDrillChartPrintTarget
    {
        public string Name { get; set; }

        public bool IsVisible { get; set; }
    }
}
