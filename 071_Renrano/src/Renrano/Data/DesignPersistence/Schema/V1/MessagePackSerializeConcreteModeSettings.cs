/*
 * Defines the version-1 MessagePack shapes in which concrete PCB mode settings are saved and
 * loaded, each a plain class of settable properties with no behaviour. The classes form an
 * inheritance tree: text settings extend the abstract mode setting, dimension settings extend text
 * settings, and each concrete dimension, route or line mode extends one of those. Every property
 * carries an integer Key, and each subclass starts its keys just past its parent's highest, so a
 * type and its ancestors never share an index. Renumbering or reusing a key changes how previously
 * saved data maps back onto properties.
 */
using System.Collections.ObjectModel;

using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Shared shape of the dimension modes: keys 6 to 20 continue after the text keys 1 to 5, and
    /// every concrete dimension mode below starts its own fields at key 21.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDimensionModeSetting : MessagePackSerializeSchemaPcbTextModeSetting
    {
        [Key(6)]
        public long Thickness { get; set; }
        /// <summary>
        /// Selections such as alignment, angle, arrow and zero-suppression choices are held as
        /// strings, so what is saved and matched on load is the exact text, not a numeric code.
        /// </summary>
        [Key(7)]
        public string TextAlignType { get; set; }
        [Key(8)]
        public string TextAngleType { get; set; }
        [Key(9)]
        public long ArrowSize { get; set; }
        [Key(10)]
        public string ArrowType { get; set; }
        [Key(11)]
        public string ArrowAlignType { get; set; }
        [Key(12)]
        public string Header { get; set; }
        [Key(13)]
        public string Footer { get; set; }
        [Key(14)]
        public string UpperTolerance { get; set; }
        [Key(15)]
        public string LowerTolerance { get; set; }
        [Key(16)]
        public double ToleranceTextScale { get; set; }
        [Key(17)]
        public int DisplayDigit { get; set; }
        [Key(18)]
        public string ZeroSuppressionType { get; set; }
        [Key(19)]
        public int CreateLayer { get; set; }
        [Key(20)]
        public string CreateLayerType { get; set; }
    }

    /// <summary>
    /// Base of every text-bearing mode in this file; the dimension, arrow-text, reference,
    /// attribute-text and text modes all inherit keys 1 to 5 and begin their own at key 6.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbTextModeSetting : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string Font { get; set; }
        [Key(2)]
        public long TextThickness { get; set; }
        [Key(3)]
        public long Width { get; set; }
        [Key(4)]
        public long Height { get; set; }
        [Key(5)]
        public long Pitch { get; set; }
    }

    #region  DetailModes
    /// <summary>
    /// Carries much the same fields as the dimension setting but derives from the text setting
    /// directly, so the numbering differs: ArrowAlignType is key 6 here and key 11 there, Text sits
    /// at key 12, and there is no DisplayDigit or ZeroSuppressionType. The two layouts are not
    /// interchangeable.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode : MessagePackSerializeSchemaPcbTextModeSetting
    {
        [Key(6)]
        public string ArrowAlignType { get; set; }

        [Key(7)]
        public string ArrowType { get; set; }

        [Key(8)]
        public long ArrowSize { get; set; }

        [Key(9)]
        public string TextAngleType { get; set; }
        [Key(10)]
        public string TextAlignType { get; set; }

        [Key(11)]
        public long Thickness { get; set; }

        [Key(12)]
        public string Text { get; set; }

        [Key(13)]
        public string Header { get; set; }

        [Key(14)]
        public string Footer { get; set; }

        [Key(15)]
        public string UpperTolerance { get; set; }

        [Key(16)]
        public string LowerTolerance { get; set; }

        [Key(17)]
        public double ToleranceTextScale { get; set; }

        [Key(18)]
        public int CreateLayer { get; set; }

        [Key(19)]
        public string CreateLayerType { get; set; }
    }

    /// <summary>
    /// Keys 21 and 22 follow the last inherited dimension key, 20.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string PadDimensionType { get; set; }

        [Key(22)]
        public string TextHorizontalType { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string LengthDimensionType { get; set; }

        [Key(22)]
        public string TextHorizontalType { get; set; }
    }

    /// <summary>
    /// TextHorizontalType sits at a different key in the dimension modes: 21 here, 22 in the
    /// rectangle, free, circle and length modes, 24 in the pad mode and 26 in the distance mode, so
    /// it has no shared position across them.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string TextHorizontalType { get; set; }
    }

    /// <summary>
    /// Widest dimension mode, using keys 21 to 26; it holds two target point selections and a
    /// target layer given both as a number and as a type string.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string LengthDimensionType { get; set; }

        [Key(22)]
        public string TargetPointType { get; set; }
        [Key(23)]
        public string TargetPointType2 { get; set; }

        [Key(24)]
        public int TargetLayer { get; set; }
        [Key(25)]
        public string TargetLayerType { get; set; }

        [Key(26)]
        public string TextHorizontalType { get; set; }
    }

    /// <summary>
    /// Same target layer pair as the distance mode but at keys 22 and 23 instead of 24 and 25.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string PadDimensionType { get; set; }

        [Key(22)]
        public int TargetLayer { get; set; }
        [Key(23)]
        public string TargetLayerType { get; set; }

        [Key(24)]
        public string TextHorizontalType { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string CircleDimensionType { get; set; }

        [Key(22)]
        public string TextHorizontalType { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {
        [Key(21)]
        public string LengthDimensionType { get; set; }

        [Key(22)]
        public string TextHorizontalType { get; set; }
    }

    /// <summary>
    /// Holds the outline fields of the other area modes plus Height at key 2, which pushes
    /// CornerShapeType, ArcCornerRadius and IsSwapLineBrokenType one key higher than in the
    /// design-rule, restricted, cutout and polygon modes, where they sit at 2 to 4.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }

        [Key(2)]
        public long Height { get; set; }

        [Key(3)]
        public string CornerShapeType { get; set; }

        [Key(4)]
        public long ArcCornerRadius { get; set; }

        [Key(5)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Four-key outline layout shared with the restricted, cutout and polygon modes: line type 1,
    /// corner shape 2, corner radius 3, swap flag 4.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }

        [Key(2)]
        public string CornerShapeType { get; set; }

        [Key(3)]
        public long ArcCornerRadius { get; set; }

        [Key(4)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Same shift as the assembly area mode, with HeightLimit taking key 2.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }
        [Key(2)]
        public long HeightLimit { get; set; }

        [Key(3)]
        public string CornerShapeType { get; set; }

        [Key(4)]
        public long ArcCornerRadius { get; set; }

        [Key(5)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Same key layout as the design-rule area mode, kept as a separate type.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }

        [Key(2)]
        public string CornerShapeType { get; set; }

        [Key(3)]
        public long ArcCornerRadius { get; set; }

        [Key(4)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Same key layout as the design-rule area mode, kept as a separate type.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }

        [Key(2)]
        public string CornerShapeType { get; set; }

        [Key(3)]
        public long ArcCornerRadius { get; set; }

        [Key(4)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Outline fields are mixed with plane fill settings: corner shape and radius sit at keys 5 and
    /// 6, the fill, grid and pattern settings fill keys 7 to 16, and the swap flag comes last at
    /// key 17 rather than beside LineBrokenType at key 3.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCopperMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        /// <summary>
        /// Inner and outer thickness are stored as separate integer values at keys 1 and 2.
        /// </summary>
        [Key(1)]
        public long InnerThickness { get; set; }
        [Key(2)]
        public long OuterThickness { get; set; }

        [Key(3)]
        public string LineBrokenType { get; set; }

        [Key(4)]
        public bool IsStatic { get; set; }

        [Key(5)]
        public string CornerShapeType { get; set; }

        [Key(6)]
        public long ArcCornerRadius { get; set; }

        [Key(7)]
        public bool UseMesh { get; set; }

        [Key(8)]
        public string PlaneFilledType { get; set; }

        [Key(9)]
        public string PlaneGridType { get; set; }

        [Key(10)]
        public string PlanePatternType { get; set; }

        [Key(11)]
        public long GridPitch { get; set; }

        [Key(12)]
        public long PatternDiameter { get; set; }

        [Key(13)]
        public long PatternPitch { get; set; }

        [Key(14)]
        public long PatternOffsetX { get; set; }
        [Key(15)]
        public long PatternOffsetY { get; set; }

        [Key(16)]
        public bool IsHoundstoothCheckPattern { get; set; }

        [Key(17)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// All three distances are stored as integers, and the shape choice as a string like the other
    /// type selections.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public long MaximumAmplitude { get; set; }
        [Key(2)]
        public long Gap { get; set; }
        [Key(3)]
        public long TrimmingLength { get; set; }

        [Key(4)]
        public string TuningShapeType { get; set; }
    }
    
    /// <summary>
    /// Adds two flags at keys 8 and 9 after the route base's seven keys; the multiple-route mode
    /// declares the same two fields at the same keys, so the two serialize alike but remain
    /// distinct types.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode : MessagePackSerializeSchemaAbstractRouteModeSetting
    {
        [Key(8)]
        public bool OnSnapFollowingRoutes { get; set; }
        [Key(9)]
        public bool StartWithStreetRoutingFromPadStack { get; set; }
    }

    /// <summary>
    /// Common route fields at keys 1 to 7; the differential-pair, multiple and single route modes
    /// derive from it and number their own fields from key 8.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractRouteModeSetting : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        /// <summary>
        /// The collection is written as a MessagePack array of its long values in order.
        /// </summary>
        [Key(1)]
        public ObservableCollection<long> ThicknessHistory { get; set; }
        [Key(2)]
        public long Thickness { get; set; }
        [Key(3)]
        public bool IsAutoThickness { get; set; }
        [Key(4)]
        public string LineBrokenType { get; set; }

        [Key(5)]
        public string CornerShapeType { get; set; }

        [Key(6)]
        public long ArcCornerRadius { get; set; }
        [Key(7)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// Same two flags at keys 8 and 9 as the differential-pair route mode.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode : MessagePackSerializeSchemaAbstractRouteModeSetting
    {
        [Key(8)]
        public bool OnSnapFollowingRoutes{ get; set; }
        [Key(9)]
        public bool StartWithStreetRoutingFromPadStack { get; set; }
    }

    /// <summary>
    /// Key 8 here holds a string, while the sibling route modes use key 8 for a flag; this is valid
    /// because each type's keys are read only against that type's own layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRouteMode : MessagePackSerializeSchemaAbstractRouteModeSetting
    {
        [Key(8)]
        public string LineCapType { get; set; }
    }

    /// <summary>
    /// The reference, attribute-text and text modes share one layout, keys 6 to 9 over the text
    /// keys, yet stay separate types.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode : MessagePackSerializeSchemaPcbTextModeSetting
    {
        [Key(6)]
        public string Align { get; set; }
        [Key(7)]
        public bool IsMirror { get; set; }
        [Key(8)]
        public bool IsItalic { get; set; }
        [Key(9)]
        public bool IsReversal { get; set; }
    }

    /// <summary>
    /// Same keys 6 to 9 as the reference mode.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode : MessagePackSerializeSchemaPcbTextModeSetting
    {
        [Key(6)]
        public string Align { get; set; }
        [Key(7)]
        public bool IsMirror { get; set; }
        [Key(8)]
        public bool IsItalic { get; set; }
        [Key(9)]
        public bool IsReversal { get; set; }
    }

    /// <summary>
    /// Same keys 6 to 9 as the reference mode.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeTextMode : MessagePackSerializeSchemaPcbTextModeSetting
    {
        [Key(6)]
        public string Align { get; set; }
        [Key(7)]
        public bool IsMirror { get; set; }
        [Key(8)]
        public bool IsItalic { get; set; }
        [Key(9)]
        public bool IsReversal { get; set; }
    }

    /// <summary>
    /// Same four-key outline layout as the design-rule area mode.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModePolygonMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        [Key(1)]
        public string LineBrokenType { get; set; }

        [Key(2)]
        public string CornerShapeType { get; set; }

        [Key(3)]
        public long ArcCornerRadius { get; set; }

        [Key(4)]
        public bool IsSwapLineBrokenType { get; set; }
    }

    /// <summary>
    /// The Union attributes make a value declared as this abstract type be written together with an
    /// integer tag naming its concrete class, so reading through the base type rebuilds the right
    /// subclass. Tags 0 to 3 must stay fixed once data is saved, because the tag alone decides
    /// which class is created on load.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaPcbEnvironmentModeArcMode))]
    [Union(1, typeof(MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode))]
    [Union(2, typeof(MessagePackSerializeSchemaPcbEnvironmentModeLineMode))]
    [Union(3, typeof(MessagePackSerializeSchemaConcretePcbLineModeSetting))]
    public abstract class MessagePackSerializeSchemaPcbLineModeSetting : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        /// <summary>
        /// Keys 1 and 2 are inherited by every union member, so each subclass numbers its own
        /// fields from 3.
        /// </summary>
        [Key(1)]
        public long Thickness { get; set; }

        [Key(2)]
        public string LineType { get; set; }
    }
    
    /// <summary>
    /// Union tag 0; IsClockwise at key 3 follows the inherited Thickness and LineType.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeArcMode : MessagePackSerializeSchemaPcbLineModeSetting
    {
        [Key(3)]
        public bool IsClockwise { get; set; }
    }

    /// <summary>
    /// Adds no fields and is registered as union tag 3, giving a line setting that carries only the
    /// inherited keys a concrete class that deserialization can create, since the abstract base
    /// cannot be instantiated itself.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcretePcbLineModeSetting : MessagePackSerializeSchemaPcbLineModeSetting
    {

    }
    #endregion
}
