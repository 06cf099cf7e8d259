/*
 * Lets a combo box edit a FourWayType (Left, Right, Top or Bottom) through the two-way
 * SelectedFourWayType property. The static fourWayTypes list is the single mapping between row
 * positions and values, used in both directions. OnSelectionChanged turns a picked index into a
 * value. The change callback turns a value back into an index with IndexOf and then raises a
 * bubbling routed event with the old and new values. Loaded repeats the row sync for the starting
 * value.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditFourWayTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Defaults to Bottom, which is the last entry at index 3, so a new control shows its
        /// fourth row selected. It binds two-way by default and updates the source on each change.
        /// </summary>
        public static readonly DependencyProperty SelectedFourWayTypeProperty = DependencyProperty.Register(nameof(SelectedFourWayType), typeof(FourWayType), typeof(EditFourWayTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = FourWayType.Bottom, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedFourWayTypeChanged) });

        public FourWayType SelectedFourWayType
        {
            get { return (FourWayType)GetValue(SelectedFourWayTypeProperty); }
            set { SetValue(SelectedFourWayTypeProperty, value); }
        }

        /// <summary>
        /// Packages the change as routed event args for SelectedFourWayTypeChangedEvent and
        /// forwards it to the overridable instance handler.
        /// </summary>
        private static void OnSelectedFourWayTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditFourWayTypeComboBox)d;

            var oldValue = (FourWayType)e.OldValue;
            var newValue = (FourWayType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<FourWayType>(
                oldValue,
                newValue,
                SelectedFourWayTypeChangedEvent
                );

            parent.OnSelectedFourWayTypeChanged(routedEventArgs);
        }

        public static readonly RoutedEvent SelectedFourWayTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedFourWayTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<FourWayType>),
            typeof(EditFourWayTypeComboBox));

        public event RoutedPropertyChangedEventHandler<FourWayType> SelectedFourWayTypeChanged
        {
            add { AddHandler(SelectedFourWayTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedFourWayTypeChangedEvent, value); }
        }

        protected virtual void OnSelectedFourWayTypeChanged(RoutedPropertyChangedEventArgs<FourWayType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        static EditFourWayTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditFourWayTypeComboBox), new FrameworkPropertyMetadata(typeof(EditFourWayTypeComboBox)));
            // The order Left, Right, Top, Bottom gives indexes 0 to 3. Changing the order changes
            // which value each row writes.
            fourWayTypes = new List<FourWayType>() { FourWayType.Left, FourWayType.Right, FourWayType.Top, FourWayType.Bottom };
        }

        public EditFourWayTypeComboBox()
        {
            Loaded += EditFourWayTypeComboBox_Loaded;
        }

        private void EditFourWayTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, Top gives 2. Setting SelectedIndex triggers OnSelectionChanged, which
            // writes Top back unchanged, so no further change is raised.
            var index = fourWayTypes.IndexOf(SelectedFourWayType);
            SelectedIndex = index;
        }

        static List<FourWayType> fourWayTypes;
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Writes back only when ValidateRange accepts SelectedIndex for 0 through Count - 1.
            // The base handling runs in every case.
            if (this.SelectedIndex.ValidateRange(0, fourWayTypes.Count - 1))
            {
                SelectedFourWayType = fourWayTypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
