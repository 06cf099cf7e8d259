/*
 * Shows every PCBItemType from PCBItemType.Dictionary in a combo box and keeps the
 * SelectedPCBItemType dependency property in step with the selected index, in both directions. A
 * property change looks up the value's position in the static _pcbobjects list, moves
 * SelectedIndex there, and raises a bubbling routed event. A user selection writes the list entry
 * at SelectedIndex back into the property. The items themselves are attached only when the control
 * loads, from a copy of the same list, so list position and item position match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// EditPCBObjectTypeComboBox.xaml の相互作用ロジック
    /// </summary>
    public class EditPCBObjectTypeComboBox : ComboBoxBase
    {
        public PCBItemType SelectedPCBItemType
        {
            get
            {
                return (PCBItemType)GetValue(SelectedPCBItemTypeProperty);
            }
            set
            {
                SetValue(SelectedPCBItemTypeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to PCBItemType.Route, binds two-way by default and pushes to the source on
        /// every property change. A bound SelectedPCBItemType therefore follows each selection
        /// immediately.
        /// </summary>
        public static readonly DependencyProperty SelectedPCBItemTypeProperty =
            DependencyProperty.Register("SelectedPCBItemType", typeof(PCBItemType), typeof(EditPCBObjectTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = PCBItemType.Route, BindsTwoWayByDefault = true, PropertyChangedCallback = OnSelectedPCBItemTypeChanged, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

        /// <summary>
        /// Static callback required by the dependency property system. It casts the owner back to
        /// the control and wraps the old and new values in typed routed-event args.
        /// </summary>
        private static void OnSelectedPCBItemTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (EditPCBObjectTypeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PCBItemType>((PCBItemType)e.OldValue, (PCBItemType)e.NewValue, EditPCBObjectTypeComboBox.SelectedPCBItemTypeChangedEvent);
            control.OnSelectedPCBItemTypeChanged(args);
        }
        public event RoutedPropertyChangedEventHandler<PCBItemType> SelectedPCBItemTypeChanged
        {
            add { AddHandler(SelectedPCBItemTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPCBItemTypeChangedEvent, value); }
        }
        /// <summary>
        /// Selection is synced before the event is raised, so handlers see SelectedIndex already
        /// pointing at the new type.
        /// </summary>
        protected virtual void OnSelectedPCBItemTypeChanged(RoutedPropertyChangedEventArgs<PCBItemType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        public static readonly RoutedEvent SelectedPCBItemTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPCBItemTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PCBItemType>), typeof(EditPCBObjectTypeComboBox));

        static EditPCBObjectTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPCBObjectTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPCBObjectTypeComboBox)));
            // Snapshot of the dictionary values, shared by all instances. Its order defines which
            // index means which type.
            _pcbobjects = new List<PCBItemType>(PCBItemType.Dictionary.Values.ToArray());
        }

        private static
            List<PCBItemType> _pcbobjects;
        public EditPCBObjectTypeComboBox()
        {
            Loaded += EditPCBObjectTypeComboBox_Loaded;
        }

        private void EditPCBObjectTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh ObservableCollection copied from _pcbobjects keeps item positions equal to
            // _pcbobjects positions, which updatevisual and OnSelectionChanged both rely on. The
            // updatevisual call right after it applies a value that was set before the items
            // existed.
            ItemsSource = new System.Collections.ObjectModel.ObservableCollection<PCBItemType>(_pcbobjects);
            updatevisual();
        }
        private void updatevisual()
        {
            // IndexOf returns -1 for a type not in the list, and assigning -1 clears the
            // selection.
            int index = _pcbobjects.IndexOf(SelectedPCBItemType);
            SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Only an index that passes ValidateRange against 0..Count-1 is written back, so a
            // cleared selection (-1) leaves the property unchanged. The write does not loop: it
            // reaches updatevisual, which assigns the same index again and raises no new selection
            // change.
            if (SelectedIndex.ValidateRange(0, _pcbobjects.Count - 1))
            {
                SelectedPCBItemType = _pcbobjects[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
