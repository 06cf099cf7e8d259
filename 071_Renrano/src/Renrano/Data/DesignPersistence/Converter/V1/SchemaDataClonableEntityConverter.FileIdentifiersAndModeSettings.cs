/*
 * Converts design-persistence data between in-memory objects and their version-1 MessagePack
 * schema classes, in both directions. The objects covered are file identifiers, the system
 * environment, mode settings, fonts, file profiles, project caches and libraries, and DRC
 * settings. Each To method builds a schema object stamped with Version = 1 and copies fields one
 * for one. Each From method builds the matching object from the same fields and ignores Version.
 * Families with subclasses use a type-pattern switch that hands each recognised subtype to its own
 * converter. Anything else falls back to the base class with only the base fields. Null input
 * gives null output, and the switch-based converters also call Debug.Setting.Break first.
 */
using Debug = Renrano.Utility.Debug;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        /// <summary>
        /// Picks the identifier class from the schema object's runtime type, so panel, PCB and
        /// schematic identifiers read back as the same subclass that was written rather than as the
        /// base FileIdentifier.
        /// </summary>
        private FileIdentifier FromSchemaFileIdentifier(MessagePackSerializeSchemaFileIdentifier schema)
        {
            // Type patterns never match null, so a null schema passes over every case below and
            // ends up in the default branch.
            switch (schema)
            {
                case MessagePackSerializeSchemaPanelFileIdentifier panelFileId:
                    {
                        return FromSchemaPanelFileIdentifier(panelFileId);
                    }
                case MessagePackSerializeSchemaPcbFileIdentifier pcbFileId:
                    {
                        return FromSchemaPcbFileIdentifier(pcbFileId);
                    }
                case MessagePackSerializeSchemaSchematicFileIdentifier schematicFileId:
                    {
                        return FromSchemaSchematicFileIdentifier(schematicFileId);
                    }
                default:
                    {
                        // An unlisted schema subtype, or the base schema type itself, becomes a
                        // plain FileIdentifier carrying the five shared fields (HexBinary,
                        // UpdatedAt, CreatedAt, FixPath, FixName); any data specific to that
                        // subtype is not carried over.
                        if (schema is not null)
                            return new FileIdentifier() { HexBinary = schema.HexBinary, UpdatedAt = schema.UpdatedAt, CreatedAt = schema.CreatedAt, FixPath = schema.FixPath, FixName = schema.FixName };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Writes the same five identifier fields that FromSchemaPanelFileIdentifier reads back, so
        /// a panel identifier survives a round trip with those values unchanged.
        /// </summary>
        private MessagePackSerializeSchemaPanelFileIdentifier ToSchemaPanelFileIdentifier(PanelFileIdentifier obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaPanelFileIdentifier() { Version = 1, HexBinary = obj.HexBinary, UpdatedAt = obj.UpdatedAt, CreatedAt = obj.CreatedAt, FixPath = obj.FixPath, FixName = obj.FixName };
            else
                return null;
        }

        /// <summary>
        /// Null gives null here without the debugger break, because only the switch-based
        /// dispatchers call Debug.Setting.Break.
        /// </summary>
        private PanelFileIdentifier FromSchemaPanelFileIdentifier(MessagePackSerializeSchemaPanelFileIdentifier schema)
        {
            if (schema is not null)
                return new PanelFileIdentifier() { HexBinary = schema.HexBinary, UpdatedAt = schema.UpdatedAt, CreatedAt = schema.CreatedAt, FixPath = schema.FixPath, FixName = schema.FixName };
            else
                return null;
        }

        /// <summary>
        /// Same five-field mapping as the panel pair, but for PCB identifiers; a field added to the
        /// identifier must be copied in this pair as well as in the panel and schematic pairs.
        /// </summary>
        private MessagePackSerializeSchemaPcbFileIdentifier ToSchemaPcbFileIdentifier(PCBFileIdentifier obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaPcbFileIdentifier() { Version = 1, HexBinary = obj.HexBinary, UpdatedAt = obj.UpdatedAt, CreatedAt = obj.CreatedAt, FixPath = obj.FixPath, FixName = obj.FixName };
            else
                return null;
        }

        private PCBFileIdentifier FromSchemaPcbFileIdentifier(MessagePackSerializeSchemaPcbFileIdentifier schema)
        {
            if (schema is not null)
                return new PCBFileIdentifier() { HexBinary = schema.HexBinary, UpdatedAt = schema.UpdatedAt, CreatedAt = schema.CreatedAt, FixPath = schema.FixPath, FixName = schema.FixName };
            else
                return null;
        }

        /// <summary>
        /// Same five-field mapping again, this time for schematic identifiers; null in gives null
        /// out.
        /// </summary>
        private MessagePackSerializeSchemaSchematicFileIdentifier ToSchemaSchematicFileIdentifier(SchematicFileIdentifier obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaSchematicFileIdentifier() { Version = 1, HexBinary = obj.HexBinary, UpdatedAt = obj.UpdatedAt, CreatedAt = obj.CreatedAt, FixPath = obj.FixPath, FixName = obj.FixName };
            else
                return null;
        }

        private SchematicFileIdentifier FromSchemaSchematicFileIdentifier(MessagePackSerializeSchemaSchematicFileIdentifier schema)
        {
            if (schema is not null)
                return new SchematicFileIdentifier() { HexBinary = schema.HexBinary, UpdatedAt = schema.UpdatedAt, CreatedAt = schema.CreatedAt, FixPath = schema.FixPath, FixName = schema.FixName };
            else
                return null;
        }

        /// <summary>
        /// Only Version is written and no SystemEnvironment data is stored, so a round trip keeps
        /// nothing but whether the value was null.
        /// </summary>
        private MessagePackSerializeSchemaSystemEnvironment ToSchemaSystemEnvironment(SystemEnvironment obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaSystemEnvironment() { Version = 1 };
            else
                return null;
        }

        /// <summary>
        /// Any non-null schema yields a freshly constructed SystemEnvironment in its default state.
        /// </summary>
        private SystemEnvironment FromSchemaSystemEnvironment(MessagePackSerializeSchemaSystemEnvironment schema)
        {
            if (schema is not null)
                return new SystemEnvironment();
            else
                return null;
        }

        /// <summary>
        /// Routes each mode setting to the converter for its family. Checkable-object and line
        /// settings go to nested dispatchers that pick out the checkbox, radio-button, area and
        /// schematic line-type modes, so those subtypes need no case here.
        /// </summary>
        private MessagePackSerializeSchemaAbstractModeSetting ToSchemaAbstractModeSetting(AbstractModeSetting obj)
        {
            // Cases are tested top to bottom, and a null obj matches none of them, so it reaches
            // the default branch.
            switch (obj)
            {
                case TextModeSetting textModeSetting:
                    {
                        return TextModeToSchema(textModeSetting);
                    }
                case CheckableObjectModeSetting checkableObjectModeSetting:
                    {
                        return ToSchemaCheckableObjectModeSetting(checkableObjectModeSetting);
                    }
                case LineModeSetting lineModeSetting:
                    {
                        return ToSchemaLineModeSetting(lineModeSetting);
                    }
                case SchematicEnvironmentModeNoteMode mode:
                    {
                        return NoteModeToSchema(mode);
                    }
                case SchematicEnvironmentModeJunctionMode mode:
                    {
                        return JunctionModeToSchema(mode);
                    }
                case SchematicEnvironmentModePCBImageMode mode:
                    {
                        return PcbImageModeToSchema(mode);
                    }
                default:
                    {
                        // An AbstractModeSetting of a type not listed above is stored with Version
                        // only. It reads back as a bare AbstractModeSetting, losing every field of
                        // its own.
                        if (obj is not null)
                            return new MessagePackSerializeSchemaAbstractModeSetting() { Version = 1 };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Mirrors ToSchemaAbstractModeSetting over the schema classes. The two case lists must
        /// stay in step, or a subtype written by one side will fall back to the base class when
        /// read by the other.
        /// </summary>
        private AbstractModeSetting FromSchemaAbstractModeSetting(MessagePackSerializeSchemaAbstractModeSetting schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaTextModeSetting textModeSetting:
                    {
                        return TextModeFromSchema(textModeSetting);
                    }
                case MessagePackSerializeSchemaCheckableObjectModeSetting checkableObjectModeSetting:
                    {
                        return FromSchemaCheckableObjectModeSetting(checkableObjectModeSetting);
                    }
                case MessagePackSerializeSchemaLineModeSetting lineModeSetting:
                    {
                        return FromSchemaLineModeSetting(lineModeSetting);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode mode:
                    {
                        return NoteModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode mode:
                    {
                        return JunctionModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode mode:
                    {
                        return PcbImageModeFromSchema(mode);
                    }
                default:
                    {
                        // A non-null schema of an unlisted type becomes a new AbstractModeSetting
                        // with no fields copied.
                        if (schema is not null)
                            return new AbstractModeSetting();
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Checkbox and radio-button modes go to their dedicated converters. Any other
        /// CheckableObjectModeSetting is stored with the seven shared checkable fields.
        /// </summary>
        private MessagePackSerializeSchemaCheckableObjectModeSetting ToSchemaCheckableObjectModeSetting(CheckableObjectModeSetting obj)
        {
            switch (obj)
            {
                case SchematicEnvironmentModeCheckBoxMode mode:
                    {
                        return CheckBoxModeToSchema(mode);
                    }
                case SchematicEnvironmentModeRadioButtonMode mode:
                    {
                        return RadioButtonModeToSchema(mode);
                    }
                default:
                    {
                        // The fields copied here (IsChecked, colours, padding, thicknesses and
                        // size) must match the set that FromSchemaCheckableObjectModeSetting reads
                        // back.
                        if (obj is not null)
                            return new MessagePackSerializeSchemaCheckableObjectModeSetting() { Version = 1, IsChecked = obj.IsChecked, OutsideColor = obj.OutsideColor, Padding = obj.Padding, InsideThickness = obj.InsideThickness, OutsideThickness = obj.OutsideThickness, InsideColor = obj.InsideColor, CheckableObjectSize = obj.CheckableObjectSize };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Reverse of ToSchemaCheckableObjectModeSetting: the checkbox and radio-button schema
        /// types map to their own classes, and any other non-null schema yields a base
        /// CheckableObjectModeSetting.
        /// </summary>
        private CheckableObjectModeSetting FromSchemaCheckableObjectModeSetting(MessagePackSerializeSchemaCheckableObjectModeSetting schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode mode:
                    {
                        return CheckBoxModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode mode:
                    {
                        return RadioButtonModeFromSchema(mode);
                    }
                default:
                    {
                        // Copies the same seven fields that ToSchemaCheckableObjectModeSetting
                        // writes, so an unlisted checkable setting round-trips those values but
                        // comes back as the base class.
                        if (schema is not null)
                            return new CheckableObjectModeSetting() { IsChecked = schema.IsChecked, OutsideColor = schema.OutsideColor, Padding = schema.Padding, InsideThickness = schema.InsideThickness, OutsideThickness = schema.OutsideThickness, InsideColor = schema.InsideColor, CheckableObjectSize = schema.CheckableObjectSize };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Area settings and the five schematic line modes each have their own converter. Any other
        /// LineModeSetting keeps only Thickness and LineType.
        /// </summary>
        private MessagePackSerializeSchemaLineModeSetting ToSchemaLineModeSetting(LineModeSetting obj)
        {
            switch (obj)
            {
                // AreaModeSetting is matched first among the line-setting cases. Any
                // AreaModeSetting instance therefore goes to AreaModeToSchema and is never checked
                // against the schematic mode cases below it.
                case AreaModeSetting areaModeSetting:
                    {
                        return AreaModeToSchema(areaModeSetting);
                    }
                case SchematicEnvironmentModeLineMode mode:
                    {
                        return ToSchemaLineMode(mode);
                    }
                case SchematicEnvironmentModeSignalWireMode mode:
                    {
                        return SignalWireModeToSchema(mode);
                    }
                case SchematicEnvironmentModeBusMode mode:
                    {
                        return BusModeToSchema(mode);
                    }
                case SchematicEnvironmentModeArrowMode mode:
                    {
                        return ArrowModeToSchema(mode);
                    }
                case SchematicEnvironmentModeFreeLineMode mode:
                    {
                        return FreeLineModeToSchema(mode);
                    }
                default:
                    {
                        // Version 1 with just Thickness and LineType; for example, an unlisted
                        // line setting with Thickness 2 reads back as a LineModeSetting with
                        // Thickness 2 and the same LineType.
                        if (obj is not null)
                            return new MessagePackSerializeSchemaLineModeSetting() { Version = 1, Thickness = obj.Thickness, LineType = obj.LineType };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Reverse of ToSchemaLineModeSetting. The schema area setting and each of the five
        /// schematic line-mode schemas map back through their own converters.
        /// </summary>
        private LineModeSetting FromSchemaLineModeSetting(MessagePackSerializeSchemaLineModeSetting schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaAreaModeSetting areaModeSetting:
                    {
                        return AreaModeFromSchema(areaModeSetting);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeLineMode mode:
                    {
                        return FromSchemaLineMode(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode mode:
                    {
                        return SignalWireModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeBusMode mode:
                    {
                        return BusModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode mode:
                    {
                        return ArrowModeFromSchema(mode);
                    }
                case MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode mode:
                    {
                        return FreeLineModeFromSchema(mode);
                    }
                default:
                    {
                        // Copies only Thickness and LineType, matching what the default branch of
                        // ToSchemaLineModeSetting writes.
                        if (schema is not null)
                            return new LineModeSetting() { Thickness = schema.Thickness, LineType = schema.LineType };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Copies the name, emSize and six style flags in both directions. FromSchemaFont reads
        /// exactly the same set, so a new Font property needs matching edits in both methods and in
        /// the schema class.
        /// </summary>
        private MessagePackSerializeSchemaFont ToSchemaFont(Font obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaFont() { Version = 1, Name = obj.Name, emSize = obj.emSize, Vertical = obj.Vertical, Strikeout = obj.Strikeout, Regular = obj.Regular, Itatic = obj.Itatic, Bold = obj.Bold, Underline = obj.Underline };
            else
                return null;
        }

        private Font FromSchemaFont(MessagePackSerializeSchemaFont schema)
        {
            // Null gives null; otherwise the eight font fields are copied back into a new Font.
            if (schema is not null)
                return new Font() { Name = schema.Name, emSize = schema.emSize, Vertical = schema.Vertical, Strikeout = schema.Strikeout, Regular = schema.Regular, Itatic = schema.Itatic, Bold = schema.Bold, Underline = schema.Underline };
            else
                return null;
        }

        /// <summary>
        /// Only the two timestamps CreatedAt and ModifiedAt are stored for a file profile.
        /// </summary>
        private MessagePackSerializeSchemaFileProfile ToSchemaFileProfile(FileProfile obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaFileProfile() { Version = 1, CreatedAt = obj.CreatedAt, ModifiedAt = obj.ModifiedAt };
            else
                return null;
        }

        /// <summary>
        /// Restores the same two timestamps; anything else on FileProfile starts at its default.
        /// </summary>
        private FileProfile FromSchemaFileProfile(MessagePackSerializeSchemaFileProfile schema)
        {
            if (schema is not null)
                return new FileProfile() { CreatedAt = schema.CreatedAt, ModifiedAt = schema.ModifiedAt };
            else
                return null;
        }

        /// <summary>
        /// Path, HexHeader and HexBody are passed through unchanged in both directions, with no
        /// decoding of the hex strings.
        /// </summary>
        private MessagePackSerializeSchemaProjectHasCache ToSchemaProjectHasCache(ProjectHasCache obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaProjectHasCache() { Version = 1, Path = obj.Path, HexHeader = obj.HexHeader, HexBody = obj.HexBody };
            else
                return null;
        }

        /// <summary>
        /// Reverse of ToSchemaProjectHasCache, copying the same three fields.
        /// </summary>
        private ProjectHasCache FromSchemaProjectHasCache(MessagePackSerializeSchemaProjectHasCache schema)
        {
            if (schema is not null)
                return new ProjectHasCache() { Path = schema.Path, HexHeader = schema.HexHeader, HexBody = schema.HexBody };
            else
                return null;
        }

        /// <summary>
        /// The library goes through ToSchemaLibrary, and the symbols are converted in order with
        /// ToSchemaSymbol into an array. For example, three symbols give a three-element array in
        /// the same order, and a null Symbols list stays null in the schema.
        /// </summary>
        private MessagePackSerializeSchemaProjectHasLibrary ToSchemaProjectHasLibrary(ProjectHasLibrary obj)
        {
            if (obj is not null)
                return new MessagePackSerializeSchemaProjectHasLibrary() { Version = 1, Library = ToSchemaLibrary(obj.Library), Symbols = obj.Symbols?.Select(ToSchemaSymbol).ToArray() };
            else
                return null;
        }

        private ProjectHasLibrary FromSchemaProjectHasLibrary(MessagePackSerializeSchemaProjectHasLibrary schema)
        {
            // A null Symbols array is read back as an empty RaiseEventList rather than null. So a
            // library saved without a symbol list comes back with an empty one, and the loaded
            // object never has null Symbols.
            if (schema is not null)
                return new ProjectHasLibrary() { Library = FromSchemaLibrary(schema.Library), Symbols = new RaiseEventList<Symbol>(schema.Symbols?.Select(FromSchemaSymbol) ?? Enumerable.Empty<Symbol>()) };
            else
                return null;
        }

        /// <summary>
        /// Clearance and distance settings go to their own converters. Any other DRCSetting is
        /// stored with only ErrorType and IsEnabled.
        /// </summary>
        private MessagePackSerializeSchemaDRCSetting ToSchemaDrcSetting(DRCSetting obj)
        {
            switch (obj)
            {
                // A null obj matches neither case and falls to the default branch, which breaks
                // into the debug hook and returns null.
                case ClearanceSetting clearanceSetting:
                    {
                        return ClearanceSettingToSchema(clearanceSetting);
                    }
                case DistanceSetting distanceSetting:
                    {
                        return DistanceSettingToSchema(distanceSetting);
                    }
                default:
                    {
                        if (obj is not null)
                            return new MessagePackSerializeSchemaDRCSetting() { Version = 1, ErrorType = obj.ErrorType, IsEnabled = obj.IsEnabled };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Reverse of ToSchemaDrcSetting. The clearance and distance schemas map back through their
        /// converters, and the two case lists must stay in step so subtypes survive a round trip.
        /// </summary>
        private DRCSetting FromSchemaDrcSetting(MessagePackSerializeSchemaDRCSetting schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaClearanceSetting clearanceSetting:
                    {
                        return SchemaToClearanceSetting(clearanceSetting);
                    }
                case MessagePackSerializeSchemaDistanceSetting distanceSetting:
                    {
                        return SchemaToDistanceSetting(distanceSetting);
                    }
                default:
                    {
                        // An unlisted DRC schema becomes a base DRCSetting with ErrorType and
                        // IsEnabled restored and nothing else.
                        if (schema is not null)
                            return new DRCSetting() { ErrorType = schema.ErrorType, IsEnabled = schema.IsEnabled };
                        else
                            Debug.Setting.Break();
                        return null;
                    }
            }
        }
    }
}
