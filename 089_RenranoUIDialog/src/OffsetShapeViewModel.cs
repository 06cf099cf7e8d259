/*
 * Backs an offset-shape options view with a view model whose properties read and write the board
 * environment's offset shape mode setting directly, raising change notifications only when a value
 * differs. At construction it loads the pad layer list, builds the object types allowed for the
 * current edit type with matching display names, and repairs a stored type that is not offered.
 * The view model subscribes to its own PropertyChanged. A new type selection therefore re-raises
 * the per-type Is* flags, and a new pad layer selection is copied into the setting. Cancel
 * restores the select command when offset shape is active and sends the window cancel message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class OffsetShapeViewModel : ObservableObject, IDisposable
    {
        #region Properties
        #region コンボボックス

        /// <summary>
        /// These name constants are the keys matched in _vm_PropertyChanged and passed to Set, so
        /// they must equal the property names.
        /// </summary>
        public const string SelectedTargetIndexProperty = nameof(SelectedTargetIndex);
        private ObservableCollection<string> _targetObjectList = new ObservableCollection<string>();
        public const string TargetObjectListProperty = nameof(TargetObjectList);
        public const string OffsetProperty = nameof(Offset);
        public const string GenerateCountProperty = nameof(GenerateCount);
        public const string SelectTypeProperty = nameof(SelectType);
        public const string IsTwoPointOffsetProperty = nameof(IsTwoPointOffset);
        public const string IsEdgeOffsetProperty = nameof(IsEdgeOffset);
        private int _selectedTargetPadLayerIndex;
        public const string SelectedTargetPadLayerIndexProperty = nameof(SelectedTargetPadLayerIndex);
        public const string BaseDeleteProperty = nameof(BaseDelete);
        public const string AngleArcProperty = nameof(AngleArc);
        public const string LineThicknessProperty = nameof(LineThickness);
        public const string RouteThicknessProperty = nameof(RouteThickness);
        public const string CapTypeProperty = nameof(CapType);
        public const string LineTypeProperty = nameof(LineType);
        public const string OutlineThicknessProperty = nameof(OutlineThickness);
        public const string InnerlineThicknessProperty = nameof(InnerlineThickness);
        public const string HeightLimitProperty = nameof(HeightLimit);
        public const string HeightProperty = nameof(Height);
        public const string AreaNameProperty = nameof(AreaName);

        /// <summary>
        /// Maps the combo box index to the type name stored in the offset setting; _typeList and
        /// TargetObjectList share one order, so index i means the same type in both.
        /// </summary>
        public int SelectedTargetIndex
        {
            get
            {
                // The getter repairs the setting. A type name that does not parse or is not
                // offered is replaced by the first listed type and 0 is returned, with no change
                // notification.
                var pcbItemType = _offsetModeSetting.ObjectType.ToPCBItemType();
                if (pcbItemType is null || _typeList.IndexOf(pcbItemType) < 0)
                {
                    _offsetModeSetting.ObjectType = _typeList.FirstOrDefault().ToString();
                    return 0;
                }

                return _typeList.IndexOf(pcbItemType);
            }

            set
            {
                // If the indexed type name already matches the stored one, the setter returns
                // without notifying. Otherwise it stores the name, and the notification drives
                // _vm_PropertyChanged to refresh the Is* flags.
                var objectType = _typeList[value].ToString();

                if (objectType == _offsetModeSetting.ObjectType)
                    return;

                if (value < _typeList.Count)
                    _offsetModeSetting.ObjectType = objectType;

                OnPropertyChanged(nameof(SelectedTargetIndex));
            }
        }

        public ObservableCollection<string> TargetObjectList
        {
            get => _targetObjectList;
            set => Set(TargetObjectListProperty, ref _targetObjectList, value);
        }

        /// <summary>
        /// This value and the setting-backed properties below live in _offsetModeSetting rather
        /// than in a field. An equal value returns early, so no notification is raised.
        /// </summary>
        public long Offset
        {
            get => _offsetModeSetting.OffsetValue;
            set
            {
                if (value == _offsetModeSetting.OffsetValue)
                    return;

                _offsetModeSetting.OffsetValue = value;
                OnPropertyChanged(nameof(Offset));
            }
        }

        public int GenerateCount
        {
            get => _offsetModeSetting.GenerateCount;
            set
            {
                if (value == _offsetModeSetting.GenerateCount)
                    return;

                _offsetModeSetting.GenerateCount = value;
                OnPropertyChanged(nameof(GenerateCount));
            }
        }

        public RouteLengthType SelectType
        {
            get => _offsetModeSetting.GetSelectType();
            set
            {
                if (value == _offsetModeSetting.GetSelectType())
                    return;

                _offsetModeSetting.SetSelectType(value);
                OnPropertyChanged(nameof(SelectType));
                OnPropertyChanged(nameof(IsTwoPointOffset));
            }
        }

        /// <summary>
        /// Read only and derived from SelectType. The SelectType setter raises its change
        /// notification.
        /// </summary>
        public bool IsTwoPointOffset => SelectType == RouteLengthType.TwoPoint;

        /// <summary>
        /// Holds a MeasureTargetType value, read and written through methods of the setting.
        /// </summary>
        public MeasureTargetType IsEdgeOffset
        {
            get => _offsetModeSetting.GetIsEdgeOffset();
            set
            {
                if (value == _offsetModeSetting.GetIsEdgeOffset())
                    return;

                _offsetModeSetting.SetIsEdgeOffset(value);
                OnPropertyChanged(nameof(IsEdgeOffset));
            }
        }
        
        /// <summary>
        /// This index is kept in a field, unlike the others; _vm_PropertyChanged turns it into the
        /// setting's pad layer and pad layer type.
        /// </summary>
        public int SelectedTargetPadLayerIndex
        {
            get => _selectedTargetPadLayerIndex;
            set
            {
                if (value == _selectedTargetPadLayerIndex)
                    return;

                _selectedTargetPadLayerIndex = value;
                OnPropertyChanged(nameof(SelectedTargetPadLayerIndex));
            }
        }

        #endregion

        #region オプション

        public bool BaseDelete
        {
            get => _offsetModeSetting.DeleteBaseObject;
            set
            {
                if (value == _offsetModeSetting.DeleteBaseObject)
                    return;

                _offsetModeSetting.DeleteBaseObject = value;
                OnPropertyChanged(nameof(BaseDelete));
            }
        }

        public bool AngleArc
        {
            get => _offsetModeSetting.AngleArc;
            set
            {
                if (value == _offsetModeSetting.AngleArc)
                    return;

                _offsetModeSetting.AngleArc = value;
                OnPropertyChanged(nameof(AngleArc));
            }
        }

        public long LineThickness
        {
            get => _offsetModeSetting.LineThickness;
            set
            {
                if (value == _offsetModeSetting.LineThickness)
                    return;

                _offsetModeSetting.LineThickness = value;
                OnPropertyChanged(nameof(LineThickness));
            }
        }

        public long RouteThickness
        {
            get => _offsetModeSetting.RouteThickness;
            set
            {
                if (value == _offsetModeSetting.RouteThickness)
                    return;

                _offsetModeSetting.RouteThickness = value;
                OnPropertyChanged(nameof(RouteThickness));
            }
        }
        
        public LineCapType CapType
        {
            get => _offsetModeSetting.SharedLineCapType;
            set
            {
                if (value == _offsetModeSetting.SharedLineCapType)
                    return;

                _offsetModeSetting.SharedLineCapType = value;
                OnPropertyChanged(nameof(CapType));
            }
        }
        
        public LineType LineType
        {
            get => _offsetModeSetting.SharedLineType;
            set
            {
                if (value == _offsetModeSetting.SharedLineType)
                    return;

                _offsetModeSetting.SharedLineType = value;
                OnPropertyChanged(nameof(LineType));
            }
        }

        /// <summary>
        /// Exposes the copper minimum thickness to bindings; it is read-only and never notified.
        /// </summary>
        public long MinThickness => AbstractCopper.MinThickness;

        public long OutlineThickness
        {
            get => _offsetModeSetting.OutLineThickness;
            set
            {
                if (value == _offsetModeSetting.OutLineThickness)
                    return;

                _offsetModeSetting.OutLineThickness = value;
                OnPropertyChanged(nameof(OutlineThickness));
            }
        }

        public long InnerlineThickness
        {
            get => _offsetModeSetting.SharedInnerThickness;
            set
            {
                if (value == _offsetModeSetting.SharedInnerThickness)
                    return;

                _offsetModeSetting.SharedInnerThickness = value;
                OnPropertyChanged(nameof(InnerlineThickness));
            }
        }

        public long HeightLimit
        {
            get => _offsetModeSetting.SharedHeightLimit;
            set
            {
                if (value == _offsetModeSetting.SharedHeightLimit)
                    return;

                _offsetModeSetting.SharedHeightLimit = value;
                OnPropertyChanged(nameof(HeightLimit));
            }
        }

        public long Height
        {
            get => _offsetModeSetting.SharedHeight;
            set
            {
                if (value == _offsetModeSetting.SharedHeight)
                    return;

                _offsetModeSetting.SharedHeight = value;
                OnPropertyChanged(nameof(Height));
            }
        }

        public string AreaName
        {
            get => _offsetModeSetting.AreaName;
            set
            {
                if (value == _offsetModeSetting.AreaName)
                    return;

                _offsetModeSetting.AreaName = value;
                OnPropertyChanged(nameof(AreaName));
            }
        }
        
        #endregion
        #endregion

        #region Commands

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ??= new RelayCommand(() => _do_cancel());

        #endregion

        #region Variables
        
        private readonly IPCBDataCore _pcb;
        /// <summary>
        /// Setting object taken from the board environment; every setting-backed property reads and
        /// writes it directly.
        /// </summary>
        private readonly PCBEnvironmentModeOffsetShapeMode _offsetModeSetting;
        private readonly Messenger _messenger;
        private ObservableCollection<string> _layers;
        /// <summary>
        /// Pad layer entries: Type1 and Type2 are copied into the setting as layer and layer type,
        /// and Type3 is the display name listed in Layers.
        /// </summary>
        private List<Pair<int, string, string>> _allPadLayerList = new List<Pair<int, string, string>>();
        /// <summary>
        /// Types offered for the current edit type, filled once in _init; their order defines what
        /// SelectedTargetIndex means.
        /// </summary>
        private readonly List<PCBItemType> _typeList = new List<PCBItemType>();

        #endregion

        #region Constructor

        public OffsetShapeViewModel(IPCBDataCore pcb,
            Messenger messenger)
        {
            _messenger = messenger;
            _pcb = pcb;
            // The setting must be assigned and the handler subscribed before _init. _init sets
            // properties, such as the pad layer index, whose notifications must reach
            // _vm_PropertyChanged.
            _offsetModeSetting = _pcb.Environment.Mode.OffsetShapeMode;
            PropertyChanged += _vm_PropertyChanged;
            _init();
        }
        
        #endregion

        #region IDisposable
        
        void IDisposable.Dispose()
        {
            // Removes the self-subscription added in the constructor.
            PropertyChanged -= _vm_PropertyChanged;
        }
        
        #endregion

        #region PrivateMethods

        private void _do_cancel()
        {
            // The command manager is switched to the select command only when the offset shape
            // command is active; the cancel message is sent either way.
            var type = _pcb.CommandManager.CurrentType;
            if (type == PCBDetailCmdExecuteType.OFFSETSHAPE)
                _pcb.CommandManager.Commands.Select.Exucecute();

            _messenger.Send(new MessageBase(this, Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow.CancelMessageTarget));
        }

        private void _vm_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // The view model listens to its own notifications, so changes from bindings and from
            // _init apply their side effects in one place.
            switch (e.PropertyName)
            {
                case SelectedTargetIndexProperty:
                {
                    // An out-of-range index is reset to 0. The Is* flags are then re-raised so
                    // bindings on the per-type options update.
                    if (SelectedTargetIndex < 0 || SelectedTargetIndex >= _typeList.Count)
                        SelectedTargetIndex = 0;

                    OnPropertyChanged(nameof(IsLine));
                    OnPropertyChanged(IsPolygonProperty);
                    OnPropertyChanged(nameof(IsRoute));
                    OnPropertyChanged(nameof(IsStaticCopper));
                    OnPropertyChanged(nameof(IsHeightLimitArea));
                    OnPropertyChanged(nameof(IsDesignRuleArea));
                    OnPropertyChanged(nameof(IsAssemblyArea));
                        
                    break;
                }
                case SelectedTargetPadLayerIndexProperty:
                {
                    // Ignores the change when the list is missing or the index is outside it, such
                    // as the transient -1 set by _set_target_pad_layer_list.
                    if (Layers == null ||
                        _selectedTargetPadLayerIndex < 0 ||
                        Layers.Count <= _selectedTargetPadLayerIndex)
                        break;
                    
                    var name = Layers[_selectedTargetPadLayerIndex];
                    // An entry matches when its display name starts with the selected name
                    // (IndexOf returns 0), and the first match in list order is copied. For
                    // example, with entries Top10 then Top1, selecting Top1 copies Top10's layer
                    // and type.
                    foreach (var p in _allPadLayerList)
                    {
                        if (p.Type3.ToString().IndexOf(name) != 0)
                            continue;
                        
                        _offsetModeSetting.TargetPadLayer = p.Type1;
                        _offsetModeSetting.TargetPadLayerType = p.Type2;
                        break;
                    }
                    break;
                }
                // On a change notification named CancelCommand, this re-raises OutlineThickness,
                // clears the temporary, selected and navigation objects, sets the creating mode to
                // fixed size and runs the refresh command.
                case nameof(CancelCommand):
                    OnPropertyChanged(nameof(OutlineThickness));
                    _pcb.TempDataManager.Objects.Clear();
                    _pcb.TempDataManager.SelectedObjects.Clear();
                    _pcb.TempDataManager.NavigationObjects.Clear();
                    _pcb.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.FixedSize;
                    _pcb.CommandManager.Commands.Refresh.Exucecute();
                    break;
            }
        }

        private void _init()
        {
            // Pad layers are loaded first; that step does not use _typeList, which is still empty
            // here.
            _set_target_pad_layer_list();

            var editType = _pcb.EditType;
            // PCB editing offers routes, footprint editing offers assembly areas instead, and any
            // other edit type offers only lines and polygons.
            switch (editType.ToBitType())
            {
                case EditType.BitType.PCB:
                    _typeList.Add(PCBItemType.Line);
                    _typeList.Add(PCBItemType.Polygon);
                    _typeList.Add(PCBItemType.Route);
                    _typeList.Add(PCBItemType.StaticCopper);
                    _typeList.Add(PCBItemType.RouteRestrictedArea);
                    _typeList.Add(PCBItemType.ComponentRestrictedArea);
                    _typeList.Add(PCBItemType.DrillRestrictedArea);
                    _typeList.Add(PCBItemType.HeightLimitArea);
                    _typeList.Add(PCBItemType.DesignRuleArea);
                    break;
                
                default:
                {
                    if (_pcb.EditType == EditType.FootPrint)
                    {
                        _typeList.Add(PCBItemType.Line);
                        _typeList.Add(PCBItemType.Polygon);
                        _typeList.Add(PCBItemType.AssemblyArea);
                        _typeList.Add(PCBItemType.StaticCopper);
                        _typeList.Add(PCBItemType.RouteRestrictedArea);
                        _typeList.Add(PCBItemType.ComponentRestrictedArea);
                        _typeList.Add(PCBItemType.DrillRestrictedArea);
                        _typeList.Add(PCBItemType.HeightLimitArea);
                        _typeList.Add(PCBItemType.DesignRuleArea);
                    }
                    else
                    {
                        _typeList.Add(PCBItemType.Line);
                        _typeList.Add(PCBItemType.Polygon);
                    }

                    break;
                }
            }

            // Display names are added in the same order, so combo box positions line up with
            // _typeList.
            foreach (var pcbItemType in _typeList)
                TargetObjectList.Add(pcbItemType.ToDescription());

            var type = _offsetModeSetting.ObjectType.ToPCBItemType();
            var typeIndex = type is null ? -1 : _typeList.IndexOf(type);
            // This branch runs when the stored type is not offered here, for example a stored
            // Route while the list holds only Line and Polygon. The first type is then selected,
            // and the line, route, cap, copper thickness, height limit and height values are
            // seeded from the per-type mode settings. Otherwise the stored values are kept.
            if (typeIndex < 0)
            {
                _offsetModeSetting.ObjectType = _typeList.FirstOrDefault().ToString();

                typeIndex = 0;
                
                var route = _pcb.Environment.GetModeSetting(PCBItemType.Route);
                var line = _pcb.Environment.GetModeSetting(PCBItemType.Line);
                var copper = _pcb.Environment.GetModeSetting(PCBItemType.StaticCopper);
                var area = _pcb.Environment.GetModeSetting(PCBItemType.RestrictedArea);
                var assemArea = _pcb.Environment.GetModeSetting(PCBItemType.AssemblyArea);

                _offsetModeSetting.LineThickness = line.SharedThickness;
                _offsetModeSetting.SharedLineType = line.SharedLineType;
                _offsetModeSetting.RouteThickness = route.GetThickness(_pcb);
                _offsetModeSetting.SharedLineCapType = route.SharedLineCapType;
                _offsetModeSetting.SharedOuterThickness = copper.SharedOuterThickness;
                _offsetModeSetting.SharedInnerThickness = copper.SharedInnerThickness;
                _offsetModeSetting.SharedHeightLimit = area.SharedHeightLimit;
                _offsetModeSetting.SharedHeight = assemArea.SharedHeight;
            }

            // GenerateCount is kept at 1 or more, so a stored 0 or negative count becomes 1.
            if (GenerateCount < 1)
                GenerateCount = 1;

            SelectedTargetIndex = typeIndex;
            CapType = _offsetModeSetting.SharedLineCapType;
        }

        /// <summary>
        /// Rebuilds Layers from the pad layer view and picks the entry whose layer and type match
        /// the stored ones. The loop does not stop at a match, so if several entries match, the
        /// last one's name is used.
        /// </summary>
        private void _set_target_pad_layer_list()
        {
            string firstPadLayerName = string.Empty;
            Layers = new ObservableCollection<string>();
            _allPadLayerList = _pcb.Environment.LayerSetting.GetPadLayerView(false);
            foreach (var padLayerInfo in _allPadLayerList)
            {
                Layers.Add(padLayerInfo.Type3);
                if (padLayerInfo.Type1 == _offsetModeSetting.TargetPadLayer &&
                    padLayerInfo.Type2 == _offsetModeSetting.TargetPadLayerType)
                    firstPadLayerName = padLayerInfo.Type3;
            }

            // IndexOf finds the first layer with that name. With no match the index goes to -1,
            // which the handler ignores, and then to 0, whose notification copies the first pad
            // layer into the setting.
            SelectedTargetPadLayerIndex = Layers.IndexOf(firstPadLayerName);
            if (SelectedTargetPadLayerIndex < 0)
                SelectedTargetPadLayerIndex = 0;
        }
        #endregion

        #region variables
        /// <summary>
        /// A plain list without change notification; it is replaced only in
        /// _set_target_pad_layer_list, which _init calls from the constructor.
        /// </summary>
        public ObservableCollection<string> Layers
        {
            get
            {
                return _layers;
            }

            set
            {
                _layers = value;
            }
        }
        #endregion

        #region Accessors

        /// <summary>
        /// These are literal names rather than nameof, so they must be kept in step with the
        /// properties by hand.
        /// </summary>
        public const string IsLineProperty = "IsLine";
        public const string IsPolygonProperty = "IsPolygon";
        public const string IsRouteProperty = "IsRoute";
        public const string IsStaticCopperProperty = "IsStaticCopper";
        public const string IsHeightLimitAreaProperty = "IsHeightLimitArea";
        public const string IsDesignRuleAreaProperty = "IsDesignRuleArea";
        public const string IsAssemblyAreaProperty = "IsAssemblyArea";
        public const string IsCreateDetailProperty = "IsCreateDetail";

        /// <summary>
        /// Unit name from the board environment, read fresh on every access.
        /// </summary>
        public string CurrentUnit => _pcb.Environment.Unit;

        /// <summary>
        /// Each flag tests the currently selected type, and reading SelectedTargetIndex may first
        /// repair the stored type name.
        /// </summary>
        public bool IsLine => _typeList[SelectedTargetIndex] == PCBItemType.Line;
        public bool IsRoute => _typeList[SelectedTargetIndex] == PCBItemType.Route;
        public bool IsStaticCopper => _typeList[SelectedTargetIndex] == PCBItemType.StaticCopper;
        public bool IsHeightLimitArea => _typeList[SelectedTargetIndex] == PCBItemType.HeightLimitArea;
        public bool IsDesignRuleArea => _typeList[SelectedTargetIndex] == PCBItemType.DesignRuleArea;
        public bool IsAssemblyArea => _typeList[SelectedTargetIndex] == PCBItemType.AssemblyArea;

        /// <summary>
        /// True for every offered type except Polygon and the three restricted-area types; for
        /// example, Polygon gives false and Route gives true.
        /// </summary>
        public bool IsCreateDetail =>
            IsLine ||
            IsRoute ||
            IsStaticCopper ||
            IsHeightLimitArea ||
            IsDesignRuleArea ||
            IsAssemblyArea;

        #endregion
    }
}
