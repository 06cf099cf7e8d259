/*
 * Lets the user pick a physical layer from a LayerStack, identified by SharedNo and held in the
 * SelectedLayerNo dependency property. RefreshItems rebuilds _electrics, the ItemsSource, from the
 * stack's electrical layers not listed in HiddenList, plus the stack's OtherLayer. The Do*Filter
 * methods set a predicate on the default collection view of _electrics, which hides layers by
 * SharedNo category. A user selection writes the item's SharedNo into SelectedLayerNo, and a
 * change to that property reselects the matching item and raises routed events.
 * _disableSelectionChanged stops the selection handler while the code moves the selection itself,
 * and _isRefreshing keeps RefreshItems from running inside itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// EditLayerComboBox.xaml の相互作用ロジック
    /// </summary>
    public class EditPhysicalLayerComboBox : ComboBoxBase
    {
        public enum FilterMode
        {
            Electric, NoneElectric, Library
        }
        /// <summary>
        /// Plain CLR event, separate from the routed SelectedLayerNoChanged. It fires only when a
        /// LayerStack is set, and its old value is the stack's CurrentLayerNo, not the previous
        /// property value.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<int> SelectionLayerNoChanged;
        /// <summary>
        /// Defaults to layer 1. Unlike the other combo boxes it is not registered to bind two-way
        /// by default.
        /// </summary>
        public static readonly DependencyProperty SelectedLayerNoProperty = DependencyProperty.Register("SelectedLayerNo", typeof(int), typeof(EditPhysicalLayerComboBox), new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.None, OnSelectedLayerNoChanged));
        public static readonly RoutedEvent SelectedLayerNoChangedEvent = EventManager.RegisterRoutedEvent("SelectedLayerNoChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<int>), typeof(EditPhysicalLayerComboBox));
        public int SelectedLayerNo
        {
            get { return (int)GetValue(SelectedLayerNoProperty); }
            set { SetValue(SelectedLayerNoProperty, value); }
        }
        private static void OnSelectedLayerNoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (EditPhysicalLayerComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<int>((int)e.OldValue, (int)e.NewValue, SelectedLayerNoChangedEvent);
            control.OnSelectedLayerNoChanged(args);
        }
        public event RoutedPropertyChangedEventHandler<int> SelectedLayerNoChanged
        {
            add { AddHandler(SelectedLayerNoChangedEvent, value); }
            remove { RemoveHandler(SelectedLayerNoChangedEvent, value); }
        }
        protected virtual void OnSelectedLayerNoChanged(RoutedPropertyChangedEventArgs<int> e)
        {
            // updatevisual runs first, so both events fire with the combo box already showing the
            // new layer, or showing nothing if no visible item has that SharedNo.
            updatevisual();
            RaiseEvent(e);

            if (SelectionLayerNoChanged != null && LayerStack != null)
            {
                SelectionLayerNoChanged(this, new RoutedPropertyChangedEventArgs<int>(LayerStack.CurrentLayerNo, SelectedLayerNo));
            }
        }
        public static readonly DependencyProperty LayerStackProperty = DependencyProperty.Register("LayerStack", typeof(LayerStack), typeof(EditPhysicalLayerComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnLayerStackChanged));
        public static readonly RoutedEvent LayerStackChangedEvent = EventManager.RegisterRoutedEvent("LayerStackChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<LayerStack>), typeof(EditPhysicalLayerComboBox));

        public LayerStack LayerStack
        {
            get { return (LayerStack)GetValue(LayerStackProperty); }
            set { SetValue(LayerStackProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<LayerStack> LayerStackChanged
        {
            add { AddHandler(LayerStackChangedEvent, value); }
            remove { RemoveHandler(LayerStackChangedEvent, value); }
        }
        /// <summary>
        /// updatevisual searches the current item list, and RefreshItems then rebuilds that list
        /// from the new stack and picks the selection again. The later RefreshItems result is the
        /// one that stays.
        /// </summary>
        protected virtual void OnLayerStackChanged(RoutedPropertyChangedEventArgs<LayerStack> e)
        {
            updatevisual();
            RaiseEvent(e);
            RefreshItems();
        }

        private static void OnLayerStackChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (EditPhysicalLayerComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<LayerStack>((LayerStack)e.OldValue, (LayerStack)e.NewValue, LayerStackChangedEvent);
            control.OnLayerStackChanged(args);
        }
        static EditPhysicalLayerComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPhysicalLayerComboBox), new FrameworkPropertyMetadata(typeof(EditPhysicalLayerComboBox)));
        }
        /// <summary>
        /// Checked at the top of EditLayerComboBox_SelectionChanged. updatevisual and RefreshItems
        /// hold a CreateSection_Change(true) section on it while they set SelectedItem, so their
        /// own selection changes are not written back into SelectedLayerNo.
        /// </summary>
        protected StateCondition<bool> _disableSelectionChanged = new StateCondition<bool>(false);
        /// <summary>
        /// True while no refresh is running. RefreshItems clears it for its duration and returns
        /// early when it is already false.
        /// </summary>
        private bool _isRefreshing = true;
        public EditPhysicalLayerComboBox()
        {
            SelectionChanged += EditLayerComboBox_SelectionChanged;
            Loaded += EditLayerComboBox_Loaded;
            // The control is bound to the same collection instance for its whole life.
            // RefreshItems edits it in place, so a filter set on its default view stays in effect
            // across refreshes.
            ItemsSource = _electrics;
            // LayerStack is still at its null default during construction, so this call only
            // empties _electrics.
            RefreshItems();
        }

        /// <summary>
        /// Selects the first visible item whose SharedNo equals SelectedLayerNo. When none matches,
        /// the current selection is left as it is. Setting SelectedIndex goes through the selection
        /// handler, which writes back the same SharedNo.
        /// </summary>
        private void EditLayerComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                var item = Items[i];
                if (item != null && (item as AbstractPhysicalLayer).SharedNo == SelectedLayerNo)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        protected void EditLayerComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_disableSelectionChanged.State)
            {
                return;
            }

            // Only the first added item counts. A change that only removes items, such as clearing
            // the list, leaves SelectedLayerNo untouched.
            if (e.AddedItems != null && e.AddedItems.Count > 0)
            {
                AbstractPhysicalLayer item = e.AddedItems[0] as AbstractPhysicalLayer;
                SelectedLayerNo = item.SharedNo;
            }

        }

        private ObservableCollection<AbstractPhysicalLayer> _electrics = new ObservableCollection<AbstractPhysicalLayer>();
        /// <summary>
        /// SharedNo values left out of the list. It is read only inside RefreshItems, so an edit
        /// takes effect on the next refresh.
        /// </summary>
        public ObservableCollection<int> HiddenList = new ObservableCollection<int>();
        public void DoFilter(PCBItemType mode)
        {
            _filtering(mode.CanPlacePhysicalLayer());
        }

        /// <summary>
        /// The per-type place masks are ORed together, so a layer stays visible if any one of the
        /// types may be placed on it. An empty sequence leaves the mask at 0.
        /// </summary>
        public void DoFilterForPlace(IEnumerable<PCBItemType> types)
        {
            PCBItemType_.PhysicalLayerTypeForPlace typemask = 0;
            var filters = types.Select(type => type.CanPlacePhysicalLayer());
            foreach (var filter in filters)
            {
                typemask |= filter;
            }

            _filtering(typemask);
        }
        public void DoFilterForLayerMove(IEnumerable<PCBItemType> types)
        {
            // Starts from all three flags and ANDs in each type's mask, so a layer stays visible
            // only if every type may move onto it. An empty sequence keeps all three flags, and no
            // layer category is hidden.
            PCBItemType_.PhysicalLayerTypeForLayerMove typemask = PCBItemType_.PhysicalLayerTypeForLayerMove.TopBottom | PCBItemType_.PhysicalLayerTypeForLayerMove.Inner | PCBItemType_.PhysicalLayerTypeForLayerMove.Other;
            var filters = types.Select(type => type.CanLayerMovePhysicalLayer());
            foreach (var filter in filters)
            {
                typemask &= filter;
            }

            _filtering(typemask);
        }


        public void DoPhysicalFilter()
        {
            // Hides SharedNo -1 and 0 and shows every other SharedNo. It replaces any filter set
            // by the other Do*Filter methods.
            CollectionViewSource.GetDefaultView(_electrics).Filter = item =>
            {
                int sheardno = (item as AbstractPhysicalLayer).SharedNo;
                //-1:テンポラリ、0:他、1:電気
                const int temporary = -1;
                const int other = 0;
                if (sheardno == temporary || sheardno == other)
                {
                    return false;
                }
                return true;
            };

            // The filter may have hidden the selected item. If nothing is selected, the first
            // visible item is chosen, which also updates SelectedLayerNo through the selection
            // handler.
            if (SelectedIndex < 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }

        public void RefreshItems()
        {
            if (!_isRefreshing)
            {
                return;
            }
            _isRefreshing = false;
            using (_disableSelectionChanged.CreateSection_Change(true))
            {
                _electrics.Clear();
                if (LayerStack != null)
                {
                    _electrics.AddRange(LayerStack.ElectricalPhysicalLayers.Where(electricalLayer => !HiddenList.Contains(electricalLayer.SharedNo)));
                    _electrics.Add(LayerStack.OtherLayer);
                    // The search runs on _electrics itself, not on the filtered view, so a layer
                    // hidden by the view filter can still be matched here. Example:
                    // SelectedLayerNo 3, stack layers 1, 2, 3 and 255, HiddenList {3}. The list
                    // becomes 1, 2, 255 and OtherLayer, 3 is not found, and SharedNo 1 is
                    // selected.
                    var layer = _electrics.Where(item => item.SharedNo == SelectedLayerNo).FirstOrDefault();
                    if (layer == null)
                    {
                        layer = _electrics.FirstOrDefault();
                    }
                    // Falls back to layer 1 only when no item was found at all.
                    SelectedLayerNo = layer == null ? 1 : layer.SharedNo;
                    SelectedItem = layer;
                }
            }
            _isRefreshing = true;
        }
        private void updatevisual()
        {
            // Clears the selection first, so a SelectedLayerNo with no visible match leaves the
            // combo box empty instead of on a stale item. Returning from inside the using block
            // still ends the section.
            using (_disableSelectionChanged.CreateSection_Change(true))
            {
                SelectedItem = null;
                foreach (var item in Items)
                {
                    if (item != null && (item as AbstractPhysicalLayer).SharedNo == SelectedLayerNo)
                    {
                        SelectedItem = item;
                        return;
                    }
                }
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }
        /// <summary>
        /// Looks the layer up in LayerStack, not in _electrics, so HiddenList has no effect here. A
        /// layer counts as active when no filter is set or the current filter admits it.
        /// </summary>
        public bool IsActiveLayer(int layer)
        {
            AbstractPhysicalLayer targetLayer = LayerStack?.GetPhysicalLayer(layer);
            if (targetLayer == null)
            {
                return false;
            }
            var filter = CollectionViewSource.GetDefaultView(_electrics).Filter;
            if (filter == null)
            {
                return true;
            }
            if (filter(targetLayer))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returning null removes the filter, so every item shows. Otherwise SharedNo 1 and 255
        /// need TopBottom, 0 needs Other, and every remaining value except -1 needs Inner. Example:
        /// a mask of TopBottom|BaseLayer rejects layer 1 when it has one shared layer and accepts
        /// it when it has two or more.
        /// </summary>
        private Predicate<object> _create_filter(PCBItemType_.PhysicalLayerTypeForPlace filterType)
        {
            var filter = filterType;
            if (filter == PCBItemType_.PhysicalLayerTypeForPlace.None)
            {
                return null;
            }
            return item =>
            {
                var layer = item as AbstractPhysicalLayer;
                int sheardNo = layer.SharedNo;
                switch (sheardNo)
                {
                    // SharedNo 1 and 255 are handled as electrical layers here; -1 is never shown
                    // and 0 is decided by Other alone, skipping the BaseLayer check.
                    case 1:
                    case 255:
                        {
                            if ((filter & PCBItemType_.PhysicalLayerTypeForPlace.TopBottom) == 0)
                            {
                                return false;
                            }
                            break;
                        }
                    case -1:
                        return false;
                    case 0:
                        return (filter & PCBItemType_.PhysicalLayerTypeForPlace.Other) != 0;
                    default:
                        {
                            if ((filter & PCBItemType_.PhysicalLayerTypeForPlace.Inner) == 0)
                            {
                                return false;
                            }
                            break;
                        }
                }
                //not supprt baselayer is 1
                return (filter & PCBItemType_.PhysicalLayerTypeForPlace.BaseLayer) == 0 || layer.SharedLayers.Count >= 2;
            };
        }

        /// <summary>
        /// Always returns a predicate, even for a zero mask. With mask 0 every branch returns
        /// false, so the list shows no layers. BaseLayer is not checked here.
        /// </summary>
        private Predicate<object> _create_filter(PCBItemType_.PhysicalLayerTypeForLayerMove filterType)
        {
            var filter = filterType;
            return item =>
            {
                var layer = item as AbstractPhysicalLayer;
                int sheardNo = layer.SharedNo;
                switch (sheardNo)
                {
                    case 1:
                    case 255:
                        {
                            if ((filter & PCBItemType_.PhysicalLayerTypeForLayerMove.TopBottom) == 0)
                            {
                                return false;
                            }
                            break;
                        }
                    case -1:
                        return false;
                    case 0:
                        {
                            if ((filter & PCBItemType_.PhysicalLayerTypeForLayerMove.Other) == 0)
                            {
                                return false;
                            }
                            break;
                        }
                    default:
                        {
                            if ((filter & PCBItemType_.PhysicalLayerTypeForLayerMove.Inner) == 0)
                            {
                                return false;
                            }
                            break;
                        }
                }
                return true;
            };
        }

        private void _filtering(PCBItemType_.PhysicalLayerTypeForPlace filterType)
        {
            CollectionViewSource.GetDefaultView(_electrics).Filter = _create_filter(filterType);
            // After a new filter, an empty selection falls back to the first visible item. The
            // selection handler then writes that item's SharedNo into SelectedLayerNo.
            if (SelectedIndex < 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }

        private void _filtering(PCBItemType_.PhysicalLayerTypeForLayerMove filterType)
        {
            CollectionViewSource.GetDefaultView(_electrics).Filter = _create_filter(filterType);
            if (SelectedIndex < 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }

    }
}
