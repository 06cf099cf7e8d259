/*
 * Shows three pad numbering directions in a combo box and keeps the SelectedPadNoDirectionType
 * dependency property in step with SelectedIndex. Setting the property maps the value to its list
 * position through updatevisual and raises a bubbling routed event carrying the old and new
 * direction. A pick by the user flows back the other way through OnSelectionChanged. The loop ends
 * after one pass, since the echoed value equals the current one. Loaded re-applies the mapping for
 * values set before the control loaded.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditPadNoDirectionTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Two-way binding by default with a PropertyChanged update trigger, so a binding in markup
        /// needs no Mode and sees each pick at once.
        /// </summary>
        public static readonly DependencyProperty SelectedPadNoDirectionTypeProperty;
        public PadNoDirectionType SelectedPadNoDirectionType
        {
            get { return (PadNoDirectionType)GetValue(SelectedPadNoDirectionTypeProperty); }
            set { SetValue(SelectedPadNoDirectionTypeProperty, value); }
        }
        private static void OnSelectedPadNoDirectionTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditPadNoDirectionTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<PadNoDirectionType>((PadNoDirectionType)e.OldValue, (PadNoDirectionType)e.NewValue, SelectedPadNoDirectionTypeChangedEvent);
            comboBox.OnSelectedPadNoDirectionTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedPadNoDirectionTypeChangedEvent;
        public event RoutedPropertyChangedEventHandler<PadNoDirectionType> SelectedPadNoDirectionTypeChanged
        {
            add { AddHandler(SelectedPadNoDirectionTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPadNoDirectionTypeChangedEvent, value); }
        }
        /// <summary>
        /// The selection moves first and the event is raised afterwards.
        /// </summary>
        protected virtual void OnSelectedPadNoDirectionTypeChanged(RoutedPropertyChangedEventArgs<PadNoDirectionType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        private static List<PadNoDirectionType> SelectableItems;
        static EditPadNoDirectionTypeComboBox()
        {
            SelectedPadNoDirectionTypeProperty = DependencyProperty.Register("SelectedPadNoDirectionType", typeof(PadNoDirectionType), typeof(EditPadNoDirectionTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = PadNoDirectionType.LeftToRight, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedPadNoDirectionTypeChanged) });
            SelectedPadNoDirectionTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedNoChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PadNoDirectionType>), typeof(EditPadNoDirectionTypeComboBox));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPadNoDirectionTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPadNoDirectionTypeComboBox)));

            // LeftToRight is 0, BottomToTop is 1 and Anticlockwise is 2; these positions double as
            // combo box indices, so the items shown must keep this order.
            SelectableItems = new List<PadNoDirectionType> { PadNoDirectionType.LeftToRight, PadNoDirectionType.BottomToTop, PadNoDirectionType.Anticlockwise };
        }

        public EditPadNoDirectionTypeComboBox() : base()
        {
            this.Loaded += EditPadNoDirectionTypeComboBox_Loaded;
        }

        private void EditPadNoDirectionTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, Anticlockwise gives index 2; a direction that is not in the list gives
            // -1 and no item stays selected.
            int newCBIndex = SelectableItems.IndexOf(SelectedPadNoDirectionType);
            SelectedIndex = newCBIndex;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The check of SelectedIndex against 0 and Count - 1 stands between the index and the
            // list lookup.
            if (Utility.Extension.Int_.ValidateRange(SelectedIndex, 0, SelectableItems.Count - 1))
            {
                this.SelectedPadNoDirectionType = SelectableItems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
    }
}
