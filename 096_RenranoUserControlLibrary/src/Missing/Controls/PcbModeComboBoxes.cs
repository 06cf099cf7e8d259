/*
 * Supplies typed drop-downs for choosing one value of a PCB-mode option kind. Eight of the classes
 * derive from TypeItemComboBox<T>, and each follows the same recipe. It keeps a static list of
 * selectable kinds and a dependency property for the chosen kind, whose default is the first entry
 * of that list. It also has a routed changed event and four overrides that give the base class the
 * list, property, event and display text. The last class instead wraps a plain ComboBox and pushes
 * the user's pick into a ReactiveProperty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Reactive.Bindings;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>Drop-down of the clearance guide-line target kind (095 PCBModeProperty clearance rows): the kinds of PCBElectricalClearanceType.</summary>
    public class EditPCBElectricalClearanceTypeComboBox : TypeItemComboBox<PCBElectricalClearanceType>
    {
        /// <summary>
        /// Built once for each class when the type initialises, in the order Dictionary.Values
        /// yields the kinds, and shared by every instance. It must stay declared above the
        /// dependency property field because static initialisers run in text order and the default
        /// below reads this list. If the field moved lower, the list would still be null at that
        /// point and FirstOrDefault would throw.
        /// </summary>
        static readonly List<PCBElectricalClearanceType> targetitems = PCBElectricalClearanceType.Dictionary.Values.ToList();

        /// <summary>
        /// The default selection is the first listed kind, or the type's default when Dictionary is
        /// empty. The name comes from nameof so that it always matches the wrapper property below.
        /// </summary>
        public static readonly DependencyProperty SelectedPCBElectricalClearanceTypeProperty = RegisterSelected<EditPCBElectricalClearanceTypeComboBox>(nameof(SelectedPCBElectricalClearanceType), targetitems.FirstOrDefault());

        /// <summary>
        /// The changed event is registered under the name of the CLR event below, and the base
        /// class reaches it through SelectedTypeChangedEvent.
        /// </summary>
        public static readonly RoutedEvent SelectedPCBElectricalClearanceTypeChangedEvent = RegisterChanged<EditPCBElectricalClearanceTypeComboBox>(nameof(SelectedPCBElectricalClearanceTypeChanged));

        public PCBElectricalClearanceType SelectedPCBElectricalClearanceType
        {
            // Bindings, styles and XAML write this value through the property system without
            // calling the wrapper, so it must stay a plain GetValue/SetValue pair. Any reaction to
            // a change placed here would be skipped for those writes.
            get => (PCBElectricalClearanceType)GetValue(SelectedPCBElectricalClearanceTypeProperty);
            set => SetValue(SelectedPCBElectricalClearanceTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<PCBElectricalClearanceType> SelectedPCBElectricalClearanceTypeChanged
        {
            // Handlers go into the element's routed handler store rather than a delegate field.
            // They run when this event is raised on the element, and their arguments carry the old
            // and new kinds.
            add => AddHandler(SelectedPCBElectricalClearanceTypeChangedEvent, value);
            remove => RemoveHandler(SelectedPCBElectricalClearanceTypeChangedEvent, value);
        }

        /// <summary>
        /// These four overrides are the whole contract with TypeItemComboBox: which property stores
        /// the selection, which event to raise, which kinds to offer, and the text shown for each
        /// kind.
        /// </summary>
        protected override DependencyProperty SelectedTypeProperty => SelectedPCBElectricalClearanceTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedPCBElectricalClearanceTypeChangedEvent;
        protected override IList<PCBElectricalClearanceType> TargetItems => targetitems;
        /// <summary>
        /// The shown text is the kind's ToDescription, while the selection itself stays the kind
        /// object.
        /// </summary>
        protected override string ToText(PCBElectricalClearanceType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the via pattern of a multiple route (095 PCBModeProperty): the kinds of RouteMultipulViaPattenType.</summary>
    public class EditRouteMultipulViaPattenTypeComboBox : TypeItemComboBox<RouteMultipulViaPattenType>
    {
        /// <summary>
        /// Captured once, so kinds added to RouteMultipulViaPattenType.Dictionary after this class
        /// is first used do not appear.
        /// </summary>
        static readonly List<RouteMultipulViaPattenType> targetitems = RouteMultipulViaPattenType.Dictionary.Values.ToList();

        /// <summary>
        /// Like the clearance drop-down, the first listed pattern is the default until a binding or
        /// setter supplies another.
        /// </summary>
        public static readonly DependencyProperty SelectedRouteMultipulViaPattenTypeProperty = RegisterSelected<EditRouteMultipulViaPattenTypeComboBox>(nameof(SelectedRouteMultipulViaPattenType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedRouteMultipulViaPattenTypeChangedEvent = RegisterChanged<EditRouteMultipulViaPattenTypeComboBox>(nameof(SelectedRouteMultipulViaPattenTypeChanged));

        public RouteMultipulViaPattenType SelectedRouteMultipulViaPattenType
        {
            get => (RouteMultipulViaPattenType)GetValue(SelectedRouteMultipulViaPattenTypeProperty);
            set => SetValue(SelectedRouteMultipulViaPattenTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<RouteMultipulViaPattenType> SelectedRouteMultipulViaPattenTypeChanged
        {
            add => AddHandler(SelectedRouteMultipulViaPattenTypeChangedEvent, value);
            remove => RemoveHandler(SelectedRouteMultipulViaPattenTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedRouteMultipulViaPattenTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedRouteMultipulViaPattenTypeChangedEvent;
        protected override IList<RouteMultipulViaPattenType> TargetItems => targetitems;
        protected override string ToText(RouteMultipulViaPattenType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the route delete kind (095 PCBModeProperty): the kinds of DeleteModeType.</summary>
    public class EditDeleteModeTypeComboBox : TypeItemComboBox<DeleteModeType>
    {
        /// <summary>
        /// Every DeleteModeType kind is offered, in the order Dictionary.Values yields them.
        /// </summary>
        static readonly List<DeleteModeType> targetitems = DeleteModeType.Dictionary.Values.ToList();

        /// <summary>
        /// The default is whichever delete kind comes first in that order.
        /// </summary>
        public static readonly DependencyProperty SelectedDeleteModeTypeProperty = RegisterSelected<EditDeleteModeTypeComboBox>(nameof(SelectedDeleteModeType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDeleteModeTypeChangedEvent = RegisterChanged<EditDeleteModeTypeComboBox>(nameof(SelectedDeleteModeTypeChanged));

        public DeleteModeType SelectedDeleteModeType
        {
            get => (DeleteModeType)GetValue(SelectedDeleteModeTypeProperty);
            set => SetValue(SelectedDeleteModeTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<DeleteModeType> SelectedDeleteModeTypeChanged
        {
            add => AddHandler(SelectedDeleteModeTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDeleteModeTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDeleteModeTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDeleteModeTypeChangedEvent;
        protected override IList<DeleteModeType> TargetItems => targetitems;
        protected override string ToText(DeleteModeType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the copy origin (095 PCBModeProperty): the kinds of CopyOriginType.</summary>
    public class EditCopyOriginTypeComboBox : TypeItemComboBox<CopyOriginType>
    {
        /// <summary>
        /// All CopyOriginType kinds are offered, and every instance shares this list.
        /// </summary>
        static readonly List<CopyOriginType> targetitems = CopyOriginType.Dictionary.Values.ToList();

        /// <summary>
        /// Registered after the list, for the initialisation-order reason given on the clearance
        /// drop-down.
        /// </summary>
        public static readonly DependencyProperty SelectedCopyOriginTypeProperty = RegisterSelected<EditCopyOriginTypeComboBox>(nameof(SelectedCopyOriginType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedCopyOriginTypeChangedEvent = RegisterChanged<EditCopyOriginTypeComboBox>(nameof(SelectedCopyOriginTypeChanged));

        public CopyOriginType SelectedCopyOriginType
        {
            get => (CopyOriginType)GetValue(SelectedCopyOriginTypeProperty);
            set => SetValue(SelectedCopyOriginTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<CopyOriginType> SelectedCopyOriginTypeChanged
        {
            add => AddHandler(SelectedCopyOriginTypeChangedEvent, value);
            remove => RemoveHandler(SelectedCopyOriginTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedCopyOriginTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedCopyOriginTypeChangedEvent;
        protected override IList<CopyOriginType> TargetItems => targetitems;
        protected override string ToText(CopyOriginType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the repeated move origin (095 PCBModeProperty): the kinds of MoveOriginType.</summary>
    public class EditMoveOriginTypeComboBox : TypeItemComboBox<MoveOriginType>
    {
        /// <summary>
        /// All MoveOriginType kinds are offered, and every instance shares this list.
        /// </summary>
        static readonly List<MoveOriginType> targetitems = MoveOriginType.Dictionary.Values.ToList();

        public static readonly DependencyProperty SelectedMoveOriginTypeProperty = RegisterSelected<EditMoveOriginTypeComboBox>(nameof(SelectedMoveOriginType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedMoveOriginTypeChangedEvent = RegisterChanged<EditMoveOriginTypeComboBox>(nameof(SelectedMoveOriginTypeChanged));

        public MoveOriginType SelectedMoveOriginType
        {
            get => (MoveOriginType)GetValue(SelectedMoveOriginTypeProperty);
            set => SetValue(SelectedMoveOriginTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<MoveOriginType> SelectedMoveOriginTypeChanged
        {
            add => AddHandler(SelectedMoveOriginTypeChangedEvent, value);
            remove => RemoveHandler(SelectedMoveOriginTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedMoveOriginTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedMoveOriginTypeChangedEvent;
        protected override IList<MoveOriginType> TargetItems => targetitems;
        protected override string ToText(MoveOriginType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the route line cap (095 PCBModeProperty): the kinds of LineCapType.</summary>
    public class EditLineCapTypeComboBox : TypeItemComboBox<LineCapType>
    {
        /// <summary>
        /// All LineCapType kinds are offered, and every instance shares this list.
        /// </summary>
        static readonly List<LineCapType> targetitems = LineCapType.Dictionary.Values.ToList();

        public static readonly DependencyProperty SelectedLineCapTypeProperty = RegisterSelected<EditLineCapTypeComboBox>(nameof(SelectedLineCapType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedLineCapTypeChangedEvent = RegisterChanged<EditLineCapTypeComboBox>(nameof(SelectedLineCapTypeChanged));

        public LineCapType SelectedLineCapType
        {
            get => (LineCapType)GetValue(SelectedLineCapTypeProperty);
            set => SetValue(SelectedLineCapTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<LineCapType> SelectedLineCapTypeChanged
        {
            add => AddHandler(SelectedLineCapTypeChangedEvent, value);
            remove => RemoveHandler(SelectedLineCapTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedLineCapTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedLineCapTypeChangedEvent;
        protected override IList<LineCapType> TargetItems => targetitems;
        protected override string ToText(LineCapType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension text placement (095 PCBModeProperty distance/free dimension rows): the kinds of DimensionTextHorizontalType.</summary>
    public class EditDimensionTextHorizontalTypeComboBox : TypeItemComboBox<DimensionTextHorizontalType>
    {
        /// <summary>
        /// Offers the full list of text placements; the centre/free drop-down below offers a fixed
        /// subset of the same type.
        /// </summary>
        static readonly List<DimensionTextHorizontalType> targetitems = DimensionTextHorizontalType.Dictionary.Values.ToList();

        public static readonly DependencyProperty SelectedDimensionTextHorizontalTypeProperty = RegisterSelected<EditDimensionTextHorizontalTypeComboBox>(nameof(SelectedDimensionTextHorizontalType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionTextHorizontalTypeChangedEvent = RegisterChanged<EditDimensionTextHorizontalTypeComboBox>(nameof(SelectedDimensionTextHorizontalTypeChanged));

        public DimensionTextHorizontalType SelectedDimensionTextHorizontalType
        {
            get => (DimensionTextHorizontalType)GetValue(SelectedDimensionTextHorizontalTypeProperty);
            set => SetValue(SelectedDimensionTextHorizontalTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<DimensionTextHorizontalType> SelectedDimensionTextHorizontalTypeChanged
        {
            add => AddHandler(SelectedDimensionTextHorizontalTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionTextHorizontalTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionTextHorizontalTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionTextHorizontalTypeChangedEvent;
        protected override IList<DimensionTextHorizontalType> TargetItems => targetitems;
        protected override string ToText(DimensionTextHorizontalType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension text placement for the dimensions that offer only centre or free (095 PCBModeProperty).</summary>
    public class EditDimensionTextHorizontalTypeCenterFreeOnlyComboBox : TypeItemComboBox<DimensionTextHorizontalType>
    {
        /// <summary>
        /// A fixed two-item subset in this order, so Center is the default selection. No other
        /// placement is offered here, even when the bound value holds one.
        /// </summary>
        static readonly List<DimensionTextHorizontalType> targetitems = new List<DimensionTextHorizontalType> { DimensionTextHorizontalType.Center, DimensionTextHorizontalType.Free };

        /// <summary>
        /// Uses the same property name as the full placement drop-down, but it is a separate field
        /// of this class, so the two controls keep separate values and defaults.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionTextHorizontalTypeProperty = RegisterSelected<EditDimensionTextHorizontalTypeCenterFreeOnlyComboBox>(nameof(SelectedDimensionTextHorizontalType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionTextHorizontalTypeChangedEvent = RegisterChanged<EditDimensionTextHorizontalTypeCenterFreeOnlyComboBox>(nameof(SelectedDimensionTextHorizontalTypeChanged));

        public DimensionTextHorizontalType SelectedDimensionTextHorizontalType
        {
            get => (DimensionTextHorizontalType)GetValue(SelectedDimensionTextHorizontalTypeProperty);
            set => SetValue(SelectedDimensionTextHorizontalTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<DimensionTextHorizontalType> SelectedDimensionTextHorizontalTypeChanged
        {
            add => AddHandler(SelectedDimensionTextHorizontalTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionTextHorizontalTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionTextHorizontalTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionTextHorizontalTypeChangedEvent;
        protected override IList<DimensionTextHorizontalType> TargetItems => targetitems;
        protected override string ToText(DimensionTextHorizontalType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the batch trimming target (095 PCBModeProperty.PatternAndTrimmingRowInfos TrimmingRowInfo follows its
    /// SelectedSelectTrimmingTargetType): the kinds of SelectTrimmingTargetType.</summary>
    public class EditSelectTrimmingTargetComboBox : ComboBox
    {
        /// <summary>
        /// Starts at SelectTrimmingTargetType.Object and changes only when the user picks an item,
        /// and subscribers receive each new pick. Nothing here watches Value, so setting it from
        /// code does not move the list's selection.
        /// </summary>
        public ReactiveProperty<SelectTrimmingTargetType> SelectedSelectTrimmingTargetType { get; } = new ReactiveProperty<SelectTrimmingTargetType>(SelectTrimmingTargetType.Object);

        public EditSelectTrimmingTargetComboBox()
        {
            // Set before ItemsSource and SelectedValue, so SelectedValue is matched against each
            // ComboBoxItem's Tag, which holds the kind, rather than against the item itself.
            SelectedValuePath = nameof(ComboBoxItem.Tag);
            // Each instance builds its own ComboBoxItem objects, since an item element can sit in
            // only one list. Content shows the description and Tag keeps the kind.
            ItemsSource = SelectTrimmingTargetType.Dictionary.Values.Select(t => new ComboBoxItem { Content = t.ToDescription(), Tag = t }).ToList();
            // Selects the item whose Tag equals the initial value; if Object were not among the
            // listed kinds, nothing would be selected.
            SelectedValue = SelectedSelectTrimmingTargetType.Value;
            // Attached after the initial selection so that setup does not write back. The type
            // test ignores a cleared selection, which leaves the last kind in the property.
            SelectionChanged += (s, e) => { if (SelectedValue is SelectTrimmingTargetType t) SelectedSelectTrimmingTargetType.Value = t; };
        }
    }
}
