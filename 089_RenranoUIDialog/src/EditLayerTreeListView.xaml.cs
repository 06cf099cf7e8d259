/*
 * A WPF panel that shows PCB layers as a tree of checkable view models and moves check states
 * between that tree and a layer provider or an export setting. Initalize builds the collection:
 * one wrapper per electrical physical layer, one for the other layer, and a system model last, and
 * routes each model's PropertyChanged into a single "LayerSetChanged" notification.
 * ShowCurrentCheck pulls visibility from the provider, ShowExportCheck pulls checks from a
 * predicate, and FixExportCheck writes the checked items back as LayerSet entries. Dependency
 * property changes raise bubbling routed events, and the apply command is cached and run with the
 * provider when the apply button is clicked. Most methods walk the collection Initalize creates,
 * so Initalize needs to run first.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// EditLayerTreeListView.xaml の相互作用ロジック
	/// </summary>
	public partial class EditLayerTreeListView : DockPanel, INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Filled only by the property-changed callback; WPF does not run that callback for the
		/// metadata default, so this stays null until a command is actually assigned, and the click
		/// handler's null-conditional call then does nothing.
		/// </summary>
		private ICommand m_apply_current_layer_command;
		/// <summary>
		/// Set by Initalize; ShowCurrentCheck treats null as the not-yet-initialized state and
		/// clears every check instead of reading visibility.
		/// </summary>
		private ILayerTreeInfoProvider m_layer_tree_info_provider;
		/// <summary>
		/// Replaced on every Initalize call and bound as the tree's ItemsSource.
		/// </summary>
		private PhysicalLayerViewModelCollection m_physical_layer_view_model_collection;
		/// <summary>
		/// True only while _show_export_check writes checks, so the per-model handler does not
		/// raise "LayerSetChanged" for each programmatic change; ShowCurrentCheck does not set it,
		/// so its writes do raise the notification.
		/// </summary>
		private bool m_is_show_current_check;

		#region public dependency property
		/// <summary>
		/// EnableCurrentLayer 依存関係プロパティの識別子
		/// </summary>
		public static readonly DependencyProperty EnableCurrentLayerProperty =
					DependencyProperty.Register(nameof(EnableCurrentLayer), typeof(string), typeof(EditLayerTreeListView), new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_enable_current_layer_changed));

		/// <summary>
		/// EnableCurrentLayer プロパティ
		/// </summary>
		public string EnableCurrentLayer { get { return (string)GetValue(EnableCurrentLayerProperty); } set { SetValue(EnableCurrentLayerProperty, value); } }

		/// <summary>
		/// Binds この依存関係プロパティに基づいて、その他の依存関係プロパティが変更される時に発生します
		/// </summary>
		private static void _on_enable_current_layer_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var sender = (EditLayerTreeListView)d;
			var eventArgs = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, EnableCurrentLayerChangedEvent);
			// Forwards to the instance virtual so derived classes can add handling before or
			// instead of raising the event.
			sender._on_enable_current_layer_changed(eventArgs);
		}

		/// <summary>
		/// Bubbles, so a parent element can handle changes from any instance of this panel.
		/// </summary>
		public static readonly RoutedEvent EnableCurrentLayerChangedEvent =
					EventManager.RegisterRoutedEvent(nameof(EnableCurrentLayerChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(EditLayerTreeListView));

		/// <summary>
		/// EnableCurrentLayerチェンジ イベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<string> EnableCurrentLayerChanged
		{
			add { this.AddHandler(EnableCurrentLayerChangedEvent, value); }
			remove { this.RemoveHandler(EnableCurrentLayerChangedEvent, value); }
		}

		/// <summary>
		/// Binds プロパティの変更時に採取するアクションです
		/// </summary>
		protected virtual void _on_enable_current_layer_changed(RoutedPropertyChangedEventArgs<string> e)
		{
			// No other work is done here; the string value has no effect on the tree.
			this.RaiseEvent(e);
		}
		#endregion

		#region public dependency property
		/// <summary>
		/// Default is DelegateCommand.Empty, but that default never reaches
		/// m_apply_current_layer_command because the callback fires only on an actual change.
		/// </summary>
		public static readonly DependencyProperty ApplyCurrentLayerCommandProperty =
					DependencyProperty.Register(nameof(ApplyCurrentLayerCommand), typeof(ICommand), typeof(EditLayerTreeListView), new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, _on_apply_current_layer_command_changed));

		public ICommand ApplyCurrentLayerCommand { get { return (ICommand)GetValue(ApplyCurrentLayerCommandProperty); } set { SetValue(ApplyCurrentLayerCommandProperty, value); } }

		private static void _on_apply_current_layer_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var sender = (EditLayerTreeListView)d;
			var eventArgs = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, ApplyCurrentLayerCommandChangedEvent);
			sender._on_apply_current_layer_command_changed(eventArgs);
		}

		public static readonly RoutedEvent ApplyCurrentLayerCommandChangedEvent =
					EventManager.RegisterRoutedEvent(nameof(ApplyCurrentLayerCommandChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(EditLayerTreeListView));

		/// <summary>
		/// ApplyCurrentLayerCommandチェンジ イベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<ICommand> ApplyCurrentLayerCommandChanged
		{
			add { this.AddHandler(ApplyCurrentLayerCommandChangedEvent, value); }
			remove { this.RemoveHandler(ApplyCurrentLayerCommandChangedEvent, value); }
		}

		protected virtual void _on_apply_current_layer_command_changed(RoutedPropertyChangedEventArgs<ICommand> e)
		{
			// The click handler reads this field, not the property, so the field must be updated
			// here before the event is raised.
			m_apply_current_layer_command = e.NewValue;
			this.RaiseEvent(e);
		}
		#endregion

		#region public dependency property
		/// <summary>
		/// IsFollowParentLayerState 依存関係プロパティの識別子
		/// </summary>
		public static readonly DependencyProperty IsFollowParentLayerStateProperty =
					DependencyProperty.Register(nameof(IsFollowParentLayerState), typeof(bool), typeof(EditLayerTreeListView), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, _on_is_follow_parent_state_changed));

		/// <summary>
		/// IsFollowParentLayerState プロパティ
		/// </summary>
		public bool IsFollowParentLayerState { get { return (bool)GetValue(IsFollowParentLayerStateProperty); } set { SetValue(IsFollowParentLayerStateProperty, value); } }

		/// <summary>
		/// Binds この依存関係プロパティに基づいて、その他の依存関係プロパティが変更される時に発生します
		/// </summary>
		private static void _on_is_follow_parent_state_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var sender = (EditLayerTreeListView)d;
			var eventArgs = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsFollowParentLayerStateChangedEvent);
			// Raised straight from the static callback, with no virtual hook as the other two
			// properties have.
			sender.RaiseEvent(eventArgs);
			
		}

		public static readonly RoutedEvent IsFollowParentLayerStateChangedEvent =
					EventManager.RegisterRoutedEvent(nameof(IsFollowParentLayerStateChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(EditLayerTreeListView));

		/// <summary>
		/// IsFollowParentLayerState チェンジ イベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<bool> IsFollowParentLayerStateChanged
		{
			add { this.AddHandler(IsFollowParentLayerStateChangedEvent, value); }
			remove { this.RemoveHandler(IsFollowParentLayerStateChangedEvent, value); }
		}
		#endregion

		public EditLayerTreeListView()
		{
			// The tree stays empty here; it is filled by Initalize.
			InitializeComponent();
			ctlHideEmptyLayer.Click += _ctlhideemptylayer_click;
			ctlApplyCurrentLayer.Click += _ctlapplycurrentlayer_click;
		}

		private void _ctlapplycurrentlayer_click(object sender, RoutedEventArgs e)
		{
			// Check marks are refreshed from the provider before the command runs, and the
			// provider (null before Initalize) is passed as the command parameter.
			ShowCurrentCheck();
			m_apply_current_layer_command?.Execute(m_layer_tree_info_provider);
		}

		private void _ctlhideemptylayer_click(object sender, RoutedEventArgs e)
		{
			//一度閉じて開き直さないと非表示にならない
			Dispose();
			// Copies the checkbox state into the collection's filter; reading EnableFilter returns
			// the checkbox value with null treated as false.
			m_physical_layer_view_model_collection.EnableFilter = EnableFilter;
			return;
		}

		/// <summary>
		/// Flags are ORed onto Drill, which is always present; for example connection point and rat
		/// set gives Drill | ConnectionPoint | Rat, and no flags gives Drill alone.
		/// </summary>
		public void Initalize(ILayerTreeInfoProvider layer, bool is_show_system_connection_point = false, bool is_show_system_rat = false, bool is_show_system_mount_point = false)
		{
			m_layer_tree_info_provider = layer;
			m_physical_layer_view_model_collection = new PhysicalLayerViewModelCollection();
			// WPF throws if ItemsSource is set while Items still holds entries, so Items is
			// cleared first.
			ctlTreeView.Items.Clear();
			ctlTreeView.ItemsSource = m_physical_layer_view_model_collection;

			foreach (AbstractPhysicalLayer layer_set in m_layer_tree_info_provider.ElectricalPhysicalLayers)
				m_physical_layer_view_model_collection.Add(_create_wrapper(layer_set));
			// Order matters for the tree: electrical layers, then the other layer, then the system
			// model added below last.
			m_physical_layer_view_model_collection.Add(_create_wrapper(m_layer_tree_info_provider.OtherLayer));

			SystemPhysicalLayerViewModel.EditType edit_type = SystemPhysicalLayerViewModel.EditType.Drill;
			if (is_show_system_connection_point)
				edit_type = edit_type | SystemPhysicalLayerViewModel.EditType.ConnectionPoint;
			if (is_show_system_mount_point)
				edit_type = edit_type | SystemPhysicalLayerViewModel.EditType.MountPoint;
			if (is_show_system_rat)
				edit_type = edit_type | SystemPhysicalLayerViewModel.EditType.Rat;
			var system_model = new SystemPhysicalLayerViewModel(m_layer_tree_info_provider, edit_type);
			system_model.PropertyChanged += _ret_propertychanged;
			m_physical_layer_view_model_collection.Add(system_model);

			// Filtering keys on IsChecked, and whether it is applied follows the hide-empty-layer
			// checkbox.
			m_physical_layer_view_model_collection.SetFilter(PhysicalLayerViewModelCollection.FilterType.IsChecked);
			m_physical_layer_view_model_collection.EnableFilter = EnableFilter;
		}

		private PhysicalLayerViewModel _create_wrapper(AbstractPhysicalLayer layer)
		{
			var wrapper = new PhysicalLayerViewModel(layer);
			// Every wrapper shares the one handler, so any property change on any top-level model
			// ends up as the same notification.
			wrapper.PropertyChanged += _ret_propertychanged;
			return wrapper;
		}

		/// <summary>
		/// Isvisibleの変更時に発生させるイベントです
		/// </summary>
		private void _ret_propertychanged(object sender, PropertyChangedEventArgs e)
		{
			// The sender and its property name are dropped; listeners only learn that the layer
			// set changed.
			if(!m_is_show_current_check)
				_on_property_changed("LayerSetChanged");
		}

		public void ShowCurrentCheck()
		{
			if (m_layer_tree_info_provider == null)
			{
				//初期化前
				foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
				{
					layer.IsChecked = false;
					foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
					{
						all_layer.IsChecked = false;
						if (all_layer is LayerViewModel)
							foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
								inner_layer.IsChecked = false;
					}
				}
				// Clearing also forces the hide-empty-layer checkbox and the filter on; the
				// EnableFilter setter updates both.
				m_physical_layer_view_model_collection.EnableFilter = EnableFilter = true;
			}
			else
			{
				foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
				{
					// Top-level rows read visibility by physical layer number alone.
					layer.IsChecked = m_layer_tree_info_provider.GetIsVisible(layer.No);
					foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
					{
						// A number of -1 marks the shared connection point and mount point rows,
						// which read the provider's shared visibility instead of a per-layer
						// value.
						if (all_layer.No == -1 && all_layer.LayerType == "ConnectionPoint")
							all_layer.IsChecked = m_layer_tree_info_provider.ConnectionPointLayer.SharedIsVisible;
						else if (all_layer.No == -1 && all_layer.LayerType == "MountPoint")
							all_layer.IsChecked = m_layer_tree_info_provider.MountPointLayer.SharedIsVisible;
						else
						{
							if (all_layer.LayerType == "ConductorLayer")
							{
								var conductor_layer = m_layer_tree_info_provider.GetLayer(layer.No, all_layer.LayerType) as ElectricLayer;
								all_layer.IsChecked = conductor_layer.IsVisible;
								foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
									inner_layer.IsChecked = conductor_layer.InnerLayers.Where(l => l.Name == inner_layer.LayerType).Select(l => l.IsVisible).FirstOrDefault();
							}
							else
								all_layer.IsChecked = m_layer_tree_info_provider.GetIsVisible(all_layer.No, all_layer.LayerType);
						}
					}
				}
				// Refreshing the view makes the IsChecked filter re-evaluate the new check states.
				m_physical_layer_view_model_collection.RefreshView();
			}
		}

		public void ShowExportCheck(ICheckableShowLayer checkable_show_layer)
		{
			if (checkable_show_layer == null)
			{
				// A null source takes the same clearing path as before initialization.
				_show_export_check(null);
				return;
			}
			_show_export_check(checkable_show_layer.IsShowLayer);
		}

		public void FixExportCheck(IAddableShowLayer addable_show_layer)
		{
			if (addable_show_layer == null)
				return;

			// Existing entries are cleared first, so the result holds exactly the currently
			// checked rows.
			addable_show_layer.ClearShowLayer();
			foreach (LayerSet layerset in _export_layersets())
				addable_show_layer.AddShowLayer(layerset.LayerNo, layerset.LayerType, layerset.InnerLayerType);
		}

		/// <summary>
		/// Predicate arguments are layer number, layer type and inner type, with "" for the levels
		/// a row does not address, the same keys _export_layersets emits.
		/// </summary>
		private void _show_export_check(System.Func<int, string, string, bool> is_show_layer)
		{
			m_is_show_current_check = true;
			if (is_show_layer == null)
			{
				//初期化前
				foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
				{
					layer.IsChecked = false;
					foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
					{
						all_layer.IsChecked = false;
						var channel_surface = all_layer as ElectricLayerViewModel;
						if (channel_surface != null)
							foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
								inner_layer.IsChecked = false;
					}
				}
				m_physical_layer_view_model_collection.EnableFilter = EnableFilter = true;
			}
			else
			{
				foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
				{
					layer.IsChecked = is_show_layer(layer.No, "", "");
					foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
					{
						all_layer.IsChecked = is_show_layer(layer.No, all_layer.LayerType, "");
						if (all_layer is ElectricLayerViewModel)
							foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
								inner_layer.IsChecked = is_show_layer(layer.No, inner_layer.ExportSettingLayerType, inner_layer.ExportSettingInnerType);
					}
				}
				m_physical_layer_view_model_collection.RefreshView();
			}
			m_is_show_current_check = false;
		}

		/// <summary>
		/// Example: physical layer 1 checked, its conductor row checked and one inner row checked
		/// gives three sets: (1, ""), (1, conductor type) and (1, inner export type, inner export
		/// inner type), where the first two leave InnerLayerType unset.
		/// </summary>
		private IEnumerable<LayerSet> _export_layersets()
		{
			foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
			{
				if (layer.IsChecked)
				{
					yield return new LayerSet() { LayerNo = layer.No, LayerType = "" };
				}
				foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
				{
					if (all_layer.IsChecked)
					{
						yield return new LayerSet() { LayerNo = layer.No, LayerType = all_layer.LayerType };
					}
					if (all_layer is ElectricLayerViewModel)
						foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
							if (inner_layer.IsChecked)
							{
								yield return new LayerSet() { LayerNo = layer.No, LayerType = inner_layer.ExportSettingLayerType, InnerLayerType = inner_layer.ExportSettingInnerType };
							}
				}
			}
		}

		/// <summary>
		/// Toggles every row: the first loop sets old_visible if any row at any level is unchecked,
		/// the second writes that value to all rows; so one unchecked row checks everything, and
		/// all checked unchecks everything.
		/// </summary>
		private void _gridviewcolumnheadereye_click(object sender, RoutedEventArgs e)
		{
			bool old_visible = false;
			foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
			{
				if (!layer.IsChecked)
					old_visible = true;
				foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
				{
					if (!all_layer.IsChecked)
						old_visible = true;
					var channel_surface = all_layer as ElectricLayerViewModel;
					if (channel_surface != null)
						foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
							if (!inner_layer.IsChecked)
								old_visible = true;
				}
			}
			foreach (IPhysicalLayerViewModel layer in m_physical_layer_view_model_collection)
			{
				layer.IsChecked = old_visible;
				foreach (ILayerTypeViewModel all_layer in layer.AllLayers)
				{
					all_layer.IsChecked = old_visible;
					var channel_surface = all_layer as ElectricLayerViewModel;
					if (channel_surface != null)
						foreach (IInnerLayerViewModel inner_layer in all_layer.InnerLayers)
							inner_layer.IsChecked = old_visible;
				}
			}
			Dispose();
			m_physical_layer_view_model_collection.RefreshView();
		}

		/// <summary>
		/// TreeViewItemのBringInto動作を抑制するため使用する
		/// </summary>
		private void _treeviewitem_requestbringintoview(object sender, RequestBringIntoViewEventArgs e)
		{
			e.Handled = true;
		}

		public bool EnableFilter
		{
			get { return ctlHideEmptyLayer.IsChecked.GetValueOrDefault(); }
			set
			{
				ctlHideEmptyLayer.IsChecked = value;
				m_physical_layer_view_model_collection.EnableFilter = value;
				// This call passes the class name as key, while Dispose passes
				// "EditLayerTreeListView0".
				QuickCheckBox.Dispose(nameof(EditLayerTreeListView));
			}
		}

		#region Event
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void _on_property_changed(string property_name)
		{
			// The local copy keeps a handler removed by another thread between the null check and
			// the call from leaving a null delegate to invoke.
			var temp = PropertyChanged;
			if (temp != null)
				temp(this, new PropertyChangedEventArgs(property_name));
		}
		#endregion

		/// <summary>
		/// Nothing held by this panel is released here, and the click handlers call it repeatedly,
		/// so it must tolerate repeated calls.
		/// </summary>
		public void Dispose()
		{
			//dispose内でStyleを確認するとき再描画されるため、Bindの解除時にDisposeを呼び最小限の再描画に抑え微小なストレスを回避する
			QuickCheckBox.Dispose("EditLayerTreeListView0");
		}
	}
}
