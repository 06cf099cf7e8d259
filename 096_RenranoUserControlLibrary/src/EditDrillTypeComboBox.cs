/*
 * Lets a combo box pick among four drill kinds of PCBItemType and keeps SelectedDrillType and
 * SelectedIndex in step. A row pick maps SelectedIndex through the static drillTypes list into
 * SelectedDrillType. A property change maps back through the list with IndexOf, then raises a
 * bubbling routed event carrying the old and new values. The row is synced again on Loaded so the
 * starting value shows.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditDrillTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// With FrameworkPropertyMetadataOptions.None the property does not bind two-way by
        /// default. A binding must set Mode=TwoWay for a row pick to reach the source. The default
        /// RoundDrill is index 0.
        /// </summary>
        public static readonly DependencyProperty SelectedDrillTypeProperty = DependencyProperty.Register(nameof(SelectedDrillType), typeof(PCBItemType), typeof(EditDrillTypeComboBox),
            new FrameworkPropertyMetadata(PCBItemType.RoundDrill, FrameworkPropertyMetadataOptions.None,new PropertyChangedCallback(OnSelectedDrillTypeChanged)));
        
        public PCBItemType SelectedDrillType
        {
            get { return (PCBItemType)GetValue(SelectedDrillTypeProperty); }
            set { SetValue(SelectedDrillTypeProperty, value); }
        }
        
        private static void OnSelectedDrillTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditDrillTypeComboBox)d;

            var oldValue = (PCBItemType)e.OldValue;
            var newValue = (PCBItemType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<PCBItemType>(
                oldValue,
                newValue,
                SelectedDrillTypeChangedEvent
                );

            parent.OnSelectedDrillTypeChanged(routedEventArgs);
        }

        public static readonly RoutedEvent SelectedDrillTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedDrillTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<PCBItemType>),
            typeof(EditDrillTypeComboBox));

        public event RoutedPropertyChangedEventHandler<PCBItemType> SelectedDrillTypeChanged
        {
            add { AddHandler(SelectedDrillTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedDrillTypeChangedEvent, value); }
        }

        /// <summary>
        /// Runs updatevisual before RaiseEvent, so bubbling handlers see the matching row already
        /// selected.
        /// </summary>
        protected virtual void OnSelectedDrillTypeChanged(RoutedPropertyChangedEventArgs<PCBItemType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }


        static EditDrillTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditDrillTypeComboBox), new FrameworkPropertyMetadata(typeof(EditDrillTypeComboBox)));
            // Only these four PCBItemType values are offered, by row: 0 RoundDrill, 1 SlotDrill, 2
            // SquareDrill, 3 RectangleDrill. Any other SelectedDrillType gives IndexOf -1 in
            // updatevisual and leaves no row selected.
            drillTypes = new List<PCBItemType>() { PCBItemType.RoundDrill,PCBItemType.SlotDrill,PCBItemType.SquareDrill,PCBItemType.RectangleDrill};
        }

        public EditDrillTypeComboBox()
        {
            Loaded += EditDrillTypeComboBox_Loaded;
        }

        private void EditDrillTypeComboBox_Loaded(object sender,RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, SquareDrill gives index 2. The SelectedIndex assignment then calls
            // OnSelectionChanged, which writes SquareDrill back unchanged, so the change callback
            // does not fire again.
            var index = drillTypes.IndexOf(SelectedDrillType);
            SelectedIndex = index;
        }

        static List<PCBItemType> drillTypes;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Writes back only when ValidateRange accepts SelectedIndex for the bounds 0 and Count
            // - 1. The base handling runs either way.
            if (this.SelectedIndex.ValidateRange(0, drillTypes.Count - 1))
            {
                SelectedDrillType = drillTypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
