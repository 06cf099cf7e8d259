/*
 * Lets a combo box edit a FootPrintType, mapping rows to values through the static footPrintTypes
 * list. A row pick writes the matching entry into the two-way SelectedFootPrintType property. A
 * change to that property, from code or a binding, runs the callback, which reselects the row by
 * IndexOf and then raises a bubbling routed event with the old and new values. The Loaded handler
 * performs the same row sync, so the initial value appears once the control loads.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditFootPrintTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Defaults to FootPrint, which is row 0. It binds two-way by default with a
        /// PropertyChanged trigger, so a row pick updates the bound source immediately.
        /// </summary>
        public static readonly DependencyProperty SelectedFootPrintTypeProperty = DependencyProperty.Register(nameof(SelectedFootPrintType), typeof(FootPrintType), typeof(EditFootPrintTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = FootPrintType.FootPrint, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedFootPrintTypeChanged) });

        public FootPrintType SelectedFootPrintType
        {
            get { return (FootPrintType)GetValue(SelectedFootPrintTypeProperty); }
            set { SetValue(SelectedFootPrintTypeProperty, value); }
        }

        /// <summary>
        /// Wraps the old and new values in routed event args for SelectedFootPrintTypeChangedEvent
        /// and passes them to the overridable instance handler.
        /// </summary>
        private static void OnSelectedFootPrintTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditFootPrintTypeComboBox)d;

            var oldValue = (FootPrintType)e.OldValue;
            var newValue = (FootPrintType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<FootPrintType>(
                oldValue,
                newValue,
                SelectedFootPrintTypeChangedEvent
                );

            parent.OnSelectedFootPrintTypeChanged(routedEventArgs);
        }

        public static readonly RoutedEvent SelectedFootPrintTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedFootPrintTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<FootPrintType>),
            typeof(EditFootPrintTypeComboBox));

        public event RoutedPropertyChangedEventHandler<FootPrintType> SelectedFootPrintTypeChanged
        {
            add { AddHandler(SelectedFootPrintTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedFootPrintTypeChangedEvent, value); }
        }

        protected virtual void OnSelectedFootPrintTypeChanged(RoutedPropertyChangedEventArgs<FootPrintType> e)
        {
            // Syncs the row first, so bubbling handlers already see the matching row selected.
            updatevisual();
            RaiseEvent(e);
        }

        static EditFootPrintTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditFootPrintTypeComboBox), new FrameworkPropertyMetadata(typeof(EditFootPrintTypeComboBox)));
            // Rows map to entries by position: 0 FootPrint, 1 Jumper, 2 TestLand.
            footPrintTypes = new List<FootPrintType>() { FootPrintType.FootPrint, FootPrintType.Jumper, FootPrintType.TestLand };
        }

        public EditFootPrintTypeComboBox()
        {
            Loaded += EditFootPrintTypeComboBox_Loaded;
        }

        private void EditFootPrintTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // For example, Jumper gives 1. A value absent from footPrintTypes gives -1, which
            // clears the selection. The resulting OnSelectionChanged writes back the same value,
            // so the callback does not run again.
            var index = footPrintTypes.IndexOf(SelectedFootPrintType);
            SelectedIndex = index;
        }

        static List<FootPrintType> footPrintTypes;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The list is indexed only when ValidateRange accepts SelectedIndex for 0 through
            // Count - 1. Otherwise the stored value is left as it is.
            if (this.SelectedIndex.ValidateRange(0, footPrintTypes.Count - 1))
            {
                SelectedFootPrintType = footPrintTypes[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
