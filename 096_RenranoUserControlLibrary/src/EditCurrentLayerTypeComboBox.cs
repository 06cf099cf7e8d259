/*
 * Lists the shared layers of one physical layer taken from a LayerStack, and keeps the chosen
 * layer's SharedName in SelectedLayerType. Changing LayerStack or SelectedLayerNo rebuilds the
 * instance's ObservableCollection that serves as ItemsSource, keeping the previous name selected
 * when it is still visible. Changing SelectedLayerType reselects the matching item, raises its
 * routed event and calls Refresh. A user pick writes SharedName back and fires
 * SelectionLayerTypeChanged, with the stack's CurrentLayerType as the old value. Programmatic
 * selection runs inside a _disableSelectionChanged section so it does not loop through the
 * SelectionChanged handler. A filter on the collection's default view, set by DoFilterForPlace,
 * limits which layers show.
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
    public class EditCurrentLayerTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Unlike the enum combos, this property is not two-way by default and starts as an empty
        /// string. An empty value makes RefreshItems load items without choosing a selection.
        /// </summary>
        public static readonly DependencyProperty SelectedLayerTypeProperty =
            DependencyProperty.Register("SelectedLayerType", typeof(string), typeof(EditCurrentLayerTypeComboBox), 
                new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnSelectedLayerTypeChanged)));
        public string SelectedLayerType
        {
            get => (string)GetValue(SelectedLayerTypeProperty);
            set => SetValue(SelectedLayerTypeProperty, value);
        }
        private static void OnSelectedLayerTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditCurrentLayerTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, SelectedLayerTypeChangedEvent);
            comboBox.OnSelectedLayerTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedLayerTypeChangedEvent =
              EventManager.RegisterRoutedEvent("SelectedLayerTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(EditCurrentLayerTypeComboBox));

        public event RoutedPropertyChangedEventHandler<string> SelectedLayerTypeChanged
        {
            add => AddHandler(SelectedLayerTypeChangedEvent, (Delegate)value);
            remove => RemoveHandler(SelectedLayerTypeChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// Order matters. First the matching item is selected with the handler muted, then the
        /// routed event is raised, then Refresh may fire SelectionLayerTypeChanged and rebuild the
        /// items.
        /// </summary>
        protected virtual void OnSelectedLayerTypeChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            updatevisual();
            RaiseEvent(e);
            Refresh();
        }
        /// <summary>
        /// Defaults to null. While it is null, RefreshItems returns at once and the list stays
        /// empty.
        /// </summary>
        public static readonly DependencyProperty LayerStackProperty =
            DependencyProperty.Register("LayerStack", typeof(LayerStack), typeof(EditCurrentLayerTypeComboBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnLayerStackChanged)));
        public LayerStack LayerStack
        {
            get => (LayerStack)GetValue(LayerStackProperty);
            set => SetValue(LayerStackProperty, value);
        }
        private static void OnLayerStackChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditCurrentLayerTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<LayerStack>((LayerStack)e.OldValue, (LayerStack)e.NewValue, LayerStackChangedEvent);
            comboBox.OnLayerStackChanged(arg);
        }
        public static readonly RoutedEvent LayerStackChangedEvent =
              EventManager.RegisterRoutedEvent("LayerStackChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<LayerStack>), typeof(EditCurrentLayerTypeComboBox));
        public event RoutedPropertyChangedEventHandler<LayerStack> LayerStackChanged
        {
            add => AddHandler(LayerStackChangedEvent, (Delegate)value);
            remove => RemoveHandler(LayerStackChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// updatevisual runs before RefreshItems, so it matches against the old items. RefreshItems
        /// then reloads from the new stack and chooses the selection again.
        /// </summary>
        protected virtual void OnLayerStackChanged(RoutedPropertyChangedEventArgs<LayerStack> e)
        {
            updatevisual();
            RaiseEvent(e);
            RefreshItems();
        }
        /// <summary>
        /// Number of the physical layer whose SharedLayers fill the list; the default is 1.
        /// </summary>
        public static readonly DependencyProperty SelectedLayerNoProperty =
            DependencyProperty.Register("SelectedLayerNo", typeof(int), typeof(EditCurrentLayerTypeComboBox),
                new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnSelectedLayerNoChanged)));
        public int SelectedLayerNo
        {
            get => (int)GetValue(SelectedLayerNoProperty);
            set => SetValue(SelectedLayerNoProperty, value);
        }
        private static void OnSelectedLayerNoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditCurrentLayerTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<int>((int)e.OldValue, (int)e.NewValue, SelectedLayerNoChangedEvent);
            comboBox.OnSelectedLayerNoChanged(arg);
        }
        public static readonly RoutedEvent SelectedLayerNoChangedEvent =
              EventManager.RegisterRoutedEvent("SelectedLayerNoChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<int>), typeof(EditCurrentLayerTypeComboBox));
        public event RoutedPropertyChangedEventHandler<int> SelectedLayerNoChanged
        {
            add => AddHandler(SelectedLayerNoChangedEvent, (Delegate)value);
            remove => RemoveHandler(SelectedLayerNoChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// Same order as for LayerStack: reselect among the current items, raise, then rebuild for
        /// the new layer number.
        /// </summary>
        protected virtual void OnSelectedLayerNoChanged(RoutedPropertyChangedEventArgs<int> e)
        {
            updatevisual();
            RaiseEvent(e);
            RefreshItems();
        }
        #endregion
        #region Event Member
        /// <summary>
        /// Plain CLR event, not routed. It is raised on a user pick and from Refresh, and its old
        /// value is LayerStack.CurrentLayerType rather than the previous SelectedLayerType.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> SelectionLayerTypeChanged;
        #endregion
        #region construction
        static EditCurrentLayerTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCurrentLayerTypeComboBox), new FrameworkPropertyMetadata(typeof(EditCurrentLayerTypeComboBox)));
        }
        /// <summary>
        /// While a CreateSection_Change(true) section is open, EditLayerComboBox_SelectionChanged
        /// sees State true and returns early. RefreshItems and updatevisual wrap their selection
        /// changes in such a section.
        /// </summary>
        protected StateCondition<bool> _disableSelectionChanged = new StateCondition<bool>(false);
        public EditCurrentLayerTypeComboBox()
        {
            Loaded += EditLayerComboBox_Loaded;
            SelectionChanged += EditLayerComboBox_SelectionChanged;
            // Each instance binds its own collection once here. Later rebuilds change it in place,
            // so ItemsSource is never reassigned and the default view, with its filter, stays the
            // one the combo shows.
            ItemsSource = _sharedLayerItems;
            // LayerStack is still null during construction, so this call returns without loading
            // anything.
            RefreshItems();
        }
        /// <summary>
        /// Selects the first item whose SharedName equals SelectedLayerType and skips null entries.
        /// With no match the selection is left as it is.
        /// </summary>
        private void EditLayerComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                object n = Items[i];
                if (n is null) continue;
                if ((n as AbstractLayer).SharedName == SelectedLayerType)
                {
                    SelectedIndex = i; break;
                }
            }
        }
        /// <summary>
        /// Subscribes to the physical-layer combo. Each SelectionLayerNoChanged copies that combo's
        /// SelectedLayerNo here, which then rebuilds the list through OnSelectedLayerNoChanged. The
        /// lambda reads _relative rather than the event args.
        /// </summary>
        public void Initalize(EditPhysicalLayerComboBox relative)
        {
            this._relative = relative;
            this._relative.SelectionLayerNoChanged += new RoutedPropertyChangedEventHandler<int>((a, b) =>
            {
                SelectedLayerNo = _relative.SelectedLayerNo;
            });
        }
        /// <summary>
        /// When the stack has no physical layer at SelectedLayerNo, or that layer has null
        /// SharedLayers, this returns before RefreshItems and leaves the items as they are. With a
        /// null LayerStack it falls through to RefreshItems, which returns at once.
        /// </summary>
        public void Refresh()
        {
            if (!(LayerStack is null))
            {
                var l = LayerStack.GetPhysicalLayer(SelectedLayerNo);
                if (l is null || l.SharedLayers is null)
                {
                    return;
                }
                SelectionLayerTypeChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<string>(LayerStack.CurrentLayerType, SelectedLayerType));

            }
            RefreshItems();
        }

        /// <summary>
        /// Maps each PCB item type to a layer name through GetLayerTypePossiblePlace and drops
        /// empty results. If nothing remains, the filter is cleared.
        /// </summary>
        public void DoFilterForPlace(IEnumerable<PCBItemType> types)
        {
            this._filtering(
                types.Select(type => AbstractLayer.GetLayerTypePossiblePlace(type))
                    .Where(fil => !fil.IsEmpty())
                    .ToArray());
        }

        /// <summary>
        /// When the control is disabled, only names are compared. When it is enabled, any layer
        /// found in the stack counts as active if it passes the current view filter, or every found
        /// layer does when no filter is set. The selected item itself is not compared in that case.
        /// </summary>
        public bool IsActiveLayerType(WorkingLayerSet working_layer)
        {
            if (!IsEnabled) { return SelectedLayerType == working_layer.LayerType; }

            var l = LayerStack.GetLayer(working_layer.LayerNo, working_layer.LayerType);
            if (l is null) { return false; }

            // Uses the same default view the combo displays, so the result follows the last
            // DoFilterForPlace call.
            var filter = CollectionViewSource.GetDefaultView(_sharedLayerItems).Filter;
            if (filter is null) { return true; }
            if (filter.Invoke(l))
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Event
        /// <summary>
        /// Only the first added item is used. A change that only removes items, such as a cleared
        /// selection, leaves SelectedLayerType unchanged.
        /// </summary>
        protected void EditLayerComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_disableSelectionChanged.State)
            {
                return;
            }

            if (!(e.AddedItems is null) && e.AddedItems.Count > 0)
            {
                // Setting a new name runs OnSelectedLayerTypeChanged synchronously, which
                // reselects, raises the routed event and calls Refresh, all before the event below
                // fires.
                if(e.AddedItems[0] is AbstractLayer n)
                    SelectedLayerType = n.SharedName;
                if (!(SelectionLayerTypeChanged is null) && !(LayerStack is null))
                {
                    SelectionLayerTypeChanged(this, new RoutedPropertyChangedEventArgs<string>(LayerStack.CurrentLayerType, SelectedLayerType));

                }
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// An empty filter set removes filtering so that all shared layers show. Otherwise the set
        /// is applied, and if nothing is selected while filtered items remain, the first visible
        /// item is selected. That unguarded change goes through the SelectionChanged handler and so
        /// updates SelectedLayerType.
        /// </summary>
        private void _filtering(IEnumerable<string> filters)
        {
            if (!filters.Any())
            {
                CollectionViewSource.GetDefaultView(_sharedLayerItems).Filter = null;

                return;
            }
            CollectionViewSource.GetDefaultView(_sharedLayerItems).Filter = this._create_filter(filters);
            if (SelectedIndex < 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Collects the names into a HashSet once, so each item test is a set lookup, and duplicate
        /// names collapse. An item passes when its SharedName is in the set.
        /// </summary>
        private Predicate<object> _create_filter(IEnumerable<string> filter_layer_types)
        {
            var t = new HashSet<string>(filter_layer_types);
            return new Predicate<object>(item =>
            {
                string v = (item as AbstractLayer).SharedName;
                if (t.Contains(v))
                {
                    return true;
                }

                return false;
            });
        }
        /// <summary>
        /// Rebuilds the list from the physical layer at SelectedLayerNo and then chooses a
        /// selection in order of preference. First comes the layer named like the previous
        /// SelectedLayerType if the filter shows it. Next is the first visible layer. If there is
        /// none, the selection is null.
        /// </summary>
        private void RefreshItems()
        {
            if (LayerStack is null) { return; }

            // Muted, because clearing and refilling the collection changes the selection, and that
            // must not write a name back through the handler.
            using (this._disableSelectionChanged.CreateSection_Change(true))
            {
                string srctype = SelectedLayerType;

                _sharedLayerItems.Clear();
                var plyr = LayerStack.GetPhysicalLayer(SelectedLayerNo);
                // If the physical layer is missing or SelectedLayerNo is negative, the list stays
                // empty after Clear.
                if (!(plyr is null) && !(plyr.SharedLayers is null) && SelectedLayerNo >= 0)
                {
                    foreach (var l in plyr.SharedLayers)
                    {
                        _sharedLayerItems.Add(l);
                    }

                    // With isNoset set, or when SelectedLayerType is empty by IsEmpty, the items
                    // are loaded but no selection is chosen.
                    if (isNoset || SelectedLayerType.IsEmpty())
                    {
                        return;
                    }
                    // selection update

                    var tgt = _sharedLayerItems.ToArray();
                    // Narrows the candidates to items the view's filter accepts, so a hidden layer
                    // is never picked.
                    if(CollectionViewSource.GetDefaultView(_sharedLayerItems).Filter != null)
                    {
                        tgt = _sharedLayerItems.Where(item => CollectionViewSource.GetDefaultView(_sharedLayerItems).Filter(item)).ToArray();
                    }

                    AbstractLayer next_layer = tgt.FirstOrDefault();
                    foreach (var l in tgt)
                    {
                        if (l.SharedName == srctype)
                        {
                            next_layer = l; break;
                        }
                    }

                    // A changed name here runs the change callback, which calls Refresh and so
                    // RefreshItems again. The nested pass finds the same name, sets the same
                    // value, and no further callback follows.
                    SelectedLayerType = next_layer?.SharedName;
                    SelectedItem = next_layer;
                }
            }
        }
        /// <summary>
        /// Clears the selection, then selects the first item whose SharedName matches. With no
        /// match the combo stays empty. The work runs muted so it does not write back into
        /// SelectedLayerType.
        /// </summary>
        private void updatevisual()
        {
            using (this._disableSelectionChanged.CreateSection_Change(true))
            {
                SelectedItem = null;
                foreach (var n in Items)
                {
                    if (n is null) continue;
                    if ((n as AbstractLayer).SharedName == SelectedLayerType)
                    {
                        SelectedItem = n; return;
                    }
                }
            }
        }
        /// <summary>
        /// Passes straight to the base. Write-back happens in EditLayerComboBox_SelectionChanged
        /// instead.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }
        #endregion
        #region Member
        /// <summary>
        /// When true, RefreshItems reloads the items but never chooses a selection.
        /// </summary>
        public bool isNoset = false;
        ObservableCollection<AbstractLayer> _sharedLayerItems = new ObservableCollection<AbstractLayer>();
        /// <summary>
        /// Set by Initalize and read only inside its SelectionLayerNoChanged handler.
        /// </summary>
        private EditPhysicalLayerComboBox _relative;
        #endregion
    }
}
