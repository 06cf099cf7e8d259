/*
 * Edits a PCB layer stack in a WPF panel. Each physical layer of LayerStack is wrapped in
 * PhysicalLayers, which feeds ctlPhysicalLayers, alongside material name lists and top/bottom
 * solder wrappers. Routed commands add or remove conductive/insulating pairs, set a layer count,
 * and forward layer-type edits to PcbControlColomunEditCommand. Edits stay in the wrappers until
 * DoOK rebuilds LayerStack.PhysicalLayers from them and records the added or removed layer
 * numbers. ApplyPhysicalLayer, called after DoOK, pushes those numbers into export settings,
 * design rules and pad stacks. Every property notification routed through OnPropertyChanged sets
 * _changed, which decides whether DoOK raises LayerStackEdited.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.ViewModels;
using Renrano.Interface;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using Renrano.Utility;
using System.Collections.ObjectModel;
using Renrano.Interface.UI;
using Type = Renrano.Type;
using System.Data;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Utility.Converter;
using quad = Renrano;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
  [FactoryProductClass(FactoryProductType.CreateInstance)]
	/// <summary>
	/// PCBLayerSettingPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBLayerSettingPanel : AbstractSettingPanel, IPCBLayerSettingPanel, IDisposable, IFactoryProduct, IPanelRelatedLayer
  {
    /// <summary>
    /// Adapts a PCBEnvironment to the provider interface taken by the internal constructor; only
    /// the unit string is exposed, and it is read from the environment on each access.
    /// </summary>
    internal class LayerSettingProvider : IPcbSettingProviderForLayerSetting
    {
      private PCBEnvironment _environment;

      internal LayerSettingProvider(PCBEnvironment env)
      {
        _environment = env;
      }

      public string Unit => _environment.Unit;
    }

    /// <summary>
    /// Replaces every whitespace character and parenthesis with an underscore, so "Inner 2 (GND)"
    /// becomes "Inner_2__GND_"; MakeNewSettings_ uses it to build setting names.
    /// </summary>
    private class LayerNameSanitizer
    {
      internal string Name { get; private set; }

      internal LayerNameSanitizer(string layer_name)
      {
        Name = System.Text.RegularExpressions.Regex.Replace(layer_name, "[\\s()]", "_");
      }
    }

    public delegate void LayerEditedEvent();

    #region Variable
    /// <summary>
    /// 操作対象データリソース.
    /// </summary>
    private IPCBDataCore _pcb;
		/// <summary>
		/// Set only by the public constructor; the internal constructor leaves it null.
		/// </summary>
		private PCBEnvironment _environment;

		/// <summary>
		/// 削除された物理レイヤー番号.
		/// </summary>
		private List<int> _target_del_pl = new List<int>();
		/// <summary>
		/// 追加された物理レイヤー番号.
		/// </summary>
		private List<int> _target_add_pl = new List<int>();
		/// <summary>
		/// DoOK時に変更レイヤー通知イベントを行うかを判断するためのフィールド.
		/// </summary>
		private bool _changed;
		/// <summary>
		/// 物理レイヤーの設定値を変更した際に通知を行うための変更レイヤー通知イベント.
		/// </summary>
		public static event LayerEditedEvent LayerStackEdited;
		/// <summary>
		/// 物理層(WORKING_CONDUCTIVE,WORKING_INSULATING)の設定が変更されたことを通知を行う.
		/// </summary>
		public static void OnNotifyLayerEditedEvent()
		{
			// The event is static, so handlers see edits from every panel instance, not just the
			// one they were attached through.
			if (LayerStackEdited != null)
			{
				LayerStackEdited();
			}
		}
		/// <summary>
		/// LayerStackを取得もしくは設定します.
		/// </summary>
		public LayerStack LayerStack { get; private set; }
		/// <summary>
		/// 物理レイヤーのWrappedObj
		/// </summary>
		public ObservableCollection<PhysicalLayerForPCBLayarSettingPanel> PhysicalLayers { get; private set; }
		/// <summary>
		/// 導体層材料リスト
		/// </summary>
		public ObservableCollection<string> ConductiveMaterials { get; private set; }
		/// <summary>
		/// 絶縁層材料リスト
		/// </summary>
		public ObservableCollection<string> InsulatingMaterials { get; private set; }
		/// <summary>
		/// レジスト選択 上面
		/// </summary>
		public BindWrapper<SolderProperty> TopSolder { get; private set; }
		/// <summary>
		/// レジスト選択 底面
		/// </summary>
		public BindWrapper<SolderProperty> BottomSolder { get; private set; }
		// 削除不可の物理レイヤーと物理層名称のDictionary Key=物理層番号、Value=物理層名称の文字列群
		public Dictionary<int, HashSet<string>> CannotDeleteLayers { get; private set; }

		/// <summary>
		/// 表示可能なシステム層カテゴリ積
		/// </summary>
		public SystemLayerCategoryInfo DisplayedCategoriesOfSystemLayer
		{
			get
			{
				// All is used only when no board data is attached, as happens with the
				// internal constructor.
				var data_type = LayerStack.SystemLayerCategory.All;
				if (_pcb != null)
				{
					// Footprint editing narrows the system layer categories to the footprint
					// drafting set.
					if (_pcb.EditType == Type.EditType.FootPrint)
					{
						data_type = LayerStack.SystemLayerCategory.DraftingItemsForFootprint;
					}
					else
					{
						// DrawingItems appears twice; the OR gives the same value as a single DrawingItems.
						data_type = LayerStack.SystemLayerCategory.DrawingItems | LayerStack.SystemLayerCategory.DrawingItems | LayerStack.SystemLayerCategory.DrawingSettings;
					}
				}
				// A new info object is built on each read, so changes to _pcb.EditType are
				// reflected the next time it is read.
				return new SystemLayerCategoryInfo(data_type);
			}
		}
		/// <summary>
		/// 材料編集コマンド.
		/// </summary>
		public RoutedCommand EditMaterialCommand { get; set; }
		/// <summary>
		/// 新規導電層追加コマンド.
		/// </summary>
		public RoutedUICommand AddConductiveLayerCommand { get; set; }
		/// <summary>
		/// 物理レイヤー削除コマンド.
		/// </summary>
		public RoutedUICommand DeletePhysicalLayerCommand { get; set; }
		/// <summary>
		/// 物理レイヤー任意レイヤー数設定コマンド
		/// </summary>
		public RoutedUICommand SetPhysicalLayerCommand { get; set; }
		/// <summary>
		/// 層種類追加コマンド.
		/// </summary>
		public RoutedCommand AddLayerTypeCommand { get; set; }
		/// <summary>
		/// 層種類削除コマンド.
		/// </summary>
		public RoutedCommand DeleteLayerTypeCommand { get; set; }
		/// <summary>
		/// 使用していない層種類削除コマンド.
		/// </summary>
		public RoutedCommand DeleteUnusedLayerTypeCommand { get; set; }
		/// <summary>
		/// 最上位に移動する.
		/// </summary>
		public RoutedCommand MoveToTopCommand { get; set; }
		/// <summary>
		/// 最下位に移動する
		/// </summary>
		public RoutedCommand MoveToBottomCommand { get; set; }

		/// <summary>
		/// 項目名を変更する
		/// </summary>
		public RoutedUICommand RenameParameterCommand { get; set; }

		/// <summary>
		/// Backing field for the lazily created key command below.
		/// </summary>
		private ICommand _pcbControlKeyInputCommand;
    public virtual ICommand PcbControlKeyInputCommand
    {
      // Created on first read and cached. Delete and F2 from a KeyEventArgs run the layer-type
      // delete and rename, both forwarded to PcbControlColomunEditCommand. Any other parameter
      // gives a null key and matches no case. Exceptions are shown as a message instead of
      // propagating.
      get => _pcbControlKeyInputCommand ??= new RelayCommand<object>(
        input_key =>
        {
          try
          {
            KeyEventArgs k_arg = input_key as KeyEventArgs;

            switch (k_arg?.Key)
            {
              case Key.Delete:
                _do_delete_layer_type();
                break;
              case Key.F2:
                _do_rename_layer_type();
                break;
            }
          }
          catch (Exception ex)
          {
            ExceptionTool.Trap_ShowMessage(ex);
          }
        },
        aa => true);
    }

    /// <summary>
    /// Property name string for the column edit command, kept beside the property.
    /// </summary>
    public const string PcbControlColomunEditCommandPropertyName = "PcbControlColomunEditCommand";
		/// <summary>
		/// 表処理列編集コマンド
		/// </summary>
		public virtual ICommand PcbControlColomunEditCommand { get; set; }

		/// <summary>
		/// Property name passed to OnPropertyChanged by the LayerCount setter.
		/// </summary>
		public const string LayerCountProperty = "LayerCount";
		private int _layer_count;
		/// <summary>
		/// 導体層数
		/// </summary>
		public int LayerCount
		{
			get { return _layer_count; }
			// Assigning the current value returns early, so it raises no notification and leaves
			// _changed untouched; a real change marks the panel changed through the
			// OnPropertyChanged override.
			set
			{
				if (value == _layer_count)
					return;

				_layer_count = value;
				OnPropertyChanged(LayerCountProperty);
			}
		}

		public const string CurrentUnitProperty = "CurrentUnit";
		private string _current_unit;
		/// <summary>
		/// The constructors write the backing field directly, so the initial unit raises no
		/// notification.
		/// </summary>
		public string CurrentUnit
		{
			get { return _current_unit; }
			set
			{
				if (value == _current_unit)
					return;

				_current_unit = value;
				OnPropertyChanged(CurrentUnitProperty);
			}
		}

		public const string IsVisibleThicknessPropertyName = "IsVisibleThickness";
		private bool _isVisibleThickness;
		/// <summary>
		/// The public constructor sets this through the property, which flags _changed; the
		/// constructor clears the flag again at its end.
		/// </summary>
		public bool IsVisibleThickness
		{
			get { return _isVisibleThickness; }
			set
			{
				if (value == _isVisibleThickness)
					return;

				_isVisibleThickness = value;
				OnPropertyChanged(IsVisibleThicknessPropertyName);
			}
		}

		/// <summary>
		/// Static, so the selected index is shared by all panel instances and kept when a new panel
		/// is created; the setter raises no notification.
		/// </summary>
		private static int _selectedIndex = 0;
		public int SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{
				_selectedIndex = value;
			}
		}
		/// <summary>
		/// プロパティの通知イベント
		/// </summary>
		/// <param name="info"></param>
		public override void OnPropertyChanged(string info)
		{
			base.OnPropertyChanged(info);
			// Every notification, including ones forwarded from wrappers, LayerStack, the solder
			// wrappers and control, marks the panel as edited; DoOK reads this flag to decide
			// whether to raise LayerStackEdited.
			_changed = true;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Order matters: LayerStack must be assigned before _make_properties and _add_eventlisner,
		/// which both read it. LayerCount is taken from the stack's electrical layers, and _changed
		/// is cleared last because the property sets above have already flagged it.
		/// </summary>
		public PCBLayerSettingPanel(IPCBDataCore pcb, PCBEnvironment env, bool use_layer_visible_setting = true)
		{
			InitializeComponent();
			_pcb = pcb;
			_environment = env;
			LayerStack = _environment.LayerSetting;
			_current_unit = _environment == null ? Type.UnitType.mm.ToString() : _environment.Unit;
			// The thickness column is shown only when editing a PCB, not a footprint.
			IsVisibleThickness = _pcb.EditType == Type.EditType.PCB;
			_make_properties();
			_add_eventlisner();
			LayerCount = LayerStack.ElectricalPhysicalLayers.Count();
			DataContext = this;
			_changed = false;
		}

		/// <summary>
		/// With no board data, _pcb stays null. The panel-object check and the layer limit check
		/// then always pass, CannotDeleteLayers stays empty, and all system layer categories are
		/// displayed.
		/// </summary>
		internal PCBLayerSettingPanel(LayerStack layer_stack, IPcbSettingProviderForLayerSetting pcb_setting_provider_for_layer_setting)
		{
			InitializeComponent();
			_current_unit = pcb_setting_provider_for_layer_setting.Unit;
			LayerStack = layer_stack;
			_make_properties();
			_add_eventlisner();
			LayerCount = LayerStack.ElectricalPhysicalLayers.Count();
			DataContext = this;
			_changed = false;
		}
		#endregion

		#region override

		/// <summary>
		/// 名称.
		/// </summary>
		public override string Name => LM.GetResource(LM.String.PhysicalLayerInformation);

		///<summary>
		/// 利用目的定義.
		/// <example>システム設計,機能動作設計.</example>
		/// </summary>
		public override List<string> TargetElements => TargetElements_static;
		/// <summary>
		/// A new list is built on each access, so callers may modify it without affecting other
		/// readers.
		/// </summary>
		public static List<string> TargetElements_static => new List<string>() { "常時使用", "システム設計" };

		/// <summary>
		/// 設定を保存しない
		/// </summary>
		public override bool SaveDefault()
		{
			// Reports success without writing anything.
			return true;
		}

		/// <summary>
		/// 設定をロードしない
		/// </summary>
		public override bool ReadDefault()
		{
			// Reports success without reading anything.
			return true;
		}

		/// <summary>
		/// プロパティ値を保存する.
		/// </summary>
		public override bool DoOK()
		{
			// The layer limit is checked against LayerCount before anything is written; when it is
			// exceeded, DoOK returns false and LayerStack is left as it was.
			if (_is_limit_layer_count()) return false;
			// Taken before the fix below, whose own LayerStack notifications set _changed.
			var changed = _changed;

			// The clone is the pre-edit reference, used for the per-layer visibility comparison
			// and for the layer-number diff at the end.
			var backup = LayerStack.Clone() as LayerStack;
			// LayerStackをフィックス
			LayerStack.PhysicalLayers.Clear();
			// The stack is cleared and refilled in list order, so the order shown in the panel
			// becomes the stack order. DoFix runs first so each wrapped layer carries its edits. A
			// layer number missing from the backup, or a visibility that differs from it, turns
			// IsVisibleCurrentLayer off.
			foreach (var pl in PhysicalLayers)
			{
				pl.DoFix();
				LayerStack.PhysicalLayers.Add(pl.WrappedObj);
				var old_pl = backup.GetPhysicalLayer(pl.No);
				if (old_pl == null) LayerStack.IsVisibleCurrentLayer = false;
				else
				{
					if (old_pl.IsVisible != pl.WrappedObj.IsVisible)
					{
						LayerStack.IsVisibleCurrentLayer = false;
					}
				}
			}
			// Solder wrappers and control commit their pending edits, then the stack is optimized
			// and a change is raised once everything is in place.
			TopSolder.DoFix();
			BottomSolder.DoFix();
			control.DoFix();
			LayerStack.OptimizeSetting();
			LayerStack.RaiseEvent("LayerStack"); // プロパティ変更をビューに伝えるための適当な変更

			if (changed)
			{
				// レジストは本体でも設定できっちりUndo対象になっているため、ここでNotifyEditLayerをしてundo履歴を保存することは行わない.
				// 実際本体で行ったレジスト設定がなかったとしても物理層設定をしてundoされてしまうのを防ぐ
				if (LayerStackEdited != null)
				{
					LayerStackEdited();
				}
				// The Catetaker reset happens only when something changed and only when board data
				// is attached.
				_pcb?.Catetaker.Reset();
			}

			// Only one list is assigned per call: when the stack grew, the added numbers;
			// otherwise the removed ones. For example, before {1,2,255} and after {1,2,3,255}
			// gives _target_add_pl = [3]. ApplyPhysicalLayer consumes and clears these lists.
			var before = backup.GetPhysicalLayerNos();
			var curr = LayerStack.GetPhysicalLayerNos();
			if (before.Count < curr.Count)
			{
				_target_add_pl = curr.Except(before).ToList();
			}
			else
			{
				_target_del_pl = before.Except(curr).ToList();
			}
			return true;
		}

		#endregion
		/// <summary>
		/// パネルコード.
		/// </summary>
		public override Type.ExtensionType FileExtension => Type.ExtensionType.config;

		/// <summary>
		/// リソースの破棄
		/// </summary>
		public void Dispose()
		{
			// Detaches the handlers attached in _add_eventlisner and _make_solder_properties and
			// releases two QuickCheckBox entries by name; LayerStack is set to null, so the panel
			// cannot be used afterwards.
			if (LayerStack != null)
			{
				LayerStack.PropertyChanged -= _ret_property_changed;
				LayerStack = null;
			}
			if (TopSolder != null) TopSolder.PropertyChanged -= _ret_property_changed;
			if (BottomSolder != null) BottomSolder.PropertyChanged -= _ret_property_changed;
			ctlPhysicalLayers.KeyDown -= _ctl_physical_layers_key_down;
			QuickCheckBox.Dispose("PCBLayerSettingPanel.xaml");
			QuickCheckBox.Dispose("PCBLayerSettingPanel.Point.xaml");
		}

		/// <summary>
		/// Creates the routed commands and registers them in this panel's CommandBindings, so only
		/// command sources routed through this element reach them. Add, delete, set-count and
		/// rename get CanExecute handlers that apply the board and selection rules below.
		/// </summary>
		private void _add_eventlisner()
		{
			EditMaterialCommand = new RoutedCommand("EditMaterial", typeof(PCBLayerSettingPanel));
			AddConductiveLayerCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu_NewLine), "Add_Physical_Layer_B", typeof(PCBLayerSettingPanel));
			DeletePhysicalLayerCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu_Delete), "Delete_Physical_Layer_B", typeof(PCBLayerSettingPanel));
			SetPhysicalLayerCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu_Delete), "Set_Physical_Layer_B", typeof(PCBLayerSettingPanel));
			RenameParameterCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu_Rename), "Rename_Param_B", typeof(PCBLayerSettingPanel));
			CommandBindings.Add(new CommandBinding(EditMaterialCommand, (a, b) => _do_edit_material()));

			CommandBindings.Add(new CommandBinding(AddConductiveLayerCommand, (a, b) => _do_add_conductive_layer(), _on_can_execute_add_physical_layer));
			CommandBindings.Add(new CommandBinding(DeletePhysicalLayerCommand, (a, b) => _do_delete_physical_layer(), _on_can_execute_delete_physical_layer));
			CommandBindings.Add(new CommandBinding(SetPhysicalLayerCommand, (a, b) => DoSetPhysicalLayer(), _on_can_execute_set_physical_layer));
			CommandBindings.Add(new CommandBinding(RenameParameterCommand, (a, b) => _do_rename_physical_layer(), _on_can_execute_rename_physical_layer));

			AddLayerTypeCommand = new RoutedCommand("Add_Layer_Type_B", typeof(PCBLayerSettingPanel));
			DeleteLayerTypeCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu_Delete), "Delete_Layer_Type_B", typeof(PCBLayerSettingPanel));
			DeleteUnusedLayerTypeCommand = new RoutedUICommand(LM.GetResource(LM.String.DeleteLayerType_DeleteUnusedLayerType), "Delete_Unused_Layer_Type_B", typeof(PCBLayerSettingPanel));
			MoveToTopCommand = new RoutedCommand("Move_Layer_Type_Top", typeof(PCBLayerSettingPanel));
			MoveToBottomCommand = new RoutedCommand("Move_Layer_Type_Bottom", typeof(PCBLayerSettingPanel));

			// The layer-type bindings only enable their commands when PcbControlColomunEditCommand
			// reports it can run the matching edit.
			CommandBindings.Add(new CommandBinding(AddLayerTypeCommand, (a, b) => _do_add_layer_type(), _on_can_execute_add_layer_type));
			CommandBindings.Add(new CommandBinding(DeleteLayerTypeCommand, (a, b) => _do_delete_layer_type(), _on_can_execute_delete_layer_type));
			CommandBindings.Add(new CommandBinding(DeleteUnusedLayerTypeCommand, (a, b) => _do_delete_unused_layer_type(), _on_can_execute_delete_unused_layer_type));
			CommandBindings.Add(new CommandBinding(MoveToTopCommand, (a, b) => _do_move_to_top_layer_ttype(), _on_can_execute_move_to_top));
			CommandBindings.Add(new CommandBinding(MoveToBottomCommand, (a, b) => _do_move_to_bottom_layer_ttype(), _on_can_execute_move_to_bottom));

			// LayerStack notifications also pass through OnPropertyChanged, so even DoOK's own
			// commit sets _changed; this is why DoOK copies the flag first.
			LayerStack.PropertyChanged += _ret_property_changed;
			ctlPhysicalLayers.KeyDown += _ctl_physical_layers_key_down;
			control.PropertyChanged += _control_property_changed;
		}

		/// <summary>
		/// Each builder reads LayerStack, and _make_cannot_delete_layers also reads _pcb, so both
		/// must be assigned beforehand.
		/// </summary>
		private void _make_properties()
		{
			_make_physical_layers();
			_make_cannot_delete_layers();
			_make_conductive_materials();
			_make_insulating_materials();
			_make_solder_properties();
		}

		/// <summary>
		/// Only the material names are copied from LayerStack; _do_add_conductive_layer picks
		/// default materials from these lists.
		/// </summary>
		private void _make_insulating_materials()
		{
			InsulatingMaterials = new ObservableCollection<string>();
			foreach (InsulatingMaterial im in LayerStack.InsulatingMaterials)
			{
				InsulatingMaterials.Add(im.Name);
			}
		}
		private void _make_conductive_materials()
		{
			ConductiveMaterials = new ObservableCollection<string>();
			foreach (ConductiveMaterial cm in LayerStack.ConductiveMaterials)
			{
				ConductiveMaterials.Add(cm.Name);
			}
		}
		#region PhysicalLayers
		/// <summary>
		/// 物理レイヤーをラップしたものを作成します。
		/// </summary>
		private void _make_physical_layers()
		{
			// Each wrapper is created through _create_wrapper, so its notifications reach
			// OnPropertyChanged.
			PhysicalLayers = new ObservableCollection<PhysicalLayerForPCBLayarSettingPanel>();
			foreach (AbstractPhysicalLayer pl in LayerStack.PhysicalLayers)
			{
				PhysicalLayers.Add(_create_wrapper(pl));
			}
		}
		/// <summary>
		/// 削除できない物理レイヤーの物理層を作成します。
		/// </summary>
		private void _make_cannot_delete_layers()
		{
			// Maps a layer number to the layer types that hold at least one object, gathered from
			// the board and from each panel's contained objects. For example, one object of type X
			// on layer 3 gives {3: {X}}. _do_delete_physical_layer refuses to remove any
			// conductive layer number found here.
			CannotDeleteLayers = new Dictionary<int, HashSet<string>>();
			if (_pcb != null)
			{
				HashSet<IPCBDataCoreInfo> objects = new HashSet<IPCBDataCoreInfo>() { _pcb };
				foreach (Renrano.Data.PCB.Panel p in _pcb.DataManager.Objects.Panels)
				{
					// The HashSet keeps a single entry when the same info instance is returned
					// more than once.
					objects.Add(p.GetObjectsInPanel(true, true));
				}
				foreach (var o in objects)
				{
					foreach (int layer_no in o.DataManager.Objects.LayerObjects.Keys)
					{
						foreach (var layer_type in o.DataManager.Objects.LayerObjects[layer_no].Keys)
						{
							if (o.DataManager.Objects.LayerObjects[layer_no][layer_type].Count > 0)
							{
								if (!CannotDeleteLayers.ContainsKey(layer_no)) CannotDeleteLayers[layer_no] = new HashSet<string>();
								CannotDeleteLayers[layer_no].Add(layer_type);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// レジストプロパティからラップしたものを作成します.
		/// </summary>
		private void _make_solder_properties()
		{
			// The solder wrappers wrap the stack's own solder properties; their edits are
			// committed in DoOK, and their notifications mark the panel changed.
			TopSolder = new BindWrapper<SolderProperty>(LayerStack.TopSolderProperty);
			TopSolder.PropertyChanged += _ret_property_changed;
			BottomSolder = new BindWrapper<SolderProperty>(LayerStack.BottomSolderProperty);
			BottomSolder.PropertyChanged += _ret_property_changed;
		}
		#endregion

		private void _treeview_item_request_bring_into_view(object sender, System.Windows.RequestBringIntoViewEventArgs e)
		{
			// don't let the TreeViewItem bring its large area into view when it is selected...
			e.Handled = true;
		}

		/// <summary>
		/// Forwards the property names from control to this panel's notification, which also sets
		/// _changed.
		/// </summary>
		private void _control_property_changed(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Delete goes through the routed command, so CommandBinding applies the delete CanExecute
		/// rules first. F2 calls the rename directly, and the rename rechecks the selection itself.
		/// </summary>
		private void _ctl_physical_layers_key_down(object sender, System.Windows.Input.KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.F2:
					_do_rename_physical_layer();
					break;
				case Key.Delete:
					DeletePhysicalLayerCommand.Execute(null, this);
					break;
			}
		}

		/// <summary>
		/// ラップ物内のプロパティの通知イベント
		/// </summary>
		private void _ret_property_changed(object sender, PropertyChangedEventArgs e)
		{
			// Forwards the wrapped object's property name unchanged.
			OnPropertyChanged(e.PropertyName);
		}
		/// <summary>
		/// 名称編集の可否を問い合わせる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		private bool _can_rename(object sender, string name)
		{
			// sender's DataContext is the row being renamed. Any other conductive layer with
			// exactly the same name, with null names compared as empty, blocks the rename with a
			// warning. On success, the PhysicalLayers notification marks the panel changed.
			var obj = (sender as FrameworkElement).DataContext;
			foreach (var pl in _get_electric_physical_layer())
			{
				if (obj != pl && pl.Name.ToStringOrEmpty() == name)
				{
					MessageDialog.Show(LM.GetResource(LM.Message.Same_Name_Is_Not_Available), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
					return false;
				}
			}
			OnPropertyChanged("PhysicalLayers");
			return true;
		}

		#region 材料編集コマンド
		private void _do_edit_material()
		{
			// The dialog receives this panel, so it works on the panel's material data rather than
			// a copy.
			new EditMaterialDialog(this).ShowDialog();
		}
		#endregion
		#region 物理レイヤー数設定　コマンド
		/// <summary>
		/// 物理レイヤー数の任意設定
		/// </summary>
		public void DoSetPhysicalLayer()
		{
			// The dialog accepts 2 to 255 and starts from the current LayerCount. A cancelled or
			// closed dialog gives a null or false result, and nothing is changed.
			NumberTextDialog dlg = new NumberTextDialog(Renrano_.Message(LM.Message.Specify_Layer_Count), Renrano_.Message(LM.String.SetPhysicalLayer_Msg), LayerCount, 2, 255, false);
			var result = dlg.ShowDialog();
			if (result != null && result.Value)
			{
				DoSetPhysicalLayer((int) dlg.Value);

				// LayerCount is recounted from the conductive wrappers rather than trusting the
				// increments made during adding and deleting.
				LayerCount = _get_electric_physical_layer().Count();
			}
		}

		private void _on_can_execute_set_physical_layer(object sender, CanExecuteRoutedEventArgs args)
		{
			// Setting the count is disabled whenever the board contains any panel.
			if (_exists_panel_object())
				args.CanExecute = false;
			else
				args.CanExecute = true;
		}

		/// <summary>
		/// Adds or removes one conductive/insulating pair per step until the count matches. With 4
		/// conductive layers and a target of 6, it makes two add calls. Each loop stops early if
		/// the list size does not change, for example when no free number below 255 remains or a
		/// deletion is refused. Each add also queues a rename on the dispatcher.
		/// </summary>
		public void DoSetPhysicalLayer(int layer_count)
		{
			// 任意のレイヤー数の導体層作成
			int before_layer_count = _get_electric_physical_layer().Count();
			// The counter is also capped at 256 on adding and kept above 2 on deleting,
			// independent of the dialog's range.
			while (before_layer_count < layer_count && before_layer_count < 256)
			{
				var before = ctlPhysicalLayers.Items.Count;
				_do_add_conductive_layer();
				before_layer_count += 1;
				var after = ctlPhysicalLayers.Items.Count;
				if (before == after) break;
			}

			// 任意のレイヤー数の導体層削除
			while (layer_count < before_layer_count && 2 < before_layer_count)
			{
				var before = ctlPhysicalLayers.Items.Count;
				// Selects the conductive row above the bottom pair, which is the row
				// _do_delete_physical_layer removes; the selection is then used to choose the row
				// selected after the removal.
				ctlPhysicalLayers.SelectedIndex = ctlPhysicalLayers.Items.Count - 3;
				_do_delete_physical_layer();
				before_layer_count -= 1;
				var after = ctlPhysicalLayers.Items.Count;
				if (before == after) break;
			}
		}
		#endregion

		#region 物理層・材料生成メソッド
		/// <summary>
		/// ラップ対象物を格納するラッパー生成
		/// </summary>
		private PhysicalLayerForPCBLayarSettingPanel _create_wrapper(AbstractPhysicalLayer pl)
		{
			// Subscribes the panel to the wrapper so its edits set _changed.
			var wrapper = new PhysicalLayerForPCBLayarSettingPanel(LayerStack, pl);
			wrapper.PropertyChanged += _ret_property_changed;
			return wrapper;
		}
		/// <summary>
		/// 導電層を生成します。
		/// </summary>
		private void _do_add_conductive_layer()
		{
			// The new number is the smallest free one from 2 upward: existing {1,2,3,255} gives 4,
			// and {1,2,4,255} gives 3. When that search reaches 255, the method returns silently
			// and the list does not change, which DoSetPhysicalLayer detects.
			var existNoSet = new HashSet<int>();
			foreach (var item in PhysicalLayers) existNoSet.Add(item.No);
			int newNo = 2;
			while (existNoSet.Contains(newNo)) newNo++;
			if (newNo >= 255)
			{
				return;
			}

			var name_list = new List<string>();
			foreach (var item in PhysicalLayers) name_list.Add(item.Name.ToStringOrEmpty());
			// The layer name is made unique against the names of every current wrapper, with null
			// names treated as empty.
			string name = Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(StringTable.GetString(139278), name_list);

			// 既存導体層材料かチェック
			bool find_mat = false;
			// A preferred material name is used when it appears in the list; otherwise the first
			// entry is used, or null when the list is empty.
			foreach (string g in ConductiveMaterials)
			{
				if (g == StringTable.GetString(139268))
				{
					find_mat = true;
					break;
				}
			}
			// 既存絶縁層材料かチェック
			bool find_mat_2 = false;
			foreach (string item in InsulatingMaterials)
			{
				if (item == StringTable.GetString(139295))
				{
					find_mat_2 = true;
					break;
				}
			}

			// 導体層を生成
			var layer = new ConductivePhysicalLayer(true)
			{
				Name = name,
				No = newNo,
				SharedThickness = UnitConverterD.Micron2Du(35d),
				MaterialName = find_mat ? StringTable.GetString(139268) : ConductiveMaterials.FirstOrDefault(),
				CopperLayerName = Type.CopperLayerType.Route.ToString()
			};
			// Besides its electric layer, the new conductive layer gets route-restriction,
			// drill-restriction and design-rule sublayers with fixed colours and fill styles. The
			// conductor is created at 35 microns and the insulator at 0.2 mm.
			layer.GetElectricLayer().Color = uint.MaxValue;
			var layers = layer.Layers;
			var restriction = new RouteRestrictionLayer();
			restriction.Color = 4291611852u;
			restriction.FilledType = Type.FilledType.Bdiagonal.ToString();
			layers.Add(restriction);
			var drillRestriction = new DrillRestrictionLayer();
			drillRestriction.Color = 4291611852u;
			drillRestriction.FilledType = Type.FilledType.Bdiagonal.ToString();
			layers.Add(drillRestriction);
			var designRule = new DesignRuleLayer();
			designRule.Color = 4294901760u;
			designRule.FilledType = Type.FilledType.Null.ToString();
			layers.Add(designRule);

			// 絶縁層を作成
			var insulating = new InsulatingPhysicalLayer()
			{
				SharedThickness = UnitConverterD.Mm2Du(0.2),
				MaterialName = find_mat_2 ? StringTable.GetString(139295) : InsulatingMaterials.FirstOrDefault(),
			};
			// The column editor is told about the new conductive layer before the wrappers are
			// inserted; the insulating layer is not passed to it.
			PcbControlColomunEditCommand?.Execute(new PCBLayerControl.ColomunEditArg()
			{
				Type = PCBLayerControl.ColomunEditType.ColomunEditAddLayer,
				Param = layer
			});
			// Each insert goes in front of the last item, so the pair lands just above the bottom
			// entry: [..., X, B] becomes [..., X, C, I, B].
			PhysicalLayers.Insert(PhysicalLayers.Count - 1, new PhysicalLayerForPCBLayarSettingPanel(LayerStack, layer));
			PhysicalLayers.Insert(PhysicalLayers.Count - 1, new PhysicalLayerForPCBLayarSettingPanel(LayerStack, insulating));
			LayerCount++;
			OnPropertyChanged("PhysicalLayers");
			// After the inserts the list ends with C, I, B, so Count - 3 selects the new
			// conductive layer.
			ctlPhysicalLayers.SelectedIndex = ctlPhysicalLayers.Items.Count - 3;
			ctlPhysicalLayers.Focus();

			// リストビューへのアイテム作成後にFocusの所在を変更出来ていないので、遅延してリネームコマンドを発行
			Dispatcher.BeginInvoke(new Action(_do_rename_physical_layer), System.Windows.Threading.DispatcherPriority.Input);
		}
		private void _on_can_execute_add_physical_layer(object sender, CanExecuteRoutedEventArgs args)
		{
			// Adding is disabled whenever the board contains any panel.
			if (_exists_panel_object())
				args.CanExecute = false;
			else
				args.CanExecute = true;
		}
		#endregion

		private bool _exists_panel_object()
		{
			// Without board data this is false, so the panel-object restrictions never apply.
			return _pcb != null && _pcb.DataManager.Objects.Panels.Any();
		}

		private bool _is_limit_layer_count()
		{
			// Without board data there is no limit, so DoOK never stops here.
			return (_pcb != null) ? _pcb.ParentWindow.LimitObserver.LayerCheck(_pcb, LayerCount) : false;
		}

		#region 層種類変更コマンド
		private void _do_add_layer_type()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditAddLayerType);
		}

		/// <summary>
		/// CanExecute starts false and is only set true when the forwarded command agrees; if
		/// PcbControlColomunEditCommand is null, the command stays disabled.
		/// </summary>
		private void _on_can_execute_add_layer_type(object sender, CanExecuteRoutedEventArgs args)
		{
			if (PcbControlColomunEditCommand?.CanExecute(PCBLayerControl.ColomunEditType.ColomunEditAddLayerType) == true)
			{
				args.CanExecute = true;
			}
		}

		/// <summary>
		/// Rename and delete of a layer type are reached from PcbControlKeyInputCommand or the
		/// command binding; this method itself makes no CanExecute check.
		/// </summary>
		private void _do_rename_layer_type()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditRenameLayerType);
		}

		private void _do_delete_layer_type()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditDeleteLayerType);
		}

		private void _on_can_execute_delete_layer_type(object sender, CanExecuteRoutedEventArgs args)
		{
			if (PcbControlColomunEditCommand?.CanExecute(PCBLayerControl.ColomunEditType.ColomunEditDeleteLayerType) == true)
			{
				args.CanExecute = true;
			}
		}

		private void _do_delete_unused_layer_type()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditDeleteUnusedLayerType);
		}

		private void _on_can_execute_delete_unused_layer_type(object sender, CanExecuteRoutedEventArgs args)
		{
			if (PcbControlColomunEditCommand?.CanExecute(PCBLayerControl.ColomunEditType.ColomunEditDeleteUnusedLayerType) == true)
			{
				args.CanExecute = true;
			}
		}

		private void _do_move_to_top_layer_ttype()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditMoveToTopLayerType);
		}

		private void _on_can_execute_move_to_top(object sender, CanExecuteRoutedEventArgs args)
		{
			if (PcbControlColomunEditCommand?.CanExecute(PCBLayerControl.ColomunEditType.ColomunEditMoveToTopLayerType) == true)
			{
				args.CanExecute = true;
			}
		}

		private void _do_move_to_bottom_layer_ttype()
		{
			PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditMoveToBottomLayerType);
		}

		private void _on_can_execute_move_to_bottom(object sender, CanExecuteRoutedEventArgs args)
		{
			if (PcbControlColomunEditCommand?.CanExecute(PCBLayerControl.ColomunEditType.ColomunEditMoveToBottomLayerType) == true)
			{
				args.CanExecute = true;
			}
		}
		#endregion

		#region 物理層コマンド
		/// <summary>
		/// A wrapper must be selected with a number of 0 or more, excluding 1 and 255.
		/// </summary>
		private void _on_can_execute_rename_physical_layer(object sender, CanExecuteRoutedEventArgs args)
		{
			if (ctlPhysicalLayers.SelectedItem is PhysicalLayerForPCBLayarSettingPanel selected_layer
				&& selected_layer.No >= 0 &&
				selected_layer.No != 1 &&
				selected_layer.No != 255)
			{
				args.CanExecute = true;
				return;
			}
			args.CanExecute = false;
		}

		/// <summary>
		/// Deletion always targets the pair just above the last entry, at positions Count - 3 and
		/// Count - 2, whatever is selected; the selection only decides what is selected afterwards.
		/// In [C1, I, C2, I, C3, I, C255], C3 and the insulator after it are removed. The list
		/// needs at least three items.
		/// </summary>
		private void _do_delete_physical_layer()
		{
			//選択アイテム保存用
			var selected_layer_num = ctlPhysicalLayers.SelectedIndex;

			//最下層の一つ上の導体層と絶縁層を削除対象とする
			var layers = PhysicalLayers.ToArray();
			PhysicalLayerForPCBLayarSettingPanel dielectric_layer = layers[layers.Count() - 2];
			PhysicalLayerForPCBLayarSettingPanel conductive_layer = layers[layers.Count() - 3];

			// The pair is removed if either number lies strictly between 1 and 255; a conductive
			// number that still holds objects is refused with a warning.
			if ((1 < dielectric_layer.No && dielectric_layer.No < 255) ||
				(1 < conductive_layer.No && conductive_layer.No < 255))
			{
				if (CannotDeleteLayers.ContainsKey(conductive_layer.No))
				{
					MessageDialog.Show(LM.GetResource(LM.Message.CannotDelete), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
					return;
				}
				PhysicalLayers.Remove(dielectric_layer);
				PhysicalLayers.Remove(conductive_layer);
				// The column editor is told after the rows are removed from the list.
				PcbControlColomunEditCommand?.Execute(PCBLayerControl.ColomunEditType.ColomunEditDeleteLayer);
				// Selection moves two rows up to make up for the removed pair: with index 4
				// selected, index 2 is selected next.
				if (selected_layer_num - 2 < ctlPhysicalLayers.Items.Count)
				{
					ctlPhysicalLayers.SelectedIndex = selected_layer_num - 2;
				}
				else
				{
					ctlPhysicalLayers.SelectedIndex = 0;
				}
			}

			//物理層数の計算
			LayerCount = LayerCount - 1;
			OnPropertyChanged("PhysicalLayers");
		}

		private void _on_can_execute_delete_physical_layer(object sender, CanExecuteRoutedEventArgs args)
		{
			if (_exists_panel_object())
			{
				args.CanExecute = false;
				return;
			}
			// Delete is enabled only for a selected wrapper that is the same Count - 3 conductive
			// layer _do_delete_physical_layer removes, and never while the board has panels.
			if (ctlPhysicalLayers.SelectedItem is PhysicalLayerForPCBLayarSettingPanel selected_layer &&
				selected_layer.No >= 0 && selected_layer.No != 1 && selected_layer.No != 255 &&
				selected_layer.No == PhysicalLayers.ToArray()[PhysicalLayers.Count - 3].No)
			{
				args.CanExecute = true;
			}
		}

		private void _do_rename_physical_layer()
		{
			if (ctlPhysicalLayers.SelectedItem is PhysicalLayerForPCBLayarSettingPanel selected_layer &&
				selected_layer.No >= 0 && selected_layer.No != 1 && selected_layer.No != 255)
			{
				// Finds the editable text block inside the selected row's container and enters
				// edit mode if it allows editing; if no editor is found, nothing happens.
				var texteditor = WpfUtility.GetDescendantByType<EditableTextBlock>(ctlPhysicalLayers.ItemContainerGenerator.ContainerFromItem(ctlPhysicalLayers.SelectedItem) as ListViewItemEx);
				if (texteditor != null && texteditor.IsEditable)
				{
					texteditor.IsInEditMode = true;
				}
			}
		}
		#endregion

		private IEnumerable<PhysicalLayerForPCBLayarSettingPanel> _get_electric_physical_layer()
		{
			// Lazily filtered, so each enumeration reflects the current contents of
			// PhysicalLayers.
			return PhysicalLayers.Where(player => player.IsConductiveLayer());
		}

		#region IPanelRelatedLayer
		public void SetLayer(int layer)
		{
			// The layer argument is ignored; the panel always switches to the tab at index 1.
			ctlTab.SelectedIndex = 1;
		}

		#endregion IPanelRelatedLayer

		#region 物理レイヤー反映
		/// <summary>
		/// 追加・削除された物理レイヤーを各種レイヤー設定に反映します.
		/// </summary>
		public void ApplyPhysicalLayer()
		{
			// Added numbers need board data and a Yes answer. The prompt lists the affected
			// settings: visible and export only for footprints, plus ODB, IPC and Gerber
			// otherwise. Each added number then gets inner-layer entries, and LayerStackEdited is
			// raised.
			if (_pcb != null && _target_add_pl != null && _target_add_pl.Any())
			{
				string setting_names = string.Empty;
				if (_pcb.EditType == Type.EditType.FootPrint)
				{
					setting_names = string.Format(StringTable.GetString(139717),
						Renrano_.Message(LM.String.VisibleLayerSetting),
						Renrano_.Message(LM.String.ExportLayerSetting));
				}
				else
				{
					setting_names = string.Format(StringTable.GetString(139739),
						Renrano_.Message(LM.String.VisibleLayerSetting),
						Renrano_.Message(LM.String.ExportLayerSetting),
						Renrano_.Message(LM.String.OdbLayerSetting),
						Renrano_.Message(LM.String.IpcLayerSetting),
						Renrano_.Message(LM.String.GerberLayerSetting));
				}
				if (MessageDialog.Show(Renrano_.Message(LM.Message.Confirm_Add_Layer_Setting).F(setting_names), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					foreach (int no in _target_add_pl)
					{
						MakeNewSettings_(no, _pcb);
					}
					LayerStackEdited();
				}
			}

			if (_target_del_pl != null && _target_del_pl.Any())
			{
				// These are the numbers from the stack DoOK has just rebuilt; the design rule and
				// every pad stack on the board are tuned to them.
				var layer_nos = _environment.LayerSetting.GetPhysicalLayerNos();
				_environment.DesignRule.TuningExceptLayerSetting(layer_nos);
				if (_pcb != null)
				{
					foreach (int id in _pcb.DataManager.Objects.AllPadStackIDs)
					{
						(_pcb.DataManager.Objects[id] as PadStack).TuningExceptLayerSetting(layer_nos);
					}
				}
			}
			if (_target_del_pl != null && _target_del_pl.Any())
			{
				// Any visible-layer export setting whose working layer is on a removed number is
				// cleared.
				foreach (ExportLayerSetting setting in _environment.VisibleLayerSetting.ExportLayerSettings)
				{
					if (_target_del_pl.Contains(setting.WorkingLayer.LayerNo))
					{
						setting.WorkingLayer.Clear();
					}
				}
			}

			// Runs on every call, even when nothing was added or removed. A valid working layer
			// whose type no longer exists at its layer number is cleared; numbers with no entry
			// are left alone.
			var layer_types = _environment.LayerSetting.GetLayerTypeDictionary();
			foreach (ExportLayerSetting setting in _environment.VisibleLayerSetting.ExportLayerSettings)
			{
				if (setting.WorkingLayer.IsValid)
				{
					var types = layer_types.At(setting.WorkingLayer.LayerNo);
					if (types != null && !types.Contains(setting.WorkingLayer.LayerType))
					{
						setting.WorkingLayer.Clear();
					}
				}
			}
			// Both lists are emptied so a later call does not apply the same changes twice.
			_target_add_pl?.Clear();
			_target_del_pl?.Clear();
		}

		/// <summary>
		/// 追加された物理レイヤーの各種出力設定を作成します.
		/// </summary>
		public static void MakeNewSettings_(int no, IPCBDataCore pcb)
		{
			// The layer is looked up by number in the board's environment; an unknown number is
			// skipped without error.
			var pl = pcb.Environment.LayerSetting.GetPhysicalLayer(no);
			if (pl == null) return;

			// The sanitized shared name plus a table suffix is made unique separately for each
			// setting list, so one layer can get different names in different lists. Footprints
			// get only the visible and PCB export entries.
			string name = new LayerNameSanitizer(pl.SharedName).Name + StringTable.GetString(139775);
			pcb.Environment.VisibleLayerSetting.AddInnerLayerSetting(pl, _get_uniqe_parameter_name(name, pcb.Environment.VisibleLayerSetting.ExportLayerSettings));
			pcb.Environment.PCBExportSetting.AddInnerLayerSetting(pl, _get_uniqe_parameter_name(name, pcb.Environment.PCBExportSetting.ExportLayerSettings));
			if (pcb.EditType != Type.EditType.FootPrint)
			{
				pcb.Environment.OdbSetting.AddInnerLayerSetting(pl, _get_uniqe_parameter_name(name, pcb.Environment.OdbSetting.ExportLayerSettings));
				pcb.Environment.IPCSetting.AddInnerLayerSetting(pl, _get_uniqe_parameter_name(name, pcb.Environment.IPCSetting.ExportLayerSettings));
				pcb.Environment.GerberSetting.AddInnerLayerSetting(pl, _get_uniqe_parameter_name(name, pcb.Environment.GerberSetting.ExportLayerSettings));
			}
		}

		/// <summary>
		/// These overloads differ only in element type. Each collects the existing names, with null
		/// names treated as empty, and lets GetUniqeName derive a name not in that list.
		/// </summary>
		private static string _get_uniqe_parameter_name(string name, Renrano.Utility.Collection.RaiseEventList<ExportLayerSetting> export_layer_settings)
		{
			var name_list = new List<string>();
			foreach (ExportLayerSetting setting in export_layer_settings) name_list.Add(setting.Name.ToStringOrEmpty());
			return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, name_list);
		}

		private static string _get_uniqe_parameter_name(string name, Renrano.Utility.Collection.RaiseEventList<ExportOdbLayerSetting> export_layer_settings)
		{
			var name_list = new List<string>();
			foreach (ExportOdbLayerSetting setting in export_layer_settings) name_list.Add(setting.Name.ToStringOrEmpty());
			return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, name_list);
		}

		private static string _get_uniqe_parameter_name(string name, Renrano.Utility.Collection.RaiseEventList<ExportIPCLayerSetting> export_layer_settings)
		{
			var name_list = new List<string>();
			foreach (ExportIPCLayerSetting setting in export_layer_settings) name_list.Add(setting.Name.ToStringOrEmpty());
			return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, name_list);
		}
		#endregion
  }
}
