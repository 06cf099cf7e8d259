/*
 * Converts five kinds of board area objects to and from their MessagePack schema records, with one
 * converter class per kind. Each class pairs two Convert overloads. Toward the schema, an overload
 * stamps Version 1 and turns vertex and inner-object collections into arrays through the shared
 * vertex and data converters. Back from the schema, the other overload rebuilds those collections
 * and substitutes empty ones when an array is null. Null input returns null in both directions,
 * and callers reach each converter through GetInstance, which hands out one static instance.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// Design rule areas are the only kind here that carry an AreaName, which both directions copy
/// unchanged.
/// </summary>
sealed class DesignRuleAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDesignRuleArea, DesignRuleArea>, ISchemaConverter
{
    /// <summary>
    /// The converter has no instance fields, so the single instance built during type
    /// initialization serves every call.
    /// </summary>
    private static readonly DesignRuleAreaConverter instance = new DesignRuleAreaConverter();

    internal static DesignRuleAreaConverter GetInstance() => instance;

    /// <summary>
    /// A null PathVertexes stays null in the record because of the null-conditional Select, while
    /// each present vertex is converted in its original order.
    /// </summary>
    public MessagePackSerializeSchemaDesignRuleArea Convert(DesignRuleArea item)
      => item is not { } ? null : new MessagePackSerializeSchemaDesignRuleArea
      {
          Version = 1,
          Layer = item.Layer,
          AreaName = item.AreaName,
          PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
          ID = item.ID,
      };

    /// <summary>
    /// The record's Version is not read here. A record whose PathVertexes array is null gets an
    /// empty collection, so loaded objects never hold a null vertex list. For example, saving an
    /// area with null vertices and loading it back yields an area with zero vertices, not null.
    /// </summary>
    public DesignRuleArea Convert(MessagePackSerializeSchemaDesignRuleArea item)
      => item is not { } ? null : new DesignRuleArea
      {
          Layer = item.Layer,
          AreaName = item.AreaName,
          PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
          ID = item.ID,
      };
}

sealed class CutoutConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCutout, Cutout>, ISchemaConverter
{
    private static readonly CutoutConverter instance = new CutoutConverter();

    internal static CutoutConverter GetInstance() => instance;

    /// <summary>
    /// Same shape as the design rule area record minus AreaName: layer, ID and converted vertices,
    /// with Version fixed at 1.
    /// </summary>
    public MessagePackSerializeSchemaCutout Convert(Cutout item)
      => item is not { } ? null : new MessagePackSerializeSchemaCutout
      {
          Version = 1,
          Layer = item.Layer,
          PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
          ID = item.ID,
      };

    /// <summary>
    /// The target-typed new builds the Cutout's vertex collection from the converted sequence, or
    /// from an empty one when the record has none.
    /// </summary>
    public Cutout Convert(MessagePackSerializeSchemaCutout item)
      => item is not { } ? null : new Cutout
      {
          Layer = item.Layer,
          PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
          ID = item.ID,
      };
}

sealed class HeightLimitAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaHeightLimitArea, HeightLimitArea>, ISchemaConverter
{
    private static readonly HeightLimitAreaConverter instance = new HeightLimitAreaConverter();

    internal static HeightLimitAreaConverter GetInstance() => instance;

    /// <summary>
    /// Inner objects go through the shared abstract data converter one element at a time. As with
    /// vertices, a null collection becomes a null array rather than an empty one.
    /// </summary>
    public MessagePackSerializeSchemaHeightLimitArea Convert(HeightLimitArea item)
      => item is not { } ? null : new MessagePackSerializeSchemaHeightLimitArea
      {
          Version = 1,
          HeightLimit = item.HeightLimit,
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
          Layer = item.Layer,
          PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
          ID = item.ID,
      };

    /// <summary>
    /// Both inner objects and vertices fall back to empty collections, so a record with three
    /// vertices and no inner objects loads as three vertices and zero inner objects.
    /// </summary>
    public HeightLimitArea Convert(MessagePackSerializeSchemaHeightLimitArea item)
      => item is not { } ? null : new HeightLimitArea
      {
          HeightLimit = item.HeightLimit,
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = new(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
          Layer = item.Layer,
          PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
          ID = item.ID,
      };
}

sealed class DrillRestrictedAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDrillRestrictedArea, DrillRestrictedArea>, ISchemaConverter
{
    private static readonly DrillRestrictedAreaConverter instance = new DrillRestrictedAreaConverter();

    internal static DrillRestrictedAreaConverter GetInstance() => instance;

    /// <summary>
    /// Allowed net names are copied into a fresh array, so later edits to the area's collection do
    /// not reach the record.
    /// </summary>
    public MessagePackSerializeSchemaDrillRestrictedArea Convert(DrillRestrictedArea item)
      => item is not { } ? null : new MessagePackSerializeSchemaDrillRestrictedArea
      {
          Version = 1,
          AllowedNetNames = item.AllowedNetNames.ToArray(),
          AllowNoneNet = item.AllowNoneNet,
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
          Layer = item.Layer,
          PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
          ID = item.ID,
      };

    /// <summary>
    /// The net name collection is constructed directly from the record's array, without the empty
    /// fallback used for vertices and inner objects.
    /// </summary>
    public DrillRestrictedArea Convert(MessagePackSerializeSchemaDrillRestrictedArea item)
      => item is not { } ? null : new DrillRestrictedArea
      {
          AllowedNetNames = new(item.AllowedNetNames),
          AllowNoneNet = item.AllowNoneNet,
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = new(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
          Layer = item.Layer,
          PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
          ID = item.ID,
      };
}

sealed class ComponentRestrictedAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaComponentRestrictedArea, ComponentRestrictedArea>, ISchemaConverter
{
    private static readonly ComponentRestrictedAreaConverter instance = new ComponentRestrictedAreaConverter();

    internal static ComponentRestrictedAreaConverter GetInstance() => instance;

    /// <summary>
    /// Carries the clearance, inner objects, layer, vertices and ID, without height or net name
    /// fields.
    /// </summary>
    public MessagePackSerializeSchemaComponentRestrictedArea Convert(ComponentRestrictedArea item)
      => item is not { } ? null : new MessagePackSerializeSchemaComponentRestrictedArea
      {
          Version = 1,
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
          Layer = item.Layer,
          PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
          ID = item.ID,
      };

    /// <summary>
    /// Mirrors the other restricted areas on load: collections are rebuilt through the shared
    /// converters, with empty fallbacks for missing arrays.
    /// </summary>
    public ComponentRestrictedArea Convert(MessagePackSerializeSchemaComponentRestrictedArea item)
      => item is not { } ? null : new ComponentRestrictedArea
      {
          SupplementalClearance = item.SupplementalClearance,
          InnerObjects = new(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
          Layer = item.Layer,
          PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
          ID = item.ID,
      };
}
