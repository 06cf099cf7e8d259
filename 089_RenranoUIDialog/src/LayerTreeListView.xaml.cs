/*
 * Shows a provider's layers as a checkable tree and lets the caller set the checks either from the
 * layers' current visibility or from an export setting. Initalize must run first. It stores the
 * provider, builds the view-model collection that acts as both tree source and filter, and hooks
 * every item's PropertyChanged so that changes surface as this control's own PropertyChanged.
 * ShowCurrentCheck and ShowExportCheck then overwrite the checks, and only the latter suppresses
 * that forwarding while it works. The hide-empty check box drives the collection's filter, and
 * each toggle clears the QuickCheckBox state kept under this control's key, as Dispose also does.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LayerTreeListView.xaml の相互作用ロジック
    /// </summary>
    public partial class LayerTreeListView
        : DockPanel, INotifyPropertyChanged, IDisposable
    {
        #region Constructor

        public LayerTreeListView()
        {
            InitializeComponent();

            // Click is raised only by user clicks, not when IsChecked is set from code, so the
            // EnableFilter setter updates the filter itself.
            ctlHideEmptyLayer.Click += (_ctlhideemptylayer_click);
        }

        #endregion

        #region Private Event Handler
        private void _ctlhideemptylayer_click(object sender, RoutedEventArgs e)
        {
            _clear_mark_check_box();
            // filter is assigned only in Initalize, so this handler depends on Initalize having
            // run.
            filter.EnableFilter = EnableFilter;
        }
        #endregion

        #region metod
        public void Initalize(ILayerTreeInfoProvider layer
            , bool is_show_system_connection_point = false
            , bool is_show_system_rat = false
            , bool is_show_system_mount_point = false )
        {
            _layer = layer;

            // Each call builds a fresh collection and rebinds the tree to it, replacing whatever
            // an earlier call showed.
            filter = new PhysicalLayerViewModelCollection();
            ctlTreeView.ItemsSource = filter;
            // Tree order is one item per electrical layer, then the other layer, then the system
            // layer added last.
            foreach (AbstractPhysicalLayer item in _layer.ElectricalPhysicalLayers)
            {
                filter.Add(_create_wrapper(item));
            }

            filter.Add(_create_wrapper(_layer.OtherLayer));

            // Drill is always included and the flags below are OR'd in. For example, connection
            // point and rat both true give Drill | ConnectionPoint | Rat, with MountPoint absent.
            var edit_type = (SystemPhysicalLayerViewModel.EditType)(SystemPhysicalLayerViewModel.EditType.Drill);

            if (is_show_system_connection_point)
            {
                edit_type |= SystemPhysicalLayerViewModel.EditType.ConnectionPoint;
            }

            if (is_show_system_mount_point)
            {
                edit_type |= SystemPhysicalLayerViewModel.EditType.MountPoint;
            }

            if (is_show_system_rat)
            {
                edit_type |= SystemPhysicalLayerViewModel.EditType.Rat;
            }

            var viewmodel = new SystemPhysicalLayerViewModel(_layer, edit_type);



            viewmodel.PropertyChanged += _ret_propertychanged;
            filter.Add(viewmodel);

            // Filtering keys on checked state and takes effect only if the hide-empty box is
            // ticked.
            filter.SetFilter(PhysicalLayerViewModelCollection.FilterType.IsChecked);
            filter.EnableFilter = EnableFilter;
        }

        private PhysicalLayerViewModel _create_wrapper(AbstractPhysicalLayer layer)
        {
            var ret = new PhysicalLayerViewModel(layer);
            ret.PropertyChanged += _ret_propertychanged;

            return ret;
        }

        private void _ret_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // A true _enable_events means suppress, and ShowExportCheck sets it around its bulk
            // update. The empty property name is the WPF convention for all properties changed.
            if (!_enable_events)
            {
                _on_property_changed("");
            }
        }

        public void ShowCurrentCheck()
        {
            // With no provider, every check is cleared, filtering is forced on, and the method
            // returns before RefreshView. Inner layers are cleared only for LayerViewModel
            // instances.
            if (_layer == null)
            {
                foreach (var item in filter)
                {
                    item.IsChecked = false;
                    foreach (var layer in item.AllLayers)
                    {
                        layer.IsChecked = false;
                        if (layer is LayerViewModel)
                        {
                            foreach (var inner in layer.InnerLayers)
                            {
                                inner.IsChecked = false;
                            }
                        }
                    }
                }

                filter.EnableFilter = EnableFilter = true;
                return;
            }

            // There is no _enable_events guard here, so any PropertyChanged raised by items during
            // this update is forwarded.
            foreach (var item in filter)
            {
                item.IsChecked = _layer.GetIsVisible(item.No);
                foreach (var layer in item.AllLayers)
                {
                    // Connection-point and mount-point entries carry No -1 and take the shared
                    // visibility of the provider's dedicated layers instead of a lookup by number.
                    if (layer.No == -1 && layer.LayerType == "ConnectionPoint")
                    {
                        layer.IsChecked = _layer.ConnectionPointLayer.SharedIsVisible;
                        continue;
                    }
                    else if (layer.No == -1 && layer.LayerType == "MountPoint")
                    {
                        layer.IsChecked = _layer.MountPointLayer.SharedIsVisible;
                        continue;
                    }
                    else if (layer.LayerType == "ElectricLayer")
                    {
                        // The electric layer is looked up by the parent item's No, not by the
                        // entry's own.
                        var electric_layer = _layer.GetLayer(item.No, layer.LayerType) as ElectricLayer;
                        layer.IsChecked = electric_layer.IsVisible;

                        foreach (var inner in layer.InnerLayers)
                        {
                            // Inner entries match by name, and one with no same-named inner layer
                            // gets false from FirstOrDefault.
                            inner.IsChecked = electric_layer.InnerLayers
                                .Where(l => l.Name == inner.LayerType)
                                .Select(l => l.IsVisible)
                                .FirstOrDefault();
                        }
                    }
                    else
                    {
                        layer.IsChecked = _layer.GetIsVisible(layer.No, layer.LayerType);
                    }
                }
            }

            filter.RefreshView();
        }

        public void ShowExportCheck(ICheckableShowLayer checkable_show_layer)
        {
            // Suppresses forwarding of item changes until the flag is reset, which both exit paths
            // below do.
            _enable_events = true;



            if (checkable_show_layer == null)
            {
                foreach (var item in filter)
                {
                    item.IsChecked = false;
                    foreach (var layer in item.AllLayers)
                    {
                        layer.IsChecked = false;
                        // In this branch inner layers are cleared for ElectricLayerViewModel, the
                        // same type used for inner lookups further down.
                        if (layer is ElectricLayerViewModel)
                        {
                            foreach (var inner in layer.InnerLayers)
                            {
                                inner.IsChecked = false;
                            }
                        }
                    }
                }

                filter.EnableFilter = EnableFilter = true;

                _enable_events = false;

                return;
            }

            foreach (var item in filter)
            {
                // Queries grow more specific by level, all under the parent item's No: the item
                // with empty type and inner type, each layer with its LayerType, and each inner
                // layer with its export-setting type and inner type.
                item.IsChecked = checkable_show_layer.IsShowLayer(item.No, string.Empty, string.Empty);
                foreach (var layer in item.AllLayers)
                {
                    layer.IsChecked = checkable_show_layer.IsShowLayer(item.No, layer.LayerType, string.Empty);
                    if (layer is ElectricLayerViewModel)
                    {
                        foreach (var inner in layer.InnerLayers)
                        {
                            inner.IsChecked = checkable_show_layer.IsShowLayer(item.No, inner.ExportSettingLayerType, inner.ExportSettingInnerType);
                        }
                    }
                }
            }

            filter.RefreshView();

            _enable_events = false;
        }

        private void _treeviewitem_requestbringintoview(object sender, RequestBringIntoViewEventArgs e)
        {
            // Handling this event prevents 
            // the TreeView from trying to bring
            // the selected item into view whenever 
            // the layout is updated.
            e.Handled = true;
        }
        #endregion

        #region property

        public bool EnableFilter
        {
            // A null (indeterminate) check state reads as false.
            get { return ctlHideEmptyLayer.IsChecked.GetValueOrDefault(); }
            set
            {
                // Setting IsChecked in code does not raise Click, so the filter is updated
                // directly here. Like the click handler, this needs filter from Initalize.
                ctlHideEmptyLayer.IsChecked = value;
                filter.EnableFilter = value;
                _clear_mark_check_box();
            }
        }


        #endregion

        #region Private member variable
        /// <summary>
        /// Null until Initalize, and ShowCurrentCheck treats null as having no provider.
        /// </summary>
        private ILayerTreeInfoProvider _layer;
        private PhysicalLayerViewModelCollection filter;
        /// <summary>
        /// True only while ShowExportCheck runs, which stops _ret_propertychanged from forwarding.
        /// </summary>
        private bool _enable_events = false;
        #endregion

        #region InotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更イベントを起こす。
        /// </summary>
        /// <param name="property_name">変更したプロパティの名前。</param>
        protected virtual void _on_property_changed(string property_name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property_name));
            }
        }
        #endregion

        #region ClearQuickCheckBoxManager
        private void _clear_mark_check_box()
        {
            // Runs on every filter toggle, every EnableFilter set and on Dispose, always with this
            // control's name as the key.
            QuickCheckBox.Dispose("LayerTreeListView");
        }
        #endregion

        #region IDisposable member
        /// <summary>
        /// オブジェクトを破棄します。
        /// </summary>
        public void Dispose()
        {
            _clear_mark_check_box();
        }
        #endregion
    }
}
