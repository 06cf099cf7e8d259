/*
 * Maps PCB domain objects to and from their MessagePack schema counterparts by looking at each
 * object's runtime type. The first Convert takes any PCB.SerializableObject, finds the first case
 * in its type switch that the object matches, and hands it to the shared instance of that type's
 * converter. The second Convert does the same in reverse for schema objects, whose cases mix V1
 * and V2 schema classes. Both methods have the same fallback: a non-null object of an unlisted
 * type becomes an empty base object, and null triggers a debug break and yields null. Two private
 * helpers convert a PCBObjects container field by field through dictionary helpers, passing null
 * through as null.
 */
using System;
using System.Text;
using PCB = Renrano.Data.PCB;
using DesignPersistence = Renrano.Data.DesignPersistence;
using Renrano.Data.DesignPersistence;

internal sealed partial class PcbSchemaConverter2
{
    /// <summary>
    /// Converts a domain object to its schema form. The result is typed as the V1 base schema
    /// class, so every per-type converter's output must be assignable to it, even for types whose
    /// schema class lives in V2. Example: a PCB.NetClass fails every earlier case and is handed to
    /// NetClassConverter at the NetClass case.
    /// </summary>
    internal Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject Convert(Renrano.Data.PCB.SerializableObject item)
    {
        // C# tests the case patterns from top to bottom and takes the first match, so when an
        // object's type fits more than one case, the earlier case wins. A new case for a more
        // specific type must go above any case for a type it derives from. A null item matches no
        // type pattern and always reaches default.
        switch (item)
        {
            // Each case calls the converter overload chosen by the pattern variable's static type.
            // Converters are reached through differing accessors (a GetInstance() method, an
            // Instance() method or an Instance property), so a new case must use whichever form
            // that converter exposes.
            case PCB.ExportLayerSetting exportLayerSetting:
                {
                    return ExportLayerSettingConverter.GetInstance().Convert(exportLayerSetting);
                }
            case PCB.ExportOdbLayerSetting exportOdbLayerSetting:
                {
                    return ExportOdbLayerSettingConverter.Instance().Convert(exportOdbLayerSetting);
                }
            case PCB.ExportIPCLayerSetting exportIpcLayerSetting:
                {
                    return ExportIPCLayerSettingConverter.GetInstance().Convert(exportIpcLayerSetting);
                }
            case PCB.IOFootPrint footPrint:
                {
                    return IOFootPrintConverter.GetInstance().Convert(footPrint);
                }
            case PCB.PanelEntity panelEntity:
                {
                    return PanelEntityConverter.Instance().Convert(panelEntity);
                }
            case PCB.PCBEnvironment environment:
                {
                    // The environment goes to PcbSchemaConverter, a different class from this
                    // PcbSchemaConverter2.
                    return PcbSchemaConverter.GetInstance().Convert(environment);
                }
            case PCB.PCBObjects pcbObjects:
                {
                    return PCBObjectsConverter.Instance().Convert(pcbObjects);
                }
            case PCB.TestLandSetting testLandSetting:
                {
                    return TestLandSettingConverter.GetInstance().Convert(testLandSetting);
                }
            case PCB.JumperSetting jumperSetting:
                {
                    return JumperSettingConverter.GetInstance().Convert(jumperSetting);
                }
            case PCB.CopperConnectSettingOfEachShape copperConnectSettingOfEachShape:
                {
                    return CopperConnectSettingOfEachShapeConverter.Instance().Convert(copperConnectSettingOfEachShape);
                }
            case PCB.CopperConnectSettingParticle copperConnectSettingParticle:
                {
                    return CopperConnectSettingParticleConverter.Instance().Convert(copperConnectSettingParticle);
                }
            // The manufacturing-rule case sits above the AbstractRule case, so if
            // PCBManufacturingRule is an AbstractRule subtype, it keeps its own converter instead
            // of the general rule converter.
            case PCB.PCBManufacturingRule manufacturingRule:
                {
                    return PcbManufacturingRuleConverter.GetInstance().Convert(manufacturingRule);
                }
            // Any AbstractRule that no earlier case caught ends up here.
            case PCB.AbstractRule rule:
                {
                    return AbstractRuleConverter.Instance.Convert(rule);
                }
            case PCB.NetPair netPair:
                {
                    return NetPairConverter.Instance.Convert(netPair);
                }
            case PCB.AbstractRuleSetting ruleSetting:
                {
                    return AbstractRuleSettingConverter.Instance.Convert(ruleSetting);
                }
            case PCB.TearDropSettingParticle tearDropSettingParticle:
                {
                    return TearDropSettingParticleConverter.Instance.Convert(tearDropSettingParticle);
                }
            case PCB.TearDropSettingEnable tearDropSettingEnable:
                {
                    return TearDropSettingEnableConverter.Instance.Convert(tearDropSettingEnable);
                }
            case PCB.NetClass netClass:
                {
                    return NetClassConverter.Instance.Convert(netClass);
                }
            case PCB.PCBDesignRule designRule:
                {
                    return PcbDesignRuleConverter.Instance.Convert(designRule);
                }
            case PCB.PCBExportSetting exportSetting:
                {
                    return PcbExportSettingConverter.Instance().Convert(exportSetting);
                }
            case PCB.GerberSetting gerberSetting:
                {
                    return GerberSettingConverter.Instance.Convert(gerberSetting);
                }
            case PCB.IPCSetting ipcSetting:
                {
                    return IPCSettingConverter.GetInstance().Convert(ipcSetting);
                }
            case PCB.ExportIPCFunctionalSectionSetting functionalSectionSetting:
                {
                    return ExportIPCFunctionalSectionSettingConverter.GetInstance().Convert(functionalSectionSetting);
                }
            case PCB.ExportIPCFunctionalLayerSetting functionalLayerSetting:
                {
                    return ExportIPCFunctionalLayerSettingConverter.GetInstance().Convert(functionalLayerSetting);
                }
            case PCB.WorkingLayerSet workingLayerSet:
                {
                    return WorkingLayerSetConverter.GetInstance().Convert(workingLayerSet);
                }
            case PCB.VisibleLayerSetting visibleLayerSetting:
                {
                    return VisibleLayerSettingConverter.GetInstance().Convert(visibleLayerSetting);
                }
            case PCB.LayerStack layerStack:
                {
                    return LayerStackConverter.GetInstance().Convert(layerStack);
                }
            // AbstractPhysicalLayer is checked before AbstractLayer so that a physical layer that
            // is also an AbstractLayer still reaches its dedicated converter.
            case PCB.AbstractPhysicalLayer physicalLayer:
                {
                    return AbstractPhysicalLayerConverter.GetInstance().Convert(physicalLayer);
                }
            case PCB.AbstractLayer layer:
                {
                    return AbstractLayerConverter.GetInstance().Convert(layer);
                }
            case PCB.AbstractMaterial material:
                {
                    return AbstractMaterialConverter.GetInstance().Convert(material);
                }
            case PCB.SolderProperty solderProperty:
                {
                    return SolderPropertyConverter.GetInstance().Convert(solderProperty);
                }
            case PCB.NCDrillChartSetting drillChartSetting:
                {
                    return NCDrillChartSettingConverter.GetInstance().Convert(drillChartSetting);
                }
            case PCB.NCDrillSetting drillSetting:
                {
                    return NCDrillSettingConverter.Instance().Convert(drillSetting);
                }
            case PCB.PCBNetlistSetting netlistSetting:
                {
                    return PcbNetlistSettingConverter.GetInstance().Convert(netlistSetting);
                }
            case PCB.PCBClipboard clipboard:
                {
                    return PcbClipboardConverter.Instance.Convert(clipboard);
                }
            // AbstractData is matched after the specific settings and clipboard cases. An object
            // that is both one of those and an AbstractData is therefore handled by the earlier,
            // specific converter.
            case PCB.AbstractData data:
                {
                    return PcbAbstractDataConverter.GetInstance().Convert(data);
                }
            case PCB.AbstractDataDictionary dataDictionary:
                {
                    return AbstractDataDictionaryConverter.Instance().Convert(dataDictionary);
                }
            // ClonableEntity is tested after AbstractData and the dictionary case, so an object
            // matching several of these goes to whichever case comes first.
            case PCB.ClonableEntity clonableEntity:
                {
                    return ClonableEntityConverter.Instance.Convert(clonableEntity);
                }
            case PCB.RcViewFilter rcViewFilter:
                {
                    return RcViewFilterConverter.Instance().Convert(rcViewFilter);
                }
            case PCB.AbstractErrorData errorData:
                {
                    return AbstractErrorDataConverter.Instance().Convert(errorData);
                }
            case PCB.ErrorDataDictionary errorDataDictionary:
                {
                    return ErrorDataDictionaryConverter.GetInstance().Convert(errorDataDictionary);
                }
            case PCB.OdbSetting odbSetting:
                {
                    return OdbSettingConverter.GetInstance().Convert(odbSetting);
                }
            case PCB.PCBOpacitySetting opacitySetting:
                {
                    return PcbOpacitySettingConverter.GetInstance().Convert(opacitySetting);
                }
            case PCB.PartCoordinateSetting partCoordinateSetting:
                {
                    return PartCoordinateSettingConverter.GetInstance().Convert(partCoordinateSetting);
                }
            case PCB.PCBReverseNetlistSetting reverseNetlistSetting:
                {
                    return PcbReverseNetlistSettingConverter.GetInstance().Convert(reverseNetlistSetting);
                }
            // Reached by null and by any non-null object whose runtime type matches none of the
            // cases above.
            default:
                {
                    if (item != null)
                    {
                        // An unlisted type still produces an object so the caller gets a value,
                        // but only Version is set, to 1; none of the item's data is carried over.
                        // Traced: a plain PCB.SerializableObject matches no case and comes back as
                        // this empty schema object, which the reverse Convert then maps to a new
                        // empty PCB.SerializableObject.
                        return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject() { Version = 1 };
                    }
                    else
                    {
                        // Null input calls the Debug.Setting.Break hook and then returns null, so
                        // callers of this overload must be ready for a null result.
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                    }
                }
        }
    }
    /// <summary>
    /// Converts a schema object back to its domain type, mirroring the forward switch case for
    /// case, so adding a type means adding a case to both methods. For each domain type, only the
    /// schema class named in its case is tested.
    /// </summary>
    internal PCB.SerializableObject Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject item)
    {
        // As in the forward direction, the first matching case wins and null always lands in
        // default. The case order matches the forward switch, so the same specific-before-general
        // placement applies to the schema classes.
        switch (item)
        {
            // The export, IPC, Gerber, drill, netlist, ODB, working-layer and part-coordinate
            // settings are matched by their V2 schema classes, while all other cases use V1
            // classes.
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportLayerSetting exportLayerSetting:
                {
                    return ExportLayerSettingConverter.GetInstance().Convert(exportLayerSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportOdbLayerSetting exportOdbLayerSetting:
                {
                    return ExportOdbLayerSettingConverter.Instance().Convert(exportOdbLayerSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCLayerSetting exportIpcLayerSetting:
                {
                    return ExportIPCLayerSettingConverter.GetInstance().Convert(exportIpcLayerSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaIOFootPrint footPrint:
                {
                    return IOFootPrintConverter.GetInstance().Convert(footPrint);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPanelEntity panelEntity:
                {
                    return PanelEntityConverter.Instance().Convert(panelEntity);
                }
            // The schema environment is turned back into a domain object by PcbSchemaConverter,
            // the same class that handles the forward direction for environments.
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment environment:
                {
                    return PcbSchemaConverter.GetInstance().Convert(environment);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbObjects pcbObjects:
                {
                    return PCBObjectsConverter.Instance().Convert(pcbObjects);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaTestLandSetting testLandSetting:
                {
                    return TestLandSettingConverter.GetInstance().Convert(testLandSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaJumperSetting jumperSetting:
                {
                    return JumperSettingConverter.GetInstance().Convert(jumperSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCopperConnectSettingOfEachShape copperConnectSettingOfEachShape:
                {
                    return CopperConnectSettingOfEachShapeConverter.Instance().Convert(copperConnectSettingOfEachShape);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCopperConnectSettingParticle copperConnectSettingParticle:
                {
                    return CopperConnectSettingParticleConverter.Instance().Convert(copperConnectSettingParticle);
                }
            // As in the forward switch, the manufacturing-rule schema is tested before the general
            // AbstractRule schema, so a match on the specific class takes priority.
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbManufacturingRule manufacturingRule:
                {
                    return PcbManufacturingRuleConverter.GetInstance().Convert(manufacturingRule);
                }
            // Any AbstractRule schema object that no earlier case caught ends up here.
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRule rule:
                {
                    return AbstractRuleConverter.Instance.Convert(rule);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaNetPair netPair:
                {
                    return NetPairConverter.Instance.Convert(netPair);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting ruleSetting:
                {
                    return AbstractRuleSettingConverter.Instance.Convert(ruleSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDropSettingParticle tearDropSettingParticle:
                {
                    return TearDropSettingParticleConverter.Instance.Convert(tearDropSettingParticle);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDropSettingEnable tearDropSettingEnable:
                {
                    return TearDropSettingEnableConverter.Instance.Convert(tearDropSettingEnable);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaNetClass netClass:
                {
                    return NetClassConverter.Instance.Convert(netClass);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbDesignRule designRule:
                {
                    return PcbDesignRuleConverter.Instance.Convert(designRule);
                }
            // The export-setting group switches to V2 schema classes from here. A schema object
            // built from a V1 class for one of these settings would need its own case to be
            // recognised.
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportSetting exportSetting:
                {
                    return PcbExportSettingConverter.Instance().Convert(exportSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaGerberSetting gerberSetting:
                {
                    return GerberSettingConverter.Instance.Convert(gerberSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaIPCSetting ipcSetting:
                {
                    return IPCSettingConverter.GetInstance().Convert(ipcSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCFunctionalSectionSetting functionalSectionSetting:
                {
                    return ExportIPCFunctionalSectionSettingConverter.GetInstance().Convert(functionalSectionSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportIPCFunctionalLayerSetting functionalLayerSetting:
                {
                    return ExportIPCFunctionalLayerSettingConverter.GetInstance().Convert(functionalLayerSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaWorkingLayerSet workingLayerSet:
                {
                    return WorkingLayerSetConverter.GetInstance().Convert(workingLayerSet);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaVisibleLayerSetting visibleLayerSetting:
                {
                    return VisibleLayerSettingConverter.GetInstance().Convert(visibleLayerSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaLayerStack layerStack:
                {
                    return LayerStackConverter.GetInstance().Convert(layerStack);
                }
            // The physical-layer schema is tested before the general layer schema, keeping the
            // specific-before-general order of the forward switch.
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPhysicalLayer physicalLayer:
                {
                    return AbstractPhysicalLayerConverter.GetInstance().Convert(physicalLayer);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayer layer:
                {
                    return AbstractLayerConverter.GetInstance().Convert(layer);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractMaterial material:
                {
                    return AbstractMaterialConverter.GetInstance().Convert(material);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaSolderProperty solderProperty:
                {
                    return SolderPropertyConverter.GetInstance().Convert(solderProperty);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillChartSetting drillChartSetting:
                {
                    return NCDrillChartSettingConverter.GetInstance().Convert(drillChartSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillSetting drillSetting:
                {
                    return NCDrillSettingConverter.Instance().Convert(drillSetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbNetListSetting netlistSetting:
                {
                    return PcbNetlistSettingConverter.GetInstance().Convert(netlistSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClipboard clipboard:
                {
                    return PcbClipboardConverter.Instance.Convert(clipboard);
                }
            // The AbstractData schema case follows the specific settings cases, so a schema object
            // that also fits an earlier case never reaches it.
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData data:
                {
                    return PcbAbstractDataConverter.GetInstance().Convert(data);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDataDictionary dataDictionary:
                {
                    return AbstractDataDictionaryConverter.Instance().Convert(dataDictionary);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClonableEntity clonableEntity:
                {
                    return ClonableEntityConverter.Instance.Convert(clonableEntity);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbRcViewFilter rcViewFilter:
                {
                    return RcViewFilterConverter.Instance().Convert(rcViewFilter);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractErrorData errorData:
                {
                    return AbstractErrorDataConverter.Instance().Convert(errorData);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbErrorDataDictionary errorDataDictionary:
                {
                    return ErrorDataDictionaryConverter.GetInstance().Convert(errorDataDictionary);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaOdbSetting odbSetting:
                {
                    return OdbSettingConverter.GetInstance().Convert(odbSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbOpacitySetting opacitySetting:
                {
                    return PcbOpacitySettingConverter.GetInstance().Convert(opacitySetting);
                }
            case DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSetting partCoordinateSetting:
                {
                    return PartCoordinateSettingConverter.GetInstance().Convert(partCoordinateSetting);
                }
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbReverseNetlistSetting reverseNetlistSetting:
                {
                    return PcbReverseNetlistSettingConverter.GetInstance().Convert(reverseNetlistSetting);
                }
            // Reached by null and by any non-null schema object whose runtime type matches none of
            // the cases above.
            default:
                {
                    if (item != null)
                    {
                        // A non-null schema object of an unlisted type becomes a new, empty
                        // PCB.SerializableObject. No field of item is read, not even Version.
                        return new PCB.SerializableObject();
                    }
                    else
                    {
                        // Null input calls the debug Break hook and returns null, matching the
                        // forward overload.
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                    }
                }
        }
    }
    /// <summary>
    /// Builds the schema container for a PCBObjects instance. Version is fixed at 1, and each
    /// dictionary is converted through its own helper. A null argument yields null rather than an
    /// empty container.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbObjects ToSchemaPcbObjects(PCB.PCBObjects pcbObjects)
    {
        if (pcbObjects != null)
        {
            // The two dictionary properties are converted independently. A null dictionary on the
            // source is passed to its helper as is, and the helper decides what comes back.
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbObjects()
            {
                Version = 1,
                DataDictionary = ToSchemaAbstractDataDictionary(pcbObjects.DataDictionary),
                ErrorDataDictionary = ToSchemaErrorDataDictionary(pcbObjects.ErrorDataDictionary)
            };
        }
        else
        {
            // Null in, null out, so a missing container stays missing in the schema.
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaPcbObjects: rebuilds a PCBObjects from the schema container's two
    /// dictionaries. The schema's Version is not checked, so any value is accepted.
    /// </summary>
    private PCB.PCBObjects FromSchemaPcbObjects(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbObjects schemaObjects)
    {
        if (schemaObjects != null)
        {
            // Only DataDictionary and ErrorDataDictionary are set. Every other PCBObjects member
            // keeps whatever the parameterless constructor gives it.
            return new PCB.PCBObjects() { DataDictionary = FromSchemaAbstractDataDictionary(schemaObjects.DataDictionary), ErrorDataDictionary = FromSchemaErrorDataDictionary(schemaObjects.ErrorDataDictionary) };
        }
        else
        {
            // Null in, null out, matching ToSchemaPcbObjects.
            return null;
        }
    }
}
