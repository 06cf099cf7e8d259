/*
 * Converts PCB design rules between in-memory PCB model objects and MessagePack schema V1 objects,
 * covering differential-pair, teardrop, net-class and copper-connect rules. Each Write method
 * builds a schema object stamped with Version = 1, and each Read method rebuilds the matching
 * model object; every one returns null when given null. Nested data is converted by calling the
 * next level down, so a teardrop rule descends through settings, per-layer settings, pad/via/SMD
 * particles and finally the per-shape enable flags. Assignment and some setting conversions are
 * handed to separate converter objects.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Interface = Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

internal sealed partial class PcbSchemaConverter : Interface.ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCB.PCBEnvironment>, Interface.ISchemaConverter
{
    /// <summary>
    /// Rebuilds a differential-pair rule from its three schema arrays: assignments, net pairs and
    /// settings.
    /// </summary>
    private PCB.DifferentialPairRule ReadDifferentialPairRule(MessagePackSerializeSchemaDifferentialPairRule schema)
    {
        if (schema is not null)
        {
            var result = new PCB.DifferentialPairRule();
            // A missing schema array becomes an empty collection, so the model never holds a null
            // list here. If a schema was written from a null model list, reading it back yields an
            // empty list.
            result.Assign = new(schema.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? []);
            // ReadNetPair maps a null array element to null, so null entries survive as null items
            // in the collection.
            result.Pair = new(schema.Pair?.Select(ReadNetPair) ?? []);
            result.Setting = new(schema.Setting?.Select(DifferentialPairSettingConverter.GetInstance().Convert) ?? []);
            return result;
        }
        return null;
    }

    private MessagePackSerializeSchemaDifferentialPairSettingLayerSetting WriteDifferentialPairSettingLayerSetting(PCB.DifferentialPairSettingLayerSetting setting)
    {
        if (setting is not null)
        {
            // Copies the default gap, via gap and layer unchanged. Version = 1 tags the schema
            // revision written by this converter.
            return new MessagePackSerializeSchemaDifferentialPairSettingLayerSetting { Version = 1, DefaultGap = setting.DefaultGap, ViaGap = setting.ViaGap, Layer = setting.Layer };
        }
        return null;
    }

    private PCB.DifferentialPairSettingLayerSetting ReadDifferentialPairSettingLayerSetting(MessagePackSerializeSchemaDifferentialPairSettingLayerSetting schema)
    {
        if (schema is not null)
        {
            // Version is not read back. The model only receives the gap values and the layer.
            return new PCB.DifferentialPairSettingLayerSetting { DefaultGap = schema.DefaultGap, ViaGap = schema.ViaGap, Layer = schema.Layer };
        }
        return null;
    }

    private MessagePackSerializeSchemaNetPair WriteNetPair(PCB.NetPair pair)
    {
        if (pair is not null)
        {
            // Copies the pair name and both net names as they are, with no check that the two nets
            // differ.
            return new MessagePackSerializeSchemaNetPair { Version = 1, Name = pair.Name, NetName1 = pair.NetName1, NetName2 = pair.NetName2 };
        }
        else
        {
            return null;
        }
    }

    private PCB.NetPair ReadNetPair(MessagePackSerializeSchemaNetPair schema)
    {
        if (schema is not null)
        {
            // Mirror of WriteNetPair, dropping the Version field.
            return new PCB.NetPair { Name = schema.Name, NetName1 = schema.NetName1, NetName2 = schema.NetName2 };
        }
        else
        {
            return null;
        }
    }

    private MessagePackSerializeSchemaTearDropRule WriteTearDropRule(PCB.TearDropRule rule)
    {
        if (rule is not null)
        {
            // Unlike the Read side, a null model list stays null in the schema instead of becoming
            // an empty array. Each element is converted separately, so null elements become null
            // array entries.
            return new MessagePackSerializeSchemaTearDropRule { Version = 1, Setting = rule.Setting?.Select(WriteTearDropSetting).ToArray(), Class = rule.Class?.Select(WriteNetClass).ToArray(), Assign = rule.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray(), };
        }
        return null;
    }

    private PCB.TearDropRule ReadTearDropRule(MessagePackSerializeSchemaTearDropRule schema)
    {
        if (schema is not null)
        {
            var result = new PCB.TearDropRule();
            // Same null-to-empty handling as ReadDifferentialPairRule, applied to settings, net
            // classes and assignments.
            result.Setting = new(schema.Setting?.Select(ReadTearDropSetting) ?? []);
            result.Class = new(schema.Class?.Select(ReadNetClass) ?? []);
            result.Assign = new(schema.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? []);
            return result;
        }
        return null;
    }

    private MessagePackSerializeSchemaNetClass WriteNetClass(PCB.NetClass Class)
    {
        if (Class is not null)
        {
            // The spread copies the net names into a new array, so later edits to the model list
            // do not change the written schema.
            return new MessagePackSerializeSchemaNetClass { Version = 1, Name = Class.Name, NetNames = [.. Class.NetNames] };
        }
        return null;
    }

    private PCB.NetClass ReadNetClass(MessagePackSerializeSchemaNetClass Class)
    {
        if (Class is not null)
        {
            // Copies the names into a new model collection rather than sharing the schema array.
            return new PCB.NetClass { Name = Class.Name, NetNames = new(Class.NetNames) };
        }
        return null;
    }

    private MessagePackSerializeSchemaTearDropSetting WriteTearDropSetting(PCB.TearDropSetting setting)
    {
        if (setting is not null)
        {
            // Per-layer settings are converted with WriteTearDropSettingLayerSetting, and a null
            // list stays null.
            return new MessagePackSerializeSchemaTearDropSetting { Version = 1, LayerSetting = setting.LayerSetting?.Select(WriteTearDropSettingLayerSetting).ToArray(), Name = setting.Name };
        }
        return null;
    }

    private PCB.TearDropSetting ReadTearDropSetting(MessagePackSerializeSchemaTearDropSetting schema)
    {
        if (schema is not null)
        {
            var result = new PCB.TearDropSetting();
            // Per-layer settings are read first and the name is set afterwards. The two
            // assignments do not depend on each other.
            result.LayerSetting = new(schema.LayerSetting?.Select(ReadTearDropSettingLayerSetting) ?? []);
            result.Name = schema.Name;
            return result;
        }
        return null;
    }

    private MessagePackSerializeSchemaTearDropSettingLayerSetting WriteTearDropSettingLayerSetting(PCB.TearDropSettingLayerSetting setting)
    {
        if (setting is not null)
        {
            // Pad, Via and SMD each get their own particle object. A missing particle becomes null
            // instead of a default.
            return new MessagePackSerializeSchemaTearDropSettingLayerSetting { Version = 1, Pad = WriteTearDropSettingParticle(setting.Pad), Via = WriteTearDropSettingParticle(setting.Via), SMD = WriteTearDropSettingParticle(setting.SMD), Layer = setting.Layer };
        }
        return null;
    }

    private PCB.TearDropSettingLayerSetting ReadTearDropSettingLayerSetting(MessagePackSerializeSchemaTearDropSettingLayerSetting schema)
    {
        if (schema is not null)
        {
            return new PCB.TearDropSettingLayerSetting { Pad = ReadTearDropSettingParticle(schema.Pad), Via = ReadTearDropSettingParticle(schema.Via), SMD = ReadTearDropSettingParticle(schema.SMD), Layer = schema.Layer };
        }
        return null;
    }

    private MessagePackSerializeSchemaTearDropSettingParticle WriteTearDropSettingParticle(PCB.TearDropSettingParticle particle)
    {
        if (particle is not null)
        {
            // EnableTearDropPadShape is a nested object of per-shape flags, converted through
            // WriteTearDropSettingEnable. The remaining fields are plain values copied directly.
            return new MessagePackSerializeSchemaTearDropSettingParticle { Version = 1, EnableTearDrop = particle.EnableTearDrop, EnableTearDropPadShape = WriteTearDropSettingEnable(particle.EnableTearDropPadShape), DiameterRate = particle.DiameterRate, LengthRate = particle.LengthRate, ShapeType = particle.ShapeType };
        }
        return null;
    }

    private PCB.TearDropSettingParticle ReadTearDropSettingParticle(MessagePackSerializeSchemaTearDropSettingParticle schema)
    {
        if (schema is not null)
        {
            return new PCB.TearDropSettingParticle { EnableTearDrop = schema.EnableTearDrop, EnableTearDropPadShape = ReadTearDropSettingEnable(schema.EnableTearDropPadShape), DiameterRate = schema.DiameterRate, LengthRate = schema.LengthRate, ShapeType = schema.ShapeType };
        }
        return null;
    }

    private MessagePackSerializeSchemaTearDropSettingEnable WriteTearDropSettingEnable(PCB.TearDropSettingEnable enable)
    {
        if (enable is not null)
        {
            // Five independent shape flags are copied: round, square, oblong, rectangle and
            // custom.
            return new MessagePackSerializeSchemaTearDropSettingEnable { Version = 1, EnableRound = enable.EnableRound, EnableSquare = enable.EnableSquare, EnableOblong = enable.EnableOblong, EnableRectangle = enable.EnableRectangle, EnableCustom = enable.EnableCustom };
        }
        return null;
    }

    private PCB.TearDropSettingEnable ReadTearDropSettingEnable(MessagePackSerializeSchemaTearDropSettingEnable schema)
    {
        if (schema is not null)
        {
            return new PCB.TearDropSettingEnable { EnableRound = schema.EnableRound, EnableSquare = schema.EnableSquare, EnableOblong = schema.EnableOblong, EnableRectangle = schema.EnableRectangle, EnableCustom = schema.EnableCustom };
        }
        return null;
    }

    private MessagePackSerializeSchemaCopperConnectRule WriteCopperConnectRule(PCB.CopperConnectRule rule)
    {
        if (rule is not null)
        {
            // ToSchemaAbstractRuleSetting returns a general setting type, and OfType keeps only
            // copper-connect settings. Other results, including null, are dropped silently, so the
            // array can be shorter than rule.Setting. For example, three settings where one
            // converts to another type give an array of two.
            return new MessagePackSerializeSchemaCopperConnectRule { Version = 1, Setting = rule.Setting?.Select(p => ToSchemaAbstractRuleSetting(p)).OfType<MessagePackSerializeSchemaCopperConnectSetting>().ToArray(), Class = rule.Class?.Select(WriteNetClass).ToArray(), Assign = rule.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray(), };
        }
        return null;
    }

    private PCB.CopperConnectRule ReadCopperConnectRule(MessagePackSerializeSchemaCopperConnectRule schema)
    {
        if (schema is not null)
        {
            var result = new PCB.CopperConnectRule();
            // A new CopperConnectSettingConverter is created on each call. Its Convert method
            // group binds to that one instance, which is then used for every element.
            result.Setting = new(schema.Setting?.Select(new CopperConnectSettingConverter().Convert) ?? []);
            result.Class = new(schema.Class?.Select(ReadNetClass) ?? []);
            result.Assign = new(schema.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? []);
            return result;
        }
        return null;
    }
}
