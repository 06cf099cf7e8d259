/*
 * Lets a combo box edit a DrillChartPrintGroupType, keeping the selected row and a bindable
 * dependency property in step in both directions. Picking a row maps SelectedIndex through the
 * static printGroupTypes list into SelectedDrillChartPrintGroupType. Changing that property, from
 * code or a binding, runs the change callback, which moves SelectedIndex to the matching row and
 * then raises a bubbling routed event with the old and new values. The row is synced once more on
 * Loaded, so the starting or default value is shown when the control loads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditDrillChartPrintGroupTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Defaults to All, which is index 0 of printGroupTypes. It binds two-way by default and
        /// updates the source on every property change, so a row pick reaches the bound model
        /// without any Mode or trigger setting.
        /// </summary>
        public static readonly DependencyProperty SelectedDrillChartPrintGroupTypeProperty = DependencyProperty.Register(nameof(SelectedDrillChartPrintGroupType), typeof(DrillChartPrintGroupType), typeof(EditDrillChartPrintGroupTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = DrillChartPrintGroupType.All, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedDrillChartPrintGroupTypeChanged) });

        public DrillChartPrintGroupType SelectedDrillChartPrintGroupType
        {
            get { return (DrillChartPrintGroupType)GetValue(SelectedDrillChartPrintGroupTypeProperty); }
            set { SetValue(SelectedDrillChartPrintGroupTypeProperty, value); }
        }

        /// <summary>
        /// Casts the sender and both values, packs them into routed event args tied to
        /// SelectedDrillChartPrintGroupTypeChangedEvent, and forwards them to the overridable
        /// instance handler.
        /// </summary>
        private static void OnSelectedDrillChartPrintGroupTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditDrillChartPrintGroupTypeComboBox)d;

            var oldValue = (DrillChartPrintGroupType)e.OldValue;
            var newValue = (DrillChartPrintGroupType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<DrillChartPrintGroupType>(
                oldValue,
                newValue,
                SelectedDrillChartPrintGroupTypeChangedEvent
                );

            parent.OnSelectedDrillChartPrintGroupTypeChanged(routedEventArgs);
        }

        public static readonly RoutedEvent SelectedDrillChartPrintGroupTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedDrillChartPrintGroupTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<DrillChartPrintGroupType>),
            typeof(EditDrillChartPrintGroupTypeComboBox));

        public event RoutedPropertyChangedEventHandler<DrillChartPrintGroupType> SelectedDrillChartPrintGroupTypeChanged
        {
            add { AddHandler(SelectedDrillChartPrintGroupTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedDrillChartPrintGroupTypeChangedEvent, value); }
        }

        /// <summary>
        /// Syncs the row before raising, so handlers of the bubbling event already see
        /// SelectedIndex matching the new value.
        /// </summary>
        protected virtual void OnSelectedDrillChartPrintGroupTypeChanged(RoutedPropertyChangedEventArgs<DrillChartPrintGroupType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }


        static EditDrillChartPrintGroupTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditDrillChartPrintGroupTypeComboBox), new FrameworkPropertyMetadata(typeof(EditDrillChartPrintGroupTypeComboBox)));
            // Rows map to this list by position: 0 is All, 1 is Each and 2 is THAndNTH. Reordering
            // the list changes which value each row writes.
            printGroupTypes = new List<DrillChartPrintGroupType>() { DrillChartPrintGroupType.All, DrillChartPrintGroupType.Each, DrillChartPrintGroupType.THAndNTH };
        }

        public EditDrillChartPrintGroupTypeComboBox()
        {
            Loaded += EditDrillChartPrintGroupTypeComboBox_Loaded;
        }

        private void EditDrillChartPrintGroupTypeComboBox_Loaded(object sender,RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // IndexOf gives -1 for a value missing from the list, which leaves no row selected.
            // For example, Each gives 1. Setting SelectedIndex calls OnSelectionChanged, which
            // writes the same value back, so no further change is raised.
            var index = printGroupTypes.IndexOf(SelectedDrillChartPrintGroupType);
            SelectedIndex = index;
        }

        static List<DrillChartPrintGroupType> printGroupTypes;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The list is indexed only after ValidateRange accepts SelectedIndex for the bounds 0
            // and Count - 1. Otherwise the property keeps its value, and only the base handling
            // runs.
            if (this.SelectedIndex.ValidateRange(0, printGroupTypes.Count - 1))
            {
                SelectedDrillChartPrintGroupType = printGroupTypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
