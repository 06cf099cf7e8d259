/*
 * Unit drop-down restricted to two members of UnitType, mm and inch. It registers a selection
 * property and a change event on this class. The overrides hand them, the two-item list and the
 * ToDescription text to the TypeItemComboBox base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Unit drop-down limited to mm and inch (089: NC drill setting, whose files are written in one of the two). Items: mm, inch.
    /// </summary>
    public class EditMmOrInchUnitTypeComboBox : TypeItemComboBox<UnitType>
    {
        /// <summary>
        /// mm is the default and the first item.
        /// </summary>
        public static readonly DependencyProperty SelectedUnitTypeProperty = RegisterSelected<EditMmOrInchUnitTypeComboBox>(nameof(SelectedUnitType), UnitType.mm);

        public static readonly RoutedEvent SelectedUnitTypeChangedEvent = RegisterChanged<EditMmOrInchUnitTypeComboBox>(nameof(SelectedUnitTypeChanged));

        /// <summary>
        /// Only these two UnitType members are offered, with mm first.
        /// </summary>
        static readonly List<UnitType> targetitems = new List<UnitType> { UnitType.mm, UnitType.inch };

        /// <summary>
        /// Typed wrapper over the dependency property; bindings and styles go through
        /// SelectedUnitTypeProperty directly, not through this accessor.
        /// </summary>
        public UnitType SelectedUnitType
        {
            get => (UnitType)GetValue(SelectedUnitTypeProperty);
            set => SetValue(SelectedUnitTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<UnitType> SelectedUnitTypeChanged
        {
            add => AddHandler(SelectedUnitTypeChangedEvent, value);
            remove => RemoveHandler(SelectedUnitTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedUnitTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedUnitTypeChangedEvent;
        protected override IList<UnitType> TargetItems => targetitems;
        protected override string ToText(UnitType item) => item.ToDescription();
    }
}
