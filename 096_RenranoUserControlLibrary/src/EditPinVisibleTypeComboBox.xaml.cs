/*
 * Combo box that keeps the SelectedPinVisibleType dependency property in step with SelectedIndex
 * by position in a static list built from PinVisibleType.Dictionary.Values. A property change
 * raises a bubbling routed event after moving the selection to the value's index, and a valid user
 * selection writes the list entry back into the property. No items are assigned in this class, so
 * the displayed items must be in the same order as that list for indexes to mean the right values.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// EditPinVisibleTypeComboBox.xaml の相互作用ロジック
    /// </summary>
    public class EditPinVisibleTypeComboBox : ComboBoxBase
    {
        public PinVisibleType SelectedPinVisibleType
        {
            get
            {
                return (PinVisibleType)GetValue(SelectedPinVisibleTypeProperty);
            }
            set
            {
                SetValue(SelectedPinVisibleTypeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to PinVisibleType.VisibleAll, with no two-way binding by default.
        /// </summary>
        public static readonly DependencyProperty SelectedPinVisibleTypeProperty =
            DependencyProperty.Register("SelectedPinVisibleType", typeof(PinVisibleType), typeof(EditPinVisibleTypeComboBox), new FrameworkPropertyMetadata(PinVisibleType.VisibleAll, FrameworkPropertyMetadataOptions.None, OnSelectedPinVisibleTypeChanged));

        /// <summary>
        /// Static callback required by the dependency property system. It converts the untyped
        /// change into typed routed-event args and forwards them to the instance.
        /// </summary>
        private static void OnSelectedPinVisibleTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (EditPinVisibleTypeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PinVisibleType>((PinVisibleType)e.OldValue, (PinVisibleType)e.NewValue, EditPinVisibleTypeComboBox.SelectedPinVisibleTypeChangedEvent);
            control.OnSelectedPinVisibleTypeChanged(args);
        }
        public event RoutedPropertyChangedEventHandler<PinVisibleType> SelectedPinVisibleTypeChanged
        {
            add { AddHandler(SelectedPinVisibleTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPinVisibleTypeChangedEvent, value); }
        }
        protected virtual void OnSelectedPinVisibleTypeChanged(RoutedPropertyChangedEventArgs<PinVisibleType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        public static readonly RoutedEvent SelectedPinVisibleTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPinVisibleTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PinVisibleType>), typeof(EditPinVisibleTypeComboBox));

        static EditPinVisibleTypeComboBox()
        {
            // Shared by all instances. Its order fixes which index stands for which
            // PinVisibleType.
            _pinvisibletypes = new List<PinVisibleType>(PinVisibleType.Dictionary.Values);
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPinVisibleTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPinVisibleTypeComboBox)));
        }

        private static
            List<PinVisibleType> _pinvisibletypes;
        public EditPinVisibleTypeComboBox()
        {
            Loaded += EditPinVisibleTypeComboBox_Loaded;
        }
        /// <summary>
        /// Reapplies the property once items exist, since an index set before loading has nothing
        /// to select.
        /// </summary>
        private void EditPinVisibleTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // A value missing from the list gives -1, which clears the selection.
            int index = _pinvisibletypes.IndexOf(SelectedPinVisibleType);
            SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // An index outside 0..Count-1, such as -1 for no selection, does not overwrite the
            // property. Writing an in-range value reaches updatevisual, which sets the same index
            // again, so no second selection change follows.
            if (SelectedIndex.ValidateRange(0, _pinvisibletypes.Count - 1))
            {
                SelectedPinVisibleType = _pinvisibletypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
