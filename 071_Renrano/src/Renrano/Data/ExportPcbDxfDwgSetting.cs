/*
 * Carries the choices for a PCB DXF/DWG export: which object kinds and layers to include, several
 * drawing modes, and the target DWG version, units, file type and route type. Values come from the
 * constructor arguments, from a DTO, from CreateDefaultSetting or from another instance via
 * CopyFrom; none of these copies the two lists, so instances filled from the same source share
 * them. The setting option object is fixed per instance and is replaced only by the DTO
 * constructor. Validate does not look at the values held.
 */
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Data
{
    public class ExportPcbDxfDwgSetting : IExportSetting, IModel
    {
        /// <summary>
        /// Readonly, so it can be set only here or in a constructor; only the DTO constructor swaps
        /// it for a ClonePrototype of the DTO's option, and CopyFrom leaves it untouched.
        /// </summary>
        private readonly IExportSettingOption exportSettingOption = new ExportSettingOption();
        /// <summary>
        /// Always PCB, whatever the instance holds.
        /// </summary>
        public SettingScope SettingScope { get => SettingScope.PCB; }

        public IExportSettingOption SettingOption
        {
            get => exportSettingOption;
        }


        public bool BlockMode { get; set; }

        /// <summary>
        /// Each entry carries a BigInteger filter bit, a name, a description, a flag and a uint;
        /// CreateDefaultSetting fills it with one entry per object kind.
        /// </summary>
        public ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> ObjectList { get; set; } = new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>();

        /// <summary>
        /// Same shape as ObjectList but keyed by an int; CreateDefaultSetting does not touch it, so
        /// a defaulted instance keeps whatever list it already had.
        /// </summary>
        public ObservableCollection<NotifyPair<int, string, string, bool, uint>> LayerList { get; set; } = new ObservableCollection<NotifyPair<int, string, string, bool, uint>>();

        public bool RouteCapMode { get; set; }

        public bool OnePathMode { get; set; }

        public bool TeaDropMode { get; set; }

        /// <summary>
        /// Initial value is true, but CreateDefaultSetting sets it false, so a parameterless
        /// instance and a defaulted one differ here.
        /// </summary>
        public bool TextLineMode { get; set; } = true;

        public ExportDXFDialog_DwgVersion SelectedDwgVersion { get; set; } = ExportDXFDialog_DwgVersion.vAC32;

        public ExportDXFDialog_MeasurementValue SelectedMeasurementValue { get; set; } = ExportDXFDialog_MeasurementValue.kMetric;

        public ExportDXFDialog_SaveType SelectedSaveType { get; set; } = ExportDXFDialog_SaveType.kDxf;

        /// <summary>
        /// No initializer, so a parameterless instance holds the enum's zero value;
        /// CreateDefaultSetting sets Width explicitly.
        /// </summary>
        public ExportDXFDialog_RouteType SelectedRouteType { get; set; }


        /// <summary>
        /// Every argument overrides the property initializers; the lists are stored as the caller's
        /// references, not copied.
        /// </summary>
        public ExportPcbDxfDwgSetting(bool block_mode,
                                      ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> object_list,
                                      ObservableCollection<NotifyPair<int, string, string, bool, uint>> layer_list,
                                      bool route_cap_mode,
                                      bool one_path_mode,
                                      bool tea_drop_mode,
                                      bool text_line_mode,
                                      ExportDXFDialog_DwgVersion selected_dwg_version,
                                      ExportDXFDialog_MeasurementValue selected_measurement_value,
                                      ExportDXFDialog_SaveType selected_save_type,
                                      ExportDXFDialog_RouteType selected_route_type)
        {
            BlockMode = block_mode;
            ObjectList = object_list;
            LayerList = layer_list;
            RouteCapMode = route_cap_mode;
            OnePathMode = one_path_mode;
            TeaDropMode = tea_drop_mode;
            TextLineMode = text_line_mode;
            SelectedDwgVersion = selected_dwg_version;
            SelectedMeasurementValue = selected_measurement_value;
            SelectedSaveType = selected_save_type;
            SelectedRouteType = selected_route_type;
        }

        /// <summary>
        /// The only constructor that replaces the setting option, taking a ClonePrototype of the
        /// DTO's; it needs dto and dto.ExportSettingOption to be non-null. The lists are taken from
        /// the DTO by reference.
        /// </summary>
        public ExportPcbDxfDwgSetting(ExportPcbDxfDwgOptionDto dto)
        {
            exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            BlockMode = dto.BlockMode;
            ObjectList = dto.ObjectList;
            LayerList = dto.LayerList;
            RouteCapMode = dto.RouteCapMode;
            OnePathMode = dto.OnePathMode;
            TeaDropMode = dto.TeaDropMode;
            TextLineMode = dto.TextLineMode;   
            SelectedDwgVersion = dto.SelectedDwgVersion;
            SelectedMeasurementValue = dto.SelectedMeasurementValue;
            SelectedSaveType = dto.SelectedSaveType;
            SelectedRouteType = dto.SelectedRouteType;
        }

        /// <summary>
        /// Leaves every property at its initializer: empty lists, TextLineMode true, vAC32, metric,
        /// DXF and the zero route type. Callers that want the full object list call
        /// CreateDefaultSetting afterwards.
        /// </summary>
        public ExportPcbDxfDwgSetting()
        {
        }

        /// <summary>
        /// Builds a fresh list of 21 object kinds, each flagged true with 0 as the last value, and
        /// resets the modes and output choices. BlockMode and LayerList keep their current values.
        /// </summary>
        public void CreateDefaultSetting()
        {
            ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> object_list_temp = new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>();
            //オブジェクト
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.LineSegment.ToBit(), PCBFilterType.LineSegment.ToString(), PCBFilterType.LineSegment.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Circle.ToBit(), PCBFilterType.Circle.ToString(), PCBFilterType.Circle.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Arc.ToBit(), PCBFilterType.Arc.ToString(), PCBFilterType.Arc.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Rectangle.ToBit(), PCBFilterType.Rectangle.ToString(), PCBFilterType.Rectangle.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Text.ToBit(), PCBFilterType.Text.ToString(), PCBFilterType.Text.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.AttributeText.ToBit(), PCBFilterType.AttributeText.ToString(), PCBFilterType.AttributeText.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Dimension.ToBit(), PCBFilterType.Dimension.ToString(), PCBFilterType.Dimension.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Polygon.ToBit(), PCBFilterType.Polygon.ToString(), PCBFilterType.Polygon.ToDescription(), true, 0));
            // This entry takes its bit from PCBFilterType.UnfixedFootPrint but its name and
            // description from PCBItemType.FootPrint, so it is the one entry whose text comes from
            // a different enum than its bit.
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.UnfixedFootPrint.ToBit(), PCBItemType.FootPrint.ToString(), PCBItemType.FootPrint.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.PadStack.ToBit(), PCBFilterType.PadStack.ToString(), PCBFilterType.PadStack.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.ViaStack.ToBit(), PCBFilterType.ViaStack.ToString(), PCBFilterType.ViaStack.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.RouteSegment.ToBit(), PCBFilterType.RouteSegment.ToString(), PCBFilterType.RouteSegment.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.CopperDynamic.ToBit(), PCBFilterType.CopperDynamic.ToString(), PCBFilterType.CopperDynamic.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.CopperStatic.ToBit(), PCBFilterType.CopperStatic.ToString(), PCBFilterType.CopperStatic.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.Cutout.ToBit(), PCBFilterType.Cutout.ToString(), PCBFilterType.Cutout.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.AssemblyArea.ToBit(), PCBFilterType.AssemblyArea.ToString(), PCBFilterType.AssemblyArea.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.RestrictedArea.ToBit(), PCBFilterType.RestrictedArea.ToString(), PCBFilterType.RestrictedArea.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.HeightLimitArea.ToBit(), PCBFilterType.HeightLimitArea.ToString(), PCBFilterType.HeightLimitArea.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.DesignRuleArea.ToBit(), PCBFilterType.DesignRuleArea.ToString(), PCBFilterType.DesignRuleArea.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.ConnectionPoint.ToBit(), PCBFilterType.ConnectionPoint.ToString(), PCBFilterType.ConnectionPoint.ToDescription(), true, 0));
            object_list_temp.Add(new NotifyPair<BigInteger, string, string, bool, uint>(PCBFilterType.MountPoint.ToBit(), PCBFilterType.MountPoint.ToString(), PCBFilterType.MountPoint.ToDescription(), true, 0));
            // Assigns a new collection instead of clearing the old one; observers subscribed to
            // the previous collection get no change events, and anyone holding it keeps the old
            // entries.
            ObjectList = object_list_temp;

            SelectedDwgVersion = ExportDXFDialog_DwgVersion.vAC32;
            SelectedMeasurementValue = ExportDXFDialog_MeasurementValue.kMetric;
            SelectedSaveType = ExportDXFDialog_SaveType.kDxf;
            OnePathMode = false;
            RouteCapMode = false;
            SelectedRouteType = ExportDXFDialog_RouteType.Width;
            TeaDropMode = false;
            TextLineMode = false;
        }

        /// <summary>
        /// Copies every value property and the two list references, leaving the setting option as
        /// it is; a null setting throws on the first read.
        /// </summary>
        public void CopyFrom(ExportPcbDxfDwgSetting setting)
        {
            BlockMode = setting.BlockMode;
            ObjectList = setting.ObjectList;
            LayerList = setting.LayerList;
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
        /// Never inspects the properties; the result is the same call whatever this instance holds.
        /// </summary>
        public IValidationReport Validate() =>
            EmptyValidationReport.CreateEmpty();
    }
}
