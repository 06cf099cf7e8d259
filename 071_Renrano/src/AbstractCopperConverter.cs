/*
 * Maps copper areas between the PCB model and the V1 MessagePack schema in both directions. Each
 * Convert dispatches on the runtime type: static and dynamic copper go to their own singleton
 * converters. Only the writing side has a fallback, which builds a base schema record from the
 * shared copper fields. Nested inner objects and path vertexes are handed to
 * PcbAbstractDataConverter and AbstractPathVertexSchemaConverter.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class AbstractCopperConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractCopper, AbstractCopper>
{
    /// <summary>
    /// Created once when the type initializes; the class has no instance fields, so one shared
    /// object serves every caller.
    /// </summary>
    private static readonly AbstractCopperConverter instance = new AbstractCopperConverter();

    internal static AbstractCopperConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaAbstractCopper Convert(AbstractCopper item)
    {
        // Type patterns never match null, so a null item falls to the default, skips the fallback
        // and ends at the Break call with null.
        switch (item)
        {
            case StaticCopper staticCopper:
                {
                    var converter = StaticCopperConverter.Instance();
                    return converter.Convert(staticCopper);
                }
            case DynamicCopper dynamicCopper:
                {
                    var converter = DynamicCopperConverter.Instance();
                    return converter.Convert(dynamicCopper);
                }
            default:
                if (item is not null)
                {
                    // A copper that is neither static nor dynamic is written as the base schema
                    // type, with Version 1 and every shared field.
                    return new MessagePackSerializeSchemaAbstractCopper()
                    {
                        Version = 1,
                        Layer = item.Layer,
                        NetName = item.NetName,
                        InnerlineThickness = item.InnerlineThickness,
                        OutlineThickness = item.OutlineThickness,
                        SupplementalClearance = item.SupplementalClearance,
                        InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
                        IsStatic = item.IsStatic,
                        PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
                        ID = item.ID
                    };
                }
                break;
        }

        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// This side has no branch for a base MessagePackSerializeSchemaAbstractCopper, so a record
    /// written by the fallback above reaches the default and comes back as null.
    /// </summary>
    public AbstractCopper Convert(MessagePackSerializeSchemaAbstractCopper item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaStaticCopper staticCopper:
                {
                    var converter = StaticCopperConverter.Instance();
                    return converter.Convert(staticCopper);
                }
            case MessagePackSerializeSchemaDynamicCopper dynamicCopper:
                {
                    var converter = DynamicCopperConverter.Instance();
                    return converter.Convert(dynamicCopper);
                }
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
}
