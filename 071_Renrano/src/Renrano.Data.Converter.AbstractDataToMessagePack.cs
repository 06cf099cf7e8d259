/*
 * Converts between in-memory PCB objects and their MessagePack schema objects, in both directions.
 * Each To/From pair switches on the runtime type and sends concrete subtypes either to a converter
 * obtained from its accessor or to a sibling method of this class. Every To dispatch method turns
 * an unmatched non-null input into a bare base schema with Version 1 plus a few base fields. A
 * null input calls Renrano.Utility.Debug.Setting.Break and returns null. The From side differs by
 * type: dictionaries and materials rebuild a base object, while rules, settings and layers return
 * null for any unmatched schema.
 */
using System.Linq;

partial class PcbSchemaConverter
{
    #region MrcErrorData
    /// <summary>
    /// Copies each schema member onto a new MrcErrorData. Layers is the only member passed through
    /// a constructor; the others are assigned as they are. Nothing is written as a Version on this
    /// reading side.
    /// </summary>
    private Renrano.Data.PCB.MrcErrorData? FromSchemaMrcErrorData(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMrcErrorData? schema)
    {
        if (schema is not null)
            return new()
            {
                ErrorPoints = schema.ErrorPoints,
                CheckType = schema.CheckType,
                Layers = new(schema.Layers),
                Target1 = schema.Target1,
                Target2 = schema.Target2,
                MeasuredValue = schema.MeasuredValue,
                SettingValueFrom = schema.SettingValueFrom,
                SettingValueTo = schema.SettingValueTo,
                SettingValueAngle = schema.SettingValueAngle,
                StatusType = schema.StatusType,
                Comment = schema.Comment,
                SettingName = schema.SettingName,
                Approver = schema.Approver,
                IsPast = schema.IsPast,
                IsVisible = schema.IsVisible,
                ErrorType = schema.ErrorType,
                Index = schema.Index,
                ErrorDate = schema.ErrorDate
            };
        // A null schema gives null here without calling the debug break that the dispatch methods
        // use.
        return default;
    }
    #endregion

    #region AbstractDataDictionary
    /// <summary>
    /// A DataDictionary is handed to ToSchemaPcbDataDictionary. Any other non-null dictionary
    /// becomes an empty concrete schema that holds only Version 1, so its contents are not written.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDataDictionary? ToSchemaAbstractDataDictionary(Renrano.Data.PCB.AbstractDataDictionary? data)
    {
        switch (data)
        {
            case Renrano.Data.PCB.DataDictionary data2:
                return ToSchemaPcbDataDictionary(data2);
            default:
                {
                    if (data is not null)
                        return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcreteAbstractDataDictionary() { Version = 1 };
                    // Reached only when data is null: the debug break hook runs, then null is
                    // returned.
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }

    /// <summary>
    /// Mirrors the writer. A PCB dictionary schema is rebuilt with its data, and any other non-null
    /// schema becomes an empty AbstractDataDictionary with nothing copied into it.
    /// </summary>
    private Renrano.Data.PCB.AbstractDataDictionary? FromSchemaAbstractDataDictionary(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDataDictionary? schema)
    {
        switch (schema)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbDataDictionary data:
                return FromSchemaPcbDataDictionary(data);
            default:
                {
                    if (schema is not null)
                        return new Renrano.Data.PCB.AbstractDataDictionary() { };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }
    #endregion

    #region DataDictionary
    /// <summary>
    /// Each element of Datas goes through the PcbAbstractDataConverter instance into an array. If
    /// Datas is null, the schema's Datas stays null because of the null-conditional operator.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbDataDictionary? ToSchemaPcbDataDictionary(Renrano.Data.PCB.DataDictionary? data)
    {
        if (data is not null)
            return new() { Version = 1, Datas = data.Datas?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray() };
        return default;
    }

    /// <summary>
    /// A null Datas in the schema is replaced by an empty sequence, so the result always gets a
    /// collection. For example, a schema with Datas null reads back as a dictionary with zero
    /// entries.
    /// </summary>
    private Renrano.Data.PCB.DataDictionary? FromSchemaPcbDataDictionary(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbDataDictionary? schema)
    {
        if (schema is not null)
            return new() { Datas = new(schema.Datas?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractData>()) };
        return default;
    }
    #endregion

    #region AbstractRule
    /// <summary>
    /// The first matching arm wins. Most rule types go to their converter's GetInstance().Convert,
    /// but DifferentialPairRule goes through the sibling ToSchemaDifferentialPairRule. An unmatched
    /// non-null rule is written as a base schema carrying only Version 1.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRule? ToSchemaAbstractRule(Renrano.Data.PCB.AbstractRule? target)
    {
        switch (target)
        {
            case Renrano.Data.PCB.ManufacturingClearanceRule data:
                return ManufacturingClearanceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.RouteRestrictedAreaRule data:
                return RouteRestrictedAreaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.PadOnViaRule data:
                return PadOnViaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.ResistMaskRule data:
                return ResistMaskRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.ReferenceRule data:
                return ReferenceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.TextRule data:
                return TextRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.StackViaRule data:
                return StackViaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.LibraryClearanceRule data:
                return LibraryClearanceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.DifferentialPairRule data:
                return ToSchemaDifferentialPairRule(data);
            case Renrano.Data.PCB.SameNetClearanceRule data:
                return SameNetClearanceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.AbstractNetClassRule data:
                return AbstractNetClassRuleConverter.GetInstance().Convert(data);
            default:
                {
                    if (target is not null)
                        return new() { Version = 1 };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }

    /// <summary>
    /// The arms mirror the writer's types, but the targets are not always the same. Differential
    /// pair schemas are read by ReadDifferentialPairRule, and same-net clearance schemas are read
    /// by FromSchemaSameNetClearanceRule even though the writer uses SameNetClearanceRuleConverter.
    /// </summary>
    private Renrano.Data.PCB.AbstractRule? FromSchemaAbstractRule(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRule? schema)
    {
        switch (schema)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaManufacturingClearanceRule data:
                return ManufacturingClearanceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteRestrictedAreaRule data:
                return RouteRestrictedAreaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPadOnViaRule data:
                return PadOnViaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaResistMaskRule data:
                return ResistMaskRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaReferenceRule data:
                return ReferenceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTextRule data:
                return TextRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaStackViaRule data:
                return StackViaRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryClearanceRule data:
                return LibraryClearanceRuleConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDifferentialPairRule data:
                return ReadDifferentialPairRule(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSameNetClearanceRule data:
                return FromSchemaSameNetClearanceRule(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractNetClassRule data:
                return AbstractNetClassRuleConverter.GetInstance().Convert(data);
            default:
                {
                    // Any schema type not listed above ends here, null or not, and returns null
                    // after the debug break. This includes the Version-only base schema that the
                    // writer's fallback produces.
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }
    #endregion

    #region AbstractRuleSetting
    /// <summary>
    /// Route, route-length, same-net clearance, tear-drop and electrical clearance settings go to
    /// sibling methods. Differential pair settings go through a GetInstance converter, and
    /// CopperConnectSettingConverter is constructed fresh on each call. The fallback keeps only
    /// Version 1 and Name.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting? ToSchemaAbstractRuleSetting(Renrano.Data.PCB.AbstractRuleSetting? target)
    {
        switch (target)
        {
            case Renrano.Data.PCB.RouteSetting data:
                return ToSchemaRouteSetting(data);
            case Renrano.Data.PCB.DifferentialPairSetting data:
                return DifferentialPairSettingConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.RouteLengthSetting data:
                return ToSchemaRouteLengthSetting(data);
            case Renrano.Data.PCB.CopperConnectSetting data:
                return new CopperConnectSettingConverter().Convert(data);
            case Renrano.Data.PCB.TearDropSetting data:
                return WriteTearDropSetting(data);
            case Renrano.Data.PCB.SameNetClearanceSetting data:
                return ToSchemaSameNetClearanceSetting(data);
            case Renrano.Data.PCB.ElectricalClearanceSetting data:
                return WriteElectricalClearanceSetting(data);
            default:
                {
                    if (target is not null)
                        return new() { Version = 1, Name = target.Name };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }

    /// <summary>
    /// Dispatches each schema type to the reader that matches its writer above. An unmatched schema
    /// returns null instead of a base setting, so the Name kept by the writer's fallback is not
    /// read back.
    /// </summary>
    private Renrano.Data.PCB.AbstractRuleSetting? FromSchemaAbstractRuleSetting(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting? schema)
    {
        switch (schema)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteSetting data:
                return FromSchemaRouteSetting(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDifferentialPairSetting data:
                return DifferentialPairSettingConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteLengthSetting data:
                return FromSchemaRouteLengthSetting(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCopperConnectSetting data:
                return new CopperConnectSettingConverter().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDropSetting data:
                return ReadTearDropSetting(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSameNetClearanceSetting data:
                return FromSchemaSameNetClearanceSetting(data);
            // This arm tests a V2 schema type against the V1 base parameter, so the V2 electrical
            // clearance schema must derive from the V1 abstract setting schema for this to
            // compile.
            case Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting data:
                return ReadElectricalClearanceSetting(data);
            default:
                {
                    // Covers both null and unknown setting schemas. Each returns null after the
                    // debug break.
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }
    #endregion

    #region AbstractLayer
    /// <summary>
    /// The editable layer converter is obtained through GetEditableLayerConverter instead of
    /// GetInstance. An unmatched non-null layer keeps only Version 1, Color and FilledType.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayer? ToSchemaAbstractLayer(Renrano.Data.PCB.AbstractLayer? target)
    {
        switch (target)
        {
            case Renrano.Data.PCB.EditableLayer data:
                return EditableLayerConverter.GetEditableLayerConverter().Convert(data);
            case Renrano.Data.PCB.SystemLayer data:
                return SystemLayerConverter.GetInstance().Convert(data);
            default:
                {
                    if (target is not null)
                        return new() { Version = 1, Color = target.Color, FilledType = target.FilledType };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }

    /// <summary>
    /// Only editable and system layer schemas are rebuilt. There is no base-layer fallback, so a
    /// schema written by the fallback above reads back as null.
    /// </summary>
    private Renrano.Data.PCB.AbstractLayer? FromSchemaAbstractLayer(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayer? schema)
    {
        switch (schema)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEditableLayer data:
                return EditableLayerConverter.GetEditableLayerConverter().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSystemLayer data:
                return SystemLayerConverter.GetInstance().Convert(data);
            default:
                {
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }
    #endregion

    #region AbstractMaterial
    /// <summary>
    /// Conductive and insulating materials use their converters. Any other non-null material
    /// becomes a base schema with Version 1, Name and SpecificGravity.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractMaterial? ToSchemaAbstractMaterial(Renrano.Data.PCB.AbstractMaterial? target)
    {
        switch (target)
        {
            case Renrano.Data.PCB.ConductiveMaterial data:
                return ConductiveMaterialConverter.GetInstance().Convert(data);
            case Renrano.Data.PCB.InsulatingMaterial data:
                return InsulatingMaterialConverter.GetInstance().Convert(data);
            default:
                {
                    if (target is not null)
                        return new() { Version = 1, Name = target.Name, SpecificGravity = target.SpecificGravity };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }

    /// <summary>
    /// Unlike layers and rules, a base material schema is read back as a plain AbstractMaterial
    /// with Name and SpecificGravity. A material of an unmatched subtype therefore keeps those two
    /// fields when it is written and then read.
    /// </summary>
    private Renrano.Data.PCB.AbstractMaterial? FromSchemaAbstractMaterial(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractMaterial? schema)
    {
        switch (schema)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConductiveMaterial data:
                return ConductiveMaterialConverter.GetInstance().Convert(data);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaInsulatingMaterial data:
                return InsulatingMaterialConverter.GetInstance().Convert(data);
            default:
                {
                    if (schema is not null)
                        return new Renrano.Data.PCB.AbstractMaterial() { Name = schema.Name, SpecificGravity = schema.SpecificGravity };
                    Renrano.Utility.Debug.Setting.Break(); return default;
                }
        }
    }
    #endregion

    #region PCBClipboard
    /// <summary>
    /// Writes the clipboard with Version 1. Selected objects go through the shared
    /// PcbAbstractDataConverter, and attributed objects go through ClipboardObjectToSchema. Either
    /// collection stays null in the schema when it is null on the clipboard.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClipboard? ToSchemaPcbClipboard(Renrano.Data.PCB.PCBClipboard? clipboard)
    {
        if (clipboard is not null)
            return new()
            {
                Version = 1,
                EditType = clipboard.EditType,
                DocumentPath = clipboard.DocumentPath,
                Text = clipboard.Text,
                SelectedObjects = clipboard.SelectedObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
                IsCut = clipboard.IsCut,
                ObjectWithAttributes = clipboard.ObjectWithAttributes?.Select(ClipboardObjectToSchema).ToArray(),
                BasePointX = clipboard.BasePointX,
                BasePointY = clipboard.BasePointY
            };
        // A null clipboard returns null directly, without the debug break that the type-dispatch
        // methods call.
        return default;
    }
    #endregion
}
