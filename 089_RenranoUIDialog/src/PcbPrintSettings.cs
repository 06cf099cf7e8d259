/*
 * A print-settings view model for PCB output, backed by a stored ExportPcbPrintSetting. The
 * constructor copies the stored printer values into the inherited properties and builds an
 * editable layer list. SetExportPrinterSettingData writes the edited values back into that same
 * stored object, so the stored object and the view model round-trip.
 */
using System.Linq;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using Renrano.Data;
using System.Collections.ObjectModel;

internal sealed class PcbPrintSettings : PrintSettingsViewModel
{
    public ExportPcbPrintSetting ExportPcbPrintSetting { get; }

    public PcbPrintSettings(string unit, ExportPcbPrintSetting setting, IProjectManager project = null) : base()
    {
        var export = setting;
        EditType = Renrano.Type.EditType.PCB;
        CurrentUnit = unit;
        var printer = export.ExportPcbPrinterSettingData.ToPrinterSettingData();
        // Runs before the copies below, so any property it sets that is also copied below ends up
        // with the stored value.
        ResetSetting("ŠO•”ˆêŠ‡‹¤’ʐݒ肩‚ç“Ē‚Ýž‚Ý", false);
        // Null when no size matches the stored name; SetExportPrinterSettingData then keeps the
        // stored name.
        SelectedPageMediaSize = printer.PageMediaSizes.FirstOrDefault(x => x.Name == export.ExportPcbPrinterSettingData.SelectedPageMediaSizeName);
        PageMediaSizes = printer.PageMediaSizes;

        var pcb = export.ExportPcbPrinterSettingData.PrinterSettingData;
        // The stored copy count is not read back; each opening starts at one copy, although the
        // write-back saves the edited count.
        CopyCount = 1;
        FitType = pcb.FitType;
        SelectScale = pcb.SelectScale;
        PaperOffsetX = pcb.PaperOffsetX;
        PaperOffsetXIsCenter = pcb.PaperOffsetXIsCenter;
        PaperOffsetY = pcb.PaperOffsetY;
        PaperOffsetYIsCenter = pcb.PaperOffsetYIsCenter;
        PageOrientation = pcb.PageOrientation;
        OutputColor = pcb.OutputColor;
        IsMargeOutline = pcb.IsMargeOutline;
        IsDrawPad = pcb.IsDrawPad;
        IsDrawDrill = pcb.IsDrawDrill;
        IsDrawTitle = pcb.IsDrawTitle;
        TitleFontName = pcb.TitleFontName;
        TitleSize = pcb.TitleSize;
        TitleColor = pcb.TitleColor;
        IsDrawReference = pcb.IsDrawReference;
        IsDrawPadNo = pcb.IsDrawPadNo;
        PadNoFontName = pcb.PadNoFontName;
        PadNoSize = pcb.PadNoSize;
        PadNoColor = pcb.PadNoColor;
        ReferenceFontName = pcb.ReferenceFontName;
        ReferenceSize = pcb.ReferenceSize;
        ReferenceColor = pcb.ReferenceColor;
        ReferenceAngle = pcb.ReferenceAngle;
        OptionAngle = pcb.OptionAngle;
        IsDrawRats = pcb.IsDrawRats;
        IsDrawNoMountFootprint = pcb.IsDrawNoMountFootprint;
        IsDrawNoMountMark = pcb.IsDrawNoMountMark;
        IsDrawVariationMark = pcb.IsDrawVariationMark;
        VariationName = pcb.VariationName;
        IsViewMode = pcb.IsViewMode;

        // The layer list is built from the export object passed in, before ExportPcbPrintSetting
        // is assigned.
        _set_settings_collection(export);

        ExportPcbPrintSetting = export;

        // Variation setup runs last, after all properties and layers are set, and is skipped when
        // no project is given.
        if (project != null) Setting_Variation(project);
    }

    public void SetExportPrinterSettingData()
    {
        var export = ExportPcbPrintSetting.ExportPcbPrinterSettingData;
        // When no page size is selected, the previously stored name is kept instead of being
        // cleared.
        export.SelectedPageMediaSizeName = SelectedPageMediaSize?.Name ?? export.SelectedPageMediaSizeName;
        {
            // Writes into the stored object itself, so every holder of the same
            // ExportPcbPrintSetting sees the edited values.
            var pcb = ExportPcbPrintSetting.ExportPcbPrinterSettingData.PrinterSettingData;
            pcb.CopyCount = CopyCount;
            pcb.FitType = FitType;
            pcb.SelectScale = SelectScale;
            pcb.PaperOffsetX = PaperOffsetX;
            pcb.PaperOffsetXIsCenter = PaperOffsetXIsCenter;
            pcb.PaperOffsetY = PaperOffsetY;
            pcb.PaperOffsetYIsCenter = PaperOffsetYIsCenter;
            pcb.PageOrientation = PageOrientation;
            pcb.OutputColor = OutputColor;
            pcb.IsMargeOutline = IsMargeOutline;
            pcb.IsDrawPad = IsDrawPad;
            pcb.IsDrawDrill = IsDrawDrill;
            pcb.IsDrawTitle = IsDrawTitle;
            pcb.TitleFontName = TitleFontName;
            pcb.TitleSize = TitleSize;
            pcb.TitleColor = TitleColor;
            pcb.IsDrawReference = IsDrawReference;
            pcb.IsDrawPadNo = IsDrawPadNo;
            pcb.PadNoFontName = PadNoFontName;
            pcb.PadNoSize = PadNoSize;
            pcb.PadNoColor = PadNoColor;
            pcb.ReferenceFontName = ReferenceFontName;
            pcb.ReferenceSize = ReferenceSize;
            pcb.ReferenceColor = ReferenceColor;
            pcb.ReferenceAngle = ReferenceAngle;
            pcb.OptionAngle = OptionAngle;
            pcb.IsDrawRats = IsDrawRats;
            pcb.IsDrawNoMountFootprint = IsDrawNoMountFootprint;
            pcb.IsDrawNoMountMark = IsDrawNoMountMark;
            pcb.IsDrawVariationMark = IsDrawVariationMark;
            pcb.VariationName = VariationName;
            pcb.IsViewMode = IsViewMode;
        }

        // Only enabled layers are saved, by name; for example, with Top and Bottom listed and only
        // Top ticked, the result is ["Top"], and the constructor later re-enables only Top from
        // this list.
        ExportPcbPrintSetting.ExportPcbPrinterSettingData.ExportLayerNames = this.LayerSettings
            .Where(x => x.IsEnable)
            .Select(x => x.Name)
            .ToArray();
    }

    private void _set_settings_collection(ExportPcbPrintSetting export_pcb_print_setting)
    {
        // Builds fresh ExportLayerSetting objects so that toggling IsEnable in the dialog does not
        // alter the source PCBExportSetting entries.
        var layers = new List<Renrano.Data.PCB.ExportLayerSetting>();
        foreach (var setting in export_pcb_print_setting.PCBExportSetting.ExportLayerSettings)
        {
            var exlayers = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.LayerSet>();
            foreach (var layerset in setting.ExportLayers)
            {
                // Keeps only the layers the source setting accepts for export; rejected ones never
                // appear in the copy.
                if (setting.IsExportLayer(layerset.LayerNo, layerset.LayerType, layerset.InnerLayerType) == false) continue;
                exlayers.Add(
                    new Renrano.Data.PCB.LayerSet()
                    {
                        LayerNo = layerset.LayerNo,
                        LayerType = layerset.LayerType,
                        InnerLayerType = layerset.InnerLayerType
                    }
                );
            }

            var layer = new Renrano.Data.PCB.ExportLayerSetting()
            {
                Name = setting.Name,
                IsEnable = setting.IsEnable,
                FlipType = setting.FlipType,
                ExportLayers = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.LayerSet>(exlayers)
            };
            layers.Add(layer);
        }

        this.LayerSettings = layers.ToArray();
        // Enabled state comes only from membership in the saved name list, not from the source
        // IsEnable; matching is exact and case-sensitive, and duplicate names collapse.
        var filtered = new HashSet<string>(export_pcb_print_setting.ExportPcbPrinterSettingData.ExportLayerNames);
        foreach (var layerset in this.LayerSettings)
        {
            // A layer whose name is missing from the saved list is turned off even if its source
            // setting was enabled.
            layerset.IsEnable = filtered.Contains(layerset.Name) ? true : false;
        }
    }
}
