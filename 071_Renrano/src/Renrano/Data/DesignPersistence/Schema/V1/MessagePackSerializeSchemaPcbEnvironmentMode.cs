/*
 * Holds one settings object per PCB editing mode as a MessagePack schema, each under its own
 * integer key from 1 to 42 with no gaps. With integer keys the serializer writes the members as a
 * positional array, so each key number fixes where that mode's settings sit in the stored data.
 * Every member is a plain field-backed property with no checks, so any of them may be null; a null
 * member is written as nil and reads back as null. Nested types such as the copy, cut and measure
 * settings are themselves keyed MessagePack objects, so the whole object serializes as arrays
 * nested inside one array.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentMode : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// Key 1 is the lowest key declared in this class; no member here uses Key(0), so that
        /// array slot belongs to whatever the base class declares, or is written as nil.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeLineMode lineMode;
        [Key(1)]
        public MessagePackSerializeSchemaPcbEnvironmentModeLineMode LineMode
        {
            get => lineMode;
            set => lineMode = value;
        }

        /// <summary>
        /// Renumbering this or any other key moves the array slot the value is read from, so data
        /// written under the old number would land in a different member or fail to deserialize.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode rectangleMode;
        [Key(2)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode RectangleMode
        {
            get => rectangleMode;
            set => rectangleMode = value;
        }

        /// <summary>
        /// The circle entry's type is the line-mode setting class, so slot 3 holds whatever keyed
        /// members that class declares.
        /// </summary>
        private MessagePackSerializeSchemaPcbLineModeSetting circleMode;
        [Key(3)]
        public MessagePackSerializeSchemaPcbLineModeSetting CircleMode
        {
            get => circleMode;
            set => circleMode = value;
        }

        /// <summary>
        /// Arc settings sit in slot 4, between the circle and polygon entries, so the order of the
        /// drawing modes here is fixed by key and not by declaration order.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeArcMode arcMode;
        [Key(4)]
        public MessagePackSerializeSchemaPcbEnvironmentModeArcMode ArcMode
        {
            get => arcMode;
            set => arcMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModePolygonMode polygonMode;
        [Key(5)]
        public MessagePackSerializeSchemaPcbEnvironmentModePolygonMode PolygonMode
        {
            get => polygonMode;
            set => polygonMode = value;
        }

        /// <summary>
        /// Plain text and attribute text settings are kept as two separate nested objects at keys 6
        /// and 7, each independently nullable.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeTextMode textMode;
        [Key(6)]
        public MessagePackSerializeSchemaPcbEnvironmentModeTextMode TextMode
        {
            get => textMode;
            set => textMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode attributeTextMode;
        [Key(7)]
        public MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode AttributeTextMode
        {
            get => attributeTextMode;
            set => attributeTextMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode referenceMode;
        [Key(8)]
        public MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode ReferenceMode
        {
            get => referenceMode;
            set => referenceMode = value;
        }

        /// <summary>
        /// Keys 9 to 11 hold the single, multiple and differential-pair routing settings as three
        /// independent nested objects; setting one does not fill the others.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeRouteMode routeMode;
        [Key(9)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRouteMode RouteMode
        {
            get => routeMode;
            set => routeMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode routeMultipleMode;
        [Key(10)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode RouteMultipleMode
        {
            get => routeMultipleMode;
            set => routeMultipleMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode differentialPairRouteMode;
        [Key(11)]
        public MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode DifferentialPairRouteMode
        {
            get => differentialPairRouteMode;
            set => differentialPairRouteMode = value;
        }

        /// <summary>
        /// Net-length tuning settings at key 12 are stored apart from the route-length settings at
        /// key 33.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode tuningNetLengthsMode;
        [Key(12)]
        public MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode TuningNetLengthsMode
        {
            get => tuningNetLengthsMode;
            set => tuningNetLengthsMode = value;
        }

        /// <summary>
        /// Keys 13 to 18 hold the copper, cutout and area-type mode settings, one nested object
        /// apiece.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeCopperMode copperMode;
        [Key(13)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCopperMode CopperMode
        {
            get => copperMode;
            set => copperMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode cutoutMode;
        [Key(14)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode CutoutMode
        {
            get => cutoutMode;
            set => cutoutMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode restrictedAreaMode;
        [Key(15)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode RestrictedAreaMode
        {
            get => restrictedAreaMode;
            set => restrictedAreaMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode heightLimitAreaMode;
        [Key(16)]
        public MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode HeightLimitAreaMode
        {
            get => heightLimitAreaMode;
            set => heightLimitAreaMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode designRuleAreaMode;
        [Key(17)]
        public MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode DesignRuleAreaMode
        {
            get => designRuleAreaMode;
            set => designRuleAreaMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode assemblyAreaMode;
        [Key(18)]
        public MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode AssemblyAreaMode
        {
            get => assemblyAreaMode;
            set => assemblyAreaMode = value;
        }

        /// <summary>
        /// Keys 19 to 25 and key 27 hold the dimension-style settings, with arrow text placed at 26
        /// between them.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode lengthDimensionMode;
        [Key(19)]
        public MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode LengthDimensionMode
        {
            get => lengthDimensionMode;
            set => lengthDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode circleDimensionMode;
        [Key(20)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode CircleDimensionMode
        {
            get => circleDimensionMode;
            set => circleDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode padDimensionMode;
        [Key(21)]
        public MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode PadDimensionMode
        {
            get => padDimensionMode;
            set => padDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode distanceDimensionMode;
        [Key(22)]
        public MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode DistanceDimensionMode
        {
            get => distanceDimensionMode;
            set => distanceDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode angleDimensionMode;
        [Key(23)]
        public MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode AngleDimensionMode
        {
            get => angleDimensionMode;
            set => angleDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode freeDimensionMode;
        [Key(24)]
        public MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode FreeDimensionMode
        {
            get => freeDimensionMode;
            set => freeDimensionMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode rectangleDimensionMode;
        [Key(25)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode RectangleDimensionMode
        {
            get => rectangleDimensionMode;
            set => rectangleDimensionMode = value;
        }

        /// <summary>
        /// Because arrow text sits at 26 inside the dimension range, a new mode cannot be slotted
        /// in by name order; it needs an unused key such as 43 or higher.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode arrowTextMode;
        [Key(26)]
        public MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode ArrowTextMode
        {
            get => arrowTextMode;
            set => arrowTextMode = value;
        }

        /// <summary>
        /// The corner dimension type adds no members to its dimension-mode base, so slot 27 carries
        /// only the inherited keyed values.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode cornerDimensionMode;
        [Key(27)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode CornerDimensionMode
        {
            get => cornerDimensionMode;
            set => cornerDimensionMode = value;
        }

        /// <summary>
        /// Edit-copper-outline settings carry line break type, corner shape, arc corner radius and
        /// a swap flag under keys 1 to 4.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode editCopperOutlineMode;
        [Key(28)]
        public MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode EditCopperOutlineMode
        {
            get => editCopperOutlineMode;
            set => editCopperOutlineMode = value;
        }

        /// <summary>
        /// Split-copper settings carry thickness, line break type and the swap flag; the
        /// split-board entry at key 30 also stores corner shape and arc corner radius.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode splitCopperMode;
        [Key(29)]
        public MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode SplitCopperMode
        {
            get => splitCopperMode;
            set => splitCopperMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode splitBoardMode;
        [Key(30)]
        public MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode SplitBoardMode
        {
            get => splitBoardMode;
            set => splitBoardMode = value;
        }

        /// <summary>
        /// Cut-pad settings carry thickness, line break type, swap flag and corner shape, the same
        /// kind of data as split copper plus a corner shape.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode cutPadMode;
        [Key(31)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode CutPadMode
        {
            get => cutPadMode;
            set => cutPadMode = value;
        }

        /// <summary>
        /// Measure settings hold ten keyed values, among them ruler pitch, ruler color, a target
        /// layer and several type strings.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode measureMode;
        [Key(32)]
        public MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode MeasureMode
        {
            get => measureMode;
            set => measureMode = value;
        }

        /// <summary>
        /// Route-length settings hold only a single type string.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode routeLengthMode;
        [Key(33)]
        public MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode RouteLengthMode
        {
            get => routeLengthMode;
            set => routeLengthMode = value;
        }

        /// <summary>
        /// Subtract settings hold a clearance together with a target layer number and its layer
        /// type string.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode subtractMode;
        [Key(34)]
        public MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode SubtractMode
        {
            get => subtractMode;
            set => subtractMode = value;
        }

        /// <summary>
        /// Offset-shape settings are the largest nested object in this schema, with 21 keyed
        /// values.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode offsetShapeMode;
        [Key(35)]
        public MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode OffsetShapeMode
        {
            get => offsetShapeMode;
            set => offsetShapeMode = value;
        }

        /// <summary>
        /// Delete settings hold one delete type string.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode deleteMode;
        [Key(36)]
        public MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode DeleteMode
        {
            get => deleteMode;
            set => deleteMode = value;
        }

        /// <summary>
        /// Keys 37 to 40 share one layout: an origin-type string under key 1 and a select-mode-type
        /// string under key 2; only the move variant names its origin field differently.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode copyObjectRepeatedlyMode;
        [Key(37)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode CopyObjectRepeatedlyMode
        {
            get => copyObjectRepeatedlyMode;
            set => copyObjectRepeatedlyMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode moveObjectRepeatedlyMode;
        [Key(38)]
        public MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode MoveObjectRepeatedlyMode
        {
            get => moveObjectRepeatedlyMode;
            set => moveObjectRepeatedlyMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeCopyMode copyMode;
        [Key(39)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCopyMode CopyMode
        {
            get => copyMode;
            set => copyMode = value;
        }

        private MessagePackSerializeSchemaPcbEnvironmentModeCutMode cutMode;
        [Key(40)]
        public MessagePackSerializeSchemaPcbEnvironmentModeCutMode CutMode
        {
            get => cutMode;
            set => cutMode = value;
        }

        /// <summary>
        /// Batch-trimming settings pair a select target type with a select mode type, both stored
        /// as strings.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode batchTrimmingMode;
        [Key(41)]
        public MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode BatchTrimmingMode
        {
            get => batchTrimmingMode;
            set => batchTrimmingMode = value;
        }

        /// <summary>
        /// Component-swap settings hold a single flag; 42 is the highest key declared in this
        /// class, so the array written for it has at least 43 slots counting slot 0.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode componentSwapMode;
        [Key(42)]
        public MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode ComponentSwapMode
        {
            get => componentSwapMode;
            set => componentSwapMode = value;
        }
    }
}
