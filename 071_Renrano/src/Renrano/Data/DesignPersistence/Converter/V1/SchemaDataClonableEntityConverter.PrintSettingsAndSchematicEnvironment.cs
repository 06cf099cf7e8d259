/*
 * Converts print settings, batch print settings, clonable entities and the schematic environment
 * between their in-memory objects and their MessagePack schema records, with one private method
 * per direction. Every method that builds a schema record stamps Version = 1 and copies the fields
 * one by one; the reverse methods copy the same fields back and ignore the version. A null input
 * gives null output, and nested values pass through the matching sibling converter or a helper
 * outside this file. On the way to the schema, lists become arrays and a null list stays null; on
 * the way back, a null array becomes an empty collection.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        /// <summary>
        /// Rebuilds a Gerber export setting from its record by copying the printer number, output
        /// name and checked flag; the record's version is not read.
        /// </summary>
        private GerberExportPrintSetting ToGerberExportPrintSetting(MessagePackSerializeSchemaGerberExportPrintSetting schema)
        {
            // This null guard appears in every converter here, so a missing nested record stays
            // missing instead of becoming an empty object.
            if (schema is not null)
            {
                return new GerberExportPrintSetting
                {
                    PrinterNo = schema.PrinterNo,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// The Gerber print record carries UseProjectSetting but no printer number, unlike the
        /// export variant above.
        /// </summary>
        private MessagePackSerializeSchemaGerberPrintSetting ToSchemaGerberPrintSetting(GerberPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaGerberPrintSetting
                {
                    Version = 1,
                    UseProjectSetting = setting.UseProjectSetting,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Inverse of ToSchemaGerberPrintSetting, so the three fields survive a save and load
        /// unchanged.
        /// </summary>
        private GerberPrintSetting ToGerberPrintSetting(MessagePackSerializeSchemaGerberPrintSetting schema)
        {
            if (schema is not null)
            {
                return new GerberPrintSetting
                {
                    UseProjectSetting = schema.UseProjectSetting,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// The PCB export record is the only print record here that carries both a printer number
        /// and the UseProjectSetting flag.
        /// </summary>
        private MessagePackSerializeSchemaPcbExportPrintSetting ToSchemaPcbExportPrintSetting(PCBExportPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaPcbExportPrintSetting
                {
                    Version = 1,
                    PrinterNo = setting.PrinterNo,
                    UseProjectSetting = setting.UseProjectSetting,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Mirrors ToSchemaPcbExportPrintSetting field for field, so all four values survive a
        /// round trip.
        /// </summary>
        private PCBExportPrintSetting ToPcbExportPrintSetting(MessagePackSerializeSchemaPcbExportPrintSetting schema)
        {
            if (schema is not null)
            {
                return new PCBExportPrintSetting
                {
                    PrinterNo = schema.PrinterNo,
                    UseProjectSetting = schema.UseProjectSetting,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// The schematic sheet record keeps the printer number but has no UseProjectSetting flag.
        /// </summary>
        private MessagePackSerializeSchemaSchSheetPrintSetting ToSchemaSchSheetPrintSetting(SchSheetPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaSchSheetPrintSetting
                {
                    Version = 1,
                    PrinterNo = setting.PrinterNo,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Copies the same three fields that ToSchemaSchSheetPrintSetting writes.
        /// </summary>
        private SchSheetPrintSetting ToSchSheetPrintSetting(MessagePackSerializeSchemaSchSheetPrintSetting schema)
        {
            if (schema is not null)
            {
                return new SchSheetPrintSetting
                {
                    PrinterNo = schema.PrinterNo,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Dispatches on the runtime type so each BOM subtype is written to its own record type.
        /// Cases are tested in order and the first match wins. A type pattern never matches null,
        /// so a null setting falls through to the default branch.
        /// </summary>
        private MessagePackSerializeSchemaBomPrintSetting ToSchemaBomPrintSetting(BomPrintSetting setting)
        {
            switch (setting)
            {
                case PCBBomPrintSetting pcbSetting:
                    return ToSchemaPcbBomPrintSetting(pcbSetting);
                case SchBomPrintSetting schSetting:
                    return ToSchemaSchBomPrintSetting(schSetting);
                default:
                    // Only a non-null setting that is neither BOM subtype gets here, and it is
                    // stored as a plain base BOM record with the shared fields.
                    if (setting is not null)
                    {
                        return new MessagePackSerializeSchemaBomPrintSetting
                        {
                            Version = 1,
                            UseProjectSetting = setting.UseProjectSetting,
                            OutputName = setting.OutputName,
                            IsChecked = setting.IsChecked
                        };
                    }
                    // Reached only when the setting is null, because every non-null setting has
                    // already returned. The Break hook is called before null is returned.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Only the PCB and schematic BOM record types map back to objects. Any other record,
        /// including null or a plain base BOM record, reaches the default branch.
        /// </summary>
        private BomPrintSetting ToBomPrintSetting(MessagePackSerializeSchemaBomPrintSetting schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaPcbBomPrintSetting pcbSchema:
                    return ToPcbBomPrintSetting(pcbSchema);
                case MessagePackSerializeSchemaSchBomPrintSetting schSchema:
                    return ToSchBomPrintSetting(schSchema);
                default:
                    // The Break hook is called here, and the caller gets null instead of a
                    // setting.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Called from ToSchemaBomPrintSetting for PCB BOM settings. It copies UseProjectSetting,
        /// the output name and the checked flag.
        /// </summary>
        private MessagePackSerializeSchemaPcbBomPrintSetting ToSchemaPcbBomPrintSetting(PCBBomPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaPcbBomPrintSetting
                {
                    Version = 1,
                    UseProjectSetting = setting.UseProjectSetting,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Called from ToBomPrintSetting when the record is a PCB BOM record.
        /// </summary>
        private PCBBomPrintSetting ToPcbBomPrintSetting(MessagePackSerializeSchemaPcbBomPrintSetting schema)
        {
            if (schema is not null)
            {
                return new PCBBomPrintSetting
                {
                    UseProjectSetting = schema.UseProjectSetting,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Same three fields as the PCB BOM record. Only the record type differs, and
        /// ToBomPrintSetting relies on that type to choose the object type when reading.
        /// </summary>
        private MessagePackSerializeSchemaSchBomPrintSetting ToSchemaSchBomPrintSetting(SchBomPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaSchBomPrintSetting
                {
                    Version = 1,
                    UseProjectSetting = setting.UseProjectSetting,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }
        /// <summary>
        /// Called from ToBomPrintSetting when the record is a schematic BOM record.
        /// </summary>
        private SchBomPrintSetting ToSchBomPrintSetting(MessagePackSerializeSchemaSchBomPrintSetting schema)
        {
            if (schema is not null)
            {
                return new SchBomPrintSetting
                {
                    UseProjectSetting = schema.UseProjectSetting,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// The PCB netlist record carries the netlist type and the parts and value names in
        /// addition to the output name and checked flag.
        /// </summary>
        private MessagePackSerializeSchemaPcbNetlistPrintSetting ToSchemaPcbNetlistPrintSetting(PCBNetlistPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaPcbNetlistPrintSetting
                {
                    Version = 1,
                    NetlistType = setting.NetlistType,
                    PartsName = setting.PartsName,
                    ValueName = setting.ValueName,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Copies back the five fields written by ToSchemaPcbNetlistPrintSetting.
        /// </summary>
        private PCBNetlistPrintSetting ToPcbNetlistPrintSetting(MessagePackSerializeSchemaPcbNetlistPrintSetting schema)
        {
            if (schema is not null)
            {
                return new PCBNetlistPrintSetting
                {
                    NetlistType = schema.NetlistType,
                    PartsName = schema.PartsName,
                    ValueName = schema.ValueName,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// The generic netlist record has the same five fields as the PCB one but is a separate
        /// type, so each converter pair reads and writes only its own type.
        /// </summary>
        private MessagePackSerializeSchemaNetlistPrintSetting ToSchemaNetlistPrintSetting(NetlistPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaNetlistPrintSetting
                {
                    Version = 1,
                    NetlistType = setting.NetlistType,
                    PartsName = setting.PartsName,
                    ValueName = setting.ValueName,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Inverse of ToSchemaNetlistPrintSetting.
        /// </summary>
        private NetlistPrintSetting ToNetlistPrintSetting(MessagePackSerializeSchemaNetlistPrintSetting schema)
        {
            if (schema is not null)
            {
                return new NetlistPrintSetting
                {
                    NetlistType = schema.NetlistType,
                    PartsName = schema.PartsName,
                    ValueName = schema.ValueName,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        private MessagePackSerializeSchemaDRCReportPrintSetting ToSchemaDrcReportPrintSetting(DRCReportPrintSetting setting)
        {
            if (setting is not null)
            {
                // The DRC and SOLDAFEN report records hold only the output name and the checked flag.
                return new MessagePackSerializeSchemaDRCReportPrintSetting
                {
                    Version = 1,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Only the output name and checked flag are restored, matching what the record holds.
        /// </summary>
        private DRCReportPrintSetting ToDrcReportPrintSetting(MessagePackSerializeSchemaDRCReportPrintSetting schema)
        {
            if (schema is not null)
            {
                return new DRCReportPrintSetting
                {
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Same shape as the DRC report conversion, written to the SOLDAFEN record type.
        /// </summary>
        private MessagePackSerializeSchemaSOLDAFENReportPrintSetting ToSchemaSoldafenReportPrintSetting(SOLDAFENReportPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaSOLDAFENReportPrintSetting
                {
                    Version = 1,
                    OutputName = setting.OutputName,
                    IsChecked = setting.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// Inverse of ToSchemaSoldafenReportPrintSetting.
        /// </summary>
        private SOLDAFENReportPrintSetting ToSoldafenReportPrintSetting(MessagePackSerializeSchemaSOLDAFENReportPrintSetting schema)
        {
            if (schema is not null)
            {
                return new SOLDAFENReportPrintSetting
                {
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked
                };
            }
            return null;
        }

        /// <summary>
        /// A named batch. Each item goes through ToSchemaAbstractPrintSetting, which is defined
        /// outside this file. A null Items list is stored as a null array, not an empty one.
        /// </summary>
        private MessagePackSerializeSchemaBatchPrintSetting ToSchemaBatchPrintSetting(BatchPrintSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaBatchPrintSetting
                {
                    Version = 1,
                    Name = setting.Name,
                    Items = setting.Items?.Select(ToSchemaAbstractPrintSetting)?.ToArray()
                };
            }
            return null;
        }

        /// <summary>
        /// Items is built with a target-typed new from the converted sequence. A null array falls
        /// back to an empty sequence, so a batch saved with null Items loads back with an empty
        /// list. For example, null Items is written as a null array and read back as a list with
        /// zero entries.
        /// </summary>
        private BatchPrintSetting ToBatchPrintSetting(MessagePackSerializeSchemaBatchPrintSetting schema)
        {
            if (schema is not null)
            {
                return new BatchPrintSetting
                {
                    Name = schema.Name,
                    Items = new(schema.Items?.Select(FromSchemaAbstractPrintSetting) ?? Enumerable.Empty<AbstractPrintSetting>())
                };
            }
            return null;
        }

        /// <summary>
        /// Each nested batch goes through ToSchemaBatchPrintSetting, so a null entry in the Setting
        /// list becomes a null element in the array. Loose Items and the zip flag are stored next
        /// to the batches.
        /// </summary>
        private MessagePackSerializeSchemaBatchPrintSettings ToSchemaBatchPrintSettings(BatchPrintSettings settings)
        {
            if (settings is not null)
            {
                return new MessagePackSerializeSchemaBatchPrintSettings
                {
                    Version = 1,
                    Setting = settings.Setting?.Select(ToSchemaBatchPrintSetting).ToArray(),
                    Items = settings.Items?.Select(ToSchemaAbstractPrintSetting)?.ToArray(),
                    IsCompressZip = settings.IsCompressZip,
                };
            }
            return null;
        }

        /// <summary>
        /// Both collections fall back to empty when their array is null, so the loaded object never
        /// has null Setting or Items lists.
        /// </summary>
        private BatchPrintSettings ToBatchPrintSettings(MessagePackSerializeSchemaBatchPrintSettings schema)
        {
            if (schema is not null)
            {
                return new BatchPrintSettings
                {
                    Setting = new(schema.Setting?.Select(ToBatchPrintSetting) ?? Enumerable.Empty<BatchPrintSetting>()),
                    Items = new(schema.Items?.Select(FromSchemaAbstractPrintSetting) ?? Enumerable.Empty<AbstractPrintSetting>()),
                    IsCompressZip = schema.IsCompressZip
                };
            }
            return null;
        }

        /// <summary>
        /// PCB and web entities are converted by singleton converters. GetInstance runs once, when
        /// the method group is turned into a delegate for Select, not once per element. The single
        /// AnyEntity and each element of AnyEntities go through ToSchemaDataEntity.
        /// </summary>
        private MessagePackSerializeSchemaDataClonableEntity ToSchemaDataClonableEntity(ClonableEntity entity)
        {
            if (entity is not null)
            {
                return new MessagePackSerializeSchemaDataClonableEntity
                {
                    Version = 1,
                    AnyPcbEntities = entity.AnyPcbEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
                    AnyWebEntities = entity.AnyWebEntities?.Select(MessagePackSchemaConverter.GetInstance().Convert).ToArray(),
                    AnyEntity = ToSchemaDataEntity(entity.AnyEntity),
                    AnyEntities = entity.AnyEntities?.Select(ToSchemaDataEntity).ToArray(),
                    AnyBinary = entity.AnyBinary
                };
            }
            return null;
        }

        /// <summary>
        /// Uses the same singleton converters as ToSchemaDataClonableEntity. Overload resolution on
        /// the element type selects the Convert overload that reads back. Each null array becomes
        /// an empty collection, but a null AnyEntity record is passed to ConvertToEntity unchanged.
        /// </summary>
        private ClonableEntity ToClonableEntity(MessagePackSerializeSchemaDataClonableEntity schema)
        {
            if (schema is not null)
            {
                return new ClonableEntity
                {
                    AnyPcbEntities = new(schema.AnyPcbEntities?.Select(PcbEntityConverter.GetInstance().Convert) ?? Enumerable.Empty<Renrano.Data.PCB.Entity>()),
                    AnyWebEntities = new(schema.AnyWebEntities?.Select(MessagePackSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<Renrano.Data.Web.Entity>()),
                    AnyEntity = ConvertToEntity(schema.AnyEntity),
                    AnyEntities = new(schema.AnyEntities?.Select(ConvertToEntity) ?? Enumerable.Empty<Entity>()),
                    AnyBinary = schema.AnyBinary
                };
            }
            return null;
        }

        /// <summary>
        /// Layer, grid, snap, unit and grid-type values are copied directly. Colors, mode, draw
        /// priority and library attributes each go through their own conversion helper, most of
        /// which are defined outside this file.
        /// </summary>
        private MessagePackSerializeSchemaSchematicEnvironment ToSchemaSchematicEnvironment(SchematicEnvironment environment)
        {
            if (environment is not null)
            {
                return new MessagePackSerializeSchemaSchematicEnvironment
                {
                    Version = 1,
                    Layer = environment.Layer,
                    Colors = ToSchemaSchematicColors(environment.Colors),
                    Mode = EnvironmentModeToSchema(environment.Mode),
                    DrawPriority = DrawPriorityToSchema(environment.DrawPriority),
                    Grid = environment.Grid,
                    Snap = environment.Snap,
                    Unit = environment.Unit,
                    GridEnabled = environment.GridEnabled,
                    SnapEnabled = environment.SnapEnabled,
                    GridType = environment.GridType,
                    LibraryAttribute = ToSchemaLibraryAttributeSetting(environment.LibraryAttribute)
                };
            }
            return null;
        }

        /// <summary>
        /// Inverse of ToSchemaSchematicEnvironment. Each helper-converted field uses the matching
        /// reading helper, so the two methods must list the same fields to round-trip.
        /// </summary>
        private SchematicEnvironment ToSchematicEnvironment(MessagePackSerializeSchemaSchematicEnvironment schema)
        {
            if (schema is not null)
            {
                return new SchematicEnvironment
                {
                    Layer = schema.Layer,
                    Colors = FromSchemaSchematicColors(schema.Colors),
                    Mode = EnvironmentModeFromSchema(schema.Mode),
                    DrawPriority = DrawPriorityFromSchema(schema.DrawPriority),
                    Grid = schema.Grid,
                    Snap = schema.Snap,
                    Unit = schema.Unit,
                    GridEnabled = schema.GridEnabled,
                    SnapEnabled = schema.SnapEnabled,
                    GridType = schema.GridType,
                    LibraryAttribute = LibraryAttributeSettingFromSchema(schema.LibraryAttribute)
                };
            }
            return null;
        }

        /// <summary>
        /// Categories and attributes are converted element by element into arrays. A null list
        /// stays null here rather than becoming empty, and the active category is copied as is.
        /// </summary>
        private MessagePackSerializeSchemaLibraryAttributeSetting ToSchemaLibraryAttributeSetting(LibraryAttributeSetting setting)
        {
            if (setting is not null)
            {
                return new MessagePackSerializeSchemaLibraryAttributeSetting
                {
                    Version = 1,
                    ActiveCategory = setting.ActiveCategory,
                    Categories = setting.Categories?.Select(LibraryCategoryToSchema).ToArray(),
                    Attributes = setting.Attributes?.Select(LibraryAttributeToSchema).ToArray()
                };
            }
            return null;
        }
    }
}
