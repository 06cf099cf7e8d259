/*
 * Maps materials between the in-memory AbstractMaterial hierarchy and version 1 MessagePack schema
 * objects, choosing by runtime type between the conductive and insulating material converters.
 * Both directions have a fallback for other non-null items that carries only name and specific
 * gravity, so a plain base material round-trips as a plain base material.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using System;

internal sealed class AbstractMaterialConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractMaterial, AbstractMaterial>
{
    /// <summary>
    /// One shared instance, built by the static initializer; the converter holds no other state.
    /// </summary>
    internal static AbstractMaterialConverter GetInstance() => _instance;
    private static readonly AbstractMaterialConverter _instance = new AbstractMaterialConverter();

    public MessagePackSerializeSchemaAbstractMaterial Convert(AbstractMaterial item)
    {
        // Cases are tested in order; null matches no type pattern and reaches default, where it
        // returns null.
        switch (item)
        {
            case ConductiveMaterial _conductiveItem:
                return ConductiveMaterialConverter.GetInstance().Convert(_conductiveItem);
            case InsulatingMaterial _insulatingItem:
                return InsulatingMaterialConverter.GetInstance().Convert(_insulatingItem);
            default:
                if (item is not null)
                {
                    return new MessagePackSerializeSchemaAbstractMaterial()
                    {
                        Version = 1,
                        Name = item.Name,
                        SpecificGravity = item.SpecificGravity
                    };
                }
                Setting.Break();
                return null;
        }
    }

    public AbstractMaterial Convert(MessagePackSerializeSchemaAbstractMaterial item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaConductiveMaterial _conductiveItem:
                return ConductiveMaterialConverter.GetInstance().Convert(_conductiveItem);
            case MessagePackSerializeSchemaInsulatingMaterial _insulatingItem:
                return InsulatingMaterialConverter.GetInstance().Convert(_insulatingItem);
            default:
                // An unrecognised schema subtype is rebuilt here as a plain AbstractMaterial, so
                // only its name and specific gravity survive.
                if (item is not null)
                {
                    return new AbstractMaterial()
                    {
                        Name = item.Name,
                        SpecificGravity = item.SpecificGravity
                    };
                }
                Setting.Break();
                return null;
        }
    }
}
