/*
 * Wraps an inner combo box, filled in code with five zoning symbol values, and exposes the choice
 * as the SelectedType dependency property. A change to SelectedType first moves the combo's
 * SelectedItem and then raises the bubbling TypeChanged event with old and new values. A selection
 * made in the combo is written back into SelectedType by the selection handler.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// ZooningSymbolCombo.xaml の相互作用ロジック
    /// </summary>
    public partial class ZooningSymbolCombo : UserControl
    {

        // Using a DependencyProperty as the backing store for SelectedType.This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("SelectedType", typeof(ZoningSymbolType), typeof(ZooningSymbolCombo),
            new FrameworkPropertyMetadata(OnTypeChanged));

        // Routed event raised when SelectedType changes
        public static readonly RoutedEvent TypeChangedEvent =
            EventManager.RegisterRoutedEvent("TypeChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ZoningSymbolType>), typeof(ZooningSymbolCombo));

        public ZooningSymbolCombo()
        {
            // This must run first, because InitializeComponent sets up the zooningSymbolCombo
            // field that the next two calls use.
            InitializeComponent();
            SetComboItem();
            // The items are added before this call, so the current SelectedType can match an
            // entry.
            UpdateSelectedType();
        }

        /// <summary>
        /// Items appear in the drop-down in the order they are added here.
        /// </summary>
        private void SetComboItem()
        {
            zooningSymbolCombo.Items.Add(ZoningSymbolType.NumericalAscending);
            zooningSymbolCombo.Items.Add(ZoningSymbolType.NumericalDescending);
            zooningSymbolCombo.Items.Add(ZoningSymbolType.AlphabeticalAscending);
            zooningSymbolCombo.Items.Add(ZoningSymbolType.AlphabeticalDescending);
            zooningSymbolCombo.Items.Add(ZoningSymbolType.None);

        }

        public static void OnTypeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ZooningSymbolCombo sender = (ZooningSymbolCombo)obj;

            // The combo is synced before the event is raised, so TypeChanged handlers already see
            // the matching selection.
            sender.UpdateSelectedType();
            // Create our new routed event
            RoutedPropertyChangedEventArgs<ZoningSymbolType> newEventArgs =
                new RoutedPropertyChangedEventArgs<ZoningSymbolType>((ZoningSymbolType)args.OldValue, (ZoningSymbolType)args.NewValue, TypeChangedEvent);

            // Raise the routed event
            sender.OnTypeChanged(newEventArgs);
        }



        /// <summary>
        /// Parent object subscribes to this event we create
        /// </summary>
        public event RoutedPropertyChangedEventHandler<ZoningSymbolType> TypeChanged
        {
            add
            {
                AddHandler(TypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(TypeChangedEvent, value);
            }
        }

        /// <summary>
        /// This virtual method triggers the RoutedEventArgs we created for the control
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual void OnTypeChanged(RoutedPropertyChangedEventArgs<ZoningSymbolType> args)
        {
            RaiseEvent(args);
        }

        private void UpdateSelectedType()
        {
            zooningSymbolCombo.SelectedItem = SelectedType;
        }

        public ZoningSymbolType SelectedType
        {
            get { return (ZoningSymbolType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        /// <summary>
        /// コンボボックスの選択が変更されたとき
        /// </summary>
        private void zooningSymbolCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The as cast gives null when nothing is selected, and that null becomes SelectedType.
            // Writing back the value already held raises no new change callback, so the round trip
            // from UpdateSelectedType stops here.
            SelectedType = ((ComboBox)sender).SelectedItem as ZoningSymbolType;
        }
    }
}
