/*
 * Maps a three-state bool? to the combo box: null to no selection (-1), true to index 0 and false
 * to index 1. The items are two caller-supplied objects, ItemTrueSource and ItemFalseSource.
 * Changing either one runs updateSource, which rebuilds ItemsSource and restores the current
 * value. A SelectedBool change runs updateVisual to move SelectedIndex, and a user selection maps
 * the index back, raising the bubbling SelectedBoolChanged event. The two directions stop because
 * WPF calls the change callback only when the value differs, and raises SelectionChanged only when
 * the selection moves.
 */
using System.Windows;

namespace Renrano.UserControlLibrary
{
    public class EditSelectBoolComboBox : ComboBoxBase
    {
        public bool? SelectedBool
        {
            get => (bool?)GetValue(SelectedBoolProperty);
            set => SetValue(SelectedBoolProperty, value);
        }
        /// <summary>
        /// Defaults to null, so the box starts with nothing selected; it binds two-way and updates
        /// the source on every change.
        /// </summary>
        public static readonly DependencyProperty SelectedBoolProperty = DependencyProperty.Register(
            nameof(SelectedBool),
            typeof(bool?),
            typeof(EditSelectBoolComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = null,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedBoolChanged)
            });
        private static void OnSelectedBoolChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditSelectBoolComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<bool?>((bool?)e.OldValue, (bool?)e.NewValue, SelectedBoolChangedEvent);
            source.OnSelectedBoolChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<bool?> SelectedBoolChanged
        {
            add => AddHandler(SelectedBoolChangedEvent, value);
            remove => RemoveHandler(SelectedBoolChangedEvent, value);
        }
        /// <summary>
        /// Moves the selection to match the new value before raising the routed event.
        /// </summary>
        protected virtual void OnSelectedBoolChanged(RoutedPropertyChangedEventArgs<bool?> e)
        {
            updateVisual();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent SelectedBoolChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedBoolChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool?>),
            typeof(EditSelectBoolComboBox)
          );


        public object ItemTrueSource
        {
            get => GetValue(ItemTrueSourceProperty);
            set => SetValue(ItemTrueSourceProperty, value);
        }
        /// <summary>
        /// Defaults to an empty string; the value is used directly as the first item (index 0,
        /// meaning true).
        /// </summary>
        public static readonly DependencyProperty ItemTrueSourceProperty = DependencyProperty.Register(
            nameof(ItemTrueSource),
            typeof(object),
            typeof(EditSelectBoolComboBox),
            new FrameworkPropertyMetadata(
                string.Empty,
                FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(OnItemTrueSourceChanged)));
        private static void OnItemTrueSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditSelectBoolComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<object>((object)e.OldValue, (object)e.NewValue, ItemTrueSourceChangedEvent);
            source.OnItemTrueSourceChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<object> ItemTrueSourceChanged
        {
            add { AddHandler(ItemTrueSourceChangedEvent, value); }
            remove { RemoveHandler(ItemTrueSourceChangedEvent, value); }
        }
        /// <summary>
        /// Rebuilds the items before raising, so handlers see the new item in place.
        /// </summary>
        protected virtual void OnItemTrueSourceChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            updateSource();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent ItemTrueSourceChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(ItemTrueSourceChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(EditSelectBoolComboBox)
          );

        public object ItemFalseSource
        {
            get => GetValue(ItemFalseSourceProperty);
            set => SetValue(ItemFalseSourceProperty, value);
        }
        /// <summary>
        /// Defaults to an empty string; the value becomes the second item (index 1, meaning false).
        /// </summary>
        public static readonly DependencyProperty ItemFalseSourceProperty = DependencyProperty.Register(
            nameof(ItemFalseSource),
            typeof(object),
            typeof(EditSelectBoolComboBox),
            new FrameworkPropertyMetadata(
                string.Empty,
                FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(OnItemFalseSourceChanged)));
        private static void OnItemFalseSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditSelectBoolComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<object>((object)e.OldValue, (object)e.NewValue, ItemFalseSourceChangedEvent);
            source.OnItemFalseSourceChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<object> ItemFalseSourceChanged
        {
            add { AddHandler(ItemFalseSourceChangedEvent, value); }
            remove { RemoveHandler(ItemFalseSourceChangedEvent, value); }
        }
        /// <summary>
        /// Same path as the true item: rebuild the items, then raise.
        /// </summary>
        protected virtual void OnItemFalseSourceChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            updateSource();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent ItemFalseSourceChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(ItemFalseSourceChanged),
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>),
            typeof(EditSelectBoolComboBox)
          );

        static EditSelectBoolComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(EditSelectBoolComboBox),
                new FrameworkPropertyMetadata(typeof(EditSelectBoolComboBox)));
        }

        public EditSelectBoolComboBox()
        {
            Loaded += EditSelectBoolComboBox_Loaded;
        }

        private void EditSelectBoolComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updateVisual();
        }
        /// <summary>
        /// Three separate checks, one per state. For example, false sets SelectedIndex to 1, and
        /// null sets it to -1, which clears the selection.
        /// </summary>
        private void updateVisual()
        {
            if (SelectedBool == null)
            {
                SelectedIndex = -1;
            }
            if (SelectedBool == true)
            {
                SelectedIndex = 0;
            }
            if (false == SelectedBool)
            {
                SelectedIndex = 1;
            }
        }
        private void updateSource()
        {
            // A fresh two-item collection is built each time, so index 0 is always the true item
            // and index 1 the false item.
            var temp = new System.Collections.ObjectModel.ObservableCollection<object>()
            {
                ItemTrueSource,
                ItemFalseSource,
            };
            // Replacing ItemsSource resets the selection, which can run OnSelectionChanged with -1
            // and set SelectedBool to null, so the value is saved first and written back
            // afterwards.
            var selected = SelectedBool;
            ItemsSource = temp;
            SelectedBool = selected;
            // Called explicitly because the restore raises no callback when the value did not
            // change, for example when it was already null or was never cleared. Without this call
            // the new items would show no selection.
            updateVisual();
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Inverse of updateVisual. An index other than -1, 0 or 1, possible only if
            // ItemsSource is replaced with more items, leaves SelectedBool unchanged.
            switch (SelectedIndex)
            {
                case -1:
                    SelectedBool = null;
                    break;
                case 0:
                    SelectedBool = true;
                    break;
                case 1:
                    SelectedBool = false;
                    break;
            }
            base.OnSelectionChanged(e);
        }
    }
}
