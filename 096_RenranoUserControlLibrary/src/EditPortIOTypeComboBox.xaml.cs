/*
 * Combo box that keeps the SelectedPortIOType dependency property in step with SelectedIndex by
 * position in a static list built from PortIOType.Dictionary.Values. A property change moves the
 * selection to the value's index and then raises a bubbling routed event. A user selection inside
 * the list's range writes that entry back into the property. The class sets no items itself, so
 * the items supplied to it must follow the same order as the list.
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
    /// EditPortIOTypeComboBox.xaml の相互作用ロジック
    /// </summary>
    public class EditPortIOTypeComboBox : ComboBoxBase
    {
        public PortIOType SelectedPortIOType
        {
            get
            {
                return (PortIOType)GetValue(SelectedPortIOTypeProperty);
            }
            set
            {
                SetValue(SelectedPortIOTypeProperty, value);
            }
        }

        /// <summary>
        /// Starts at PortIOType.UndefinedPort and is not registered for two-way binding by default.
        /// </summary>
        public static readonly DependencyProperty SelectedPortIOTypeProperty =
            DependencyProperty.Register("SelectedPortIOType", typeof(PortIOType), typeof(EditPortIOTypeComboBox), new FrameworkPropertyMetadata(PortIOType.UndefinedPort, FrameworkPropertyMetadataOptions.None, OnSelectedPortIOTypeChanged));

        /// <summary>
        /// The static callback recovers the control from the dependency object and passes typed old
        /// and new values on.
        /// </summary>
        private static void OnSelectedPortIOTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (EditPortIOTypeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PortIOType>((PortIOType)e.OldValue, (PortIOType)e.NewValue, EditPortIOTypeComboBox.SelectedPortIOTypeChangedEvent);
            control.OnSelectedPortIOTypeChanged(args);
        }
        public event RoutedPropertyChangedEventHandler<PortIOType> SelectedPortIOTypeChanged
        {
            add { AddHandler(SelectedPortIOTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPortIOTypeChangedEvent, value); }
        }
        /// <summary>
        /// Sync comes before RaiseEvent, so handlers already see the matching selection.
        /// </summary>
        protected virtual void OnSelectedPortIOTypeChanged(RoutedPropertyChangedEventArgs<PortIOType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        public static readonly RoutedEvent SelectedPortIOTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPortIOTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PortIOType>), typeof(EditPortIOTypeComboBox));

        static EditPortIOTypeComboBox()
        {
            // Built once per type. Every instance maps indexes through this one list.
            _portiotypes = new List<PortIOType>(PortIOType.Dictionary.Values);
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPortIOTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPortIOTypeComboBox)));
        }

        private static
            List<PortIOType> _portiotypes;
        public EditPortIOTypeComboBox()
        {
            Loaded += EditPortIOTypeComboBox_Loaded; ;
        }
        /// <summary>
        /// Runs updatevisual again once loaded, when items are present to select.
        /// </summary>
        private void EditPortIOTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // Gives -1 for a value not in the list, which clears the selection.
            int index = _portiotypes.IndexOf(SelectedPortIOType);
            SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // A selection outside 0..Count-1, including -1, leaves the property unchanged. An
            // in-range write leads back into updatevisual with the same index, which ends the
            // cycle.
            if (SelectedIndex.ValidateRange(0, _portiotypes.Count - 1))
            {
                SelectedPortIOType = _portiotypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
