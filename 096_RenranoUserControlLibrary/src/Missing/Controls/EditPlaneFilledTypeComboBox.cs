/*
 * Plane fill kind drop-down with two entries, Grid and Pattern. The class registers a selection
 * property and a routed change event. The overrides supply them, with the static list and the
 * ToDescription text, to the TypeItemComboBox base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Plane fill kind drop-down (095: PCB property rows of planes, whose grid rows show only for Grid). Items: Grid, Pattern.
    /// </summary>
    public class EditPlaneFilledTypeComboBox : TypeItemComboBox<PlaneFilledType>
    {
        /// <summary>
        /// Grid is the default and the first item, so an unbound control starts on Grid.
        /// </summary>
        public static readonly DependencyProperty SelectedPlaneFilledTypeProperty = RegisterSelected<EditPlaneFilledTypeComboBox>(nameof(SelectedPlaneFilledType), PlaneFilledType.Grid);

        public static readonly RoutedEvent SelectedPlaneFilledTypeChangedEvent = RegisterChanged<EditPlaneFilledTypeComboBox>(nameof(SelectedPlaneFilledTypeChanged));

        /// <summary>
        /// The order here is the drop-down order.
        /// </summary>
        static readonly List<PlaneFilledType> targetitems = new List<PlaneFilledType> { PlaneFilledType.Grid, PlaneFilledType.Pattern };

        public PlaneFilledType SelectedPlaneFilledType
        {
            get => (PlaneFilledType)GetValue(SelectedPlaneFilledTypeProperty);
            set => SetValue(SelectedPlaneFilledTypeProperty, value);
        }

        /// <summary>
        /// Subscribers receive RoutedPropertyChangedEventArgs of PlaneFilledType, so the old and
        /// new kinds arrive already typed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<PlaneFilledType> SelectedPlaneFilledTypeChanged
        {
            add => AddHandler(SelectedPlaneFilledTypeChangedEvent, value);
            remove => RemoveHandler(SelectedPlaneFilledTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedPlaneFilledTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedPlaneFilledTypeChangedEvent;
        protected override IList<PlaneFilledType> TargetItems => targetitems;
        /// <summary>
        /// Display text comes from ToDescription.
        /// </summary>
        protected override string ToText(PlaneFilledType item) => item.ToDescription();
    }
}
