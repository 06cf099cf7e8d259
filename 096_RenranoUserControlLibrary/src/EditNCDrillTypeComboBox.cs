/*
 * Shows a fixed set of four drill shapes in a combo box and keeps the SelectedNCDrillType
 * dependency property in step with the box's SelectedIndex. A change to the property, from code or
 * a binding, runs updatevisual to move the selection and then raises a bubbling routed event that
 * carries the old and new values. A pick by the user runs OnSelectionChanged, which writes the
 * matching list entry back into the property. The round trip settles after one pass, because the
 * second write carries a value equal to the current one. Loaded repeats the mapping so that a
 * value set earlier is shown.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditNCDrillTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Registered in the static constructor with RoundDrill as the default and no metadata
        /// options, so a binding on it is one-way unless the binding asks for two-way.
        /// </summary>
        public static readonly DependencyProperty SelectedNCDrillTypeProperty;
        public PCBItemType SelectedNCDrillType
        {
            get { return (PCBItemType)GetValue(SelectedNCDrillTypeProperty); }
            set { SetValue(SelectedNCDrillTypeProperty, value); }
        }
        private static void OnSelectedNCDrillTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditNCDrillTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<PCBItemType>((PCBItemType)e.OldValue, (PCBItemType)e.NewValue, SelectedNCDrillTypeChangedEvent);
            comboBox.OnSelectedNCDrillTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedNCDrillTypeChangedEvent;
        public event RoutedPropertyChangedEventHandler<PCBItemType> SelectedNCDrillTypeChanged
        {
            add { AddHandler(SelectedNCDrillTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedNCDrillTypeChangedEvent, value); }
        }
        /// <summary>
        /// Moves the visible selection first, then lets handlers see the new value through the
        /// routed event.
        /// </summary>
        protected virtual void OnSelectedNCDrillTypeChanged(RoutedPropertyChangedEventArgs<PCBItemType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        /// <summary>
        /// A position in this list is the combo box index (RoundDrill 0, SlotDrill 1, SquareDrill
        /// 2, RectangleDrill 3), so the entries shown must follow this order.
        /// </summary>
        private static List<PCBItemType> SelectableItems;
        static EditNCDrillTypeComboBox()
        {
            SelectedNCDrillTypeProperty = DependencyProperty.Register("SelectedNCDrillType", typeof(PCBItemType), typeof(EditNCDrillTypeComboBox), new FrameworkPropertyMetadata(PCBItemType.RoundDrill, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnSelectedNCDrillTypeChanged)));
            SelectedNCDrillTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedItemChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PCBItemType>), typeof(EditNCDrillTypeComboBox));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditNCDrillTypeComboBox), new FrameworkPropertyMetadata(typeof(EditNCDrillTypeComboBox)));

            SelectableItems = new List<PCBItemType>();
            SelectableItems.Add(PCBItemType.RoundDrill);
            SelectableItems.Add(PCBItemType.SlotDrill);
            SelectableItems.Add(PCBItemType.SquareDrill);
            SelectableItems.Add(PCBItemType.RectangleDrill);
        }

        public EditNCDrillTypeComboBox() : base()
        {
            this.Loaded += EditNCDrillTypeComboBox_Loaded;
        }

        private void EditNCDrillTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, SquareDrill gives index 2; a drill type that is not in the list gives
            // -1, which leaves no item selected.
            int newCBIndex = SelectableItems.IndexOf(SelectedNCDrillType);
            SelectedIndex = newCBIndex;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The range check of SelectedIndex against 0 and Count - 1 guards the list indexer on
            // the next line.
            if (Utility.Extension.Int_.ValidateRange(SelectedIndex, 0, SelectableItems.Count - 1))
            {
                this.SelectedNCDrillType = SelectableItems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
    }
}
