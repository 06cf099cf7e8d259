/*
 * Drop-down limited to the copper connection kinds Fill and Non. The class adds no logic of its
 * own. It registers one dependency property and one routed event, and the four overrides at the
 * end hand them, the static item list and a text converter to the TypeItemComboBox base, so the
 * base works with those values rather than with the enum directly. The initial selection is Fill,
 * which is also the first listed item.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Copper connection drop-down without the thermal kind (089: copper connect setting, where thermals do not apply). Items: Fill, Non.
    /// </summary>
    public class EditCopperConnectionSettingWithoutThermalTypeComboBox : TypeItemComboBox<CopperConnectionSettingType>
    {
        public static readonly DependencyProperty SelectedCopperConnectionSettingTypeProperty = RegisterSelected<EditCopperConnectionSettingWithoutThermalTypeComboBox>(nameof(SelectedCopperConnectionSettingType), CopperConnectionSettingType.Fill);

        public static readonly RoutedEvent SelectedCopperConnectionSettingTypeChangedEvent = RegisterChanged<EditCopperConnectionSettingWithoutThermalTypeComboBox>(nameof(SelectedCopperConnectionSettingTypeChanged));

        /// <summary>
        /// Static, so all instances share one list, and its order is the order passed to the base
        /// as TargetItems.
        /// </summary>
        static readonly List<CopperConnectionSettingType> targetitems = new List<CopperConnectionSettingType> { CopperConnectionSettingType.Fill, CopperConnectionSettingType.Non };

        public CopperConnectionSettingType SelectedCopperConnectionSettingType
        {
            get => (CopperConnectionSettingType)GetValue(SelectedCopperConnectionSettingTypeProperty);
            set => SetValue(SelectedCopperConnectionSettingTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<CopperConnectionSettingType> SelectedCopperConnectionSettingTypeChanged
        {
            add => AddHandler(SelectedCopperConnectionSettingTypeChangedEvent, value);
            remove => RemoveHandler(SelectedCopperConnectionSettingTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedCopperConnectionSettingTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedCopperConnectionSettingTypeChangedEvent;
        protected override IList<CopperConnectionSettingType> TargetItems => targetitems;
        protected override string ToText(CopperConnectionSettingType item) => item.ToDescription();
    }
}
