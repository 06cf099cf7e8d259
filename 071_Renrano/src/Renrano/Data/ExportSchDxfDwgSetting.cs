/*
 * Holds the schematic DXF/DWG export choices: block mode, route-cap mode, DWG version, unit
 * system, save type, and a list of output entries. Each entry pairs an item-type bit with a name,
 * a description, an enabled flag and a color. Values come in through the full constructor, the
 * save-type-only constructor, the DTO constructor, CopyFrom, or CreateDefaultSetting, which builds
 * the entry list from default schematic colors. Setters are private, so after construction only
 * CopyFrom and CreateDefaultSetting reassign the values. The setting is schematic-scoped, and
 * Validate reports nothing.
 */
using System.Numerics;
#nullable enable
using System;
using System.Collections.ObjectModel;
using Renrano.Data.Interface;
using Renrano.Utility;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
    /// <summary>
    /// DxfDwg.
    /// </summary>
    public class ExportSchDxfDwgSetting : IExportSetting
    {
        /// <summary>
        /// オプションページのインスタンス生成するよ！
        /// シリアライズのお作法！
        /// </summary>
        private readonly IExportSettingOption _SettingOption = new ExportSettingOption();

        /// <summary>
        /// _block_mode
        /// </summary>
        private bool _BlockMode;

        /// <summary>
        /// 出力対象
        /// </summary>
        private ObservableCollection<NotifyPair<BigInteger, String, String, Boolean, UInt32>> _ObjectList = null!;

        /// <summary>
        /// _route_cap_mode
        /// </summary>
        private bool _RouteCapMode;

        /// <summary>
        /// _SelectedDwgVersion
        /// </summary>
        private ExportDXFDialog_DwgVersion _SelectedDwgVersion;

        /// <summary>
        /// _SelectedMeasurementValue
        /// </summary>
        private ExportDXFDialog_MeasurementValue _SelectedMeasurementValue;

        /// <summary>
        /// _SelectedSaveType
        /// </summary>
        private ExportDXFDialog_SaveType _SelectedSaveType;

        /// <summary>
        /// ドキュメント内により完結しているか
        /// </summary>
        public SettingScope SettingScope => SettingScope.SCH;

        /// <summary>
        /// オプションのページの設定のインスタンス
        /// </summary>
        public IExportSettingOption SettingOption => this._SettingOption;

        /// <summary>
        /// _block_mode
        /// </summary>
        public bool BlockMode
        {
            // Outside the class this is read-only. Inside, it is set by the constructors and
            // CopyFrom, and CreateDefaultSetting does not touch it.
            get => _BlockMode; private set => _BlockMode = value;
        }

        /// <summary>
        /// 出力対象
        /// </summary>
        public ObservableCollection<NotifyPair<BigInteger, String, String, Boolean, UInt32>> ObjectList
        {
            // The setter stores the reference it is given and does not copy the collection, so
            // changes made to that collection elsewhere show up here too.
            get => _ObjectList; private set => _ObjectList = value;
        }

        /// <summary>
        /// RouteCapMode
        /// </summary>
        public bool RouteCapMode
        {
            get => _RouteCapMode; private set => _RouteCapMode = value;
        }

        /// <summary>
        /// _SelectedDwgVersion
        /// </summary>
        public ExportDXFDialog_DwgVersion SelectedDwgVersion
        {
            // CreateDefaultSetting sets this to vAC32. Otherwise it comes from the caller or the
            // DTO.
            get => _SelectedDwgVersion; private set => _SelectedDwgVersion = value;
        }

        /// <summary>
        /// SelectedMeasurementValue
        /// </summary>
        public ExportDXFDialog_MeasurementValue SelectedMeasurementValue
        {
            get => _SelectedMeasurementValue; private set => _SelectedMeasurementValue = value;
        }

        /// <summary>
        /// SelectedSaveType
        /// </summary>
        public ExportDXFDialog_SaveType SelectedSaveType
        {
            get => _SelectedSaveType; private set => _SelectedSaveType = value;
        }

        /// <summary>
        /// 回路図DXF/DWG出力のオプションの設定オブジェクト
        /// </summary>
        /// <param name="block_mode">要素のブロック化</param>
        /// <param name="object_list">出力対象</param>
        /// <param name="route_cap_mode">配線ルート中心モード</param>
        /// <param name="selected_dwg_version">DWGバージョン（DWG以外は無効）</param>
        /// <param name="selected_measurement_value">単位系</param>
        /// <param name="selected_save_type">拡張子選択</param>
        public ExportSchDxfDwgSetting(bool block_mode, ObservableCollection<NotifyPair<BigInteger, String, String, Boolean, UInt32>> object_list, bool route_cap_mode, ExportDXFDialog_DwgVersion selected_dwg_version, ExportDXFDialog_MeasurementValue selected_measurement_value, ExportDXFDialog_SaveType selected_save_type)
        {
            this.BlockMode = block_mode;
            // The caller's collection is kept as is, so the dialog that built it and this setting
            // share one ObservableCollection.
            this.ObjectList = object_list;
            this.RouteCapMode = route_cap_mode;
            this.SelectedDwgVersion = selected_dwg_version;
            this.SelectedMeasurementValue = selected_measurement_value;
            this.SelectedSaveType = selected_save_type;
        }

        /// <summary>
        /// dxf/dwg出力で使う拡張子指定だけ欲しいとき用のコンストラクタ
        /// </summary>
        /// <param name="selected_save_type"></param>
        public ExportSchDxfDwgSetting(ExportDXFDialog_SaveType selected_save_type)
        {
            // Only the save type is set. Both flags stay false, the other enums keep their zero
            // values, and ObjectList stays null despite its null-forgiving initializer, until
            // CopyFrom or CreateDefaultSetting runs.
            this.SelectedSaveType = selected_save_type;
        }

        /// <summary>
        /// 回路図DXF/DWG出力のオプションの設定オブジェクト
        /// </summary>
        public ExportSchDxfDwgSetting()
        {
        }

        /// <summary>
        /// 回路図DXF/DWG出力の設定
        /// </summary>
        /// <param name="dto"></param>
        public ExportSchDxfDwgSetting(ExportSchDxfDwgOptionDto dto)
        {
            // The option page comes from ClonePrototype on the DTO's option instead of the default
            // made by the field initializer.
            this._SettingOption = dto.ExportSettingOption.ClonePrototype();
            this.BlockMode = dto.ExportSchDxfDwgSetting.BlockMode;
            // ObjectList is taken by reference from the DTO's nested setting, so this instance and
            // the DTO share one collection.
            this.ObjectList = dto.ExportSchDxfDwgSetting.ObjectList;
            this.RouteCapMode = dto.ExportSchDxfDwgSetting.RouteCapMode;
            this.SelectedDwgVersion = dto.ExportSchDxfDwgSetting.SelectedDwgVersion;
            this.SelectedMeasurementValue = dto.ExportSchDxfDwgSetting.SelectedMeasurementValue;
            this.SelectedSaveType = dto.ExportSchDxfDwgSetting.SelectedSaveType;
        }

        /// <summary>
        /// 他の設定の値をコピーする
        /// </summary>
        /// <param name="other"></param>
        public void CopyFrom(ExportSchDxfDwgSetting other)
        {
            // All six values are copied, but the option page is not, so it stays this instance's
            // own. ObjectList is assigned by reference, so afterwards both settings share one
            // collection.
            this.BlockMode = other.BlockMode;
            this.ObjectList = other.ObjectList;
            this.RouteCapMode = other.RouteCapMode;
            this.SelectedDwgVersion = other.SelectedDwgVersion;
            this.SelectedMeasurementValue = other.SelectedMeasurementValue;
            this.SelectedSaveType = other.SelectedSaveType;
        }

        /// <summary>
        /// 出力対象のデフォルトを作成
        /// </summary>
        /// <param name="schematic_environment_colors"></param>
        private void CreateDefaultSchematicsConnectionLogicSetting(SchematicEnvironmentColors schematic_environment_colors)
        {
            // A new collection replaces the old one before the null check, so a null colors
            // argument leaves an empty list rather than the previous entries.
            this.ObjectList = new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>();

            if (schematic_environment_colors == null)
            {
                return;
            }

            // The line, rectangle, polygon, circle and arc entries all use this one draw-line
            // color.
            var draw_line_color = schematic_environment_colors.DrawLineColor;
            
            // Each entry is built from one item type: its bit is the key, followed by its enum
            // name, its description, an enabled flag of true, and a color from the environment
            // colors.
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.LineItem.ToBit(), Type.ItemType.LineItem.ToString(), Type.ItemType.LineItem.ToDescription(), true, draw_line_color));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.RectangleItem.ToBit(), Type.ItemType.RectangleItem.ToString(), Type.ItemType.RectangleItem.ToDescription(), true, draw_line_color));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.PolygonItem.ToBit(), Type.ItemType.PolygonItem.ToString(), Type.ItemType.PolygonItem.ToDescription(), true, draw_line_color));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.CircleItem.ToBit(), Type.ItemType.CircleItem.ToString(), Type.ItemType.CircleItem.ToDescription(), true, draw_line_color));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.ArcItem.ToBit(), Type.ItemType.ArcItem.ToString(), Type.ItemType.ArcItem.ToDescription(), true, draw_line_color));
            // Text and attribute entries both use the text color.
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.TextItem.ToBit(), Type.ItemType.TextItem.ToString(), Type.ItemType.TextItem.ToDescription(), true, schematic_environment_colors.TextColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.AttributeItem.ToBit(), Type.ItemType.AttributeItem.ToString(), Type.ItemType.AttributeItem.ToDescription(), true, schematic_environment_colors.TextColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.FrameItem.ToBit(), Type.ItemType.FrameItem.ToString(), Type.ItemType.FrameItem.ToDescription(), true, schematic_environment_colors.FrameColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.PinItem.ToBit(), Type.ItemType.PinItem.ToString(), Type.ItemType.PinItem.ToDescription(), true, schematic_environment_colors.PinLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.PortPinItem.ToBit(), Type.ItemType.PortPinItem.ToString(), Type.ItemType.PortPinItem.ToDescription(), true, schematic_environment_colors.PortPinLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.PowerPinItem.ToBit(), Type.ItemType.PowerPinItem.ToString(), Type.ItemType.PowerPinItem.ToDescription(), true, schematic_environment_colors.PowerPinLineColor));
            // The description joins the symbol and part descriptions with a slash, but the bit and
            // name belong to SymbolItem alone. No separate PartItem entry is added.
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.SymbolItem.ToBit(), Type.ItemType.SymbolItem.ToString(), $"{Type.ItemType.SymbolItem.ToDescription()}/{Type.ItemType.PartItem.ToDescription()}", true, schematic_environment_colors.LibraryLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.DeviceBlockItem.ToBit(), Type.ItemType.DeviceBlockItem.ToString(), Type.ItemType.DeviceBlockItem.ToDescription(), true, schematic_environment_colors.DeviceBlockLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.SignalWireItem.ToBit(), Type.ItemType.SignalWireItem.ToString(), Type.ItemType.SignalWireItem.ToDescription(), true, schematic_environment_colors.SignalWireLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.JunctionItem.ToBit(), Type.ItemType.JunctionItem.ToString(), Type.ItemType.JunctionItem.ToDescription(), true, schematic_environment_colors.JunctionColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.BusItem.ToBit(), Type.ItemType.BusItem.ToString(), Type.ItemType.BusItem.ToDescription(), true, schematic_environment_colors.BusLineColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.LabelItem.ToBit(), Type.ItemType.LabelItem.ToString(), Type.ItemType.LabelItem.ToDescription(), true, schematic_environment_colors.LabelColor));
            // Note, arrow and free-line entries share the memo color.
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.NoteItem.ToBit(), Type.ItemType.NoteItem.ToString(), Type.ItemType.NoteItem.ToDescription(), true, schematic_environment_colors.MemoColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.ArrowItem.ToBit(), Type.ItemType.ArrowItem.ToString(), Type.ItemType.ArrowItem.ToDescription(), true, schematic_environment_colors.MemoColor));
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.FreeLineItem.ToBit(), Type.ItemType.FreeLineItem.ToString(), Type.ItemType.FreeLineItem.ToDescription(), true, schematic_environment_colors.MemoColor));
            // The list ends with the connection point in the pin point color, giving twenty-one
            // entries in this fixed order.
            this.ObjectList.Add(new NotifyPair<BigInteger, string, string, bool, uint>(Type.ItemType.ConnectionPoint.ToBit(), Type.ItemType.ConnectionPoint.ToString(), Type.ItemType.ConnectionPoint.ToDescription(), true, schematic_environment_colors.PinPointColor));
        }

        /// <summary>
        /// デフォルト設定を作成
        /// </summary>
        public void CreateDefaultSetting()
        {
            // Colors for the default list come from a new SchematicEnvironmentColors after
            // SetDefaultSetting, not from any instance passed in from outside.
            var setting_colors = new SchematicEnvironmentColors();
            setting_colors.SetDefaultSetting();
            this.CreateDefaultSchematicsConnectionLogicSetting(setting_colors);
            // The defaults are DWG version vAC32, metric units, DXF as the save type, and
            // route-cap mode off.
            this.SelectedDwgVersion = ExportDXFDialog_DwgVersion.vAC32;
            this.SelectedMeasurementValue = ExportDXFDialog_MeasurementValue.kMetric;
            this.SelectedSaveType = ExportDXFDialog_SaveType.kDxf;
            // BlockMode is not reset here, so it keeps whatever value it had before this call.
            this.RouteCapMode = false;
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public IValidationReport Validate()
        {
            // Always returns an empty report; none of these values are checked.
            return EmptyValidationReport.CreateEmpty();
        }
    }
}
