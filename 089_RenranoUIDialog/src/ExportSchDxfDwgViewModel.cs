/*
 * Collects the options of a schematic export dialog: a list of item kinds, each with an enabled
 * flag and a color, plus block mode, route cap mode, DWG version, measurement unit and save type.
 * The constructor builds the item list from the schematic's environment colors. UpdateViewModel
 * then overlays a given ExportSchDxfDwgSetting onto that list, and OutputSetting packs the current
 * values back into a new setting. SaveUI and LoadUI persist the export path and the scalar choices
 * in a cache keyed by the class's full type name, and the item list is not part of that cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Type;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.Utility;

internal sealed class ExportSchDxfDwgViewModel : ExportDxfWithRouteCapViewModel
{
    public ExportSchDxfDwgViewModel(IDataCore core)
    {
        // The list is built here so that UpdateViewModel has entries to match against. With null
        // colors it stays empty, and later updates change nothing in it.
        this._make_object_list(core.SchematicEnvironment.Colors);
        this.DocumentName = core.DocumentName;
    }

    /// <summary>
    /// The setting is applied onto the existing list rather than replacing it. Names and
    /// descriptions therefore stay as built from the environment, and only the enabled flags and
    /// colors come from the setting.
    /// </summary>
    public void UpdateViewModel(ExportSchDxfDwgSetting setting)
    {
        this.BlockMode = setting.BlockMode;
        this._copy_object_list(setting.ObjectList);
        this.RouteCapMode = setting.RouteCapMode;
        this.SelectedDwgVersion = setting.SelectedDwgVersion;
        this.SelectedMeasurementValue = setting.SelectedMeasurementValue;
        this.SelectedSaveType = setting.SelectedSaveType;
    }

    public ExportSchDxfDwgSetting OutputSetting()
    {
        // Passes the ObjectList property as it stands, together with the five scalar choices.
        return new ExportSchDxfDwgSetting(this.BlockMode, this.ObjectList, this.RouteCapMode,
            this.SelectedDwgVersion, this.SelectedMeasurementValue, this.SelectedSaveType);
    }

    public override void SaveUI()
    {
        // Because the cache is keyed by the runtime type's full name, each view model class keeps
        // its own entry. Enums and flags are written as their ToString text, which is the form
        // LoadUI reads back.
        var cache = Cache.Load(this.GetType().FullName);
        cache.SetMetaValue("ExportPath", this.ExportPath);
        cache.SetMetaValue("SelectedSaveType", this.SelectedSaveType.ToString());
        cache.SetMetaValue("SelectedMeasurementValue", this.SelectedMeasurementValue.ToString());
        cache.SetMetaValue("SelectedDwgVersion", this.SelectedDwgVersion.ToString());
        cache.SetMetaValue("BlockMode", this.BlockMode.ToString());
        cache.SetMetaValue("RouteCapMode", this.RouteCapMode.ToString());
        cache.Save();
    }

    public override void LoadUI()
    {
        var cache = Cache.Load(this.GetType().FullName);
        // With no cache entry, every property keeps the value it already has.
        if (cache is null)
            return;
        // The current ExportPath is the fallback handed to OrDefault.
        this.ExportPath = cache.GetMetaValue("ExportPath").OrDefault(this.ExportPath);

        // Enum choices are stored by member name and restored with Enum.Parse, which throws
        // ArgumentException for a name that is not a member of the enum. The fallbacks handed to
        // OrDefault are Both, Metric and R2013.
        string save_type = cache.GetMetaValue("SelectedSaveType").OrDefault(ExportDXFDialog_SaveType.Both.ToString());
        this.SelectedSaveType = (ExportDXFDialog_SaveType)Enum.Parse(typeof(ExportDXFDialog_SaveType), save_type);

        string measurement_value = cache.GetMetaValue("SelectedMeasurementValue").OrDefault(ExportDXFDialog_MeasurementValue.Metric.ToString());
        this.SelectedMeasurementValue = (ExportDXFDialog_MeasurementValue)Enum.Parse(typeof(ExportDXFDialog_MeasurementValue), measurement_value);

        string dwg_value = cache.GetMetaValue("SelectedDwgVersion").OrDefault(ExportDXFDialog_DwgVersion.R2013.ToString());
        this.SelectedDwgVersion = (ExportDXFDialog_DwgVersion)Enum.Parse(typeof(ExportDXFDialog_DwgVersion), dwg_value);

        // These two pass their current values to OrDefault as the fallback.
        this.BlockMode = cache.GetMetaValue("BlockMode").OrDefault(this.BlockMode);
        this.RouteCapMode = cache.GetMetaValue("RouteCapMode").OrDefault(this.RouteCapMode);
    }

    private void _make_object_list(SchematicEnvironmentColors environment_color)
    {
        // Clearing first keeps repeated calls from adding a second copy of each entry. When the
        // colors object is null, the list is left empty.
        this.ObjectList.Clear();

        if (environment_color is null)
            return;
        // Each of the 23 entries holds the item kind's ToBit value as its key, the enum name, the
        // QType description, an enabled flag of true and a color from the environment. Line,
        // rectangle, polygon, circle, arc, check box and radio button entries all share the draw
        // line color.
        uint line_color = environment_color.DrawLineColor;
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.LineItem.ToBit(), ItemType.LineItem.ToString(), ((QType)ItemType.LineItem).ToDescription(), true, line_color));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.RectangleItem.ToBit(), ItemType.RectangleItem.ToString(), ((QType)ItemType.RectangleItem).ToDescription(), true, line_color));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.PolygonItem.ToBit(), ItemType.PolygonItem.ToString(), ((QType)ItemType.PolygonItem).ToDescription(), true, line_color));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.CircleItem.ToBit(), ItemType.CircleItem.ToString(), ((QType)ItemType.CircleItem).ToDescription(), true, line_color));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.ArcItem.ToBit(), ItemType.ArcItem.ToString(), ((QType)ItemType.ArcItem).ToDescription(), true, line_color));
        // Text and attribute entries share the text color.
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.TextItem.ToBit(), ItemType.TextItem.ToString(), ((QType)ItemType.TextItem).ToDescription(), true, environment_color.TextColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.AttributeItem.ToBit(), ItemType.AttributeItem.ToString(), ((QType)ItemType.AttributeItem).ToDescription(), true, environment_color.TextColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.FrameItem.ToBit(), ItemType.FrameItem.ToString(), ((QType)ItemType.FrameItem).ToDescription(), true, environment_color.FrameColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.PinItem.ToBit(), ItemType.PinItem.ToString(), ((QType)ItemType.PinItem).ToDescription(), true, environment_color.PinLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.PortPinItem.ToBit(), ItemType.PortPinItem.ToString(), ((QType)ItemType.PortPinItem).ToDescription(), true, environment_color.PortPinLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.PowerPinItem.ToBit(), ItemType.PowerPinItem.ToString(), ((QType)ItemType.PowerPinItem).ToDescription(), true, environment_color.PowerPinLineColor));
        // This entry's description joins the SymbolItem and PartItem descriptions with a slash, so
        // descriptions A and B give "A/B". Its key is still the SymbolItem bit alone.
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.SymbolItem.ToBit(), ItemType.SymbolItem.ToString(), $"{((QType)ItemType.SymbolItem).ToDescription()}/{((QType)ItemType.PartItem).ToDescription()}", true, environment_color.LibraryLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.DeviceBlockItem.ToBit(), ItemType.DeviceBlockItem.ToString(), ((QType)ItemType.DeviceBlockItem).ToDescription(), true, environment_color.DeviceBlockLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.SignalWireItem.ToBit(), ItemType.SignalWireItem.ToString(), ((QType)ItemType.SignalWireItem).ToDescription(), true, environment_color.SignalWireLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.JunctionItem.ToBit(), ItemType.JunctionItem.ToString(), ((QType)ItemType.JunctionItem).ToDescription(), true, environment_color.JunctionColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.BusItem.ToBit(), ItemType.BusItem.ToString(), ((QType)ItemType.BusItem).ToDescription(), true, environment_color.BusLineColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.LabelItem.ToBit(), ItemType.LabelItem.ToString(), ((QType)ItemType.LabelItem).ToDescription(), true, environment_color.LabelColor));
        // Note, arrow and free line entries all use the memo color.
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.NoteItem.ToBit(), ItemType.NoteItem.ToString(), ((QType)ItemType.NoteItem).ToDescription(), true, environment_color.MemoColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.ArrowItem.ToBit(), ItemType.ArrowItem.ToString(), ((QType)ItemType.ArrowItem).ToDescription(), true, environment_color.MemoColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.FreeLineItem.ToBit(), ItemType.FreeLineItem.ToString(), ((QType)ItemType.FreeLineItem).ToDescription(), true, environment_color.MemoColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.ConnectionPoint.ToBit(), ItemType.ConnectionPoint.ToString(), ((QType)ItemType.ConnectionPoint).ToDescription(), true, environment_color.PinPointColor));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.CheckBox.ToBit(), ItemType.CheckBox.ToString(), ((QType)ItemType.CheckBox).ToDescription(), true, line_color));
        this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(
            ItemType.RadioButton.ToBit(), ItemType.RadioButton.ToString(), ((QType)ItemType.RadioButton).ToDescription(), true, line_color));
    }

    private void _copy_object_list(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> other)
    {
        // Copies the incoming entries into tuples first, so the lookup below works on plain values
        // rather than on the notifying objects.
        var other_list = new List<(BigInteger, string, string, bool, uint)>();
        foreach (var item in other)
        {
            BigInteger type = item.Type1;
            string name = item.Type2;
            string description = item.Type3;
            bool enabled = item.Type4;
            uint color = item.Type5;
            other_list.Add((type, name, description, enabled, color));
        }

        foreach (var target in this.ObjectList)
        {
            // Entries are matched on the Type1 bit. FindIndex returns the first match, so when the
            // incoming list repeats a bit, the earliest entry wins.
            int index = other_list.FindIndex(item =>
            {
                return item.Item1 == target.Type1;
            });
            // Local entries with no match keep their current values, and incoming entries with no
            // local counterpart are ignored. Only the enabled flag and the color are copied over.
            if (index >= 0)
            {
                var search_item = other_list.At(index);
                target.Type4 = search_item.Item4;
                target.Type5 = search_item.Item5;
            }
        }
    }
}
