/*
 * Converts the copper-connect setting for one shape type between the model and its version-1
 * MessagePack schema. ShapeType is copied directly, and ThermalSetting is handed to
 * CopperConnectSettingParticleConverter in both directions, so changes to the thermal fields
 * belong in that converter. A null input gives null output either way.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class CopperConnectSettingOfEachShapeSettingConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting, CopperConnectSettingOfEachShapeSetting>, ISchemaConverter
{
    internal static CopperConnectSettingOfEachShapeSettingConverter2 Instance()
    {
        return instance;
    }

    private static readonly CopperConnectSettingOfEachShapeSettingConverter2 instance = new CopperConnectSettingOfEachShapeSettingConverter2();

    /// <summary>
    /// CopperConnectSettingOfEachShapeSetting > MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting
    /// </summary>
    public MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting Convert(CopperConnectSettingOfEachShapeSetting item)
    {
        if (item != null)
        {
            // The fields set here must match the load side below. A field added to the model but
            // left out of either initializer is dropped on save or on load without any error.
            return new MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting
            {
                Version = 1,
                ShapeType = item.ShapeType,
                ThermalSetting = CopperConnectSettingParticleConverter.Instance().Convert(item.ThermalSetting),
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting > CopperConnectSettingOfEachShapeSetting
    /// </summary>
    public CopperConnectSettingOfEachShapeSetting Convert(MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting item)
    {
        if (item != null)
        {
            // The schema Version is ignored, and only ShapeType and ThermalSetting are restored.
            return new CopperConnectSettingOfEachShapeSetting
            {
                ShapeType = item.ShapeType,
                ThermalSetting = CopperConnectSettingParticleConverter.Instance().Convert(item.ThermalSetting)
            };
        }
        return null;
    }
}
