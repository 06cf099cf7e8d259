/*
 * Converts a PCB environment's electrical clearance rules, same-net clearance layer settings, area
 * settings, netlist and reverse-netlist settings, and IPC functional section export settings
 * between in-memory model objects and MessagePack schema objects. Each Write method builds a
 * schema object and stamps a Version, while its Read counterpart copies the same fields back and
 * ignores Version. The rule converters recurse downward: a rule converts its clearance settings,
 * class-pair assignments, net classes and DRC assignments, and each of those calls the next
 * level's converter through Select. Every converter here maps null input to null output.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using MessagePackSerializeSchemaPcbNetListSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbNetListSetting;

internal sealed partial class PcbSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment,
    PCBEnvironment>
{
    /// <summary>
    /// Rebuilds a same-net clearance layer setting from its schema form, converting each clearance
    /// entry through ReadSameNetClearanceLayerSettingClearance. A null Clearance array becomes an
    /// empty RaiseEventList rather than null, so model code can enumerate it without a null check.
    /// A null entry inside the array stays a null element, because the element converter returns
    /// null for it.
    /// </summary>
    private SameNetClearanceSettingLayerSetting ReadSameNetClearanceLayerSetting(MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting setting)
    {
        if (setting != null)
        {
            return new SameNetClearanceSettingLayerSetting()
            {
                Clearance = new RaiseEventList<SameNetClearanceSettingLayerSettingClearance>(setting.Clearance?.Select(ReadSameNetClearanceLayerSettingClearance) ?? Enumerable.Empty<SameNetClearanceSettingLayerSettingClearance>()),
                Layer = setting.Layer,

            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Schema Version is fixed at 1 here, and the three fields are copied as they are, so Value is
    /// neither rescaled nor range-checked.
    /// </summary>
    private MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance
        WriteSameNetClearanceLayerSettingClearance(
            SameNetClearanceSettingLayerSettingClearance clearance)
    {
        if (clearance != null)
        {
            return new MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance()
            {
                Version = 1,
                Object1 = clearance.Object1,
                Object2 = clearance.Object2,
                Value = clearance.Value
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Mirror of the writer above: the schema's Version is dropped, and only Object1, Object2 and
    /// Value carry over.
    /// </summary>
    private SameNetClearanceSettingLayerSettingClearance
        ReadSameNetClearanceLayerSettingClearance(
            MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance clearance)
    {
        if (clearance != null)
        {
            return new SameNetClearanceSettingLayerSettingClearance()
            {
                Object1 = clearance.Object1,
                Object2 = clearance.Object2,
                Value = clearance.Value
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Writes a whole clearance rule by handing each of its four collections to its own converter:
    /// settings, class-pair assignments, net classes and DRC assignments. The DRC assignments go
    /// through the shared DrcSettingAssignConverter instance. Each collection is materialised with
    /// ToArray, so the schema holds fixed arrays. A null collection on the model stays null in the
    /// schema, because the null-conditional operator skips both Select and ToArray.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceRule WriteElectricalClearanceRule(
        ElectricalClearanceRule rule)
    {
        if (rule != null)
        {
            return new MessagePackSerializeSchemaElectricalClearanceRule()
            {
                Version = 1,
                Setting = rule.Setting?.Select(WriteElectricalClearanceSetting).ToArray(),
                DifferentClassAssign =
                    rule.DifferentClassAssign
                        ?.Select(WriteDifferentClassAssign)
                        .ToArray(),
                Class = rule.Class?.Select(WriteNetClass).ToArray(),
                Assign = rule.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray()
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Reverse of WriteElectricalClearanceRule, with one asymmetry: every null array in the schema
    /// becomes an empty RaiseEventList. For example, a schema rule with Setting null and Class
    /// holding two entries reads back as a rule with an empty Setting list and a two-element Class
    /// list. Writing that rule again yields Setting as a zero-length array, not null, so a
    /// read-write round trip does not preserve null collections.
    /// </summary>
    private ElectricalClearanceRule ReadElectricalClearanceRule(
        MessagePackSerializeSchemaElectricalClearanceRule rule)
    {
        if (rule != null)
        {
            return new ElectricalClearanceRule()
            {
                Setting = new RaiseEventList<ElectricalClearanceSetting>(rule.Setting?.Select(ReadElectricalClearanceSetting) ?? Enumerable.Empty<ElectricalClearanceSetting>()),
                DifferentClassAssign =
                    new RaiseEventList<ElectricalClearanceRuleDifferentClassAssign>(rule.DifferentClassAssign
                        ?.Select(ReadDifferentClassAssign) ?? Enumerable.Empty<ElectricalClearanceRuleDifferentClassAssign>()),
                Class = new RaiseEventList<NetClass>(rule.Class?.Select(ReadNetClass) ?? Enumerable.Empty<NetClass>()),
                Assign = new RaiseEventList<DRCSettingAssign>(rule.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<DRCSettingAssign>())
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// A class-pair assignment records two class names and the name of the clearance setting
    /// between them. It also carries optional per-area overrides, written through
    /// WriteAreaSettings, which returns null when AreaSettings is null.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign
        WriteDifferentClassAssign(
            ElectricalClearanceRuleDifferentClassAssign assign)
    {
        if (assign != null)
        {
            return new MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign()
            {
                Version = 1,
                ClassName1 = assign.ClassName1,
                ClassName2 = assign.ClassName2,
                SettingName = assign.SettingName,
                AreaSettings = WriteAreaSettings(assign.AreaSettings)
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The nested AreaSettings is read through ReadAreaSettings. A missing area block therefore
    /// yields null, while a present block with no entries yields an empty list.
    /// </summary>
    private ElectricalClearanceRuleDifferentClassAssign
        ReadDifferentClassAssign(
            MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign assign)
    {
        if (assign != null)
        {
            return new ElectricalClearanceRuleDifferentClassAssign()
            {
                ClassName1 = assign.ClassName1,
                ClassName2 = assign.ClassName2,
                SettingName = assign.SettingName,
                AreaSettings = ReadAreaSettings(assign.AreaSettings)
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The model's temp flag is stored under the schema name IsTemporary, and ReadAreaSettings maps
    /// it back, so the two names must stay paired when either side changes.
    /// </summary>
    private MessagePackSerializeSchemaAreaSettings WriteAreaSettings(
        AreaSettings settings)
    {
        if (settings != null)
        {
            return new MessagePackSerializeSchemaAreaSettings()
            {
                Version = 1,
                AreaSetting = settings.AreaSetting?.Select(WriteAreaSettingsAreaSetting).ToArray(),
                IsTemporary = settings.temp
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Each AreaSetting entry is converted with ReadAreaSettingsAreaSetting, and a null array gives
    /// an empty RaiseEventList.
    /// </summary>
    private AreaSettings ReadAreaSettings(MessagePackSerializeSchemaAreaSettings settings)
    {
        if (settings != null)
        {
            return new AreaSettings()
            {
                AreaSetting = new RaiseEventList<AreaSettingsAreaSetting>(settings.AreaSetting?.Select(ReadAreaSettingsAreaSetting) ?? Enumerable.Empty<AreaSettingsAreaSetting>()),
                temp = settings.IsTemporary
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// An area entry links an area name to a setting name by string alone. Both strings are copied
    /// as they are, with no lookup of the named area or setting.
    /// </summary>
    private MessagePackSerializeSchemaAreaSettingsAreaSetting WriteAreaSettingsAreaSetting(
        AreaSettingsAreaSetting area)
    {
        if (area != null)
        {
            return new MessagePackSerializeSchemaAreaSettingsAreaSetting()
            {
                Version = 1,
                AreaName = area.AreaName,
                SettingName = area.SettingName
            };
        }
        else
        {
            return null;
        }
    }

    private AreaSettingsAreaSetting ReadAreaSettingsAreaSetting(
        MessagePackSerializeSchemaAreaSettingsAreaSetting setting)
    {
        if (setting != null)
        {
            return new AreaSettingsAreaSetting()
            {
                AreaName = setting.AreaName,
                SettingName = setting.SettingName
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// This schema type is fully qualified to the V2 namespace and written with Version 2, so the
    /// name is fixed to the V2 type whatever the imported V1 namespace contains. Each per-layer
    /// setting goes through WriteElectricalClearanceSettingLayerSetting.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting WriteElectricalClearanceSetting(ElectricalClearanceSetting setting)
    {
        if (setting != null)
        {
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting()
            {
                Version = 2,
                LayerSetting = setting.LayerSetting
                    ?.Select(WriteElectricalClearanceSettingLayerSetting).ToArray(),
                Name = setting.Name

            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Reads a V2 clearance setting as a name plus a per-layer list. The schema's Version is not
    /// inspected, so this reader treats every version number alike.
    /// </summary>
    private ElectricalClearanceSetting ReadElectricalClearanceSetting(
        Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting setting)
    {
        if (setting != null)
        {
            return new ElectricalClearanceSetting()
            {
                LayerSetting = new RaiseEventList<ElectricalClearanceSettingLayerSetting>(setting.LayerSetting?.Select(ReadElectricalClearanceSettingLayerSetting) ?? Enumerable.Empty<ElectricalClearanceSettingLayerSetting>()),
                Name = setting.Name
            };
        }
        else
        {
            return null;
        }
    }

    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting
        WriteElectricalClearanceSettingLayerSetting(
            ElectricalClearanceSettingLayerSetting setting)
    {
        if (setting != null)
        {
            return new MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting()
            {
                Version = 1,
                Clearance = setting.Clearance?.Select(
                    WriteElectricalClearanceSettingLayerSettingClearance).ToArray(),
                NoneElectricObjectClearance = setting.NoneElectricObjectClearance,
                Layer = setting.Layer
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Besides its object-pair clearance list, a layer setting carries NoneElectricObjectClearance
    /// and the Layer key, both copied directly. The Clearance list goes through
    /// ReadElectricalClearanceSettingLayerSettingClearance and is empty when absent.
    /// </summary>
    private ElectricalClearanceSettingLayerSetting ReadElectricalClearanceSettingLayerSetting(
        MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting setting)
    {
        if (setting != null)
        {
            return new ElectricalClearanceSettingLayerSetting()
            {
                Clearance = new RaiseEventList<ElectricalClearanceSettingLayerSettingClearance>(setting.Clearance?.Select(ReadElectricalClearanceSettingLayerSettingClearance) ?? Enumerable.Empty<ElectricalClearanceSettingLayerSettingClearance>()),
                NoneElectricObjectClearance = setting.NoneElectricObjectClearance,
                Layer = setting.Layer
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Same shape as the same-net clearance writer: Version 1, with Object1, Object2 and Value
    /// copied unchanged.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance
        WriteElectricalClearanceSettingLayerSettingClearance(
            ElectricalClearanceSettingLayerSettingClearance clearance)
    {
        if (clearance != null)
        {
            return new MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance()
            {
                Version = 1,
                Object1 = clearance.Object1,
                Object2 = clearance.Object2,
                Value = clearance.Value
            };
        }
        else
        {
            return null;
        }
    }

    private ElectricalClearanceSettingLayerSettingClearance
        ReadElectricalClearanceSettingLayerSettingClearance(
            MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance setting)
    {
        if (setting != null)
        {
            return new ElectricalClearanceSettingLayerSettingClearance()
            {
                Object1 = setting.Object1,
                Object2 = setting.Object2,
                Value = setting.Value
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The reverse-netlist schema carries IsUseFixNet in addition to the two inclusion flags it
    /// shares with the forward netlist setting.
    /// </summary>
    private MessagePackSerializeSchemaPcbReverseNetlistSetting WritePcbReverseNetlistSetting(
        PCBReverseNetlistSetting setting)
    {
        if (setting != null)
        {
            return new MessagePackSerializeSchemaPcbReverseNetlistSetting()
            {
                Version = 1,
                ContainsJumper = setting.ContainsJumper,
                ContainsTestLand = setting.ContainsTestLand,
                IsUseFixNet = setting.IsUseFixNet
            };
        }
        else
        {
            return null;
        }
    }

    private PCBReverseNetlistSetting ReadPcbReverseNetlistSetting(
        MessagePackSerializeSchemaPcbReverseNetlistSetting setting)
    {
        if (setting != null)
        {
            return new PCBReverseNetlistSetting()
            {
                ContainsJumper = setting.ContainsJumper,
                ContainsTestLand = setting.ContainsTestLand,
                IsUseFixNet = setting.IsUseFixNet
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The schema type name here is the alias declared at the top of the file, which is bound to
    /// the V2 type. This writer therefore produces the V2 schema class even though it stamps
    /// Version 1. Only ContainsJumper and ContainsTestLand are stored.
    /// </summary>
    private MessagePackSerializeSchemaPcbNetListSetting WritePcbNetlistSetting(
        PCBNetlistSetting setting)
    {
        if (setting != null)
        {
            return new MessagePackSerializeSchemaPcbNetListSetting()
            {
                Version = 1,
                ContainsJumper = setting.ContainsJumper,
                ContainsTestLand = setting.ContainsTestLand
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Reads through the same V2-bound alias and restores only the two inclusion flags.
    /// </summary>
    private PCBNetlistSetting ReadPcbNetlistSetting(
        MessagePackSerializeSchemaPcbNetListSetting setting)
    {
        if (setting != null)
        {
            return new PCBNetlistSetting()
            {
                ContainsJumper = setting.ContainsJumper,
                ContainsTestLand = setting.ContainsTestLand
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Writes Version 2 into the V2 schema type. IsEnable and CanEnable are copied independently of
    /// each other alongside Name.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCFunctionalSectionSetting
        WriteExportIpcFunctionalSectionSetting(
            ExportIPCFunctionalSectionSetting setting)
    {
        if (setting != null)
        {
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCFunctionalSectionSetting()
            {
                Version = 2,
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Restores Name, IsEnable and CanEnable exactly as stored and ignores the schema's Version.
    /// </summary>
    private ExportIPCFunctionalSectionSetting ReadExportIpcFunctionalSectionSetting(
        Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCFunctionalSectionSetting setting)
    {
        if (setting != null)
        {
            return new ExportIPCFunctionalSectionSetting()
            {
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }
        else
        {
            return null;
        }
    }
}
