/*
 * Seven board-detail drop-downs. Six of them follow one pattern: their items are every value in
 * the type's static Dictionary, in the order its Values enumerate, and the default selection is
 * the first of those. Each of the six registers a typed selection property and a routed change
 * event, and its overrides pass them, the list and the ToDescription text to the TypeItemComboBox
 * base. The seventh, EditAssignPadNumberComboBox, extends EditNetNameComboBox and feeds a string
 * Initalize overload with the distinct, non-empty, sorted pad numbers of a set of pad stacks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>Drop-down of the board copper grid kind (095 PCBDetailProperty, PCBModeProperty plane rows): the kinds of PlaneGridType.</summary>
    public class EditPlaneGridTypeComboBox : TypeItemComboBox<PlaneGridType>
    {
        /// <summary>
        /// This must stay above the property registration. Static field initializers run in textual
        /// order, so if it came later, targetitems would still be null when FirstOrDefault is
        /// called and type initialization would fail.
        /// </summary>
        static readonly List<PlaneGridType> targetitems = PlaneGridType.Dictionary.Values.ToList();

        /// <summary>
        /// The default is the first dictionary value. If the dictionary were empty, FirstOrDefault
        /// would give default(PlaneGridType) instead of throwing.
        /// </summary>
        public static readonly DependencyProperty SelectedPlaneGridTypeProperty = RegisterSelected<EditPlaneGridTypeComboBox>(nameof(SelectedPlaneGridType), targetitems.FirstOrDefault());

        /// <summary>
        /// Reads no static field, so its position among the initializers does not matter.
        /// </summary>
        public static readonly RoutedEvent SelectedPlaneGridTypeChangedEvent = RegisterChanged<EditPlaneGridTypeComboBox>(nameof(SelectedPlaneGridTypeChanged));

        /// <summary>
        /// Typed wrapper; bindings set the value through SelectedPlaneGridTypeProperty without
        /// calling this setter.
        /// </summary>
        public PlaneGridType SelectedPlaneGridType
        {
            get => (PlaneGridType)GetValue(SelectedPlaneGridTypeProperty);
            set => SetValue(SelectedPlaneGridTypeProperty, value);
        }

        /// <summary>
        /// Handlers are kept by the routed event system, keyed by
        /// SelectedPlaneGridTypeChangedEvent, rather than in a field of this class.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<PlaneGridType> SelectedPlaneGridTypeChanged
        {
            add => AddHandler(SelectedPlaneGridTypeChangedEvent, value);
            remove => RemoveHandler(SelectedPlaneGridTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedPlaneGridTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedPlaneGridTypeChangedEvent;
        /// <summary>
        /// The same static list for every instance, built once when the class is first used.
        /// </summary>
        protected override IList<PlaneGridType> TargetItems => targetitems;
        /// <summary>
        /// Display text comes from ToDescription.
        /// </summary>
        protected override string ToText(PlaneGridType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the board copper pattern kind (095 PCBDetailProperty, PCBModeProperty plane rows): the kinds of PlanePatternType.</summary>
    public class EditPlanePatternTypeComboBox : TypeItemComboBox<PlanePatternType>
    {
        /// <summary>
        /// Built from every PlanePatternType in the dictionary. It is declared before the
        /// registration below for the same initialization-order reason as the grid list.
        /// </summary>
        static readonly List<PlanePatternType> targetitems = PlanePatternType.Dictionary.Values.ToList();

        /// <summary>
        /// Starts on the first pattern kind that the dictionary yields.
        /// </summary>
        public static readonly DependencyProperty SelectedPlanePatternTypeProperty = RegisterSelected<EditPlanePatternTypeComboBox>(nameof(SelectedPlanePatternType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedPlanePatternTypeChangedEvent = RegisterChanged<EditPlanePatternTypeComboBox>(nameof(SelectedPlanePatternTypeChanged));

        /// <summary>
        /// Typed access to the selection stored in SelectedPlanePatternTypeProperty.
        /// </summary>
        public PlanePatternType SelectedPlanePatternType
        {
            get => (PlanePatternType)GetValue(SelectedPlanePatternTypeProperty);
            set => SetValue(SelectedPlanePatternTypeProperty, value);
        }

        /// <summary>
        /// Handlers receive the old and new PlanePatternType values already typed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<PlanePatternType> SelectedPlanePatternTypeChanged
        {
            add => AddHandler(SelectedPlanePatternTypeChangedEvent, value);
            remove => RemoveHandler(SelectedPlanePatternTypeChangedEvent, value);
        }

        /// <summary>
        /// These overrides are how the base reaches this class's property, event and list.
        /// </summary>
        protected override DependencyProperty SelectedTypeProperty => SelectedPlanePatternTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedPlanePatternTypeChangedEvent;
        protected override IList<PlanePatternType> TargetItems => targetitems;
        protected override string ToText(PlanePatternType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the length dimension kind (095 PCBDetailProperty dimension rows): the kinds of LengthDimensionType.</summary>
    public class EditLengthDimensionTypeComboBox : TypeItemComboBox<LengthDimensionType>
    {
        /// <summary>
        /// All LengthDimensionType values, copied into a list by ToList when the class initializes,
        /// so values added to the dictionary later are not offered.
        /// </summary>
        static readonly List<LengthDimensionType> targetitems = LengthDimensionType.Dictionary.Values.ToList();

        /// <summary>
        /// The first length dimension kind is the default.
        /// </summary>
        public static readonly DependencyProperty SelectedLengthDimensionTypeProperty = RegisterSelected<EditLengthDimensionTypeComboBox>(nameof(SelectedLengthDimensionType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedLengthDimensionTypeChangedEvent = RegisterChanged<EditLengthDimensionTypeComboBox>(nameof(SelectedLengthDimensionTypeChanged));

        /// <summary>
        /// Typed wrapper around the dependency property registered above.
        /// </summary>
        public LengthDimensionType SelectedLengthDimensionType
        {
            get => (LengthDimensionType)GetValue(SelectedLengthDimensionTypeProperty);
            set => SetValue(SelectedLengthDimensionTypeProperty, value);
        }

        /// <summary>
        /// Add and remove go through the routed event system rather than a delegate field.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<LengthDimensionType> SelectedLengthDimensionTypeChanged
        {
            add => AddHandler(SelectedLengthDimensionTypeChangedEvent, value);
            remove => RemoveHandler(SelectedLengthDimensionTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedLengthDimensionTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedLengthDimensionTypeChangedEvent;
        protected override IList<LengthDimensionType> TargetItems => targetitems;
        protected override string ToText(LengthDimensionType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension text alignment (095 PCBDetailProperty dimension rows): the kinds of DimensionTextAlignType.</summary>
    public class EditDimensionTextAlignTypeComboBox : TypeItemComboBox<DimensionTextAlignType>
    {
        /// <summary>
        /// Every DimensionTextAlignType in the dictionary, in its enumeration order; this list
        /// order becomes the drop-down order.
        /// </summary>
        static readonly List<DimensionTextAlignType> targetitems = DimensionTextAlignType.Dictionary.Values.ToList();

        /// <summary>
        /// Defaults to the first listed alignment.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionTextAlignTypeProperty = RegisterSelected<EditDimensionTextAlignTypeComboBox>(nameof(SelectedDimensionTextAlignType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionTextAlignTypeChangedEvent = RegisterChanged<EditDimensionTextAlignTypeComboBox>(nameof(SelectedDimensionTextAlignTypeChanged));

        public DimensionTextAlignType SelectedDimensionTextAlignType
        {
            get => (DimensionTextAlignType)GetValue(SelectedDimensionTextAlignTypeProperty);
            set => SetValue(SelectedDimensionTextAlignTypeProperty, value);
        }

        /// <summary>
        /// Handlers receive typed old and new alignment values.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<DimensionTextAlignType> SelectedDimensionTextAlignTypeChanged
        {
            add => AddHandler(SelectedDimensionTextAlignTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionTextAlignTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionTextAlignTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionTextAlignTypeChangedEvent;
        protected override IList<DimensionTextAlignType> TargetItems => targetitems;
        /// <summary>
        /// Alignment text comes from ToDescription.
        /// </summary>
        protected override string ToText(DimensionTextAlignType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension arrow kind (095 PCBDetailProperty dimension rows): the kinds of DimensionArrowType.</summary>
    public class EditDimensionArrowTypeComboBox : TypeItemComboBox<DimensionArrowType>
    {
        /// <summary>
        /// Snapshot of all DimensionArrowType values. It must come before the registration that
        /// reads it.
        /// </summary>
        static readonly List<DimensionArrowType> targetitems = DimensionArrowType.Dictionary.Values.ToList();

        /// <summary>
        /// The first arrow kind is the default.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionArrowTypeProperty = RegisterSelected<EditDimensionArrowTypeComboBox>(nameof(SelectedDimensionArrowType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionArrowTypeChangedEvent = RegisterChanged<EditDimensionArrowTypeComboBox>(nameof(SelectedDimensionArrowTypeChanged));

        public DimensionArrowType SelectedDimensionArrowType
        {
            get => (DimensionArrowType)GetValue(SelectedDimensionArrowTypeProperty);
            set => SetValue(SelectedDimensionArrowTypeProperty, value);
        }

        /// <summary>
        /// Subscribers get RoutedPropertyChangedEventArgs of DimensionArrowType.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<DimensionArrowType> SelectedDimensionArrowTypeChanged
        {
            add => AddHandler(SelectedDimensionArrowTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionArrowTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionArrowTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionArrowTypeChangedEvent;
        protected override IList<DimensionArrowType> TargetItems => targetitems;
        protected override string ToText(DimensionArrowType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension arrow placement (095 PCBDetailProperty dimension rows): the kinds of DimensionArrowAlignType.</summary>
    public class EditDimensionArrowAlignTypeComboBox : TypeItemComboBox<DimensionArrowAlignType>
    {
        /// <summary>
        /// Snapshot of every DimensionArrowAlignType value, in dictionary order.
        /// </summary>
        static readonly List<DimensionArrowAlignType> targetitems = DimensionArrowAlignType.Dictionary.Values.ToList();

        /// <summary>
        /// Defaults to the first placement in the list.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionArrowAlignTypeProperty = RegisterSelected<EditDimensionArrowAlignTypeComboBox>(nameof(SelectedDimensionArrowAlignType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionArrowAlignTypeChangedEvent = RegisterChanged<EditDimensionArrowAlignTypeComboBox>(nameof(SelectedDimensionArrowAlignTypeChanged));

        public DimensionArrowAlignType SelectedDimensionArrowAlignType
        {
            get => (DimensionArrowAlignType)GetValue(SelectedDimensionArrowAlignTypeProperty);
            set => SetValue(SelectedDimensionArrowAlignTypeProperty, value);
        }

        /// <summary>
        /// Handlers are attached through AddHandler, keyed by the static routed event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<DimensionArrowAlignType> SelectedDimensionArrowAlignTypeChanged
        {
            add => AddHandler(SelectedDimensionArrowAlignTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionArrowAlignTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionArrowAlignTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionArrowAlignTypeChangedEvent;
        protected override IList<DimensionArrowAlignType> TargetItems => targetitems;
        protected override string ToText(DimensionArrowAlignType item) => item.ToDescription();
    }

    /// <summary>Drop-down of the dimension zero suppression (095 PCBDetailProperty dimension rows): the kinds of DimensionZeroSuppressionType.</summary>
    public class EditDimensionZeroSuppressionTypeComboBox : TypeItemComboBox<DimensionZeroSuppressionType>
    {
        /// <summary>
        /// All DimensionZeroSuppressionType values. The list is kept before the registration below
        /// so that it is already filled when FirstOrDefault reads it.
        /// </summary>
        static readonly List<DimensionZeroSuppressionType> targetitems = DimensionZeroSuppressionType.Dictionary.Values.ToList();

        /// <summary>
        /// Starts on the first zero suppression kind.
        /// </summary>
        public static readonly DependencyProperty SelectedDimensionZeroSuppressionTypeProperty = RegisterSelected<EditDimensionZeroSuppressionTypeComboBox>(nameof(SelectedDimensionZeroSuppressionType), targetitems.FirstOrDefault());

        public static readonly RoutedEvent SelectedDimensionZeroSuppressionTypeChangedEvent = RegisterChanged<EditDimensionZeroSuppressionTypeComboBox>(nameof(SelectedDimensionZeroSuppressionTypeChanged));

        public DimensionZeroSuppressionType SelectedDimensionZeroSuppressionType
        {
            get => (DimensionZeroSuppressionType)GetValue(SelectedDimensionZeroSuppressionTypeProperty);
            set => SetValue(SelectedDimensionZeroSuppressionTypeProperty, value);
        }

        /// <summary>
        /// Routed event wrapper carrying typed old and new suppression kinds.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<DimensionZeroSuppressionType> SelectedDimensionZeroSuppressionTypeChanged
        {
            add => AddHandler(SelectedDimensionZeroSuppressionTypeChangedEvent, value);
            remove => RemoveHandler(SelectedDimensionZeroSuppressionTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedDimensionZeroSuppressionTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedDimensionZeroSuppressionTypeChangedEvent;
        protected override IList<DimensionZeroSuppressionType> TargetItems => targetitems;
        protected override string ToText(DimensionZeroSuppressionType item) => item.ToDescription();
    }

    /// <summary>
    /// Pad number drop-down of the board detail palette (095 PCBDetailProperty: the pad a footprint copper is assigned
    /// to): Initalize lists the pad numbers of the given pad stacks; a number may also be typed. Value is the shown
    /// number; ValueChanged tells when one is picked or typed in.
    /// </summary>
    public class EditAssignPadNumberComboBox : EditNetNameComboBox
    {
        /// <summary>
        /// Passes the pad numbers on to another Initalize overload that takes the string sequence;
        /// overload resolution picks that one because the argument holds strings, not PadStack
        /// objects. A null padStacks makes Select throw ArgumentNullException.
        /// </summary>
        public void Initalize(IEnumerable<Renrano.Data.PCB.PadStack> padStacks)
        {
            // Empty or null numbers are dropped, duplicates are removed and the rest are sorted as
            // strings by the default comparer, not numerically: stacks numbered 2, 10, 1, 2 and an
            // empty one give 1, 10, 2. The query is lazy, so it runs only when the overload
            // enumerates it.
            Initalize(padStacks.Select(p => p.PadNumber).Where(n => !string.IsNullOrEmpty(n)).Distinct().OrderBy(n => n));
        }
    }
}
