/*
 * Lets the user choose a via stack from the route design rule, see and adjust its values, and
 * preview it before placing it or replacing the selected vias. The constructor builds a preview
 * environment, fills ViaIDs when replacing, and calls ReloadViaStacks, which lists clones of the
 * available via stacks and selects the first one. Selecting an entry runs FromViaStack, which sets
 * the bound properties. Each setter that changes its value calls OnPropertyChanged, which raises
 * PropertyChanged and, when there are subscribers, redraws the preview through Refresh and
 * ToViaStack. The thermal control and the shared view model exchange copper-connect values through
 * FixToSetting and ReadFromSetting. DoOk validates the values and stores the chosen via stack as
 * the dialog's default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// PCBPlaceViaStackDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBPlaceViaStackDialog : RenranoWindow, IPCBPlaceViaStackDialog, INotifyPropertyChanged
	{
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region bind

		/// <summary>
		/// The matching setters pass these names to OnPropertyChanged. Each one must equal its
		/// property's name, or bound controls are not told of the change.
		/// </summary>
		public const string TopDiameterProperty = "TopDiameter";

		public const string InnerDiameterProperty = "InnerDiameter";

		public const string BottomDiameterProperty = "BottomDiameter";

		public const string DrillDiameterProperty = "DrillDiameter";

		public const string TopSolderOffsetProperty = "TopSolderOffset";

		public const string BottomSolderOffsetProperty = "BottomSolderOffset";

		public const string NetNameProperty = "NetName";

		public const string PadNameProperty = "PadName";

		public const string StartLayerProperty = "StartLayer";

		public const string EndLayerProperty = "EndLayer";

		public const string KeepAliveUnderUnconnectionProperty = "KeepAliveUnderUnconnection";

		public const string PointXProperty = "PointX";

		public const string PointYProperty = "PointY";

		public const string MinusToleranceProperty = "MinusTolerance";

		public const string PlusToleranceProperty = "PlusTolerance";

		public const string IsChainedProperty = "IsChained";

		public const string UseTopSolderProperty = "UseTopSolder";

		public const string UseBottomSolderProperty = "UseBottomSolder";

		public const string HideNetNameProperty = "HideNetName";

		public const string HideKeepProperty = "HideKeep";

		public const string RefusingTearDropProperty = "RefusingTearDrop";

		#endregion

		#region IDialog

		/// <summary>
		/// Forwards the interface's DialogResult to the window's own DialogResult, so a caller
		/// holding IDialog reads and sets the same value.
		/// </summary>
		bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

		#endregion

		#region コマンド

		public RoutedCommand OKCommand { get; set; }

		public RoutedCommand CancelCommand { get; set; }

		public RoutedCommand EditCommand { get; set; }

		#endregion

		#region プロパティ

		/// <summary>
		/// Holds the entries shown in ctlViaStackList, each a display name from ViewName and a
		/// clone of a design-rule via stack. ReloadViaStacks rebuilds it, and ToViaStack returns
		/// the selected entry's via stack.
		/// </summary>
		public ObservableCollection<NotifyPair<string, ViaStack>> ViaStacks { get; private set; }

		/// <summary>
		/// Filled in the constructor only when replacing. It maps each selected via's net name to
		/// pairs of via ID and the area name from GetPairViaIDWithAreaName. ReloadViaStacks reads
		/// these to find which route settings apply.
		/// </summary>
		public Dictionary<string, List<Pair<int, string>>> ViaIDs { get; private set; }

		#endregion

		#region メンバ変数

		private IPCBDataCore _pcb;
		/// <summary>
		/// Chooses the branch of ReloadViaStacks. True lists via stacks from each route setting
		/// used by the selected vias' classes and areas; false lists them from the first route
		/// setting only.
		/// </summary>
		private bool _isReplace;
		private NetClassRuleCommonViewModel _viewModel;

		/// <summary>
		/// When true, OK needs a selected entry, and DoOk writes the thermal values back and stores
		/// the default via stack. When false, OK is always enabled and DoOk skips both steps.
		/// </summary>
		private bool _enableEdit = true;

		/// <summary>
		/// Starting values in design units from Mm2Du. They stay until FromViaStack reads the first
		/// selected entry.
		/// </summary>
		private long _topDiameter = UnitConverterD.Mm2Du(0.8);
		private long _innerDiameter = UnitConverterD.Mm2Du(0.8);
		private long _bottomDiameter = UnitConverterD.Mm2Du(0.8);
		private long _drillDiameter = UnitConverterD.Mm2Du(0.6);
		private long _topSolderOffset = UnitConverterD.Mm2Du(0.1);
		private long _bottomSolderOffset = UnitConverterD.Mm2Du(0.1);
		private string _netName = string.Empty;
		private long _pointX;
		private long _pointY;
		private long _minusTolerance = UnitConverterD.Mm2Du(0.05);
		private long _plusTolerance = UnitConverterD.Mm2Du(0.05);
		private bool _isChained;
		private bool _useTopSolder = true;
		private bool _useBottomSolder = true;
		private string _currentUnit;

		#endregion

		#region 初期化処理

		/// <summary>
		/// 作成ダイアログ
		/// </summary>
		public PCBPlaceViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, bool isReplce)
		{
			InitializeComponent();

			// The preview gets the object returned by Clone. Turning on inner pads and all layers
			// here changes that object rather than pcb.Environment itself.
			var env = (pcb.Environment as Renrano.Data.PCB.Entity).Clone() as PCBEnvironment;
			env.DesignRule.VisibleInnerPad = true;
			env.LayerSetting.SetAllVisible();

			ctlPreview.Environment = env;

			ViaStacks = new ObservableCollection<NotifyPair<string, ViaStack>>();
			_viewModel = new NetClassRuleCommonViewModel(env, new CopperConnectRule());
			ViaIDs = new Dictionary<string, List<Pair<int, string>>>();
			ctlStratifiedSetting.Initalize(env, _viewModel);
			_isReplace = isReplce;

			_pcb = pcb;

			// Both layer pickers share the clone's layer stack, and each is then filtered to
			// physical layers.
			ctlStartLayer.LayerStack = ctlEndLayer.LayerStack = env.LayerSetting;

			CurrentUnit = env.Unit;

			DataContext = this;
			// type is read as a set of flags. Each hide property is true when its flag bit is
			// present in type.
			HideNetName = (type & PCBEditViaStackDialog_ExceptionType.NetName) > 0;
			HideKeep = (type & PCBEditViaStackDialog_ExceptionType.Keep) > 0;

			ctlStartLayer.DoPhysicalFilter();
			ctlEndLayer.DoPhysicalFilter();

			ctlNetName.Initalize((pcb.DataManager.Objects as Data.PCB.DataDictionary).GetSortedNetNames());

			// Handlers must be attached before ReloadViaStacks. Setting SelectedIndex there raises
			// SelectionChanged, and without the handler the first entry's values would not reach
			// the properties or the thermal control.
			InitializeEvent();
			if (isReplce)
			{
				// Each tuple holds a design-rule area's name, its clearance outline and its layer,
				// for GetPairViaIDWithAreaName to test via centres against.
				var copperconnectDesignRuleAreas = new List<Pair<string, Vectors, int>>();
				foreach (var areaID in pcb.DataManager.Objects.AllDesignRuleAreaIDs)
				{
					var area = pcb.DataManager.Objects[areaID] as DesignRuleArea;
					if (area == null) continue;
					copperconnectDesignRuleAreas.Add(
						new Pair<string, Vectors, int>(area.SharedAreaName, area.GetClearanceVectors(), area.SharedLayer));
				}
				// Groups the selected vias by net name. This must be done before ReloadViaStacks,
				// whose replace branch reads ViaIDs.
				foreach (var viaID in pcb.TempDataManager.SelectedObjects.ViaStackIDs)
				{
					var via = pcb.DataManager.Objects[viaID] as ViaStack;
					if (via == null) continue;
					if (!ViaIDs.ContainsKey(via.SharedNetName))
						ViaIDs[via.SharedNetName] = new List<Pair<int, string>>();
					ViaIDs[via.SharedNetName].Add(GetPairViaIDWithAreaName(pcb.Environment.CurrentLayer, copperconnectDesignRuleAreas, via));
				}
			}
			InitializeBinding();
			ReloadViaStacks();
			Loaded += PCBTextDialog_Loaded;
		}

		/// <summary>
		/// 既存ビアリロード
		/// </summary>
		private void ReloadViaStacks()
		{
			// The list is cleared and rebuilt on each call. After DoEdit it therefore reflects the
			// edited rules, and the selection resets to the first entry.
			ViaStacks.Clear();

			if (_isReplace)
			{
				var unitType = _pcb.Environment.Unit.ToUnitType();
				var route = _pcb.Environment.DesignRule.Route;
				var useRuleList = new Dictionary<string, Dictionary<string, string>>();
				// Builds a map from class name to a map from area name to setting name. A net
				// belongs to the first route class that lists it, or otherwise to the class name
				// from the string table. Each area that holds a selected via starts with an empty
				// setting name.
				foreach (var netName in ViaIDs.Keys)
				{
					var className = StringTable.GetString(124699);
					foreach (var netClass in route.Class)
					{
						if (netClass.NetNames.Contains(netName))
						{
							className = netClass.Name;
							break;
						}
					}

					foreach (var ruleArea in ViaIDs[netName])
					{
						if (!useRuleList.ContainsKey(className)) useRuleList[className] = new Dictionary<string, string>();
						if (!useRuleList[className].ContainsKey(ruleArea.Type2))
							useRuleList[className][ruleArea.Type2] = string.Empty;
					}
				}
				// Fills in the setting names. An area listed in the assignment's AreaSettings
				// takes that setting, and areas still empty fall back to the assignment's own
				// SettingName. Example: class Power with areas A1 and A2, AreaSettings A1→S2 and
				// SettingName S1 gives {A1:S2, A2:S1}.
				foreach (var assign in route.Assign)
				{
					if (!useRuleList.ContainsKey(assign.ClassName)) continue;
					foreach (var areaSetting in assign.AreaSettings.AreaSetting)
					{
						if (useRuleList[assign.ClassName].ContainsKey(areaSetting.AreaName))
							useRuleList[assign.ClassName][areaSetting.AreaName] = areaSetting.SettingName;
					}
					// ToArray collects the keys first, because writing to the dictionary while
					// enumerating it would throw InvalidOperationException.
					foreach (var areaName in
						(from ruleArea in useRuleList[assign.ClassName] where string.IsNullOrEmpty(ruleArea.Value) select ruleArea.Key)
							.ToArray())
						useRuleList[assign.ClassName][areaName] = assign.SettingName;
				}
				// A route setting contributes via stacks only if some class maps an area to its
				// name. Continuing the example, settings S1 and S2 both list their available via
				// stacks.
				foreach (var setting in route.Setting)
				{
					bool available = false;
					foreach (var netClass in useRuleList.Keys)
					{
						if (useRuleList[netClass].ContainsValue(setting.Name))
						{
							available = true;
							break;
						}
					}
					if (!available) continue;

					foreach (var viastack in setting.ViaStacks)
					{
						// Via stacks whose IsAvailable is false are left out in both branches.
						if (!viastack.IsAvailable) continue;
						var name = viastack.ViewName(unitType);
						ViaStacks.Add(new NotifyPair<string, ViaStack>(name, viastack.Clone(true) as ViaStack));
					}
				}
			}
			else
			{
				// When placing, only the first route setting is used, so the route must have at
				// least one setting. Clones are listed here, as in the replace branch, so edits
				// made in this dialog do not write into the design rule.
				foreach (var viaStack in _pcb.Environment.DesignRule.Route.Setting[0].ViaStacks)
				{
					if (!viaStack.IsAvailable) continue;
					ViaStacks.Add(new NotifyPair<string, ViaStack>(viaStack.ViewName(_pcb.Environment.Unit.ToUnitType()), viaStack.Clone(true) as ViaStack));
				}
			}

			// Selecting index 0 raises SelectionChanged, which loads that entry. With an empty
			// list nothing is selected, and OK stays disabled while editing is on.
			if (ViaStacks.Count > 0)
				ctlViaStackList.SelectedIndex = 0;
		}

		/// <summary>
		/// Redraws the preview once the window has loaded. Refresh also fits the view, after the
		/// Fit handler that InitializeEvent attached earlier.
		/// </summary>
		private void PCBTextDialog_Loaded(object sender, RoutedEventArgs e)
		{
			Refresh();
		}

		private void InitializeEvent()
		{
			Loaded += (sender, e) => ctlPreview.Fit();

			OKCommand = new RoutedCommand(StringTable.GetString(124716), typeof(PCBPlaceViaStackDialog));
			CancelCommand = new RoutedCommand(StringTable.GetString(124715), typeof(PCBPlaceViaStackDialog));
			EditCommand = new RoutedCommand(StringTable.GetString(124706), typeof(PCBPlaceViaStackDialog));
			// OK runs only when OnCanExecuteOk allows it; Cancel and Edit have no such check.
			CommandBindings.Add(new CommandBinding(OKCommand, (sender, e) => DoOk(), OnCanExecuteOk));
			CommandBindings.Add(new CommandBinding(CancelCommand, (sender, e) => DoCancel()));
			CommandBindings.Add(new CommandBinding(EditCommand, (sender, e) => DoEdit()));

			ctlViaStackList.SelectionChanged += ctlViaStackList_SelectionChanged;
			ctlViaStackList.MouseDoubleClick += ctlViaStackList_MouseDoubleClick;
			_viewModel.PropertyChanged += ViewModel_PropertyChanged;
		}

		/// <summary>
		/// Reacts to two view-model property names taken from the string table. One writes the
		/// thermal control's values into the target setting, and the other loads them from it.
		/// </summary>
		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
			if (propertyName == StringTable.GetString(124735))
				FixToSetting();
			else if (propertyName == StringTable.GetString(124744))
				ReadFromSetting();
		}

		/// <summary>
		/// Writes the thermal control's values into the round-pad particle of the layer setting
		/// whose Layer equals the view model's selected layer. Only the first match is written.
		/// Nothing happens when there is no target class or no matching layer.
		/// </summary>
		private void FixToSetting()
		{
			if (_viewModel.TargetClass == null) return;
			int selectedLayer = _viewModel.SelecedLayerNo;
			foreach (var layerSetting in (_viewModel.TargetClass as CopperConnectSetting).LayerSetting)
			{
				if (selectedLayer != layerSetting.Layer) continue;
				ctlThermal.Fix(layerSetting.Pad.GetParticle(PCBItemType.RoundPad));
				break;
			}
		}

		/// <summary>
		/// Loads the matching layer's round-pad particle into the thermal control in the view
		/// model's unit. It then forces the round shape and re-initialises the connect type.
		/// </summary>
		private void ReadFromSetting()
		{
			int selectedLayer = _viewModel.SelecedLayerNo;
			if (_viewModel.TargetClass == null) return;
			foreach (var layerSetting in (_viewModel.TargetClass as CopperConnectSetting).LayerSetting)
			{
				if (layerSetting.Layer == selectedLayer)
				{
					ctlThermal.Read(layerSetting.Pad.GetParticle(PCBItemType.RoundPad), _viewModel.CurrentUnit);
					ctlThermal.CopperPadShapeType = CopperPadShapeType.Round;
					ctlThermal.SetConnectTypeInitWrapper();
					break;
				}
			}
		}

		private void ctlViaStackList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			DoOk();
		}

		/// <summary>
		/// Points the view model at the selected via's own copper-connect setting. If the via has
		/// none, the target from an earlier selection stays. A default setting is made only when
		/// there is no target at all, and its first layer's pad particle is copied from its via
		/// particle.
		/// </summary>
		private void ctlViaStackList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = ctlViaStackList.SelectedItem as NotifyPair<string, ViaStack>;
			if (item != null)
			{
				var copperconnectSetting = (item.Type2 as PadStack).CopperConnectSetting;
				if (copperconnectSetting != null)
					_viewModel.TargetClass = (item.Type2 as PadStack).CopperConnectSetting;
				if (_viewModel.TargetClass == null)
				{
					var setting = new CopperConnectSetting();
					setting.SetDefaultSetting();
					_viewModel.TargetClass = setting;
					var initViaCopperConnectSetting = setting.LayerSetting.First().Via.GetParticle(PCBItemType.RoundPad);
					setting.LayerSetting.First().Pad.GetParticle(PCBItemType.RoundPad).ShallowCopyFrom(initViaCopperConnectSetting);
				}
				// FromViaStack runs after the target is set, so each property change it makes
				// redraws the preview of this entry.
				FromViaStack(item.Type2);
			}
		}

		private void InitializeBinding()
		{
		}

		/// <summary>
		/// Each read calls ToViaStack, so it also writes the current NetName into the selected
		/// entry. It returns null when nothing is selected.
		/// </summary>
		public ViaStack PreviewObject => ToViaStack();

		public string CurrentUnit
		{
			get => _currentUnit;
			private set => _currentUnit = value;
		}

		#endregion

		#region ダイアログ操作

		/// <summary>
		/// A failed validation returns false before base.DoOk, so the base step does not run.
		/// </summary>
		public override bool DoOk()
		{
			if (!validate()) return false;
			if (_enableEdit)
			{
				// The thermal control's current values go into the target setting before the via
				// stack is read and stored.
				FixToSetting();
				var viaStack = ToViaStack();
				if (viaStack == null) return false;
				// A clone of the chosen via stack, with its description cleared, becomes the
				// configured default for this dialog.
				AbstractConfig.ViaStackDialogConfig.DefaultViaStack = viaStack.Clone(true) as ViaStack;
				AbstractConfig.ViaStackDialogConfig.DefaultViaStack.Description = string.Empty;
			}
			return base.DoOk();
		}

		/// <summary>
		/// While editing, OK is enabled only when a list entry is selected. With editing off it is
		/// always enabled.
		/// </summary>
		private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
		{
			if (_enableEdit)
			{
				if (ctlViaStackList.SelectedItem is NotifyPair<string, ViaStack>)
				{
					args.CanExecute = true;
					return;
				}
			}
			else
			{
				args.CanExecute = true;
				return;
			}

			args.CanExecute = false;
		}

		/// <summary>
		/// Shows a warning and returns false at the first rule that fails. The top pad is checked
		/// only when the range starts at layer 1, and the bottom pad only when it ends at 255;
		/// these are the layers FromViaStack reads those pads from. For example, a via from layer 2
		/// to 255 with TopDiameter 0 passes.
		/// </summary>
		private bool validate()
		{
			if (DrillDiameter <= 0)
			{
				var result = MessageDialog.Show(System.Renrano_.Message(LM.Message.InvalidDrillDiameter), MessageDialog_CaptionType.Warning);
				return false;
			}

			if (StartLayer == 1 && TopDiameter <= 0)
			{
				MessageDialog.Show(System.Renrano_.Message(LM.Message.InvalidPadDiameter), MessageDialog_CaptionType.Warning);
				return false;
			}

			if (EndLayer == 255 && BottomDiameter <= 0)
			{
				MessageDialog.Show(System.Renrano_.Message(LM.Message.InvalidPadDiameter), MessageDialog_CaptionType.Warning);
				return false;
			}
			return true;
		}

		#endregion

		private void DoEdit()
		{
			// The rule dialog is modal and opened for the current net name. The list is reloaded
			// afterwards so changed route settings show up, and the selection returns to the first
			// entry.
			using (DrcMrcSettingDialog dialog = new DrcMrcSettingDialog(_pcb, AbstractSettingDialog_SettingType.PCBRoute, NetName.ToStringOrEmpty()))
			{
				dialog.ShowDialog();
			}
			ReloadViaStacks();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		#region インポート・エクスポート

		/// <summary>
		/// Copies a via stack into the bound properties. Each setter that changes a value triggers
		/// OnPropertyChanged, so the preview redraws as the values arrive.
		/// </summary>
		private void FromViaStack(ViaStack viastack)
		{
			PointX = viastack.CenterX;
			PointY = viastack.CenterY;
			PadName = viastack.Description;
			KeepAliveUnderUnconnection = viastack.KeepAliveUnderUnconnection;
			RefusingTearDrop = viastack.RefusingTearDrop;

			var topPad = viastack.GetPad(1, StringTable.GetString(124763));
			var innerPad = viastack.GetPad(-1, StringTable.GetString(124763));
			var bottomPad = viastack.GetPad(255, StringTable.GetString(124763));

			// The solder offset is half the difference between the mask and pad diameters: a 0.8
			// mm pad with a 1.0 mm mask gives 0.1 mm. Without a mask, the use flag turns off and
			// the previous offset stays.
			if (topPad != null)
			{
				TopDiameter = topPad.SharedDiameter;
				var topMask = viastack.GetPad(1, StringTable.GetString(124752));
				if ((UseTopSolder = topMask != null))
				{
					TopSolderOffset = (topMask.SharedDiameter - TopDiameter) / 2;
				}
			}

			// A pad missing from the stack leaves that diameter as it was from the previous entry.
			if (innerPad != null)
			{
				InnerDiameter = innerPad.SharedDiameter;
			}

			if (bottomPad != null)
			{
				BottomDiameter = bottomPad.SharedDiameter;
				var bottomMask = viastack.GetPad(255, StringTable.GetString(124752));
				if ((UseBottomSolder = bottomMask != null))
				{
					BottomSolderOffset = (bottomMask.SharedDiameter - BottomDiameter) / 2;
				}
			}

			var layerLength = viastack.GetLayerLength();
			StartLayer = layerLength.Type1;
			EndLayer = layerLength.Type2;

			// A drill is read only when the range spans more than one layer. The first drill ID is
			// used, and the tolerances are read from it as an AbstractDrill.
			if (StartLayer != EndLayer && viastack.SharedInnerObjects.DrillIDs.Count() > 0)
			{
				var drill = viastack.SharedInnerObjects[viastack.SharedInnerObjects.DrillIDs.First()];
				DrillDiameter = drill.SharedDiameter;
				PlusTolerance = (drill as AbstractDrill).PlusTolerance;
				MinusTolerance = (drill as AbstractDrill).MinusTolerance;
			}

			// IsChained is only set to true here. When the three diameters differ, it keeps its
			// current value.
			if (TopDiameter == InnerDiameter && InnerDiameter == BottomDiameter)
			{
				IsChained = true;
			}

			// The checkbox is ticked when the via has no copper-connect setting of its own.
			ctlUseCopperConnectDR.IsChecked = viastack.CopperConnectSetting == null;
		}

		/// <summary>
		/// Returns the selected list entry's via stack itself, not a copy, or null when nothing is
		/// selected.
		/// </summary>
		private ViaStack ToViaStack()
		{
			var itemSource = ctlViaStackList.SelectedItem as NotifyPair<string, ViaStack>;
			if (itemSource == null) return null;
			// The net name is written straight into the listed via, which is a clone of the
			// design rule's instance.
			itemSource.Type2.SharedNetName = NetName.ToStringOrEmpty();
			return itemSource.Type2;
		}

		#endregion

		#region 自動通知プロパティ

		public long TopDiameter
		{
			get => _topDiameter;
			set
			{
				if (value == _topDiameter) return;
				_topDiameter = value;
				OnPropertyChanged(TopDiameterProperty);
			}
		}

		public long InnerDiameter
		{
			get => _innerDiameter;
			set
			{
				if (value == _innerDiameter) return;
				_innerDiameter = value;
				OnPropertyChanged(InnerDiameterProperty);
			}
		}

		public long BottomDiameter
		{
			get => _bottomDiameter;
			set
			{
				if (value == _bottomDiameter) return;
				_bottomDiameter = value;
				OnPropertyChanged(BottomDiameterProperty);
			}
		}

		public long DrillDiameter
		{
			get => _drillDiameter;
			set
			{
				if (value == _drillDiameter) return;
				_drillDiameter = value;
				OnPropertyChanged(DrillDiameterProperty);
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public long TopSolderOffset
		{
			get => _topSolderOffset;
			set
			{
				if (value == _topSolderOffset) return;
				_topSolderOffset = value;
				OnPropertyChanged(TopSolderOffsetProperty);
			}
		}

		public long BottomSolderOffset
		{
			get => _bottomSolderOffset;
			set
			{
				if (value == _bottomSolderOffset) return;
				_bottomSolderOffset = value;
				OnPropertyChanged(BottomSolderOffsetProperty);
			}
		}

		public string NetName
		{
			get => _netName;
			set
			{
				if (value == _netName) return;
				_netName = value;
				OnPropertyChanged(NetNameProperty);
			}
		}

		private string _padName;
		public string PadName
		{
			get => _padName;
			set
			{
				if (value == _padName) return;
				_padName = value;
				OnPropertyChanged(PadNameProperty);
			}
		}

		private int _startLayer;
		public int StartLayer
		{
			get => _startLayer;
			set
			{
				if (value == _startLayer) return;
				_startLayer = value;
				OnPropertyChanged(StartLayerProperty);
			}
		}

		private int _endLayer;
		public int EndLayer
		{
			get => _endLayer;
			set
			{
				if (value == _endLayer) return;
				_endLayer = value;
				OnPropertyChanged(EndLayerProperty);
			}
		}

		private bool _keepAliveUnderUnconnection;
		public bool KeepAliveUnderUnconnection
		{
			get => _keepAliveUnderUnconnection;
			set
			{
				if (value == _keepAliveUnderUnconnection) return;
				_keepAliveUnderUnconnection = value;
				OnPropertyChanged(KeepAliveUnderUnconnectionProperty);
			}
		}

		public long PointX
		{
			get => _pointX;
			set
			{
				if (value == _pointX) return;
				_pointX = value;
				OnPropertyChanged(PointXProperty);
			}
		}

		public long PointY
		{
			get => _pointY;
			set
			{
				if (value == _pointY) return;
				_pointY = value;
				OnPropertyChanged(PointYProperty);
			}
		}

		public long MinusTolerance
		{
			get => _minusTolerance;
			set
			{
				if (value == _minusTolerance) return;
				_minusTolerance = value;
				OnPropertyChanged(MinusToleranceProperty);
			}
		}

		public long PlusTolerance
		{
			get => _plusTolerance;
			set
			{
				if (value == _plusTolerance) return;
				_plusTolerance = value;
				OnPropertyChanged(PlusToleranceProperty);
			}
		}

		/// <summary>
		/// Turning the chain on copies the top diameter to inner and bottom, and each of those
		/// raises its own change and redraw. Turning it off leaves the diameters as they are.
		/// </summary>
		public bool IsChained
		{
			get => _isChained;
			set
			{
				if (value == _isChained) return;
				_isChained = value;
				if (_isChained)
				{
					InnerDiameter = BottomDiameter = _topDiameter;
				}
				OnPropertyChanged(IsChainedProperty);
			}
		}

		public bool UseTopSolder
		{
			get => _useTopSolder;

			set
			{
				if (value == _useTopSolder) return;
				_useTopSolder = value;
				OnPropertyChanged(UseTopSolderProperty);
			}
		}

		public bool UseBottomSolder
		{
			get => _useBottomSolder;

			set
			{
				if (value == _useBottomSolder) return;
				_useBottomSolder = value;
				OnPropertyChanged(UseBottomSolderProperty);
			}
		}

		private bool _hideNetName;
		public bool HideNetName
		{
			get => _hideNetName;

			set
			{
				if (value == _hideNetName) return;
				_hideNetName = value;
				OnPropertyChanged(HideNetNameProperty);
			}
		}

		private bool _hideKeep;
		public bool HideKeep
		{
			get => _hideKeep;

			set
			{
				if (value == _hideKeep) return;
				_hideKeep = value;
				OnPropertyChanged(HideKeepProperty);
			}
		}

		private bool _refusingTearDrop;
		public bool RefusingTearDrop
		{
			get => _refusingTearDrop;

			set
			{
				if (value == _refusingTearDrop) return;
				_refusingTearDrop = value;
				OnPropertyChanged(RefusingTearDropProperty);
			}
		}

		/// <summary>
		/// プロパティが変更された時プレビューを更新する
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// With no subscribers the method returns before Refresh, so the preview is not redrawn
			// either.
			if (PropertyChanged == null)
				return;
			// While chained, a change to the property named by this string-table entry copies the
			// top diameter to inner and bottom. Those setters re-enter this method, so one edit
			// may redraw the preview several times.
			if (IsChained && propertyName == StringTable.GetString(124536))
				InnerDiameter = BottomDiameter = _topDiameter;

			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			Refresh();
		}

		#endregion

		#region プレビュー更新

		/// <summary>
		/// Rebuilds the preview from scratch: it clears the objects, adds the selected via stack if
		/// there is one, and fits the view. With nothing selected the preview is empty.
		/// </summary>
		private void Refresh()
		{
			var objects = ctlPreview.DataManager;

			objects.Clear();
			var viaStack = ToViaStack();
			if (viaStack != null)
			{
				ctlPreview.DataManager.Objects.Add(viaStack);
				ctlPreview.SetPreviewIcon(PreviewIconType.none);
			}
			ctlPreview.Fit();
		}

		/// <summary>
		/// Picks a via's design-rule area name from the areas whose outline contains its centre. An
		/// area on the given layer wins at once. Otherwise the first containing area is taken, and
		/// a second one on another layer clears the name, which stays empty unless a same-layer
		/// area follows. Example with layer 1: areas A (layer 3) and B (layer 5) both containing
		/// the via give an empty name; with layer 5 they give B. No containing area also gives an
		/// empty name.
		/// </summary>
		public Pair<int, string> GetPairViaIDWithAreaName(int layer, List<Pair<string, Vectors, int>> areaList, ViaStack via)
		{
			string areaName = null;

			foreach (Pair<string, Vectors, int> area in areaList)
			{
				if (!area.Type2.Contains(via.CenterPoint(), true)) continue;
				if (area.Type3 == layer)
				{
					areaName = area.Type1;
					break;
				}
				else if (areaName == null)
				{
					areaName = area.Type1;
				}
				else if (!string.IsNullOrEmpty(areaName))
				{
					areaName = string.Empty;
				}
			}

			if (areaName == null)
			{
				areaName = string.Empty;
			}
			return new Pair<int, string>(via.ID, areaName);
		}
		#endregion

		/// <summary>
		/// Detaches the view-model, list and Loaded handlers so they no longer call into this
		/// dialog after disposal.
		/// </summary>
		void IDisposable.Dispose()
		{
			ctlPreview?.Dispose();
			if (_viewModel != null)
			{
				_viewModel.PropertyChanged -= ViewModel_PropertyChanged;
				_viewModel.SafeDispose();
				_viewModel = null;
			}
			ctlPreview.SafeDispose();
			ctlPreview = null;
			ctlViaStackList.SelectionChanged -= ctlViaStackList_SelectionChanged;
			ctlViaStackList.MouseDoubleClick -= ctlViaStackList_MouseDoubleClick;
			Loaded -= PCBTextDialog_Loaded;
			this.DeepDispose();
		}
	}
}
