/*
 * Declares a combo box for DrillMarkType with a bindable SelectedDrillMarkType dependency property
 * and a bubbling routed event that reports each change to it. A property change, from code or a
 * binding, goes through the static callback into the overridable instance handler. That handler
 * calls updatevisual and then raises the event with the old and new values. The static constructor
 * points the default style key at this type, so WPF looks up the style keyed to this control
 * rather than the plain ComboBox one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;
using System.Windows.Data;
using System.ComponentModel;

namespace Renrano.UserControlLibrary
{
    public class EditDrillMarkTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Defaults to Circle. It binds two-way by default with a PropertyChanged update trigger,
        /// so the bound source is written as soon as the property changes.
        /// </summary>
        public static readonly DependencyProperty SelectedDrillMarkTypeProperty = DependencyProperty.Register(
            nameof(SelectedDrillMarkType), typeof(DrillMarkType), typeof(EditDrillMarkTypeComboBox), new FrameworkPropertyMetadata() { DefaultValue = DrillMarkType.Circle, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback = new PropertyChangedCallback(OnSelectedDrillMarkTypeChanged) });

        public DrillMarkType SelectedDrillMarkType
        {
            get { return (DrillMarkType)GetValue(SelectedDrillMarkTypeProperty); }
            set { SetValue(SelectedDrillMarkTypeProperty, value); }
        }
        
        /// <summary>
        /// Turns the untyped change notification into RoutedPropertyChangedEventArgs bound to
        /// SelectedDrillMarkTypeChangedEvent and hands it to the instance handler.
        /// </summary>
        private static void OnSelectedDrillMarkTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditDrillMarkTypeComboBox)d;

            var oldValue = (DrillMarkType)e.OldValue;
            var newValue = (DrillMarkType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<DrillMarkType>(
                oldValue,
                newValue,
                SelectedDrillMarkTypeChangedEvent
                );

            parent.OnSelectedDrillMarkTypeChanged(routedEventArgs);
        }

        /// <summary>
        /// Bubble routing lets a containing element listen for this change from any such combo box
        /// placed inside it.
        /// </summary>
        public static readonly RoutedEvent SelectedDrillMarkTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedDrillMarkTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<DrillMarkType>),
            typeof(EditDrillMarkTypeComboBox));

        public event RoutedPropertyChangedEventHandler<DrillMarkType> SelectedDrillMarkTypeChanged
        {
            add { AddHandler(SelectedDrillMarkTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedDrillMarkTypeChangedEvent, value); }
        }

        /// <summary>
        /// Virtual, so a derived control can run its own steps around the event. The base version
        /// raises the event only after updatevisual returns.
        /// </summary>
        protected virtual void OnSelectedDrillMarkTypeChanged(RoutedPropertyChangedEventArgs<DrillMarkType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        static List<DrillMarkType> drillMarkTypes;

        static EditDrillMarkTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditDrillMarkTypeComboBox), new FrameworkPropertyMetadata(typeof(EditDrillMarkTypeComboBox)));
            drillMarkTypes = DrillMarkType.Dictionary.Values.ToList();
        }

        public EditDrillMarkTypeComboBox()
        {
            Loaded += EditDrillMarkTypeComboBox_Loaded;
        }

        private void EditDrillMarkTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }
    }
}
