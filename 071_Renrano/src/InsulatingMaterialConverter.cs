/*
 * Copies an insulating material, its relative permittivity, dissipation factor, name and specific
 * gravity, to and from the version 1 MessagePack schema, stamping Version 1 on write.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class InsulatingMaterialConverter : ISchemaInnerConverter<MessagePackSerializeSchemaInsulatingMaterial, InsulatingMaterial>
{
    internal static InsulatingMaterialConverter GetInstance() => _instance;
    private static readonly InsulatingMaterialConverter _instance = new InsulatingMaterialConverter();

    public MessagePackSerializeSchemaInsulatingMaterial Convert(InsulatingMaterial item)
    {
        // Null passes through as null in both directions instead of throwing.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaInsulatingMaterial()
        {
            Version = 1,
            RelativePermittivity = item.RelativePermittivity,
            DissipationFactor = item.DissipationFactor,
            Name = item.Name,
            SpecificGravity = item.SpecificGravity,
        };
    }

    public InsulatingMaterial Convert(MessagePackSerializeSchemaInsulatingMaterial item)
    {
        if (item is null)
        {
            return null;
        }
        // The stored Version is not checked when reading; the four fields are copied as they are.
        return new InsulatingMaterial()
        {
            RelativePermittivity = item.RelativePermittivity,
            DissipationFactor = item.DissipationFactor,
            Name = item.Name,
            SpecificGravity = item.SpecificGravity,
        };
    }
}
