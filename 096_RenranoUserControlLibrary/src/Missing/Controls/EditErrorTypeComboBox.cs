/*
 * Drop-down of the three rule-check report levels Error, Warning and NoReport. The selected value
 * lives in SelectedErrorTypeProperty, and changes are announced through
 * SelectedErrorTypeChangedEvent. The overrides hand both to the TypeItemComboBox base, together
 * with the item list and ToDescription as display text.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Rule-check report level drop-down (089: schematic rule-check setting rows). Items: Error, Warning, NoReport.
    /// </summary>
    public class EditErrorTypeComboBox : TypeItemComboBox<ErrorType>
    {
        /// <summary>
        /// Error is the starting value, matching the first list entry.
        /// </summary>
        public static readonly DependencyProperty SelectedErrorTypeProperty = RegisterSelected<EditErrorTypeComboBox>(nameof(SelectedErrorType), ErrorType.Error);

        public static readonly RoutedEvent SelectedErrorTypeChangedEvent = RegisterChanged<EditErrorTypeComboBox>(nameof(SelectedErrorTypeChanged));

        static readonly List<ErrorType> targetitems = new List<ErrorType> { ErrorType.Error, ErrorType.Warning, ErrorType.NoReport };

        public ErrorType SelectedErrorType
        {
            get => (ErrorType)GetValue(SelectedErrorTypeProperty);
            set => SetValue(SelectedErrorTypeProperty, value);
        }

        /// <summary>
        /// Handlers are stored by the routed event system through AddHandler rather than in a
        /// delegate field, so they can also be attached in XAML.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<ErrorType> SelectedErrorTypeChanged
        {
            add => AddHandler(SelectedErrorTypeChangedEvent, value);
            remove => RemoveHandler(SelectedErrorTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedErrorTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedErrorTypeChangedEvent;
        protected override IList<ErrorType> TargetItems => targetitems;
        protected override string ToText(ErrorType item) => item.ToDescription();
    }
}
