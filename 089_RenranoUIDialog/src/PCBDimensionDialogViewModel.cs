/*
 * Binds a PCB dimension dialog to a preview dimension object and to the layer stack taken from a
 * data core. Most text, arrow and tolerance properties read and write straight through to the
 * preview object. Layer choices are kept as local name lists and indices. ReadyDialogSource must
 * run to fill those lists. Index changes raise PropertyChanged, which this instance handles itself
 * in _vm_property_changed to copy the chosen layer into the preview object. OK, cancel, layer
 * changes and setting changes are only announced through the messenger, and Dispose removes the
 * self-subscription.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using static Renrano.Utility.Math;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Text = Renrano.Data.PCB.Text;
using AbstractModeSetting = Renrano.Data.PCB.AbstractModeSetting;

namespace Renrano.UI.Dialog
{
    public class PCBDimensionDialogViewModel : ObservableObject
    {
        #region プロパティ名
        /// <summary>
        /// These strings are passed to OnPropertyChanged and matched as case labels in
        /// _vm_property_changed, so each must equal the name of the property it announces;
        /// IsTextPositionProperty, for example, holds "TextPosition".
        /// </summary>
        public const string CurrentUnitProperty = "CurrentUnit";
        public const string UpperToleranceProperty = "UpperTolerance";
        public const string LowerToleranceProperty = "LowerTolerance";
        public const string ToleranceScaleProperty = "ToleranceScale";

        public const string CreateLayerProperty = "CreateLayer";
        public const string CreateLayerTypeProperty = "CreateLayerType";
        public const string IsVectorProperty = "IsVector";
        public const string IsChainedProperty = "IsChained";
        public const string IsTextPositionProperty = "TextPosition";
        public const string SelectedTargetPadLayerIndexProperty = "SelectedTargetPadLayerIndex";
        public const string LayersProperty = "Layers";
        public const string SelectedCreateLayerIndexProperty = "SelectedCreateLayerIndex";
        public const string CreateLayerItemsSourceProperty = "CreateLayerItemsSource";
        public const string TextAlignTypeProperty = "TextAlignType";
        public const string ArrowAlignTypeProperty = "ArrowAlignType";
        public const string ArrowTypeProperty = "ArrowType";
        #endregion プロパティ名

        /// <summary>
        /// Reads the preview object's current item type, so the text follows the kind of dimension
        /// being edited.
        /// </summary>
        public string ItemDescription => PreviewObject.ItemType.ToDescription();

        #region フィールド
        private string _currentUnit;
        #endregion フィールド


        #region プロパティ
        /// <summary>
        /// Filled once from the environment unit in the constructor; the setter stores the value
        /// without raising PropertyChanged.
        /// </summary>
        public string CurrentUnit
        {
            get => this._currentUnit;
            set
            {
                if (value == this._currentUnit)
                    return;

                this._currentUnit = value;
            }
        }

        /// <summary>
        /// Writes through to the preview object's shared upper tolerance and raises a notification
        /// only when the text actually differs.
        /// </summary>
        public string UpperTolerance
        {
            get => this.PreviewObject.SharedUpperTolerance;
            set
            {
                if (value == this.PreviewObject.SharedUpperTolerance)
                    return;

                this.PreviewObject.SharedUpperTolerance = value;
                this.OnPropertyChanged(UpperToleranceProperty);
            }
        }

        public string LowerTolerance
        {
            get => this.PreviewObject.SharedLowerTolerance;
            set
            {
                if (value == this.PreviewObject.SharedLowerTolerance)
                    return;

                this.PreviewObject.SharedLowerTolerance = value;
                this.OnPropertyChanged(LowerToleranceProperty);
            }
        }

        /// <summary>
        /// The equality check compares the incoming value, while the stored value is what
        /// Double_.Floor(value, 2) returns, so the getter can return a value different from the one
        /// just set.
        /// </summary>
        public double ToleranceScale
        {
            get => this.PreviewObject.SharedToleranceTextScale;
            set
            {
                if (value == this.PreviewObject.SharedToleranceTextScale)
                    return;

                this.PreviewObject.SharedToleranceTextScale = Renrano.Utility.Extension.Double_.Floor(value, 2 );
                this.OnPropertyChanged(ToleranceScaleProperty);
            }
        }

        /// <summary>
        /// The setter has no equality check: every assignment writes the layer and sends
        /// TargetMessageLayerChanged when a messenger exists, but raises no PropertyChanged.
        /// _vm_property_changed sets this and DimensionLayerType one after the other, so one
        /// selection sends two messages.
        /// </summary>
        public int DimensionLayer
        {
            get => this.PreviewObject.Layer;
            set
            {
                this.PreviewObject.Layer = value;
                this._messenger?.Send(new MessageBase(this, HEnumString.TargetMessageLayerChanged));
            }
        }

        public string DimensionLayerType
        {
            get => this.PreviewObject.LayerType;
            set
            {
                this.PreviewObject.LayerType = value;
                this._messenger?.Send(new MessageBase(this, HEnumString.TargetMessageLayerChanged));
            }
        }

        /// <summary>
        /// Captured from the environment in the constructor; both layer lists and the lookups in
        /// _vm_property_changed read their views from it.
        /// </summary>
        public LayerStack LayerSetting
        {
            get => this._layer_setting;
            set
            {
                this._layer_setting = value;
            }
        }

        /// <summary>
        /// PropertyChanged is raised on every assignment, even when the value is unchanged. A value
        /// of -1 with an empty type marks the choice to create on the current layer.
        /// </summary>
        public int CreateLayer
        {
            get => _create_layer;
            set
            {
                if (value != this._create_layer)
                {
                    this._create_layer = value;
                }
                this.OnPropertyChanged(CreateLayerProperty);
            }
        }

        /// <summary>
        /// Like CreateLayer, this raises PropertyChanged on every set; the pair is matched together
        /// against the view entries in _set_created_layer_list.
        /// </summary>
        public string CreateLayerType
        {
            get => _create_layer_type;
            set
            {
                if (value != this._create_layer_type)
                {
                    this._create_layer_type = value;
                }

                this.OnPropertyChanged(CreateLayerTypeProperty);
            }
        }

        public bool IsVector
        {
            get => _isVector;
            set
            {
                if (value == this._isVector)
                    return;

                this._isVector = value;
                this.OnPropertyChanged(IsVectorProperty);
            }
        }

        /// <summary>
        /// Reading has a side effect: while IsVector is true the getter re-tests the current font,
        /// so a read can turn IsVector false and raise its notification. Once false, only the
        /// setter can make it true again.
        /// </summary>
        public string FontName
        {
            get
            {
                if (this.IsVector)
                {
                    this.IsVector = Text.IsVectorFont(this.PreviewObject.FontName);
                }
                return this.PreviewObject.FontName;
            }
            set
            {
                if (value == this.PreviewObject.FontName)
                    return;

                this.PreviewObject.FontName = value;
                this.IsVector = Text.IsVectorFont(this.PreviewObject.FontName);
            }
        }

        /// <summary>
        /// Turning chaining on copies TextSizeX into TextSizeY so both sizes match; turning it off
        /// leaves both sizes as they are.
        /// </summary>
        public bool IsChained
        {
            get => this._isChained;
            set
            {
                if (value == this._isChained)
                    return;

                this._isChained = value;
                if (this._isChained)
                {
                    this.PreviewObject.TextSizeY = this.PreviewObject.TextSizeX;
                }
                this.OnPropertyChanged(IsChainedProperty);
            }
        }

        public bool TextPosition
        {
            get => this._textPosition;
            set
            {
                if (value == this._textPosition)
                    return;

                this._textPosition = value;
                this.OnPropertyChanged(IsTextPositionProperty);
            }
        }

        /// <summary>
        /// Works like FontName: while TextPosition is true a read re-checks it, and TextPosition is
        /// true only when the angle type text equals the AngleDimension enum name.
        /// </summary>
        public string TextAngleType
        {
            get
            {
                if (this.TextPosition)
                {
                    this.TextPosition = this.PreviewObject.TextAngleType == DimensionTextAngleType.AngleDimension.ToString();
                }
                return this.PreviewObject.TextAngleType;
            }
            set
            {
                if (value == this.PreviewObject.TextAngleType)
                    return;

                this.PreviewObject.TextAngleType = value;
                this.TextPosition = this.PreviewObject.TextAngleType == DimensionTextAngleType.AngleDimension.ToString();
            }
        }

        /// <summary>
        /// A change here raises PropertyChanged, which _vm_property_changed turns into the preview
        /// object's target layer and layer type.
        /// </summary>
        public int SelectedTargetPadLayerIndex
        {
            get => this._selected_target_pad_layer_index;
            set
            {
                if (value == this._selected_target_pad_layer_index)
                    return;

                this._selected_target_pad_layer_index = value;
                this.OnPropertyChanged(SelectedTargetPadLayerIndexProperty);
            }
        }

        /// <summary>
        /// Holds the view names of the pad layers, in the order GetPadLayerView(false) returns
        /// them.
        /// </summary>
        public ObservableCollection<string> Layers
        {
            get => this._layers;
            set
            {
                if (value == this._layers)
                    return;

                this._layers = value;
                this.OnPropertyChanged(LayersProperty);
            }
        }

        /// <summary>
        /// A change here raises PropertyChanged, which _vm_property_changed maps to CreateLayer and
        /// to the dimension's own layer.
        /// </summary>
        public int SelectedCreateLayerIndex
        {
            get => this._selected_create_layer_index;
            set
            {
                if (value == this._selected_create_layer_index)
                    return;

                this._selected_create_layer_index = value;
                this.OnPropertyChanged(SelectedCreateLayerIndexProperty);
            }
        }

        public ObservableCollection<string> CreateLayerItemsSource
        {
            get => this._create_layer_items_source;
            set
            {
                if (value == this._create_layer_items_source)
                    return;

                this._create_layer_items_source = value;
                this.OnPropertyChanged(CreateLayerItemsSourceProperty);
            }
        }

        /// <summary>
        /// This and the two arrow properties below raise PropertyChanged on every set, changed or
        /// not, and store the value on the preview object only when it differs.
        /// </summary>
        public DimensionTextAlignType TextAlignType
        {
            get => this.PreviewObject.SharedDimensionTextAlignType;
            set
            {
                if (this.PreviewObject.SharedDimensionTextAlignType != value)
                {
                    this.PreviewObject.SharedDimensionTextAlignType = value;
                }
                this.OnPropertyChanged(TextAlignTypeProperty);
            }
        }

        public DimensionArrowAlignType ArrowAlignType
        {
            get => this.PreviewObject.SharedDimensionArrowAlignType;
            set
            {
                if (this.PreviewObject.SharedDimensionArrowAlignType != value)
                {
                    this.PreviewObject.SharedDimensionArrowAlignType = value;
                }
                this.OnPropertyChanged(ArrowAlignTypeProperty);
            }
        }

        public DimensionArrowType ArrowType
        {
            get => this.PreviewObject.SharedDimensionArrowType;
            set
            {
                if (this.PreviewObject.SharedDimensionArrowType != value)
                {
                    this.PreviewObject.SharedDimensionArrowType = value;
                }
                this.OnPropertyChanged(ArrowTypeProperty);
            }
        }

        /// <summary>
        /// Read from the core on each access instead of being cached.
        /// </summary>
        public PCBEnvironment Environment
        {
            get
            {
                return this._core.Environment;
            }
        }

        public AbstractDimension PreviewObject
        {
            get => this._obj;
        }

        /// <summary>
        /// Kept from the constructor and exposed read-only.
        /// </summary>
        public AbstractData Target1
        {
            get => this._target1;
        }

        public AbstractData Target2
        {
            get => this._target2;
        }

        /// <summary>
        /// Tests the item type's bit against a mask; for example PadDimension is in _haveType and
        /// _havePadType but not in _haveLengthType, so this is true, IsHavePadDimensionType is true
        /// and IsHaveLengthDimensionType is false.
        /// </summary>
        public bool IsHaveDimensionType
        {
            get => (this._haveType & this._obj.ItemType.ToBit()) != 0;
        }

        public bool IsHaveLengthDimensionType
        {
            get => (this._haveLengthType & this._obj.ItemType.ToBit()) != 0;
        }

        public bool IsHavePadDimensionType
        {
            get => (this._havePadType & this._obj.ItemType.ToBit()) != 0;
        }

        public bool IsArrowText
        {
            get => this._obj.ItemType == PCBItemType.ArrowText;
        }

        public bool IsCircleDimension
        {
            get => this._obj.ItemType == PCBItemType.CircleDimension;
        }

        public bool IsDistanceDimension
        {
            get => this._obj.ItemType == PCBItemType.DistanceDimension;
        }

        public bool IsPadDimension
        {
            get => this._obj.ItemType == PCBItemType.PadDimension;
        }

        /// <summary>
        /// Decides whether _set_created_layer_list fills the create-layer list; set it before
        /// ReadyDialogSource runs.
        /// </summary>
        public bool IsPlaceMode
        {
            get => this._isPlaceMode;
            set
            {
                this._isPlaceMode = value;
            }
        }

        /// <summary>
        /// These four expose the AbstractDimension tolerance-scale limits, step and format to the
        /// dialog, the numeric ones converted to decimal.
        /// </summary>
        public decimal? MinToleranceTextScale
        {
            get => (decimal)AbstractDimension.MinToleranceTextScale;
        }

        public decimal? MaxToleranceTextScale
        {
            get => (decimal)AbstractDimension.MaxToleranceTextScale;
        }

        public decimal? IncrementToleranceTextScale
        {
            get => (decimal)AbstractDimension.IncrementToleranceTextScale;
        }

        public string ToleranceScaleStringFormat
        {
            get => AbstractDimension.ToleranceScaleStringFormat;
        }
        #endregion プロパティ

        #region コマンド

        public RelayCommand OkCommand
        {
            // Built on first access and then reused; the action only sends
            // TargetMessageOkDimension, and the can-execute check always returns true.
            get => this._ok_command ?? (this._ok_command = new RelayCommand(() => { this._messenger?.Send(new MessageBase(this, HEnumString.TargetMessageOkDimension)); }, () => { return true; }));
        }

        public RelayCommand CancelCommand
        { 
            get => this._cancel_command ?? (this._cancel_command = new RelayCommand(() => { this._messenger?.Send(new MessageBase(this, HEnumString.TargetMessageCancelDimension)); }, () => { return true; })); 
        } 

        public RelayCommand SettingCommand
        {
            // PCB and Panel edit types open the PCB settings dialog and FootPrint opens the
            // footprint one. Any other edit type opens nothing but still rebuilds the lists and
            // sends the message.
            get => this._setting_command ?? (this._setting_command = new RelayCommand(() =>
            {
                 switch(this._core.EditType)
                 {
                    case EditType t when t == EditType.PCB || t == EditType.Panel:
                        {
                            using (PCBSettingDialog dialog = new PCBSettingDialog(this._core, AbstractSettingDialog_SettingType.Mode))
                            {
                                dialog.ShowDialog();
                            }
                            break;
                        }
                    case EditType t when t == EditType.FootPrint:
                        {
                            using (FootPrintSettingDialog dialog = new FootPrintSettingDialog(this._core, AbstractSettingDialog_SettingType.Mode))
                            {
                                dialog.ShowDialog();
                            }
                            break;
                        }
                }
                //ユニット系の関係上
                this.ReadyDialogSource();

                // The lists are rebuilt before listeners are told that settings changed, so a
                // listener sees lists that match the updated environment.
                this._messenger?.Send(new MessageBase(this, HEnumString.TargetMessagePCBSettingChanged));
            }, () => { return true; }));
        }
        #endregion コマンド


        #region コンストラクター
        /// <summary>
        /// Stores the core, messenger, preview object and both targets; the unit and layer stack
        /// are copied from the environment only here.
        /// </summary>
        public PCBDimensionDialogViewModel(IPCBDataCore core, AbstractDimension obj, AbstractData target1, AbstractData target2, Messenger messenger)
        {
            this._core = core;
            this._messenger = messenger;

            this._obj = obj;
            this._target1 = target1;
            this._target2 = target2;

            this.CurrentUnit = this._core.Environment.Unit;

            this.LayerSetting = this._core.Environment.LayerSetting;

            // Equal sizes start in chained mode; the setter's copy of TextSizeX into TextSizeY
            // then changes nothing.
            if (this._obj.TextSizeX == this._obj.TextSizeY)
            {
                this.IsChained = true;
            }

            // The handler is attached after the initial assignments, so those assignments never
            // reach it; Dispose detaches it again.
            this.PropertyChanged += this._vm_property_changed;
        }
        #endregion コンストラクター


        #region メソッド
        public void Dispose()
        {
            this.PropertyChanged -= this._vm_property_changed;
            this.SafeDispose(false);
        }

        /// <summary>
        /// The name lists start empty, so call this once before showing the dialog; SettingCommand
        /// also calls it after the settings dialog closes.
        /// </summary>
        public void ReadyDialogSource()
        {
            this._set_target_pad_layer_list();
            this._set_created_layer_list();
        }

        /// <summary>
        /// Applies the chain rule again after TextSizeX has changed elsewhere, for example through
        /// undo; when unchained it does nothing.
        /// </summary>
        public void ChainedTextSize()
        {
            //Undo後にされる可能性があるため、Undo用にプロパティの変更を監視させておく。
            if (this.IsChained)
            {
                this.PreviewObject.TextSizeY = this.PreviewObject.TextSizeX;
            }
        }

        public PointL GetDinemsionStartPoint()
        {
            return new PointL(this.PreviewObject.SharedStartPointX, this.PreviewObject.SharedStartPointY);
        }
        #endregion メソッド


        #region 内部メソッド
        /// <summary>
        /// Gathers every pad layer view name and remembers the one whose number and type match the
        /// preview's target layer; if several entries match, the last one wins.
        /// </summary>
        private void _set_target_pad_layer_list()
        {
            string select = string.Empty;

            ObservableCollection<string> tmp_target_pad_layers = new ObservableCollection<string>();
            foreach (Renrano.Utility.Pair<int, string, string> layer in this.LayerSetting.GetPadLayerView(false))
            {
                if (layer.Type1 == this.PreviewObject.SharedTargetLayer && layer.Type2 == this.PreviewObject.SharedTargetLayerType)
                {
                    select = layer.Type3;
                }
                tmp_target_pad_layers.Add(layer.Type3);
            }

            // Layers is replaced, and LayersProperty raised, only when the names differ from the
            // current list.
            if (!this.Layers.SequenceEqual(tmp_target_pad_layers))
            {
                this.Layers = tmp_target_pad_layers;
            }

            // A missing name gives -1, which falls back to the first entry. Each real change
            // raises PropertyChanged, so falling back to 0 writes the first pad layer into the
            // preview object; an empty list keeps index 0 and the handler's range check stops
            // there.
            this.SelectedTargetPadLayerIndex = this.Layers.IndexOf(select);
            if (this.SelectedTargetPadLayerIndex < 0)
            {
                this.SelectedTargetPadLayerIndex = 0;
            }
        }

        /// <summary>
        /// Outside place mode the list stays empty; the index then falls back to 0 and the handler
        /// returns at its range check.
        /// </summary>
        private void _set_created_layer_list()
        {
            string select = string.Empty;

            ObservableCollection<string> tmp_create_layers = new ObservableCollection<string>();

            if (this.IsPlaceMode)
            {
                // Each dimension layer view becomes a triple of number, type and view name, the
                // same shape as the pad-layer triples.
                List<Renrano.Utility.Pair<int, string, string>> views = this.LayerSetting.GetDimensionLayerView().Select(l => new Renrano.Utility.Pair<int, string, string>(l.LayerNumber, l.LayerType, l.ViewName)).ToList();

                AbstractModeSetting mode_setting = this._core.Environment.GetModeSetting(this.PreviewObject.ItemType);
                // If the mode setting does not implement ICreateLayerSetting the test yields
                // false, so the mode setting's own create layer and type are used.
                if ((mode_setting as ICreateLayerSetting)?.IsCreateLayerCurrent(this.LayerSetting) ?? false)
                {
                    this.CreateLayer = -1;
                    this.CreateLayerType = string.Empty;
                }
                else
                {
                    this.CreateLayer = mode_setting.SharedCreateLayer;
                    this.CreateLayerType = mode_setting.SharedCreateLayerType;
                }

                // A view whose number and type equal CreateLayer and CreateLayerType gives the
                // name to select; with -1 and an empty type this matches only a view carrying
                // those exact values.
                foreach (Renrano.Utility.Pair<int, string, string> layer in views)
                {
                    if (layer.Type1 == this.CreateLayer && layer.Type2 == this.CreateLayerType)
                    {
                        select = layer.Type3;
                    }

                    tmp_create_layers.Add(layer.Type3);
                }
            }


            if (!this.CreateLayerItemsSource.SequenceEqual(tmp_create_layers))
            {
                this.CreateLayerItemsSource = tmp_create_layers;
            }

            // Same rule as the pad list: an unknown name gives -1 and falls back to the first
            // entry.
            this.SelectedCreateLayerIndex = this.CreateLayerItemsSource.IndexOf(select);
            if (this.SelectedCreateLayerIndex < 0)
            {
                //なしにする
                this.SelectedCreateLayerIndex = 0;
            }
        }

        /// <summary>
        /// Reacts to this instance's own notifications; only the two index properties are handled,
        /// and any other name falls through without effect.
        /// </summary>
        private void _vm_property_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case SelectedTargetPadLayerIndexProperty:
                    {
                        // Guards against an out-of-range index, including the -1 that can be set
                        // briefly before the fallback to 0.
                        if (this.Layers == null || this._selected_target_pad_layer_index < 0 || this.Layers.Count <= this._selected_target_pad_layer_index)
                        {
                            return;
                        }
                        string layer_name = this.Layers[this._selected_target_pad_layer_index];

                        // Takes the first view whose name starts with the selected name. With
                        // names "L1" and "L10", selecting "L10" matches only "L10", but selecting
                        // "L1" returns whichever of the two comes first.
                        Renrano.Utility.Pair<int, string, string> layer = this.LayerSetting.GetPadLayerView(false).FirstOrDefault(layer_view => layer_view.Type3.ToString().IndexOf(layer_name) == 0);

                        if (layer == null)
                        {
                            return;
                        }

                        this.PreviewObject.SharedTargetLayer = layer.Type1;
                        this.PreviewObject.SharedTargetLayerType = layer.Type2;

                        break;
                    }
                case SelectedCreateLayerIndexProperty:
                    {
                        // Same range guard as for the pad list, using the create-layer names.
                        if (this.CreateLayerItemsSource == null || this._selected_create_layer_index < 0 || this.CreateLayerItemsSource.Count <= this._selected_create_layer_index)
                        {
                            return;
                        }

                        string selected = this.CreateLayerItemsSource[this._selected_create_layer_index];
                        // Unlike the pad lookup, this one needs an exact view-name match.
                        LayerStackLayer layer = this.LayerSetting.GetDimensionLayerView().FirstOrDefault(layer_view => layer_view.ViewName == selected);

                        if (layer == null)
                        {
                            return;
                        }

                        this.CreateLayer = layer.LayerNumber;
                        this.CreateLayerType = layer.LayerType;

                        // LayerNumber -1 means the current layer: the dimension goes on the
                        // environment's current layer and type instead of a fixed one.
                        if (layer.LayerNumber == -1)
                        {
                            this.DimensionLayer = this._core.Environment.CurrentLayer;
                            this.DimensionLayerType = this._core.Environment.CurrentLayerType;
                        }
                        else
                        {
                            this.DimensionLayer = layer.LayerNumber;
                            this.DimensionLayerType = layer.LayerType;
                        }

                        break;
                    }
            }
        }

        #endregion 内部メソッド


        #region フィールド
        /// <summary>
        /// Starts as -1 with an empty type, the same pair that stands for the current layer.
        /// </summary>
        private int _create_layer = -1;
        private string _create_layer_type = string.Empty;

        /// <summary>
        /// These two start true, so the first read of FontName or TextAngleType works out the real
        /// value from the preview object.
        /// </summary>
        private bool _isVector = true;
        private bool _isChained = false;
        private bool _textPosition = true;

        /// <summary>
        /// Both indices start at 0, so the fallback to 0 causes no notification until an index has
        /// first moved away from 0.
        /// </summary>
        private int _selected_target_pad_layer_index;
        private int _selected_create_layer_index;

        ObservableCollection<string> _layers = new ObservableCollection<string>();
        ObservableCollection<string> _create_layer_items_source = new ObservableCollection<string>();

        /// <summary>
        /// Bit masks built from ToBit values of item types; the IsHave properties AND the preview's
        /// bit with these and test for a nonzero result.
        /// </summary>
        private BigInteger _haveType =
        PCBItemType.CircleDimension.ToBit() |
        PCBItemType.DistanceDimension.ToBit() |
        PCBItemType.FreeDimension.ToBit() |
        PCBItemType.LengthDimension.ToBit() |
        PCBItemType.PadDimension.ToBit() |
        PCBItemType.RectangleDimension.ToBit();

        private BigInteger _haveLengthType =
        PCBItemType.FreeDimension.ToBit() |
        PCBItemType.LengthDimension.ToBit();

        private BigInteger _havePadType =
        PCBItemType.PadDimension.ToBit() |
        PCBItemType.RectangleDimension.ToBit();

        private RelayCommand _ok_command;
        private RelayCommand _cancel_command;
        private RelayCommand _setting_command;

        /// <summary>
        /// The core supplies the environment, edit type and mode settings; the messenger may be
        /// null, and every send goes through a null check.
        /// </summary>
        private IPCBDataCore _core;
        private Messenger _messenger;

        private bool _isPlaceMode;

        private LayerStack _layer_setting;

        /// <summary>
        /// The preview dimension edited in place; most dialog properties read from it or write to
        /// it directly.
        /// </summary>
        private AbstractDimension _obj;
        private AbstractData _target1;
        private AbstractData _target2;
        #endregion フィールド

    }
}
