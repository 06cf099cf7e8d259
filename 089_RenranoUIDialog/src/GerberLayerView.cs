/*
 * Turns the Gerber core's layer list into the export view's object rows, and keeps the export
 * settings across dialog sessions through a cache keyed by this type's full name. The constructor
 * fills the rows once from the core's layer info and takes the document name. SaveUI writes five
 * settings as strings under their property names. LoadUI reads the same keys back and rebuilds the
 * enum settings, so the two methods must keep the same keys and formats.
 */
using System;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using IO = System.IO;
using Renrano.Utility;

/// <summary>
/// OPropertyGerberExportDXF の ExportView の Model です。
/// </summary>
internal sealed class GerberLayerView : ExportDxfViewModelBase
{
    public GerberLayerView(IGerberDataCore core)
    {
        // The rows are built from the core's layer list as it is at construction.
        _make_object_list(core.DataManager.LayerInfoList);
        DocumentName = core.DocumentName;
    }

    private void _make_object_list(System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Gerber.GerberLayerInfo> layer_info_list)
    {
        // Clearing first means a rebuild replaces the rows rather than appending a second copy of
        // every layer.
        ObjectList.Clear();
        foreach (var layer_info in layer_info_list)
        {
            var line_color = layer_info.PolygonColor;
            // The first value is always zero here; the rest copy the layer's file path, name,
            // visibility and polygon color, in that order.
            ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
                (BigInteger)0, layer_info.FilePath, layer_info.Name, layer_info.IsVisible, line_color));
        }
    }

    public override void SaveUI()
    {
        // The key is the same one LoadUI reads, so both methods share one stored entry.
        var cache = Cache.Load(GetType().FullName);
        cache.SetMetaValue(nameof(ExportPath), ExportPath);
        cache.SetMetaValue(nameof(SelectedSaveType), SelectedSaveType.ToString());
        cache.SetMetaValue(nameof(SelectedMeasurementValue), SelectedMeasurementValue.ToString());
        cache.SetMetaValue(nameof(SelectedDwgVersion), SelectedDwgVersion.ToString());
        cache.SetMetaValue(nameof(BlockMode), BlockMode.ToString());
        cache.Save();
    }

    public override void LoadUI()
    {
        var cache = Cache.Load(GetType().FullName);
        if (cache is null)
            return;
        // The current value is passed to OrDefault as the fallback for a missing entry.
        ExportPath = cache.GetMetaValue(nameof(ExportPath)).OrDefault(ExportPath);
        var value = cache.GetMetaValue(nameof(SelectedSaveType))
            .OrDefault(ExportDXFDialog_SaveType.SeparateDXF.ToString());
        // Enum.Parse throws when the stored text names no member of the enum, so the saved strings
        // must stay in the form ToString produced.
        SelectedSaveType = (ExportDXFDialog_SaveType)System.Enum.Parse(typeof(ExportDXFDialog_SaveType), value);
        value = cache.GetMetaValue(nameof(SelectedMeasurementValue))
            .OrDefault(ExportDXFDialog_MeasurementValue.Metric.ToString());
        SelectedMeasurementValue = (ExportDXFDialog_MeasurementValue)System.Enum.Parse(typeof(ExportDXFDialog_MeasurementValue), value);
        value = cache.GetMetaValue(nameof(SelectedDwgVersion))
            .OrDefault(ExportDXFDialog_DwgVersion.AutoCADAlias20062012.ToString());
        SelectedDwgVersion = (ExportDXFDialog_DwgVersion)System.Enum.Parse(typeof(ExportDXFDialog_DwgVersion), value);
        BlockMode = cache.GetMetaValue(nameof(BlockMode)).OrDefault(BlockMode);
    }
}
