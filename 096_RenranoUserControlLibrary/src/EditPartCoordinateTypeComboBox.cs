/*
 * Shows the two part coordinate references, Origin and PadsCenter, in a combo box and keeps
 * SelectedPartCoordinateType in step with SelectedIndex. A change to the property runs
 * updatevisual to move the selection, then raises a bubbling routed event with the old and new
 * values. A pick by the user is written back to the property in OnSelectionChanged, and the echo
 * stops because the values then match. Loaded runs the mapping again so a value set before loading
 * is shown.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditPartCoordinateTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Two-way by default with a PropertyChanged update trigger, so a binding written without a
        /// Mode pushes every pick back to its source immediately.
        /// </summary>
        public static readonly DependencyProperty SelectedPartCoordinateTypeProperty;
        public PartCoordinateType SelectedPartCoordinateType
        {
            get { return (PartCoordinateType)GetValue(SelectedPartCoordinateTypeProperty); }
            set { SetValue(SelectedPartCoordinateTypeProperty, value); }
        }
        private static void OnSelectedPartCoordinateTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditPartCoordinateTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<PartCoordinateType>((PartCoordinateType)e.OldValue, (PartCoordinateType)e.NewValue, SelectedPartCoordinateTypeChangedEvent);
            comboBox.OnSelectedPartCoordinateTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedPartCoordinateTypeChangedEvent;
        public event RoutedPropertyChangedEventHandler<PartCoordinateType> SelectedPartCoordinateTypeChanged
        {
            add { AddHandler(SelectedPartCoordinateTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPartCoordinateTypeChangedEvent, value); }
        }
        /// <summary>
        /// The selection is updated before the routed event reaches any handler.
        /// </summary>
        protected virtual void OnSelectedPartCoordinateTypeChanged(RoutedPropertyChangedEventArgs<PartCoordinateType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        private static List<PartCoordinateType> SelectableItems;
        static EditPartCoordinateTypeComboBox()
        {
            SelectedPartCoordinateTypeProperty = DependencyProperty.Register("SelectedPartCoordinateType", typeof(PartCoordinateType), typeof(EditPartCoordinateTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = PartCoordinateType.Origin, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedPartCoordinateTypeChanged) });
            SelectedPartCoordinateTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPartCoordinateTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PartCoordinateType>), typeof(EditPartCoordinateTypeComboBox));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPartCoordinateTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPartCoordinateTypeComboBox)));

            // Origin is index 0 and PadsCenter is index 1; the visible items must follow this
            // order because SelectedIndex is used as a position here.
            SelectableItems = new List<PartCoordinateType> { PartCoordinateType.Origin, PartCoordinateType.PadsCenter };
        }

        public EditPartCoordinateTypeComboBox() : base()
        {
            this.Loaded += EditPartCoordinateTypeComboBox_Loaded;
        }

        private void EditPartCoordinateTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, PadsCenter gives 1; a value that is not in the list gives -1, clearing
            // the selection.
            int newCBIndex = SelectableItems.IndexOf(SelectedPartCoordinateType);
            SelectedIndex = newCBIndex;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The range check of SelectedIndex against 0 and Count - 1 guards the lookup in the
            // list.
            if (Utility.Extension.Int_.ValidateRange(SelectedIndex, 0, SelectableItems.Count - 1))
            {
                this.SelectedPartCoordinateType = SelectableItems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
    }
}
