/*
 * Links a SelectedCircleDimensionType dependency property to the combo box's SelectedIndex through
 * a static two-entry list, Diameter at index 0 and Radius at 1. A property change moves the
 * selection and raises a bubbling routed event, and a user selection writes the chosen entry back
 * to the property. Bindings to the property are two-way by default, so a selection also reaches
 * the bound source. The Loaded sync covers the default Diameter, which never fires the callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditCircleDimensionTypeComboBox : ComboBoxBase
    {
        #region Property
        /// <summary>
        /// Two-way by default with a PropertyChanged trigger, so a binding pushes each new value to
        /// its source at once without Mode=TwoWay in markup.
        /// </summary>
        public static readonly DependencyProperty SelectedCircleDimensionTypeProperty =
        DependencyProperty.Register("SelectedCircleDimensionType",
            typeof(CircleDimensionType),
            typeof(EditCircleDimensionTypeComboBox),
            new FrameworkPropertyMetadata
            {
                DefaultValue = CircleDimensionType.Diameter,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = OnSelectedCircleDimensionTypeChanged
            });

        public CircleDimensionType SelectedCircleDimensionType
        {
            get { return (CircleDimensionType)GetValue(SelectedCircleDimensionTypeProperty); }
            set { SetValue(SelectedCircleDimensionTypeProperty, value); }
        }

        /// <summary>
        /// Wraps the old and new values into typed routed arguments; it runs only when the value
        /// really changes.
        /// </summary>
        static void OnSelectedCircleDimensionTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditCircleDimensionTypeComboBox senderElement = (EditCircleDimensionTypeComboBox)d;
            RoutedPropertyChangedEventArgs<CircleDimensionType> args = new RoutedPropertyChangedEventArgs<CircleDimensionType>((CircleDimensionType)e.OldValue, (CircleDimensionType)e.NewValue, SelectedCircleDimensionTypeChangedEvent);

            senderElement.OnSelectedCircleDimensionTypeChanged(args);
        }

        public static readonly RoutedEvent SelectedCircleDimensionTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedCircleDimensionTypeChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<CircleDimensionType>),
            typeof(EditCircleDimensionTypeComboBox));

        public event RoutedPropertyChangedEventHandler<CircleDimensionType> SelectedCircleDimensionTypeChanged
        {
            add { AddHandler(SelectedCircleDimensionTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedCircleDimensionTypeChangedEvent, value); }
        }

        protected virtual void OnSelectedCircleDimensionTypeChanged(RoutedPropertyChangedEventArgs<CircleDimensionType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        /// <summary>
        /// List position equals item index, so the combo box items must be Diameter first, then
        /// Radius.
        /// </summary>
        private static List<CircleDimensionType> _list_values;

        static EditCircleDimensionTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCircleDimensionTypeComboBox), new FrameworkPropertyMetadata(typeof(EditCircleDimensionTypeComboBox)));
            _list_values = new List<CircleDimensionType>()
            {
                CircleDimensionType.Diameter,
                CircleDimensionType.Radius,
            };
        }

        public EditCircleDimensionTypeComboBox()
            : base()
        {
            this.Loaded += EditCircleDimensionTypeComboBox_Loaded;
        }

        void EditCircleDimensionTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        /// <summary>
        /// Radius maps to index 1; a value missing from the list yields -1 and clears the
        /// selection.
        /// </summary>
        private void updatevisual()
        {
            int i = _list_values.IndexOf(this.SelectedCircleDimensionType);
            this.SelectedIndex = i;
        }

        /// <summary>
        /// Only an index inside the list updates the property; the callback then sets the same
        /// SelectedIndex again, which ends the cycle.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (Int_.ValidateRange(this.SelectedIndex, 0, _list_values.Count - 1))
            {
                SelectedCircleDimensionType = _list_values[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
