/*
 * Converts a board's layer stack, its display layers and its materials between the model and
 * version 1 MessagePack schema objects. LayerStackConverter builds the whole stack by calling one
 * converter per field. A single SystemLayerConverter instance is reused for seven display layers
 * (grid, snap, origin, background, cursor, select, hilight). The physical, none-physical, drill,
 * rat, mark, approved-mark, connection-point, material and solder converters handle the rest. Each
 * converter is reached through a static accessor; drill and rat use GetDrillLayerConverter and
 * GetRatLayerConverter instead of GetInstance.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <summary>
/// The two Convert methods must list the same fields in step. A field left out of either side is
/// silently lost on save or on load.
/// </summary>
internal sealed class LayerStackConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaLayerStack, LayerStack>, Renrano.Data.Interface.ISchemaConverter
{
    internal static LayerStackConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Version is always written as 1. PhysicalLayers, ConductiveMaterials and InsulatingMaterials
    /// stay null when the model's list is null. Single sub-layers are handed to their converters
    /// without a null check here. SystemLayerConverter and ConductiveMaterialConverter return null
    /// for null; the other converters receive the value as is.
    /// </summary>
    public MessagePackSerializeSchemaLayerStack Convert(LayerStack item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaLayerStack()
            {
                Version = 1,
                PhysicalLayers = item.PhysicalLayers?.Select(AbstractPhysicalLayerConverter.GetInstance().Convert).ToArray(),
                OtherLayer = NonePhysicalLayerConverter.GetInstance().Convert(item.OtherLayer),
                CurrentLayerNo = item.CurrentLayerNo,
                CurrentLayerType = item.CurrentLayerType,
                GridLayer = SystemLayerConverter.GetInstance().Convert(item.GridLayer),
                SnapLayer = SystemLayerConverter.GetInstance().Convert(item.SnapLayer),
                OriginLayer = SystemLayerConverter.GetInstance().Convert(item.OriginLayer),
                DrillLayer = DrillLayerConverter.GetDrillLayerConverter().Convert(item.DrillLayer),
                BackgroundLayer = SystemLayerConverter.GetInstance().Convert(item.BackgroundLayer),
                CursorLayer = SystemLayerConverter.GetInstance().Convert(item.CursorLayer),
                SelectLayer = SystemLayerConverter.GetInstance().Convert(item.SelectLayer),
                HilightLayer = SystemLayerConverter.GetInstance().Convert(item.HilightLayer),
                RatLayer = RatLayerConverter.GetRatLayerConverter().Convert(item.RatLayer),
                MarkLayer = MarkLayerConverter.GetInstance().Convert(item.MarkLayer),
                ApprovedMarkLayer = ApprovedMarkLayerConverter.GetInstance().Convert(item.ApprovedMarkLayer),
                ConnectionPointLayer = ConnectionPointLayerConverter.GetInstance().Convert(item.ConnectionPointLayer),
                FrontLayerNo = item.FrontLayerNo,
                FrontLayerType = item.FrontLayerType,
                ConductiveMaterials = item.ConductiveMaterials?.Select(ConductiveMaterialConverter.GetInstance().Convert).ToArray(),
                InsulatingMaterials = item.InsulatingMaterials?.Select(InsulatingMaterialConverter.GetInstance().Convert).ToArray(),
                IsVisibleCurrentLayer = item.IsVisibleCurrentLayer,
                PlatingThickness = item.PlatingThickness,
                BoardThickness = item.BoardThickness,
                TopSolderProperty = SolderPropertyConverter.GetInstance().Convert(item.TopSolderProperty),
                BottomSolderProperty = SolderPropertyConverter.GetInstance().Convert(item.BottomSolderProperty)
            };
        return null;
    }

    /// <summary>
    /// Loading turns a null physical-layer or material array into an empty RaiseEventList, so those
    /// three lists are set to non-null values, and the schema's Version is ignored. CurrentLayerNo,
    /// FrontLayerNo, PlatingThickness and BoardThickness pass straight across with no range checks,
    /// so an out-of-range value in saved data reaches the model unchanged.
    /// </summary>
    public LayerStack Convert(MessagePackSerializeSchemaLayerStack item)
    {
        if (item != null)
            return new LayerStack()
            {
                PhysicalLayers = new RaiseEventList<AbstractPhysicalLayer>(item.PhysicalLayers?.Select(AbstractPhysicalLayerConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<AbstractPhysicalLayer>()),
                OtherLayer = NonePhysicalLayerConverter.GetInstance().Convert(item.OtherLayer),
                CurrentLayerNo = item.CurrentLayerNo,
                CurrentLayerType = item.CurrentLayerType,
                GridLayer = SystemLayerConverter.GetInstance().Convert(item.GridLayer),
                SnapLayer = SystemLayerConverter.GetInstance().Convert(item.SnapLayer),
                OriginLayer = SystemLayerConverter.GetInstance().Convert(item.OriginLayer),
                DrillLayer = DrillLayerConverter.GetDrillLayerConverter().Convert(item.DrillLayer),
                BackgroundLayer = SystemLayerConverter.GetInstance().Convert(item.BackgroundLayer),
                CursorLayer = SystemLayerConverter.GetInstance().Convert(item.CursorLayer),
                SelectLayer = SystemLayerConverter.GetInstance().Convert(item.SelectLayer),
                HilightLayer = SystemLayerConverter.GetInstance().Convert(item.HilightLayer),
                RatLayer = RatLayerConverter.GetRatLayerConverter().Convert(item.RatLayer),
                MarkLayer = MarkLayerConverter.GetInstance().Convert(item.MarkLayer),
                ApprovedMarkLayer = ApprovedMarkLayerConverter.GetInstance().Convert(item.ApprovedMarkLayer),
                ConnectionPointLayer = ConnectionPointLayerConverter.GetInstance().Convert(item.ConnectionPointLayer),
                FrontLayerNo = item.FrontLayerNo,
                FrontLayerType = item.FrontLayerType,
                ConductiveMaterials = new RaiseEventList<ConductiveMaterial>(item.ConductiveMaterials?.Select(ConductiveMaterialConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<ConductiveMaterial>()),
                InsulatingMaterials = new RaiseEventList<InsulatingMaterial>(item.InsulatingMaterials?.Select(InsulatingMaterialConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<InsulatingMaterial>()),
                IsVisibleCurrentLayer = item.IsVisibleCurrentLayer,
                PlatingThickness = item.PlatingThickness,
                BoardThickness = item.BoardThickness,
                TopSolderProperty = SolderPropertyConverter.GetInstance().Convert(item.TopSolderProperty),
                BottomSolderProperty = SolderPropertyConverter.GetInstance().Convert(item.BottomSolderProperty)
            };
        return null;
    }

    /// <summary>
    /// The static initializer runs before GetInstance's first call, so the accessor never yields
    /// null.
    /// </summary>
    private static readonly LayerStackConverter instance = new LayerStackConverter();
}

/// <summary>
/// Maps a custom layer: its name, its visible, locked and enabled flags, and its color and fill
/// type.
/// </summary>
internal sealed class CustomLayerConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaCustomLayer, CustomLayer>, Renrano.Data.Interface.ISchemaConverter
{
    internal static CustomLayerConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Version 1 is set on save and dropped on load. The remaining six fields map one to one in
    /// both directions.
    /// </summary>
    public MessagePackSerializeSchemaCustomLayer Convert(CustomLayer item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaCustomLayer()
            {
                Version = 1,
                Name = item.Name,
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType
            };
        return null;
    }

    public CustomLayer Convert(MessagePackSerializeSchemaCustomLayer item)
    {
        if (item != null)
            return new CustomLayer()
            {
                Name = item.Name,
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType
            };
        return null;
    }

    private static readonly CustomLayerConverter instance = new CustomLayerConverter();
}

/// <summary>
/// System layers carry only Color and FilledType. LayerStackConverter feeds seven distinct layers
/// through this one instance, which works because the class holds no instance fields and each call
/// builds a new object.
/// </summary>
internal sealed class SystemLayerConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaSystemLayer, SystemLayer>, Renrano.Data.Interface.ISchemaConverter
{
    internal static SystemLayerConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaSystemLayer Convert(SystemLayer item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaSystemLayer()
            {
                Version = 1,
                Color = item.Color,
                FilledType = item.FilledType
            };
        return null;
    }

    /// <summary>
    /// A null schema layer gives a null model layer, so an absent grid or cursor layer stays absent
    /// after loading.
    /// </summary>
    public SystemLayer Convert(MessagePackSerializeSchemaSystemLayer item)
    {
        if (item != null)
            return new SystemLayer()
            {
                Color = item.Color,
                FilledType = item.FilledType
            };
        return null;
    }

    private static readonly SystemLayerConverter instance = new SystemLayerConverter();
}

/// <summary>
/// Conductivity, Name and SpecificGravity pass through unchanged. A null entry in the stack's
/// material array stays null in the resulting list, since Convert maps null to null.
/// </summary>
internal sealed class ConductiveMaterialConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaConductiveMaterial, ConductiveMaterial>, Renrano.Data.Interface.ISchemaConverter
{
    internal static ConductiveMaterialConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaConductiveMaterial Convert(ConductiveMaterial item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaConductiveMaterial()
            {
                Version = 1,
                Conductivity = item.Conductivity,
                Name = item.Name,
                SpecificGravity = item.SpecificGravity
            };
        return null;
    }

    public ConductiveMaterial Convert(MessagePackSerializeSchemaConductiveMaterial item)
    {
        if (item != null)
            return new ConductiveMaterial()
            {
                Conductivity = item.Conductivity,
                Name = item.Name,
                SpecificGravity = item.SpecificGravity
            };
        return null;
    }

    /// <summary>
    /// Created once by the static initializer and shared by every caller of GetInstance.
    /// </summary>
    private static readonly ConductiveMaterialConverter instance = new ConductiveMaterialConverter();
}
