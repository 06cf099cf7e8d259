/*
 * Line style drop-down listing Solid, Dash, Dot, DashDot and DashDotDot. Like its sibling
 * controls, it registers a typed selection property and a routed change event. It then exposes
 * them, the static list and the ToDescription text to the TypeItemComboBox base through overrides.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Line type drop-down (089: PCB line, rectangle and offset-shape dialogs; 095: line-type rows). Items: Solid, Dash, Dot, DashDot, DashDotDot.
    /// </summary>
    public class EditLineTypeComboBox : TypeItemComboBox<LineType>
    {
        /// <summary>
        /// Solid is the starting value and the first item.
        /// </summary>
        public static readonly DependencyProperty SelectedLineTypeProperty = RegisterSelected<EditLineTypeComboBox>(nameof(SelectedLineType), LineType.Solid);

        public static readonly RoutedEvent SelectedLineTypeChangedEvent = RegisterChanged<EditLineTypeComboBox>(nameof(SelectedLineTypeChanged));

        /// <summary>
        /// A LineType that is not in this list is not offered, and the list order is the drop-down
        /// order.
        /// </summary>
        static readonly List<LineType> targetitems = new List<LineType> { LineType.Solid, LineType.Dash, LineType.Dot, LineType.DashDot, LineType.DashDotDot };

        public LineType SelectedLineType
        {
            get => (LineType)GetValue(SelectedLineTypeProperty);
            set => SetValue(SelectedLineTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<LineType> SelectedLineTypeChanged
        {
            add => AddHandler(SelectedLineTypeChangedEvent, value);
            remove => RemoveHandler(SelectedLineTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedLineTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedLineTypeChangedEvent;
        protected override IList<LineType> TargetItems => targetitems;
        /// <summary>
        /// The shown text comes from ToDescription.
        /// </summary>
        protected override string ToText(LineType item) => item.ToDescription();
    }
}
