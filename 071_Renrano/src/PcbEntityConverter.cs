/*
 * Dispatches a PCB Entity to the converter for its concrete kind when saving, and a MessagePack
 * schema record to the matching converter when loading. Each direction walks a chain of type tests
 * in the same order and hands the item to the first converter whose type matches, mostly through
 * shared GetInstance instances. A non-null item that matches no test falls back to a bare object
 * with no data of its own. A null item leads to a debug break call before null is returned. The
 * class keeps no state, so one shared instance serves all callers.
 */
using System;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbEntityConverter : Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntity, Renrano.Data.PCB.Entity>, Renrano.Data.Interface.ISchemaConverter
{
    /// <summary>
    /// Returns the instance stored in the static field at the end of the class. The public
    /// constructor also allows separate instances, which behave the same because this class holds
    /// no state.
    /// </summary>
    internal static PcbEntityConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Save direction: the if/else chain tests the runtime type of item. An object can match
    /// several tests when its types inherit from one another, and in that case the first matching
    /// branch decides which converter writes it. Moving a branch can change the schema record
    /// produced for such objects.
    /// </summary>
    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntity Convert(Renrano.Data.PCB.Entity item)
    {
        // SerializableObject is tested first, so any entity of that kind goes to
        // PcbSchemaConverter2 even if it would also match a later test.
        if (item is Renrano.Data.PCB.SerializableObject serializableObject)
        {
            // Unlike the other branches, this one builds a new PcbSchemaConverter2 on each call
            // instead of using a shared instance.
            return new PcbSchemaConverter2().Convert(serializableObject);
        }
        else if (item is Renrano.Data.PCB.ExtensionSettingFootPrint extensionSetting)
        {
            // Each branch passes the pattern variable, and its static type selects the matching
            // Convert overload on the target converter, so a branch with the wrong variable type
            // would call a different overload or fail to compile.
            return ExtensionSettingFootPrintConverter.GetInstance().Convert(extensionSetting);
        }
        else if (item is Renrano.Data.PCB.AbstractCheckStting checkSetting)
        {
            return AbstractCheckSettingConverter.GetInstance().Convert(checkSetting);
        }
        else if (item is Renrano.Data.PCB.AbstractStratifiedSetting stratifiedSetting)
        {
            return StratifiedSettingConverter.GetInstance().Convert(stratifiedSetting);
        }
        else if (item is Renrano.Data.PCB.DRCSettingAssign drcSettingAssign)
        {
            return DrcSettingAssignConverter.GetInstance().Convert(drcSettingAssign);
        }
        else if (item is Renrano.Data.PCB.PcbEnvironmentRuleCheck environmentRuleCheck)
        {
            return PcbEnvironmentRuleCheckConverter.GetInstance().Convert(environmentRuleCheck);
        }
        else if (item is Renrano.Data.PCB.PCBCopperSetting copperSetting)
        {
            return PcbCopperSettingConverter.GetInstance().Convert(copperSetting);
        }
        else if (item is Renrano.Data.PCB.PCBRouteSetting routeSetting)
        {
            return PcbRouteSettingConverter.GetInstance().Convert(routeSetting);
        }
        else if (item is Renrano.Data.PCB.TextMarkSetting textMarkSetting)
        {
            return TextMarkSettingConverter.GetInstance().Convert(textMarkSetting);
        }
        else if (item is Renrano.Data.PCB.CrossMarkSetting crossMarkSetting)
        {
            return CrossMarkSettingConverter.GetInstance().Convert(crossMarkSetting);
        }
        else if (item is Renrano.Data.PCB.NoMountMarkSetting noMountMarkSetting)
        {
            return NoMountMarkSettingConverter.GetInstance().Convert(noMountMarkSetting);
        }
        else if (item is Renrano.Data.PCB.PCBDesignSetting designSetting)
        {
            return PcbDesignSettingConverter.GetInstance().Convert(designSetting);
        }
        else if (item is Renrano.Data.PCB.RuleCheckFilter ruleCheckFilter)
        {
            return RuleCheckFilterConverter.GetInstance().Convert(ruleCheckFilter);
        }
        else if (item is Renrano.Data.PCB.AbstractModeSetting modeSetting)
        {
            return AbstractModeSettingConverter.GetInstance().Convert(modeSetting);
        }
        else if (item is Renrano.Data.PCB.GridSetting gridSetting)
        {
            return GridSettingConverter.GetInstance().Convert(gridSetting);
        }
        else if (item is Renrano.Data.PCB.GerberSettingApertureTable apertureTable)
        {
            // On load this kind is recognized by a V2 schema type, so the record returned here
            // must be of that type to come back as an aperture table.
            return GerberApertureTableConverter.GetInstance().Convert(apertureTable);
        }
        else if (item is Renrano.Data.PCB.Ccm2Revision ccm2Revision)
        {
            return Ccm2RevisionConverter.GetInstance().Convert(ccm2Revision);
        }
        else if (item is Renrano.Data.PCB.Ccm2Workspace ccm2Workspace)
        {
            return Ccm2WorkspaceConverter.GetInstance().Convert(ccm2Workspace);
        }
        else if (item is Renrano.Data.PCB.AssignedFootprintBase assignedFootprint)
        {
            return AssignedFootprintBaseConverter.GetInstance().Convert(assignedFootprint);
        }
        else if (item is Renrano.Data.PCB.Footprints footprints)
        {
            return FootprintsSchemaConverter.GetInstance().Convert(footprints);
        }
        else if (item is Renrano.Data.PCB.FootPrintHasIPCFootPrint hasIpcFootPrint)
        {
            return FootPrintHasIpcFootPrintSchemaConverter.GetInstance().Convert(hasIpcFootPrint);
        }
        else if (item is Renrano.Data.PCB.FootPrintHasFootPrint hasFootPrint)
        {
            return FootPrintHasFootPrintSchemaConverter.GetInstance().Convert(hasFootPrint);
        }
        else if (item is Renrano.Data.PCB.FootPrintHasAttribute hasAttribute)
        {
            return FootPrintHasAttributeSchemaConverter.GetInstance().Convert(hasAttribute);
        }
        else if (item is Renrano.Data.PCB.AbstractPathVertex pathVertex)
        {
            return AbstractPathVertexSchemaConverter.GetInstance().Convert(pathVertex);
        }
        else if (item is Renrano.Data.PCB.Revision revision)
        {
            return RevisionConverter.GetInstance().Convert(revision);
        }
        else if (item is Renrano.Data.PCB.PartCoordinateSettingAttributeHeader attributeHeader)
        {
            return PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert(attributeHeader);
        }

        // Reached only when item matches none of the tests above. A non-null item still yields a
        // record, but that record carries only Version 1 and none of the entity's own fields.
        if (item != null)
        {
            return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcretePcbEntity()
            {
                Version = 1,
            };
        }
        // Only a null item gets here, since every non-null item returned above. Break is called
        // and then null is returned.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// Load direction: mirrors the save chain branch for branch, testing the schema record's
    /// runtime type and handing it to the reverse overload of the same converter, so again the
    /// first matching test decides the result. The record's Version is not inspected here.
    /// </summary>
    public Renrano.Data.PCB.Entity Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntity item)
    {
        // PcbSerializableObject records go to a fresh PcbSchemaConverter2, matching how
        // SerializableObject entities are written.
        if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject serializableObject)
        {
            return new PcbSchemaConverter2().Convert(serializableObject);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaExtensionSettingFootPrint extensionSetting)
        {
            return ExtensionSettingFootPrintConverter.GetInstance().Convert(extensionSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractCheckStting checkSetting)
        {
            return AbstractCheckSettingConverter.GetInstance().Convert(checkSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractStratifiedSetting stratifiedSetting)
        {
            return StratifiedSettingConverter.GetInstance().Convert(stratifiedSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDRCSettingAssign drcSettingAssign)
        {
            return DrcSettingAssignConverter.GetInstance().Convert(drcSettingAssign);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentRuleCheck environmentRuleCheck)
        {
            return PcbEnvironmentRuleCheckConverter.GetInstance().Convert(environmentRuleCheck);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCopperSetting copperSetting)
        {
            return PcbCopperSettingConverter.GetInstance().Convert(copperSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbRouteSetting routeSetting)
        {
            return PcbRouteSettingConverter.GetInstance().Convert(routeSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbTextMarkSetting textMarkSetting)
        {
            return TextMarkSettingConverter.GetInstance().Convert(textMarkSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCrossMarkSetting crossMarkSetting)
        {
            return CrossMarkSettingConverter.GetInstance().Convert(crossMarkSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNoMountMarkSetting noMountMarkSetting)
        {
            return NoMountMarkSettingConverter.GetInstance().Convert(noMountMarkSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbDesignSetting designSetting)
        {
            return PcbDesignSettingConverter.GetInstance().Convert(designSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbRuleCheckFilter ruleCheckFilter)
        {
            return RuleCheckFilterConverter.GetInstance().Convert(ruleCheckFilter);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractModeSetting modeSetting)
        {
            return AbstractModeSettingConverter.GetInstance().Convert(modeSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGridSetting gridSetting)
        {
            return GridSettingConverter.GetInstance().Convert(gridSetting);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaGerberSettingApertureTable apertureTable)
        {
            return GerberApertureTableConverter.GetInstance().Convert(apertureTable);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCcm2Revision ccm2Revision)
        {
            return Ccm2RevisionConverter.GetInstance().Convert(ccm2Revision);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCcm2Workspace ccm2Workspace)
        {
            return Ccm2WorkspaceConverter.GetInstance().Convert(ccm2Workspace);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAssignedFootprintBase assignedFootprint)
        {
            return AssignedFootprintBaseConverter.GetInstance().Convert(assignedFootprint);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbFootprints footprints)
        {
            // Branch order here follows the save chain, and keeping both in step means a record
            // loads through the same converter that wrote it.
            return FootprintsSchemaConverter.GetInstance().Convert(footprints);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasIPCFootPrint hasIpcFootPrint)
        {
            return FootPrintHasIpcFootPrintSchemaConverter.GetInstance().Convert(hasIpcFootPrint);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasFootPrint hasFootPrint)
        {
            return FootPrintHasFootPrintSchemaConverter.GetInstance().Convert(hasFootPrint);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasAttribute hasAttribute)
        {
            return FootPrintHasAttributeSchemaConverter.GetInstance().Convert(hasAttribute);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPathVertex pathVertex)
        {
            return AbstractPathVertexSchemaConverter.GetInstance().Convert(pathVertex);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRevision revision)
        {
            return RevisionConverter.GetInstance().Convert(revision);
        }
        else if (item is Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader attributeHeader)
        {
            return PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert(attributeHeader);
        }

        // A non-null record of an unlisted schema type becomes a plain Entity with default values,
        // so any data it carried is not restored.
        if (item != null)
        {
            return new Renrano.Data.PCB.Entity();
        }
        // Only a null record reaches this point. As on the save side, Break is called and null is
        // returned.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    public PcbEntityConverter()
    {
    }

    /// <summary>
    /// Created once by the static initializer and returned by GetInstance.
    /// </summary>
    private static readonly PcbEntityConverter instance = new PcbEntityConverter();
}
