/*
 * Maps an electrical clearance rule between the in-memory PCB model and its version-1 MessagePack
 * schema form, in both directions. The two public Convert methods handle the rule itself. They
 * pass its settings, net classes and assignments to other converters' shared instances. Private
 * Convert overloads walk the nested chain of different-class assignment, area settings and single
 * area setting, with overload resolution on the argument type picking each step. Every schema
 * object written gets Version 1, and reading ignores it. A null input returns null at every level.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using Renrano.Data.DesignPersistence;

internal sealed class ElectricalClearanceRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaElectricalClearanceRule, ElectricalClearanceRule>, ISchemaConverter
{
    /// <summary>
    /// Returns the one shared instance; the class holds no state apart from that static field, so
    /// all callers can use the same object.
    /// </summary>
    internal static ElectricalClearanceRuleConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaElectricalClearanceRule? Convert(ElectricalClearanceRule? item)
    {
        if (item is null) return null;

        return new MessagePackSerializeSchemaElectricalClearanceRule
        {
            Version = 1,
            Setting = item.Setting?.Select(ElectricalClearanceSettingConverter.GetInstance().Convert)
                .ToArray()!,
            DifferentClassAssign = item.DifferentClassAssign?.Select(Convert).ToArray(),
            Class = item.Class?.Select(NetClassConverter.Instance.Convert).ToArray()!,
            Assign = item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray()!
        };
    }

    public ElectricalClearanceRule? Convert(MessagePackSerializeSchemaElectricalClearanceRule? item)
    {
        if (item is null) return null;

        return new ElectricalClearanceRule
        {
            Setting = new RaiseEventList<ElectricalClearanceSetting>(item.Setting
                ?.Select(ElectricalClearanceSettingConverter.GetInstance().Convert)
                ?? Array.Empty<ElectricalClearanceSetting>()),
            DifferentClassAssign = new RaiseEventList<ElectricalClearanceRuleDifferentClassAssign>(item.DifferentClassAssign
                ?.Select(Convert)
                ?? Array.Empty<ElectricalClearanceRuleDifferentClassAssign>()),
            Class = new RaiseEventList<NetClass>(item.Class
                ?.Select(NetClassConverter.Instance.Convert)
                ?? Array.Empty<NetClass>()),
            Assign = new RaiseEventList<DRCSettingAssign>(item.Assign
                ?.Select(DrcSettingAssignConverter.GetInstance().Convert)
                ?? Array.Empty<DRCSettingAssign>())
        };
    }

    private MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign? Convert(ElectricalClearanceRuleDifferentClassAssign? a)
    {
        if (a is null) return null;

        return new MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign
        {
            Version = 1,
            ClassName1 = a.ClassName1,
            ClassName2 = a.ClassName2,
            SettingName = a.SettingName,
            AreaSettings = Convert(a.AreaSettings)
        };
    }

    private ElectricalClearanceRuleDifferentClassAssign? Convert(MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign? a)
    {
        if (a is null) return null;

        return new ElectricalClearanceRuleDifferentClassAssign
        {
            ClassName1 = a.ClassName1,
            ClassName2 = a.ClassName2,
            SettingName = a.SettingName,
            AreaSettings = Convert(a.AreaSettings)
        };
    }

    private MessagePackSerializeSchemaAreaSettings? Convert(AreaSettings? a)
    {
        if (a is null) return null;

        var result = new MessagePackSerializeSchemaAreaSettings
        {
            Version = 1,
            AreaSetting = a.AreaSetting?.Select(Convert).ToArray(),
        };
        // IsTemporary is set after construction from temp, and the reading overload copies it back
        // the same way, so the flag survives a round trip.
        result.IsTemporary = a.temp;
        return result;
    }

    private AreaSettings? Convert(MessagePackSerializeSchemaAreaSettings? a)
    {
        if (a is null) return null;

        var result = new AreaSettings
        {
            AreaSetting = new RaiseEventList<AreaSettingsAreaSetting>(a.AreaSetting
                ?.Select(Convert)
                ?? Array.Empty<AreaSettingsAreaSetting>())
        };
        result.temp = a.IsTemporary;
        return result;
    }

    private MessagePackSerializeSchemaAreaSettingsAreaSetting? Convert(AreaSettingsAreaSetting? a)
    {
        if (a is null) return null;

        return new MessagePackSerializeSchemaAreaSettingsAreaSetting
        {
            Version = 1,
            AreaName = a.AreaName,
            SettingName = a.SettingName
        };
    }

    private AreaSettingsAreaSetting? Convert(MessagePackSerializeSchemaAreaSettingsAreaSetting? a)
    {
        if (a is null) return null;

        return new AreaSettingsAreaSetting
        {
            AreaName = a.AreaName,
            SettingName = a.SettingName
        };
    }

    private static readonly ElectricalClearanceRuleConverter instance = new ElectricalClearanceRuleConverter();
}
