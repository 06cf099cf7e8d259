/*
 * Converts a copper connection setting tree to and from MessagePack schema records, level by
 * level: setting, per-layer setting, per-shape setting, shape entry and thermal particle. Only the
 * two top-level Convert methods are internal. Each private overload handles one level, and C#
 * overload resolution picks it from the argument type, including inside Select(Convert). Every
 * level turns null into null, stamps Version = 1 when writing and ignores Version when reading.
 */
using System.Linq;
using Renrano.Utility.Collection;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class CopperConnectSettingConverter
{
    /// <summary>
    /// Created once when the type is initialised. The class has no instance fields, so sharing it
    /// across callers carries no state between calls.
    /// </summary>
    private static readonly CopperConnectSettingConverter instance = new();

    internal static CopperConnectSettingConverter GetInstance()
    {
        return instance;
    }

    internal MessagePackSerializeSchemaCopperConnectSetting Convert(CopperConnectSetting item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaCopperConnectSetting
            {
                Version = 1,
                LayerSetting = item.LayerSetting?.Select(Convert).ToArray(),
                Name = item.Name
            };
        }
        return null;
    }

    internal CopperConnectSetting Convert(MessagePackSerializeSchemaCopperConnectSetting item)
    {
        if (item is not null)
        {
            return new CopperConnectSetting
            {
                LayerSetting = new((item.LayerSetting?.Select(Convert)) ?? (Enumerable.Empty<CopperConnectSettingLayerSetting>())),
                Name = item.Name
            };
        }
        return null;
    }

    private MessagePackSerializeSchemaCopperConnectSettingLayerSetting Convert(CopperConnectSettingLayerSetting item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaCopperConnectSettingLayerSetting()
            {
                Version = 1,
                Pad = Convert(item.Pad),
                Via = Convert(item.Via),
                SMD = Convert(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    private CopperConnectSettingLayerSetting Convert(MessagePackSerializeSchemaCopperConnectSettingLayerSetting item)
    {
        if (item is not null)
        {
            return new CopperConnectSettingLayerSetting()
            {
                Pad = Convert(item.Pad),
                Via = Convert(item.Via),
                SMD = Convert(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    private MessagePackSerializeSchemaCopperConnectSettingOfEachShape Convert(CopperConnectSettingOfEachShape item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaCopperConnectSettingOfEachShape
            {
                Version = 1,
                Setting = item.Setting?.Select(Convert).ToArray(),
                IsThermalRelief = item.temp
            };
        }
        return null;
    }

    private CopperConnectSettingOfEachShape Convert(MessagePackSerializeSchemaCopperConnectSettingOfEachShape item)
    {
        if (item is not null)
        {
            return new CopperConnectSettingOfEachShape
            {
                Setting = new(item.Setting?.Select(Convert) ?? Enumerable.Empty<CopperConnectSettingOfEachShapeSetting>()),
                temp = item.IsThermalRelief
            };
        }
        return null;
    }

    private MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting Convert(CopperConnectSettingOfEachShapeSetting item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting()
            {
                Version = 1,
                ShapeType = item.ShapeType,
                ThermalSetting = Convert(item.ThermalSetting)
            };
        }
        return null;
    }

    private CopperConnectSettingOfEachShapeSetting Convert(MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting item)
    {
        if (item is not null)
        {
            return new CopperConnectSettingOfEachShapeSetting()
            {
                ShapeType = item.ShapeType,
                ThermalSetting = Convert(item.ThermalSetting)
            };
        }
        return null;
    }

    private MessagePackSerializeSchemaCopperConnectSettingParticle Convert(CopperConnectSettingParticle item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaCopperConnectSettingParticle()
            {
                Version = 1,
                ConnectType = item.ConnectType,
                ConductorType = item.ConductorType,
                ConductorThickness = item.ConductorThickness,
                AirGap = item.AirGap,
                IsSkew = item.IsSkew
            };
        }
        return null;
    }

    private CopperConnectSettingParticle Convert(MessagePackSerializeSchemaCopperConnectSettingParticle item)
    {
        if (item is not null)
        {
            // All five particle values are copied one to one with no checks or defaults, so a zero
            // AirGap or ConductorThickness stays zero.
            return new CopperConnectSettingParticle()
            {
                ConnectType = item.ConnectType,
                ConductorType = item.ConductorType,
                ConductorThickness = item.ConductorThickness,
                AirGap = item.AirGap,
                IsSkew = item.IsSkew
            };
        }
        return null;
    }
}
