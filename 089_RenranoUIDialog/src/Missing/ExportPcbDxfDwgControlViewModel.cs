using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Utility;

/// <summary>
/// The board DXF/DWG export options (in no file of the first commit): the schematic options with route caps
/// (ExportDxfWithRouteCapViewModel) plus the board's layer rows and its route, teardrop and text modes. The board
/// export dialog's view model (PcbDxfDwgExportViewModel) and the batch export setting (ExportSettingPcbDxfDwgDialog)
/// build on it.
/// </summary>
internal class ExportPcbDxfDwgControlViewModel : ExportDxfWithRouteCapViewModel
{
    private ObservableCollection<NotifyPair<int, string, string, bool, uint>> _layer_list = new ObservableCollection<NotifyPair<int, string, string, bool, uint>>();
    private bool _one_path_mode;
    private bool _tea_drop_mode;
    private bool _text_line_mode;
    private ExportDXFDialog_RouteType _selected_route_type;

    public ObservableCollection<NotifyPair<int, string, string, bool, uint>> LayerList
    {
        get => _layer_list;
        set => SetProperty(ref _layer_list, value);
    }

    public bool OnePathMode
    {
        get => _one_path_mode;
        set => SetProperty(ref _one_path_mode, value);
    }

    public bool TeaDropMode
    {
        get => _tea_drop_mode;
        set => SetProperty(ref _tea_drop_mode, value);
    }

    public bool TextLineMode
    {
        get => _text_line_mode;
        set => SetProperty(ref _text_line_mode, value);
    }

    public ExportDXFDialog_RouteType SelectedRouteType
    {
        get => _selected_route_type;
        set => SetProperty(ref _selected_route_type, value);
    }
}
