/*
 * Holds the PCB DXF/DWG export options for MessagePack storage by copying each choice from an
 * ExportPcbDxfDwgSetting into its own property. These are BlockMode plus four other on/off modes,
 * the object and layer lists, and four selections: DWG version, measurement value, save type and
 * route type. The shared ExportSettingOption is filled first through CopyFrom, and the specific
 * fields follow one by one. The parameterless constructor leaves every field at its default
 * (false, null, or the default of each selection type) until the properties are set.
 */
using System.Numerics;
using Renrano.Data.Interface;
using Renrano.Utility;
using System;
using System.Collections.ObjectModel;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbDxfDwgのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbDxfDwg)]
    public class ExportPcbDxfDwgOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        private bool _blockMode;
        /// <summary>
        /// Entries here use BigInteger as the first type argument, while the layer list below uses
        /// int. Both lists carry two strings, a bool and a uint per entry.
        /// </summary>
        private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> _objectList;
        private ObservableCollection<NotifyPair<int, string, string, bool, uint>> _layerList;
        private bool _routeCapMode;
        private bool _onePathMode;
        private bool _teaDropMode;
        private bool _textLineMode;
        private ExportDXFDialog_DwgVersion _selectedDwgVersion;
        private ExportDXFDialog_MeasurementValue _selectedMeasurementValue;
        private ExportDXFDialog_SaveType _selectedSaveType;
        private ExportDXFDialog_RouteType _selectedRouteType;
        /// <summary>
        /// Created at field initialization so that the model constructor's CopyFrom call has an
        /// instance to write into.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();

        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbDxfDwgSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbDxfDwg;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        public bool BlockMode { get => this._blockMode; set => this._blockMode = value; }

        public ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> ObjectList
        {
            get => this._objectList;
            set => this._objectList = value;
        }

        public ObservableCollection<NotifyPair<int, string, string, bool, uint>> LayerList
        {
            get => this._layerList;
            set => this._layerList = value;
        }

        public bool RouteCapMode { get => this._routeCapMode; set => this._routeCapMode = value; }

        public bool OnePathMode { get => this._onePathMode; set => this._onePathMode = value; }

        public bool TeaDropMode { get => this._teaDropMode; set => this._teaDropMode = value; }

        public bool TextLineMode { get => this._textLineMode; set => this._textLineMode = value; }

        public ExportDXFDialog_DwgVersion SelectedDwgVersion { get => this._selectedDwgVersion; set => this._selectedDwgVersion = value; }

        public ExportDXFDialog_MeasurementValue SelectedMeasurementValue { get => this._selectedMeasurementValue; set => this._selectedMeasurementValue = value; }

        public ExportDXFDialog_SaveType SelectedSaveType { get => this._selectedSaveType; set => this._selectedSaveType = value; }

        public ExportDXFDialog_RouteType SelectedRouteType { get => this._selectedRouteType; set => this._selectedRouteType = value; }

        /// <summary>モデルから呼び出されるコンストラクタです。各DTO間に共通してあるメンバ変数をcopyします。</summary>
        public ExportPcbDxfDwgOptionDto(ExportPcbDxfDwgSetting model)
        {
            this.ExportSettingOption.CopyFrom(model);
            // Reading model.BlockMode throws NullReferenceException for a null model, unless
            // CopyFrom has already thrown.
            this.BlockMode = model.BlockMode;
            // Both lists are ObservableCollection instances taken from the model by reference. The
            // DTO and the model therefore share the same collections and entries, and a change
            // made through one shows in the other.
            this.ObjectList = model.ObjectList;
            this.LayerList = model.LayerList;
            this.RouteCapMode = model.RouteCapMode;
            this.OnePathMode = model.OnePathMode;
            this.TeaDropMode = model.TeaDropMode;
            this.TextLineMode = model.TextLineMode;
            this.SelectedDwgVersion = model.SelectedDwgVersion;
            this.SelectedMeasurementValue = model.SelectedMeasurementValue;
            this.SelectedSaveType = model.SelectedSaveType;
            this.SelectedRouteType = model.SelectedRouteType;
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbDxfDwgOptionDto()
        {
            //empty constructor
        }
    }
}
