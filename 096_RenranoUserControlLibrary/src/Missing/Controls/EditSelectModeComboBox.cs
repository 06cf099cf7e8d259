/*
 * Select mode drop-down offering Item and Linkage. A typed selection property and a routed change
 * event are registered on this class. The overrides hand them to the TypeItemComboBox base, along
 * with the two-item list and the ToDescription text for each entry.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Select mode drop-down (089: batch trimming dialog, which binds SelectedValue). Items: Item, Linkage.
    /// </summary>
    public class EditSelectModeComboBox : TypeItemComboBox<SelectModeType>
    {
        /// <summary>
        /// Item is the default and the first entry.
        /// </summary>
        public static readonly DependencyProperty SelectedSelectModeTypeProperty = RegisterSelected<EditSelectModeComboBox>(nameof(SelectedSelectModeType), SelectModeType.Item);

        public static readonly RoutedEvent SelectedSelectModeTypeChangedEvent = RegisterChanged<EditSelectModeComboBox>(nameof(SelectedSelectModeTypeChanged));

        /// <summary>
        /// Static list shared by all instances; the entries appear in this order.
        /// </summary>
        static readonly List<SelectModeType> targetitems = new List<SelectModeType> { SelectModeType.Item, SelectModeType.Linkage };

        public SelectModeType SelectedSelectModeType
        {
            get => (SelectModeType)GetValue(SelectedSelectModeTypeProperty);
            set => SetValue(SelectedSelectModeTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<SelectModeType> SelectedSelectModeTypeChanged
        {
            add => AddHandler(SelectedSelectModeTypeChangedEvent, value);
            remove => RemoveHandler(SelectedSelectModeTypeChangedEvent, value);
        }

        /// <summary>
        /// Each override returns a static member, so the base sees the same property, event and
        /// list for every instance of this class.
        /// </summary>
        protected override DependencyProperty SelectedTypeProperty => SelectedSelectModeTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedSelectModeTypeChangedEvent;
        protected override IList<SelectModeType> TargetItems => targetitems;
        protected override string ToText(SelectModeType item) => item.ToDescription();
    }
}
