/*
 * Measure direction drop-down of Horizontal, Vertical and Linear. The class registers its
 * selection property and change event. The overrides pass them, with the three-item list and the
 * ToDescription text, to the TypeItemComboBox base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Measure direction drop-down (089: measure dialog). Items: Horizontal, Vertical, Linear.
    /// </summary>
    public class EditMeasureTypeComboBox : TypeItemComboBox<MeasureType>
    {
        /// <summary>
        /// Unlike most of these drop-downs, the default here, Linear, is the last item, so an
        /// unbound control starts on the bottom entry rather than the top one.
        /// </summary>
        public static readonly DependencyProperty SelectedMeasureTypeProperty = RegisterSelected<EditMeasureTypeComboBox>(nameof(SelectedMeasureType), MeasureType.Linear);

        public static readonly RoutedEvent SelectedMeasureTypeChangedEvent = RegisterChanged<EditMeasureTypeComboBox>(nameof(SelectedMeasureTypeChanged));

        static readonly List<MeasureType> targetitems = new List<MeasureType> { MeasureType.Horizontal, MeasureType.Vertical, MeasureType.Linear };

        public MeasureType SelectedMeasureType
        {
            get => (MeasureType)GetValue(SelectedMeasureTypeProperty);
            set => SetValue(SelectedMeasureTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<MeasureType> SelectedMeasureTypeChanged
        {
            add => AddHandler(SelectedMeasureTypeChangedEvent, value);
            remove => RemoveHandler(SelectedMeasureTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedMeasureTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedMeasureTypeChangedEvent;
        protected override IList<MeasureType> TargetItems => targetitems;
        /// <summary>
        /// Each direction is shown by its ToDescription text.
        /// </summary>
        protected override string ToText(MeasureType item) => item.ToDescription();
    }
}
