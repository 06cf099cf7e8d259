/*
 * A dialog view model for exporting a PCB drawing to DXF or DWG keeps its export options in
 * properties and lists inherited from its base. Construction fills the object list with a fixed
 * set of filter entries and the layer list from the document's layer stack. UpdateViewModel then
 * overlays a saved ExportPcbDxfDwgSetting onto those lists and properties, and OutputSetting packs
 * the current state back into one. SaveUI and LoadUI store the options as strings in a Cache keyed
 * by the class's full type name, with enums written by name and parsed back by name.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.QualenixVisualize;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Numerics;
using System.Reactive.Linq;


internal sealed class PcbDxfDwgExportViewModel : ExportPcbDxfDwgControlViewModel {

    /// <summary>
    /// The object list is built before the layer list, and both exist before any UpdateViewModel
    /// call can merge saved values into them.
    /// </summary>
    public PcbDxfDwgExportViewModel(IPCBDataCore core) {
        _make_object_list();
        _make_layer_list(core);
        DocumentName = core.DoucmentName;
    }

    /// <summary>
    /// The two lists are merged into the existing entries rather than replaced. Entries that the
    /// incoming setting lacks keep their current values, and incoming entries with no counterpart
    /// here are ignored.
    /// </summary>
    public void UpdateViewModel(ExportPcbDxfDwgSetting setting) {
        BlockMode = setting.BlockMode;
        _copy_object_list(setting.ObjectList);
        _copy_layer_list(setting.LayerList);
        RouteCapMode = setting.RouteCapMode;
        OnePathMode = setting.OnePathMode;
        TeaDropMode = setting.TeaDropMode;
        TextLineMode = setting.TextLineMode;
        SelectedDwgVersion = setting.SelectedDwgVersion;
        SelectedMeasurementValue = setting.SelectedMeasurementValue;
        SelectedSaveType = setting.SelectedSaveType;
        SelectedRouteType = setting.SelectedRouteType;
    }

    /// <summary>
    /// The arguments follow the order of the ExportPcbDxfDwgSetting constructor, so a change to
    /// that constructor's parameter order must be matched here.
    /// </summary>
    public ExportPcbDxfDwgSetting OutputSetting() {
        return new ExportPcbDxfDwgSetting(BlockMode, ObjectList, LayerList, RouteCapMode, OnePathMode, TeaDropMode, TextLineMode, SelectedDwgVersion, SelectedMeasurementValue, SelectedSaveType, SelectedRouteType);
    }

    /// <summary>
    /// Every value is stored as text under a key taken from StringTable, and enums are written with
    /// ToString so that LoadUI can parse them back by member name. Nothing persists until
    /// cache.Save() runs at the end.
    /// </summary>
    public override void SaveUI() {
        Cache cache = Cache.Load(GetType().FullName);
        cache.SetMetaValue(StringTable.GetString(5544), ExportPath);
        cache.SetMetaValue(StringTable.GetString(5567), SelectedSaveType.ToString());
        cache.SetMetaValue(StringTable.GetString(5580), SelectedMeasurementValue.ToString());
        cache.SetMetaValue(StringTable.GetString(5589), SelectedDwgVersion.ToString());
        cache.SetMetaValue(StringTable.GetString(5600), SelectedRouteType.ToString());
        cache.SetMetaValue(StringTable.GetString(5134), BlockMode.ToString());
        cache.SetMetaValue(StringTable.GetString(5124), OnePathMode.ToString());
        cache.SetMetaValue(StringTable.GetString(5144), TeaDropMode.ToString());
        cache.SetMetaValue(StringTable.GetString(5164), TextLineMode.ToString());
        cache.SetMetaValue(StringTable.GetString(5153), RouteCapMode.ToString());
        cache.Save();
    }

    /// <summary>
    /// A null cache leaves all current values untouched.
    /// </summary>
    public override void LoadUI() {
        Cache cache = Cache.Load(GetType().FullName);
        if (cache == null) {
            return;
        }
        // Each lookup passes the current value or a fixed enum member as the fallback for
        // OrDefault.
        var tmpExportPath = cache.GetMetaValue(StringTable.GetString(5170)).OrDefault(ExportPath);
        ExportPath = tmpExportPath;
        // Enum.Parse throws ArgumentException when the stored text names no member of the enum, so
        // a cached string must be exactly what ToString produced.
        var tmpSaveType = cache.GetMetaValue(StringTable.GetString(5193)).OrDefault(ExportDXFDialog_SaveType.PCBAndSchematic.ToString());
        SelectedSaveType = (ExportDXFDialog_SaveType)Enum.Parse(typeof(ExportDXFDialog_SaveType), tmpSaveType);
        // The variable tmpSaveType is reused to hold the text of each enum in turn, not just the
        // save type.
        tmpSaveType = cache.GetMetaValue(StringTable.GetString(5206)).OrDefault(ExportDXFDialog_MeasurementValue.PCBMeasurement.ToString());
        SelectedMeasurementValue = (ExportDXFDialog_MeasurementValue)Enum.Parse(typeof(ExportDXFDialog_MeasurementValue), tmpSaveType);
        tmpSaveType = cache.GetMetaValue(StringTable.GetString(5247)).OrDefault(ExportDXFDialog_DwgVersion.V2013.ToString());
        SelectedDwgVersion = (ExportDXFDialog_DwgVersion)Enum.Parse(typeof(ExportDXFDialog_DwgVersion), tmpSaveType);
        tmpSaveType = cache.GetMetaValue(StringTable.GetString(5258)).OrDefault(ExportDXFDialog_RouteType.RouteSegment.ToString());
        SelectedRouteType = (ExportDXFDialog_RouteType)Enum.Parse(typeof(ExportDXFDialog_RouteType), tmpSaveType);
        // For the boolean options, the current property value is passed as the fallback.
        BlockMode = cache.GetMetaValue(StringTable.GetString(5272)).OrDefault(BlockMode);
        OnePathMode = cache.GetMetaValue(StringTable.GetString(5294)).OrDefault(OnePathMode);
        TeaDropMode = cache.GetMetaValue(StringTable.GetString(5282)).OrDefault(TeaDropMode);
        TextLineMode = cache.GetMetaValue(StringTable.GetString(5302)).OrDefault(TextLineMode);
        RouteCapMode = cache.GetMetaValue(StringTable.GetString(5323)).OrDefault(RouteCapMode);
    }


    /// <summary>
    /// A new collection is assigned from the writer's layer list rather than filling the existing
    /// one, so anything holding the previous collection instance keeps the old list.
    /// </summary>
    private void _make_layer_list(IPCBDataCore core) {
        LayerStack layers = core.Environment.LayerSetting;
        LayerList = new ObservableCollection<NotifyPair<int, string, string, bool, uint>>(QualenixDxfWriter.GetPcbLayerList(layers));
    }

    /// <summary>
    /// The method calls Clear on ObjectList, so ObjectList must already be non-null. It then adds
    /// 21 entries. Each entry holds the filter's bit, its enum name, the description obtained
    /// through the QType cast, an enabled flag set to true, and colour 0.
    /// </summary>
    private void _make_object_list() {
        ObjectList.Clear();
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.LineSegment.ToBit(), PCBFilterType.LineSegment.ToString(), ((QType)PCBFilterType.LineSegment).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Circle.ToBit(), PCBFilterType.Circle.ToString(), ((QType)PCBFilterType.Circle).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Arc.ToBit(), PCBFilterType.Arc.ToString(), ((QType)PCBFilterType.Arc).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Rectangle.ToBit(), PCBFilterType.Rectangle.ToString(), ((QType)PCBFilterType.Rectangle).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Text.ToBit(), PCBFilterType.Text.ToString(), ((QType)PCBFilterType.Text).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.AttributeText.ToBit(), PCBFilterType.AttributeText.ToString(), ((QType)PCBFilterType.AttributeText).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Dimension.ToBit(), PCBFilterType.Dimension.ToString(), ((QType)PCBFilterType.Dimension).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Polygon.ToBit(), PCBFilterType.Polygon.ToString(), ((QType)PCBFilterType.Polygon).ToDescription(), true, 0));
        // The footprint entry takes its bit from PCBFilterType.UnfixedFootPrint but its name and
        // description from PCBItemType.FootPrint. Because _copy_object_list matches by bit alone,
        // saved settings still find this entry.
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.UnfixedFootPrint.ToBit(), PCBItemType.FootPrint.ToString(), ((QType)PCBItemType.FootPrint).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.PadStack.ToBit(), PCBFilterType.PadStack.ToString(), ((QType)PCBFilterType.PadStack).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.ViaStack.ToBit(), PCBFilterType.ViaStack.ToString(), ((QType)PCBFilterType.ViaStack).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.RouteSegment.ToBit(), PCBFilterType.RouteSegment.ToString(), ((QType)PCBFilterType.RouteSegment).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.CopperDynamic.ToBit(), PCBFilterType.CopperDynamic.ToString(), ((QType)PCBFilterType.CopperDynamic).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.CopperStatic.ToBit(), PCBFilterType.CopperStatic.ToString(), ((QType)PCBFilterType.CopperStatic).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Cutout.ToBit(), PCBFilterType.Cutout.ToString(), ((QType)PCBFilterType.Cutout).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.AssemblyArea.ToBit(), PCBFilterType.AssemblyArea.ToString(), ((QType)PCBFilterType.AssemblyArea).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.RestrictedArea.ToBit(), PCBFilterType.RestrictedArea.ToString(), ((QType)PCBFilterType.RestrictedArea).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.HeightLimitArea.ToBit(), PCBFilterType.HeightLimitArea.ToString(), ((QType)PCBFilterType.HeightLimitArea).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.DesignRuleArea.ToBit(), PCBFilterType.DesignRuleArea.ToString(), ((QType)PCBFilterType.DesignRuleArea).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.ConnectionPoint.ToBit(), PCBFilterType.ConnectionPoint.ToString(), ((QType)PCBFilterType.ConnectionPoint).ToDescription(), true, 0));
        ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.MountPoint.ToBit(), PCBFilterType.MountPoint.ToString(), ((QType)PCBFilterType.MountPoint).ToDescription(), true, 0));
    }


    /// <summary>
    /// The incoming entries are first copied into a list of tuples. Each existing layer then takes
    /// Enable and Color from the first tuple whose value and name both match; the description is
    /// never copied. For example, if existing layer (1, "Top") meets incoming (1, "Top", ...,
    /// false, 0xFF0000), its Type4 becomes false and its Type5 becomes 0xFF0000.
    /// </summary>
    private void _copy_layer_list(ObservableCollection<NotifyPair<int, string, string, bool, uint>> other) {
        var list = new List<(int Value, string Name, string Desc, bool Enable, uint Color)>();
        foreach (var item in other) {
            var val = item.Type1;
            var name = item.Type2;
            var desc = item.Type3;
            var enable = item.Type4;
            var color = item.Type5;
            list.Add((val, name, desc, enable, color));
        }
        foreach (var item in LayerList) {
            // FindIndex returns the first match, so when the incoming list has duplicate value and
            // name pairs, only the earliest one is applied.
            var index = list.FindIndex(item2 => item2.Item1 == item.Type1 && item2.Item2 == item.Type2);
            // A negative index means there is no match, and that layer keeps its own enable flag
            // and colour.
            if (index >= 0) {
                var tmp = list.At(index);
                item.Type4 = tmp.Item4;
                item.Type5 = tmp.Item5;
            }
        }
    }


    /// <summary>
    /// This works like _copy_layer_list, except that entries are matched by their BigInteger bit
    /// only and the name is ignored.
    /// </summary>
    private void _copy_object_list(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> other) {
        var list = new List<(BigInteger Value, string Name, string Desc, bool Enable, uint Color)>();
        foreach (var item in other) {
            var val = item.Type1;
            var name = item.Type2;
            var desc = item.Type3;
            var enable = item.Type4;
            var color = item.Type5;
            list.Add((val, name, desc, enable, color));
        }
        foreach (var item in ObjectList) {
            // If two incoming entries share a bit, only the first one is applied.
            var index = list.FindIndex(item2 => item2.Item1 == item.Type1);
            // Entries with no matching bit keep the defaults set by _make_object_list: enabled,
            // colour 0.
            if (index >= 0) {
                var tmp = list.At(index);
                item.Type4 = tmp.Item4;
                item.Type5 = tmp.Item5;
            }
        }
    }
}
