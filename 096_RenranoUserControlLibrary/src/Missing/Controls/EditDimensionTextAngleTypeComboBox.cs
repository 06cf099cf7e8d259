/*
 * Drop-down of four dimension text angle kinds, built like the other TypeItemComboBox subclasses.
 * A dependency property and a routed event are registered on this class and exposed through typed
 * wrappers. The overrides at the end pass them, the static item list and the ToDescription text to
 * the base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Dimension text angle drop-down (095: PCB property rows of dimensions). Items: AngleDimension, Angle0, Angle90, Angle270.
    /// </summary>
    public class EditDimensionTextAngleTypeComboBox : TypeItemComboBox<DimensionTextAngleType>
    {
        /// <summary>
        /// AngleDimension is the default and also the first item, so an unbound control starts on
        /// the top entry.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionTextAngleTypeProperty = RegisterSelected<EditDimensionTextAngleTypeComboBox>(nameof(SelectedDimensionTextAngleType), DimensionTextAngleType.AngleDimension);

        public static readonly RoutedEvent SelectedDimensionTextAngleTypeChangedEvent = RegisterChanged<EditDimensionTextAngleTypeComboBox>(nameof(SelectedDimensionTextAngleTypeChanged));

        /// <summary>
        /// This list fixes both which angle kinds can be offered and their drop-down order.
        /// </summary>
        static readonly List<DimensionTextAngleType> targetitems = new List<DimensionTextAngleType> { DimensionTextAngleType.AngleDimension, DimensionTextAngleType.Angle0, DimensionTextAngleType.Angle90, DimensionTextAngleType.Angle270 };

        public DimensionTextAngleType SelectedDimensionTextAngleType
        {
            get => (DimensionTextAngleType)GetValue(SelectedDimensionTextAngleTypeProperty);
            set => SetValue(SelectedDimensionTextAngleTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<DimensionTextAngleType> SelectedDimensionTextAngleTypeChanged
        {
            add => AddHandler(SelectedDimensionTextAngleTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionTextAngleTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionTextAngleTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionTextAngleTypeChangedEvent;
        protected override IList<DimensionTextAngleType> TargetItems => targetitems;
        /// <summary>
        /// Item text comes from ToDescription rather than from the enum member name.
        /// </summary>
        protected override string ToText(DimensionTextAngleType item) => item.ToDescription();
    }
}
