/*
 * Ties a SlotOutputType property to the combo box selection, using the values of
 * SlotOutputType.Dictionary as the index order. A property change runs updatevisual to move
 * SelectedIndex, and a user selection writes list[SelectedIndex] back, which raises the bubbling
 * SelectedSlotOutputTypeChanged event. Because WPF calls the callback only on a real value change,
 * the two directions do not loop.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditSlotOutputTypeComboBox : ComboBoxBase
    {
        public SlotOutputType SelectedSlotOutputType
        {
            get => (SlotOutputType)GetValue(SelectedSlotOutputTypeProperty);
            set => SetValue(SelectedSlotOutputTypeProperty, value);
        }
        /// <summary>
        /// Uses FrameworkPropertyMetadataOptions.None, so a binding must request TwoWay to receive
        /// the user's choice; the default is Center.
        /// </summary>
        public static readonly DependencyProperty SelectedSlotOutputTypeProperty = DependencyProperty.Register(
            nameof(SelectedSlotOutputType),
            typeof(SlotOutputType),
            typeof(EditSlotOutputTypeComboBox),
            new FrameworkPropertyMetadata(SlotOutputType.Center, FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(OnSelectedSlotOutputTypeChanged)));
        private static void OnSelectedSlotOutputTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditSlotOutputTypeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<SlotOutputType>((SlotOutputType)e.OldValue, (SlotOutputType)e.NewValue, SelectedSlotOutputTypeChangedEvent);
            source.OnSelectedSlotOutputTypeChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<SlotOutputType> SelectedSlotOutputTypeChanged
        {
            add => AddHandler(SelectedSlotOutputTypeChangedEvent, value);
            remove => RemoveHandler(SelectedSlotOutputTypeChangedEvent, value);
        }
        /// <summary>
        /// Moves the selection to the new value first, then raises the routed event.
        /// </summary>
        protected virtual void OnSelectedSlotOutputTypeChanged(RoutedPropertyChangedEventArgs<SlotOutputType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent SelectedSlotOutputTypeChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedSlotOutputTypeChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<SlotOutputType>),
            typeof(EditSlotOutputTypeComboBox)
          );


        /// <summary>
        /// Filled once from Dictionary.Values, so that dictionary's value order fixes the index
        /// mapping, and the items shown must be in the same order.
        /// </summary>
        static private List<SlotOutputType> list;
        static EditSlotOutputTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(EditSlotOutputTypeComboBox),
                new FrameworkPropertyMetadata(typeof(EditSlotOutputTypeComboBox)));
            list = new List<SlotOutputType>(SlotOutputType.Dictionary.Values);
        }

        public EditSlotOutputTypeComboBox()
        {
            Loaded += EditSlotOutputTypeComboBox_Loaded;
        }

        private void EditSlotOutputTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Shows a value set before loading, when the items may not yet have existed.
            updatevisual();

        }
        private void updatevisual()
        {
            // A value missing from list gives -1 and clears the selection.
            var index = list.IndexOf(SelectedSlotOutputType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Written back only when the ValidateRange check on 0 to list.Count - 1 passes; the
            // base handler runs in every case.
            if (this.SelectedIndex.ValidateRange(0, list.Count - 1))
            {
                SelectedSlotOutputType = list[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }

}
