/*
 * Holds drill chart print options: the unit, the list of charts and the selected chart, each set
 * through SetProperty. PrintChartItem pairs a chart name and a print flag with its board objects.
 */
using System.Linq;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.PCB;

/// <summary>
/// ドリル表印刷設定
/// </summary>
class DrillPrintSettings : PrinterSettingData
{
    string _currentUnit;
    PrintChartItem[] _drillCharts;
    PrintChartItem _selectedDrillChart;

    public string CurrentUnit
    {
        get => this._currentUnit;
        set => this.SetProperty(ref this._currentUnit, value);
    }

    public PrintChartItem[] DrillCharts
    {
        get => this._drillCharts;
        set
        {
            // The first chart becomes selected only on an actual change, and null or empty input
            // gives no selection.
            if (this.SetProperty(ref this._drillCharts, value))
            {
                this.SelectedDrillChart = value?.FirstOrDefault();
            }
        }
    }

    public PrintChartItem SelectedDrillChart
    {
        get => this._selectedDrillChart;
        set => this.SetProperty(ref this._selectedDrillChart, value);
    }
}

sealed class PrintChartItem : ViewModelBase
{
    bool _isPrint;
    string _name;
    PCBObjects _pcbObjects;

    public bool IsPrint
    {
        get => this._isPrint;
        set => this.SetProperty(ref this._isPrint, value);
    }

    public string Name
    {
        get => this._name;
        set => this.SetProperty(ref this._name, value);
    }

    public PCBObjects PcbObjects
    {
        get => this._pcbObjects;
        // Unlike the other members, this setter stores the field directly instead of going through
        // SetProperty.
        set => this._pcbObjects = value;
    }
}
