/*
 * Display language drop-down offering Japanese and English. The selection is stored in a
 * dependency property registered on this class and is reported through a routed event. The
 * overrides hand both, the two-item list and the ToDescription text to the TypeItemComboBox base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Display language drop-down (089: language setting panel). Items: Japanese, English.
    /// </summary>
    public class EditLanguageTypeComboBox : TypeItemComboBox<LanguageType>
    {
        /// <summary>
        /// Japanese is the default and the first of the two items.
        /// </summary>
        public static readonly DependencyProperty SelectedLanguageTypeProperty = RegisterSelected<EditLanguageTypeComboBox>(nameof(SelectedLanguageType), LanguageType.Japanese);

        public static readonly RoutedEvent SelectedLanguageTypeChangedEvent = RegisterChanged<EditLanguageTypeComboBox>(nameof(SelectedLanguageTypeChanged));

        static readonly List<LanguageType> targetitems = new List<LanguageType> { LanguageType.Japanese, LanguageType.English };

        public LanguageType SelectedLanguageType
        {
            get => (LanguageType)GetValue(SelectedLanguageTypeProperty);
            set => SetValue(SelectedLanguageTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<LanguageType> SelectedLanguageTypeChanged
        {
            add => AddHandler(SelectedLanguageTypeChangedEvent, value);
            remove => RemoveHandler(SelectedLanguageTypeChangedEvent, value);
        }

        /// <summary>
        /// These four overrides are the only link to the base, and each returns a static member, so
        /// every instance gives the base the same objects.
        /// </summary>
        protected override DependencyProperty SelectedTypeProperty => SelectedLanguageTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedLanguageTypeChangedEvent;
        protected override IList<LanguageType> TargetItems => targetitems;
        protected override string ToText(LanguageType item) => item.ToDescription();
    }
}
