/*
 * Ties a PortAlignType property to the combo box selection, using the values of
 * PortAlignType.Dictionary as the index order. A property change runs updatevisual to move
 * SelectedIndex, and a user selection writes list[SelectedIndex] back, which raises the bubbling
 * SelectedPortAlignTypeChanged event. Because WPF fires the change callback only when the value
 * differs, the two directions do not loop.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditPortAlignTypeComboBox : ComboBoxBase
    {
        public PortAlignType SelectedPortAlignType
        {
            get => (PortAlignType)GetValue(SelectedPortAlignTypeProperty);
            set => SetValue(SelectedPortAlignTypeProperty, value);
        }
        /// <summary>
        /// Registered with FrameworkPropertyMetadataOptions.None, so unlike the pad shape boxes it
        /// does not bind two-way by default; a binding must ask for TwoWay to receive user picks.
        /// The default is Center.
        /// </summary>
        public static readonly DependencyProperty SelectedPortAlignTypeProperty = DependencyProperty.Register(
            nameof(SelectedPortAlignType),
            typeof(PortAlignType),
            typeof(EditPortAlignTypeComboBox),
            new FrameworkPropertyMetadata(PortAlignType.Center, FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(OnSelectedPortAlignTypeChanged)));
        private static void OnSelectedPortAlignTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditPortAlignTypeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PortAlignType>((PortAlignType) e.OldValue, (PortAlignType) e.NewValue, SelectedPortAlignTypeChangedEvent);
            source.OnSelectedPortAlignTypeChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<PortAlignType> SelectedPortAlignTypeChanged
        {
            add => AddHandler(SelectedPortAlignTypeChangedEvent, value);
            remove => RemoveHandler(SelectedPortAlignTypeChangedEvent, value);
        }
        /// <summary>
        /// Updates the visible selection first, then raises the routed event with the old and new
        /// values.
        /// </summary>
        protected virtual void OnSelectedPortAlignTypeChanged(RoutedPropertyChangedEventArgs<PortAlignType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent SelectedPortAlignTypeChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedPortAlignTypeChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<PortAlignType>),
            typeof(EditPortAlignTypeComboBox)
          );

        /// <summary>
        /// Built once from Dictionary.Values, so its order is that dictionary's value order, and it
        /// must match the order of the items shown.
        /// </summary>
        static private List<PortAlignType> list;
        static EditPortAlignTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(EditPortAlignTypeComboBox),
                new FrameworkPropertyMetadata(typeof(EditPortAlignTypeComboBox)));
            list = new List<PortAlignType>(PortAlignType.Dictionary.Values);
        }

        public EditPortAlignTypeComboBox()
        {
            Loaded += EditPortAlignTypeComboBox_Loaded;
        }

        private void EditPortAlignTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // IndexOf uses equality on PortAlignType; a value not among the dictionary values
            // gives -1 and clears the selection.
            var index = list.IndexOf(SelectedPortAlignType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The property is written only when the ValidateRange check on 0 to list.Count - 1
            // passes; base.OnSelectionChanged runs in every case.
            if (this.SelectedIndex.ValidateRange(0, list.Count - 1))
            {
                SelectedPortAlignType = list[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }

}
