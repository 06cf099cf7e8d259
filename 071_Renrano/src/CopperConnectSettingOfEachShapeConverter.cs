/*
 * Maps the copper connect settings for each shape between the in-memory PCB model and the
 * MessagePack schema V1 objects, in both directions. The outer converter walks the Setting
 * collection and hands each element to the setting converter. That converter in turn hands its
 * ThermalSetting to the particle converter, so the schema nests the same way the model does. Each
 * converter is a singleton with no other state, and every Convert returns null for null input, so
 * a missing child stays missing instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Collection;

internal sealed class CopperConnectSettingOfEachShapeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectSettingOfEachShape, CopperConnectSettingOfEachShape>, ISchemaConverter
{
    /// <summary>
    /// Created once by the static initializer; Instance hands out this same object, which holds no
    /// other state, so all callers share it.
    /// </summary>
    private static readonly CopperConnectSettingOfEachShapeConverter instance = new CopperConnectSettingOfEachShapeConverter();

    internal static CopperConnectSettingOfEachShapeConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaCopperConnectSettingOfEachShape Convert(CopperConnectSettingOfEachShape item)
    {
        if (item == null)
            return null;

        // Version is stamped as 1 on write, and the reading overload below never looks at it. A
        // null Setting stays null here, while the item's temp value is stored under
        // IsThermalRelief.
        return new MessagePackSerializeSchemaCopperConnectSettingOfEachShape()
        {
            Version = 1,
            Setting = item.Setting?.Select(CopperConnectSettingOfEachShapeSettingConverter.Instance().Convert).ToArray(),
            IsThermalRelief = item.temp
        };
    }

    public CopperConnectSettingOfEachShape Convert(MessagePackSerializeSchemaCopperConnectSettingOfEachShape item)
    {
        if (item == null)
            return null;

        // Reading replaces a missing Setting array with an empty sequence, so the result always
        // has a list: a shape written with Setting null comes back with an empty RaiseEventList,
        // not null.
        return new CopperConnectSettingOfEachShape()
        {
            Setting = new RaiseEventList<CopperConnectSettingOfEachShapeSetting>(item.Setting?.Select(CopperConnectSettingOfEachShapeSettingConverter.Instance().Convert) ?? Enumerable.Empty<CopperConnectSettingOfEachShapeSetting>()),
            temp = item.IsThermalRelief
        };
    }
}

internal sealed class CopperConnectSettingOfEachShapeSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting, CopperConnectSettingOfEachShapeSetting>, ISchemaConverter
{
    private static readonly CopperConnectSettingOfEachShapeSettingConverter instance = new CopperConnectSettingOfEachShapeSettingConverter();

    internal static CopperConnectSettingOfEachShapeSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting Convert(CopperConnectSettingOfEachShapeSetting item)
    {
        if (item == null)
            return null;

        // ThermalSetting is delegated to the particle converter, which passes null through, so a
        // setting without thermal data round-trips as null.
        return new MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting()
        {
            Version = 1,
            ShapeType = item.ShapeType,
            ThermalSetting = CopperConnectSettingParticleConverter.Instance().Convert(item.ThermalSetting),
        };
    }

    public CopperConnectSettingOfEachShapeSetting Convert(MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting item)
    {
        if (item == null)
            return null;

        return new CopperConnectSettingOfEachShapeSetting()
        {
            ShapeType = item.ShapeType,
            ThermalSetting = CopperConnectSettingParticleConverter.Instance().Convert(item.ThermalSetting),
        };
    }
}

internal sealed class CopperConnectSettingParticleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectSettingParticle, CopperConnectSettingParticle>, ISchemaConverter
{
    private static readonly CopperConnectSettingParticleConverter instance = new CopperConnectSettingParticleConverter();

    internal static CopperConnectSettingParticleConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaCopperConnectSettingParticle Convert(CopperConnectSettingParticle item)
    {
        if (item == null)
            return null;

        // Plain field-by-field copy; any field added to the particle must be added to both
        // overloads, or it is silently dropped on save or load.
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

    public CopperConnectSettingParticle Convert(MessagePackSerializeSchemaCopperConnectSettingParticle item)
    {
        if (item == null)
            return null;

        return new CopperConnectSettingParticle()
        {
            ConnectType = item.ConnectType,
            ConductorType = item.ConductorType,
            ConductorThickness = item.ConductorThickness,
            AirGap = item.AirGap,
            IsSkew = item.IsSkew
        };
    }
}
