/*
 * Shows the two pad dimension choices, Length and Width, in a combo box and keeps
 * SelectedPadDimensionType in step with SelectedIndex in both directions. A change to the property
 * runs updatevisual to move the selection and then raises a bubbling routed event with the old and
 * new values. A pick by the user goes back through OnSelectionChanged into the property. The round
 * trip stops once both sides hold equal values. Loaded repeats the mapping so a value set before
 * the control loaded is shown.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditPadDimensionTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Registered as two-way by default with a PropertyChanged update trigger, so a plain
        /// binding in markup writes each new pick back to its source at once.
        /// </summary>
        public static readonly DependencyProperty SelectedPadDimensionTypeProperty;
        public PadDimensionType SelectedPadDimensionType
        {
            get { return (PadDimensionType)GetValue(SelectedPadDimensionTypeProperty); }
            set { SetValue(SelectedPadDimensionTypeProperty, value); }
        }
        private static void OnSelectedPadDimensionTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditPadDimensionTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<PadDimensionType>((PadDimensionType)e.OldValue, (PadDimensionType)e.NewValue, SelectedPadDimensionTypeChangedEvent);
            comboBox.OnSelectedPadDimensionTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedPadDimensionTypeChangedEvent;
        public event RoutedPropertyChangedEventHandler<PadDimensionType> SelectedPadDimensionTypeChanged
        {
            add { AddHandler(SelectedPadDimensionTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPadDimensionTypeChangedEvent, value); }
        }
        /// <summary>
        /// Updates the selection before raising the event, so handlers find the box already showing
        /// the new value.
        /// </summary>
        protected virtual void OnSelectedPadDimensionTypeChanged(RoutedPropertyChangedEventArgs<PadDimensionType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        private static List<PadDimensionType> SelectableItems;
        static EditPadDimensionTypeComboBox()
        {
            SelectedPadDimensionTypeProperty = DependencyProperty.Register("SelectedPadDimensionType", typeof(PadDimensionType), typeof(EditPadDimensionTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = PadDimensionType.Length, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedPadDimensionTypeChanged) });
            SelectedPadDimensionTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPadDimensionTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PadDimensionType>), typeof(EditPadDimensionTypeComboBox));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPadDimensionTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPadDimensionTypeComboBox)));

            // Length is index 0 and Width is index 1; SelectedIndex is read as a position in this
            // list, so the displayed items must follow the same order.
            SelectableItems = new List<PadDimensionType> { PadDimensionType.Length, PadDimensionType.Width };
        }

        public EditPadDimensionTypeComboBox() : base()
        {
            this.Loaded += EditPadDimensionTypeComboBox_Loaded;
        }

        private void EditPadDimensionTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, Width maps to index 1; a value that is not in the list maps to -1,
            // which clears the selection.
            int newCBIndex = SelectableItems.IndexOf(SelectedPadDimensionType);
            SelectedIndex = newCBIndex;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The range check of SelectedIndex against 0 and Count - 1 guards the indexer below.
            if (Utility.Extension.Int_.ValidateRange(SelectedIndex, 0, SelectableItems.Count - 1))
            {
                this.SelectedPadDimensionType = SelectableItems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
    }
}
