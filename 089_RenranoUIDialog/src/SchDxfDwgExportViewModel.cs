/*
 * Keeps the DXF/DWG export options in an ExportDxfWithRouteCapViewModel, filling it from a setting
 * and building a new setting from it. UpdateViewModel copies each field and rebuilds the object
 * list entry by entry, so list edits in the dialog do not reach the setting it came from.
 * OutputSetting goes the other way.
 */
using Renrano.Data;
using Renrano.Utility;
using Reactive.Bindings;
using System.Collections.ObjectModel;
using System.Reactive.Linq;

internal sealed class SchDxfDwgExportViewModel : Renrano.Utility.Wpf.ViewModelBase
{
    #region property

    public ExportDxfWithRouteCapViewModel ControlViewModel
    {
        get => controlViewModel;
        set => SetProperty(ref controlViewModel, value);
    }
    /// <summary>
    /// Created eagerly, so ControlViewModel is non-null unless it is later set to null. In that
    /// case UpdateViewModel does nothing and OutputSetting throws.
    /// </summary>
    ExportDxfWithRouteCapViewModel controlViewModel = new ExportDxfWithRouteCapViewModel();
    #endregion

    #region constructor

    public SchDxfDwgExportViewModel(ExportSchDxfDwgSetting setting)
    {
        UpdateViewModel(setting);
    }

    #endregion

    #region method

    public void UpdateViewModel(ExportSchDxfDwgSetting setting)
    {
        // Acts as a null check that runs at most once.
        while (ControlViewModel is ExportDxfWithRouteCapViewModel settingModel)
        {
            settingModel.BlockMode = setting.BlockMode;
            settingModel.ObjectList = _copy_object_list(setting.ObjectList);
            settingModel.RouteCapMode = setting.RouteCapMode;
            settingModel.SelectedDwgVersion = setting.SelectedDwgVersion;
            settingModel.SelectedMeasurementValue = setting.SelectedMeasurementValue;
            settingModel.SelectedSaveType = setting.SelectedSaveType;
            break;
        }
    }

    /// <summary>
    /// Each entry becomes a new NotifyPair with its five values copied. An empty list yields an
    /// empty collection, and a null list throws when enumerated.
    /// </summary>
    private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> _copy_object_list(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> other)
    {
        var object_list = new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>();

        foreach (var item in other)
        {
            var pair = new NotifyPair<BigInteger, string, string, bool, uint>()
            {
                Type1 = item.Type1,
                Type2 = item.Type2,
                Type3 = item.Type3,
                Type4 = item.Type4,
                Type5=item.Type5,
            };
            object_list.Add(pair);

        }

        return object_list;
    }

    public ExportSchDxfDwgSetting OutputSetting()
    {
        // Passes the control's ObjectList instance itself; only UpdateViewModel makes copies.
        return new ExportSchDxfDwgSetting(
              ControlViewModel.BlockMode,
              ControlViewModel.ObjectList,
              ControlViewModel.RouteCapMode,
              ControlViewModel.SelectedDwgVersion,
              ControlViewModel.SelectedMeasurementValue,
              ControlViewModel.SelectedSaveType);
    }

    #endregion
}
