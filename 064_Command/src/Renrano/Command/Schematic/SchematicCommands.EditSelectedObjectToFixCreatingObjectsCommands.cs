/*
 * Wraps schematic operations as nested command objects that mostly follow one pattern. Each keeps
 * a SchematicCommandManager, and its Exucecute overloads first compare ApplicationRole.LimitState
 * against ViewerLimit. They then take the command set for the manager's EditType from
 * AbstractDetailCommandMode.GetCommandSets(), fetch an operation by a CommandStrings key, cast it
 * to a concrete operation type and call it with the manager's Library and CurrentMode.
 * GetCommandString returns the textual form of a command, and the overloads that take arguments
 * pass them through CommandAnalyzer.Escape. The styled equilateral-triangle overload and the
 * fix-creating-objects command also enter a command string with the Library's Catetaker before
 * running, and the filter and fit commands skip the role check.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Command.Schematic
{
    ///<summary>
    ///
    /// コマンド実装クラス
    ///
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        //EditPcbImageSnapPcbCommand-base
        public partial class EditPcbImageSnapPcbCommand : ISchematicEditPcbImageSnapPcbCommand
        {
            /// <summary>
            /// Reads the commandManager field of this partial class instead of a field declared in
            /// this block. The role check runs before the lookup, so a viewer-limited session
            /// returns without touching the command set or the Library.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The >= compares the underlying enum values, so ViewerLimit and every
                // LimitStateType value numbered above it are refused, and lower values proceed.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // On this path no operation is fetched and nothing is entered with the
                    // Catetaker, so the caller can treat UnOperated as "no effect".
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandStrings.EditPcbImageSnapPcbCommand) as global::Renrano.Command.Schematic.Operation.PlacePcbImageCommand).PlaceSelectedPcbImage(commandManager.Library, commandManager.CurrentMode);
                // Reached only after PlaceSelectedPcbImage returns. The lookup result is cast with
                // as, so an entry of another type under EditPcbImageSnapPcbCommand would give null
                // and the call would throw NullReferenceException before this return. Operated is
                // a constant and says nothing about what the placement changed.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the bare command name with no argument section, the same key Exucecute uses
            /// for its lookup.
            /// </summary>
            public string GetCommandString()
            {
                return CommandStrings.EditPcbImageSnapPcbCommand;
            }
        }

        //EditSelectedObjectCommand-base
        public class EditSelectedObjectCommand : ISchematicEditSelectedObjectCommand
        {
            /// <summary>
            /// Set once by the constructor. EditType, Library and CurrentMode are read from it on
            /// every call, so each Exucecute sees the manager's state at call time, not at
            /// construction.
            /// </summary>
            private SchematicCommandManager selectedObjectManager;
            private List<int> selectedObjectDefaultArgs;

            /// <summary>
            /// With a null parent, construction still succeeds, and the first Exucecute throws
            /// NullReferenceException when it reads EditType.
            /// </summary>
            public EditSelectedObjectCommand(SchematicCommandManager parent)
            {
                selectedObjectManager = parent;
                selectedObjectDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Delegates to EditByObjectType on the operation registered under
            /// EditSelectedObjectCommand for the current EditType. That operation decides what
            /// editing means for the selection and receives the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[selectedObjectManager.EditType].GetCommand(CommandStrings.EditSelectedObjectCommand) as global::EditSchematicObjectCommand).EditByObjectType(selectedObjectManager.Library, selectedObjectManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The same string doubles as the lookup key in Exucecute, so changing one without the
            /// other breaks the lookup.
            /// </summary>
            public string GetCommandString()
            {
                return CommandStrings.EditSelectedObjectCommand;
            }
        }

        //EquilateralTrianglePolygonCommand-base
        public class EquilateralTrianglePolygonCommand : ISchematicEquilateralTrianglePolygonCommand
        {
            /// <summary>
            /// Shared by both Exucecute overloads. EditType selects the command set for both, but
            /// the two overloads fetch their operation under different keys.
            /// </summary>
            private SchematicCommandManager polygonManager;
            private List<int> polygonDefaultArgs;

            public EquilateralTrianglePolygonCommand(SchematicCommandManager parent)
            {
                polygonManager = parent;
                polygonDefaultArgs = new List<int> { 0, 5 };
            }
            /// <summary>
            /// Calls the two-argument CreateEquilateralTrianglePolygon and enters nothing with the
            /// Catetaker, unlike the styled overload below.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[polygonManager.EditType].GetCommand(CommandStrings.EquilateralTrianglePolygonCommand) as global::EquilateralTrianglePolygonCommand2).CreateEquilateralTrianglePolygon(polygonManager.Library, polygonManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.EquilateralTrianglePolygonCommand;
            }
            /// <summary>
            /// After the role check it builds a command text, enters it with the Library's
            /// Catetaker as EntryWithoutExecution, and then runs the operation fetched under
            /// EquilateralTrianglePolygonCommandArgument.Title with all five style values. The
            /// entry comes first, so it exists even if the operation call throws.
            /// </summary>
            public CommandResponse Exucecute(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                // A refused call returns here, before the command text is built, so no Catetaker
                // entry is made for it.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The concatenation fixes the field order as filledType, lineType, filledColor,
                // lineColor and thickness, between Title and Ending, with SplitString between each
                // pair. Enum values are appended by their ToString names and numbers in decimal,
                // so filledColor 255 and thickness 10 appear as 255 and 10. The values are not
                // passed through CommandAnalyzer.Escape here.
                string command = CommandStrings.EquilateralTrianglePolygonCommandArgument.Title + filledType + CommandStrings.EquilateralTrianglePolygonCommandArgument.SplitString + lineType + CommandStrings.EquilateralTrianglePolygonCommandArgument.SplitString + filledColor + CommandStrings.EquilateralTrianglePolygonCommandArgument.SplitString + lineColor + CommandStrings.EquilateralTrianglePolygonCommandArgument.SplitString + thickness + CommandStrings.EquilateralTrianglePolygonCommandArgument.Ending;
                ((IDataCoreInfo)polygonManager.Library).Catetaker.EntryCommand(command, CommandEntryType.EntryWithoutExecution);
                (AbstractDetailCommandMode.GetCommandSets()[polygonManager.EditType].GetCommand(CommandStrings.EquilateralTrianglePolygonCommandArgument.Title) as global::EquilateralTrianglePolygonCommand2).CreateEquilateralTrianglePolygon(polygonManager.Library, filledType, lineType, filledColor, lineColor, thickness, polygonManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the text from the plain command name, the five values as formatted by a
            /// single CommandAnalyzer.Escape call, and the argument Ending. Exucecute instead
            /// assembles its recorded text from Title and SplitString.
            /// </summary>
            public string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
            {
                return CommandStrings.EquilateralTrianglePolygonCommand + CommandAnalyzer.Escape(filledType, lineType, filledColor, lineColor, thickness) + CommandStrings.EquilateralTrianglePolygonCommandArgument.Ending;
            }
        }

        //SOLDAFENCommand-base
        public class SOLDAFENCommand : ISchematicSOLDAFENCommand
        {
            /// <summary>
            /// Supplies EditType for the command-set lookup and the Library and CurrentMode passed
            /// to RunSoldafen.
            /// </summary>
            private SchematicCommandManager soldafenManager;
            private List<int> soldafenDefaultArgs;

            public SOLDAFENCommand(SchematicCommandManager parent)
            {
                soldafenManager = parent;
                soldafenDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Calls RunSoldafen on the operation under SOLDAFENCommand, which is cast to the
            /// Operation namespace type. Nothing is entered with the Catetaker here.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[soldafenManager.EditType].GetCommand(CommandStrings.SOLDAFENCommand) as global::Renrano.Command.Schematic.Operation.SoldafenCommand).RunSoldafen(soldafenManager.Library, soldafenManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.SOLDAFENCommand;
            }
        }

        //ExecuteSoldafenDrcCommand-base
        public class ExecuteSoldafenDrcCommand : ISchematicExecuteSoldafenDrcCommand
        {
            /// <summary>
            /// Read on each call for EditType, Library and CurrentMode.
            /// </summary>
            private SchematicCommandManager soldafenDrcManager;
            private List<int> soldafenDrcDefaultArgs;

            public ExecuteSoldafenDrcCommand(SchematicCommandManager parent)
            {
                soldafenDrcManager = parent;
                soldafenDrcDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Runs SOLDAFEN and DRC together in the current mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // A refused call returns before ExecuteSoldafenDrc is fetched, so neither part of
                // the combined run starts.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[soldafenDrcManager.EditType].GetCommand(CommandStrings.ExecuteSoldafenDrcCommand) as global::SoldafenDrcCommand).ExecuteSoldafenDrc(soldafenDrcManager.Library, soldafenDrcManager.CurrentMode);
                // Operated follows the single ExecuteSoldafenDrc call. The lookup key is
                // ExecuteSoldafenDrcCommand and the cast target is the global SoldafenDrcCommand
                // type.
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExecuteSoldafenDrcCommand;
            }
        }

        //ExportChipOneBomCommand-base
        public class ExportChipOneBomCommand : ISchematicExportChipOneBomCommand
        {
            /// <summary>
            /// Supplies the lookup context and arguments for the chip-one export.
            /// </summary>
            private SchematicCommandManager chipOneBomManager;
            private List<int> chipOneBomDefaultArgs;

            public ExportChipOneBomCommand(SchematicCommandManager parent)
            {
                chipOneBomManager = parent;
                chipOneBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Inside this nested class, the simple name ExportChipOneBomCommand would resolve to
            /// the class itself. The global:: prefix makes the cast target the top-level operation
            /// type with the same name, whose ExecuteExportChipOneBom is then called.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[chipOneBomManager.EditType].GetCommand(CommandStrings.ExportChipOneBomCommand) as global::ExportChipOneBomCommand).ExecuteExportChipOneBom(chipOneBomManager.Library, chipOneBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportChipOneBomCommand;
            }
        }

        //ExportCoreStaffBomCommand-base
        public class ExportCoreStaffBomCommand : ISchematicExportCoreStaffBomCommand
        {
            private SchematicCommandManager coreStaffBomManager;
            private List<int> coreStaffBomDefaultArgs;

            public ExportCoreStaffBomCommand(SchematicCommandManager parent)
            {
                coreStaffBomManager = parent;
                coreStaffBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// As with the chip-one export, global:: steers the cast to the top-level
            /// ExportCoreStaffBomCommand and not to this nested wrapper of the same simple name.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[coreStaffBomManager.EditType].GetCommand(CommandStrings.ExportCoreStaffBomCommand) as global::ExportCoreStaffBomCommand).ExecuteExportCoreStaffBom(coreStaffBomManager.Library, coreStaffBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportCoreStaffBomCommand;
            }
        }

        //ExportDigikeyBomCommand-base
        public class ExportDigikeyBomCommand : ISchematicExportDigikeyBomCommand
        {
            private SchematicCommandManager digikeyBomManager;
            private List<int> digikeyBomDefaultArgs;

            public ExportDigikeyBomCommand(SchematicCommandManager parent)
            {
                digikeyBomManager = parent;
                digikeyBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// global::ExportDigikeyBomCommand names the top-level operation type. Without the
            /// prefix, the cast would target this nested class, which has no
            /// ExecuteExportDigikeyBom.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[digikeyBomManager.EditType].GetCommand(CommandStrings.ExportDigikeyBomCommand) as global::ExportDigikeyBomCommand).ExecuteExportDigikeyBom(digikeyBomManager.Library, digikeyBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportDigikeyBomCommand;
            }
        }

        //ExportDXFCommand-base
        public class ExportDXFCommand : ISchematicExportDXFCommand
        {
            private SchematicCommandManager dxfExportManager;
            private List<int> dxfExportDefaultArgs;

            public ExportDXFCommand(SchematicCommandManager parent)
            {
                dxfExportManager = parent;
                dxfExportDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// The cast target ExportDxfCommand differs only in letter case from this class name
            /// ExportDXFCommand. C# names are case-sensitive, so the two are distinct types.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[dxfExportManager.EditType].GetCommand(CommandStrings.ExportDXFCommand) as global::ExportDxfCommand).ExecuteExportDxf(dxfExportManager.Library, dxfExportManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportDXFCommand;
            }
        }

        //ExportExcelBomCommand-base
        public class ExportExcelBomCommand : ISchematicExportExcelBomCommand
        {
            private SchematicCommandManager excelBomManager;
            private List<int> excelBomDefaultArgs;

            public ExportExcelBomCommand(SchematicCommandManager parent)
            {
                excelBomManager = parent;
                excelBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// The operation method here is ExportBom, not an ExecuteExport name like the other BOM
            /// exports, and it receives the same Library and CurrentMode pair.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[excelBomManager.EditType].GetCommand(CommandStrings.ExportExcelBomCommand) as global::ExportExcelBomCommand).ExportBom(excelBomManager.Library, excelBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportExcelBomCommand;
            }
        }

        //ExportFrameCommand-base
        public class ExportFrameCommand : ISchematicExportFrameCommand
        {
            private SchematicCommandManager frameExportManager;
            private List<int> frameExportDefaultArgs;

            public ExportFrameCommand(SchematicCommandManager parent)
            {
                frameExportManager = parent;
                frameExportDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Fetches the Operation namespace SaveFrameCommand under the ExportFrameCommand key
            /// and calls SaveFrameParts, so the key name and the operation type name differ.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[frameExportManager.EditType].GetCommand(CommandStrings.ExportFrameCommand) as global::Renrano.Command.Schematic.Operation.SaveFrameCommand).SaveFrameParts(frameExportManager.Library, frameExportManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportFrameCommand;
            }
        }

        //ExportMouserBomCommand-base
        public class ExportMouserBomCommand : ISchematicExportMouserBomCommand
        {
            private SchematicCommandManager mouserBomManager;
            private List<int> mouserBomDefaultArgs;

            public ExportMouserBomCommand(SchematicCommandManager parent)
            {
                mouserBomManager = parent;
                mouserBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// global:: selects the top-level ExportMouserBomCommand, and RunExportMouserBom gets
            /// the manager's Library and CurrentMode at the time of the call.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[mouserBomManager.EditType].GetCommand(CommandStrings.ExportMouserBomCommand) as global::ExportMouserBomCommand).RunExportMouserBom(mouserBomManager.Library, mouserBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportMouserBomCommand;
            }
        }

        //ExportPinAnotationFileCommand-base
        public class ExportPinAnotationFileCommand : ISchematicExportPinAnotationFileCommand
        {
            /// <summary>
            /// Source of EditType, Library and CurrentMode for the pin annotation export.
            /// </summary>
            private SchematicCommandManager pinAnnotationManager;
            private List<int> pinAnnotationDefaultArgs;

            public ExportPinAnotationFileCommand(SchematicCommandManager parent)
            {
                pinAnnotationManager = parent;
                pinAnnotationDefaultArgs = new List<int> { 2 };
            }
            /// <summary>
            /// Passes file_name and is_gate_only unchanged to RunExportPinAnotation, between the
            /// Library and CurrentMode. This class has no parameterless Exucecute, and nothing is
            /// entered with the Catetaker.
            /// </summary>
            public CommandResponse Exucecute(string file_name, bool is_gate_only)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[pinAnnotationManager.EditType].GetCommand(CommandStrings.ExportPinAnotationFileCommand) as global::ExportPinAnotationFileCommand).RunExportPinAnotation(pinAnnotationManager.Library, file_name, is_gate_only, pinAnnotationManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// One CommandAnalyzer.Escape call formats both arguments between the command name and
            /// the argument Ending. The file name is not altered here, so any quoting of its
            /// characters is left to Escape.
            /// </summary>
            public string GetCommandString(string file_name, bool is_gate_only)
            {
                return CommandStrings.ExportPinAnotationFileCommand + CommandAnalyzer.Escape(file_name, is_gate_only) + CommandStrings.ExportPinAnotationFileCommandArgument.Ending;
            }
        }

        //ExportReferenceAnotationFileCommand-base
        public class ExportReferenceAnotationFileCommand : ISchematicExportReferenceAnotationFileCommand
        {
            private SchematicCommandManager referenceAnnotationManager;
            private List<int> referenceAnnotationDefaultArgs;

            public ExportReferenceAnotationFileCommand(SchematicCommandManager parent)
            {
                referenceAnnotationManager = parent;
                referenceAnnotationDefaultArgs = new List<int> { 1 };
            }
            /// <summary>
            /// file_name is forwarded unchanged. How an empty or null name is treated rests with
            /// RunExportReferenceAnotation.
            /// </summary>
            public CommandResponse Exucecute(string file_name)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[referenceAnnotationManager.EditType].GetCommand(CommandStrings.ExportReferenceAnotationFileCommand) as global::ExportReferenceAnotationFileCommand).RunExportReferenceAnotation(referenceAnnotationManager.Library, file_name, referenceAnnotationManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Format: command name, then the escaped file name, then
            /// ExportReferenceAnotationFileCommandArgument.Ending.
            /// </summary>
            public string GetCommandString(string file_name)
            {
                return CommandStrings.ExportReferenceAnotationFileCommand + CommandAnalyzer.Escape(file_name) + CommandStrings.ExportReferenceAnotationFileCommandArgument.Ending;
            }
        }

        //ExportRSBomCommand-base
        public class ExportRSBomCommand : ISchematicExportRSBomCommand
        {
            private SchematicCommandManager rsBomManager;
            private List<int> rsBomDefaultArgs;

            public ExportRSBomCommand(SchematicCommandManager parent)
            {
                rsBomManager = parent;
                rsBomDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// The cast target ExportRsBomCommand differs in case from this class name
            /// ExportRSBomCommand, so it names a separate type whose RunExportRsBom is called.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[rsBomManager.EditType].GetCommand(CommandStrings.ExportRSBomCommand) as global::ExportRsBomCommand).RunExportRsBom(rsBomManager.Library, rsBomManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExportRSBomCommand;
            }
        }

        //ExtractSelectedInstanceObjectsToMasterObjectsCommand-base
        public class ExtractSelectedInstanceObjectsToMasterObjectsCommand : ISchematicExtractSelectedInstanceObjectsToMasterObjectsCommand
        {
            private SchematicCommandManager extractInstanceManager;
            private List<int> extractInstanceDefaultArgs;

            public ExtractSelectedInstanceObjectsToMasterObjectsCommand(SchematicCommandManager parent)
            {
                extractInstanceManager = parent;
                extractInstanceDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Looks up the ExtractSelectedInstanceObjectsToMasterObjectsCommand key but casts the
            /// result to the global ExtractObjectsToMasterCommand type, so both the registration
            /// and the type must match for the call to run.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[extractInstanceManager.EditType].GetCommand(CommandStrings.ExtractSelectedInstanceObjectsToMasterObjectsCommand) as global::ExtractObjectsToMasterCommand).RunExtractObjectsToMaster(extractInstanceManager.Library, extractInstanceManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExtractSelectedInstanceObjectsToMasterObjectsCommand;
            }
        }

        //ExtractSelectedLibrarysToFileCommand-base
        public class ExtractSelectedLibrarysToFileCommand : ISchematicExtractSelectedLibrarysToFileCommand
        {
            private SchematicCommandManager extractLibraryManager;
            private List<int> extractLibraryDefaultArgs;

            public ExtractSelectedLibrarysToFileCommand(SchematicCommandManager parent)
            {
                extractLibraryManager = parent;
                extractLibraryDefaultArgs = new List<int> { 0, 1 };
            }
            /// <summary>
            /// Calls the two-argument ExtractLibrary without a path. Any choice of destination is
            /// left to the operation.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[extractLibraryManager.EditType].GetCommand(CommandStrings.ExtractSelectedLibrarysToFileCommand) as global::Renrano.Command.Schematic.Operation.ExtractLibraryCommand).ExtractLibrary(extractLibraryManager.Library, extractLibraryManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.ExtractSelectedLibrarysToFileCommand;
            }
            /// <summary>
            /// Fetches under ExtractSelectedLibrarysToFileCommandArgument.Title, not the plain
            /// command key, and calls the three-argument ExtractLibrary with the given path. Both
            /// keys must map to an ExtractLibraryCommand in the current command set for the two
            /// overloads to work.
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[extractLibraryManager.EditType].GetCommand(CommandStrings.ExtractSelectedLibrarysToFileCommandArgument.Title) as global::Renrano.Command.Schematic.Operation.ExtractLibraryCommand).ExtractLibrary(extractLibraryManager.Library, path, extractLibraryManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Format: plain command name, then the escaped path, then the argument Ending.
            /// </summary>
            public string GetCommandString(string path)
            {
                return CommandStrings.ExtractSelectedLibrarysToFileCommand + CommandAnalyzer.Escape(path) + CommandStrings.ExtractSelectedLibrarysToFileCommandArgument.Ending;
            }
        }

        //FileCompareCommand-base
        public class FileCompareCommand : ISchematicFileCompareCommand
        {
            private SchematicCommandManager fileCompareManager;
            private List<int> fileCompareDefaultArgs;

            public FileCompareCommand(SchematicCommandManager parent)
            {
                fileCompareManager = parent;
                fileCompareDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// Calls ApplyFileAnnotations on the global FileCompareCommand operation, again using
            /// global:: to bypass this nested class of the same name.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                (AbstractDetailCommandMode.GetCommandSets()[fileCompareManager.EditType].GetCommand(CommandStrings.FileCompareCommand) as global::FileCompareCommand).ApplyFileAnnotations(fileCompareManager.Library, fileCompareManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FileCompareCommand;
            }
        }

        //FilterCommand-base
        public class FilterCommand : ISchematicFilterCommand
        {
            private SchematicCommandManager filterManager;
            private List<int> filterDefaultArgs;

            public FilterCommand(SchematicCommandManager parent)
            {
                filterManager = parent;
                filterDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// There is no role check here, so the filter dialog opens even when LimitState is at
            /// or above ViewerLimit, and the call always returns Operated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[filterManager.EditType].GetCommand(CommandStrings.FilterCommand) as global::FilterCommand).OpenFilterDialog(filterManager.Library, filterManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FilterCommand;
            }
        }

        //FitCommand-base
        public class FitCommand : ISchematicFitCommand
        {
            private SchematicCommandManager fitManager;
            private List<int> fitDefaultArgs;

            public FitCommand(SchematicCommandManager parent)
            {
                fitManager = parent;
                fitDefaultArgs = new List<int> { 0, 1 };
            }
            /// <summary>
            /// No role check. The key is computed by FitCommandInternalCommand(true) rather than
            /// taken from a constant, and the call is FitAllView. The parameterless form is
            /// therefore a different lookup and method, not the bool overload with a default value.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitManager.EditType].GetCommand(CommandStrings.FitCommandInternalCommand(true)) as global::FitViewCommand2).FitAllView(fitManager.Library, fitManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FitCommand;
            }
            /// <summary>
            /// Fetches under the plain FitCommand key and calls FitViewWithFlag with includeOrigin,
            /// so true and false reach the same operation, which interprets the flag.
            /// </summary>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitManager.EditType].GetCommand(CommandStrings.FitCommand) as global::FitViewCommand2).FitViewWithFlag(fitManager.Library, includeOrigin, fitManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Uses FitCommandArgument.TitleFitCommand as the prefix, not the bare FitCommand
            /// string, followed by the escaped flag and Ending.
            /// </summary>
            public string GetCommandString(bool includeOrigin)
            {
                return CommandStrings.FitCommandArgument.TitleFitCommand + CommandAnalyzer.Escape(includeOrigin) + CommandStrings.FitCommandArgument.Ending;
            }
        }

        //FitPartsCommand-base
        public class FitPartsCommand : ISchematicFitPartsCommand
        {
            private SchematicCommandManager fitPartsManager;
            private List<int> fitPartsDefaultArgs;

            public FitPartsCommand(SchematicCommandManager parent)
            {
                fitPartsManager = parent;
                fitPartsDefaultArgs = new List<int> { 0, 1 };
            }
            /// <summary>
            /// Unrestricted by role. It calls the two-argument RunFitParts found under the
            /// FitPartsCommand key.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitPartsManager.EditType].GetCommand(CommandStrings.FitPartsCommand) as global::FitPartsCommand).RunFitParts(fitPartsManager.Library, fitPartsManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FitPartsCommand;
            }
            /// <summary>
            /// The lookup key is FitPartsCommandArgument.TitleFitCommand, and the three-argument
            /// RunFitParts receives includeOrigin.
            /// </summary>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitPartsManager.EditType].GetCommand(CommandStrings.FitPartsCommandArgument.TitleFitCommand) as global::FitPartsCommand).RunFitParts(fitPartsManager.Library, includeOrigin, fitPartsManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The text prefix is FitPartsCommandArgument.TitleFitPartsCommand, a different member
            /// from the TitleFitCommand key used by the bool Exucecute.
            /// </summary>
            public string GetCommandString(bool includeOrigin)
            {
                return CommandStrings.FitPartsCommandArgument.TitleFitPartsCommand + CommandAnalyzer.Escape(includeOrigin) + CommandStrings.FitPartsCommandArgument.Ending;
            }
        }

        //FitPartsAllCommand-base
        public class FitPartsAllCommand : ISchematicFitPartsAllCommand
        {
            private SchematicCommandManager fitPartsAllManager;
            private List<int> fitPartsAllDefaultArgs;

            public FitPartsAllCommand(SchematicCommandManager parent)
            {
                fitPartsAllManager = parent;
                fitPartsAllDefaultArgs = new List<int> { 0, 1 };
            }
            /// <summary>
            /// Same shape as FitPartsCommand: no role check, and the two-argument RunFitPartsAll is
            /// found under the FitPartsAllCommand key.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitPartsAllManager.EditType].GetCommand(CommandStrings.FitPartsAllCommand) as global::FitPartsAllCommand).RunFitPartsAll(fitPartsAllManager.Library, fitPartsAllManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FitPartsAllCommand;
            }
            /// <summary>
            /// Fetches under FitPartsAllCommandArgument.TitleFitCommand and forwards includeOrigin
            /// to the three-argument RunFitPartsAll.
            /// </summary>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                (AbstractDetailCommandMode.GetCommandSets()[fitPartsAllManager.EditType].GetCommand(CommandStrings.FitPartsAllCommandArgument.TitleFitCommand) as global::FitPartsAllCommand).RunFitPartsAll(fitPartsAllManager.Library, includeOrigin, fitPartsAllManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The prefix is TitleFitPartsAllCommand, followed by the escaped flag and
            /// FitPartsAllCommandArgument.Ending.
            /// </summary>
            public string GetCommandString(bool includeOrigin)
            {
                return CommandStrings.FitPartsAllCommandArgument.TitleFitPartsAllCommand + CommandAnalyzer.Escape(includeOrigin) + CommandStrings.FitPartsAllCommandArgument.Ending;
            }
        }

        //FixCreatingObjectsCommand-base
        public class FixCreatingObjectsCommand : ISchematicFixCreatingObjectsCommand
        {
            private SchematicCommandManager fixCreatingManager;
            private List<int> fixCreatingDefaultArgs;

            public FixCreatingObjectsCommand(SchematicCommandManager parent)
            {
                fixCreatingManager = parent;
                fixCreatingDefaultArgs = new List<int> { 0 };
            }
            /// <summary>
            /// A refused call enters nothing. Otherwise the bare command name is entered with the
            /// Catetaker before FixTempObjects runs.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The command takes no arguments, so the recorded text is just its name, the same
                // string used as the lookup key below. The entry is made before the operation
                // runs, so it stays even if FixTempObjects throws.
                string command = CommandStrings.FixCreatingObjectsCommand;
                ((IDataCoreInfo)fixCreatingManager.Library).Catetaker.EntryCommand(command, CommandEntryType.EntryWithoutExecution);
                (AbstractDetailCommandMode.GetCommandSets()[fixCreatingManager.EditType].GetCommand(CommandStrings.FixCreatingObjectsCommand) as global::Renrano.Command.Schematic.Operation.FixCreatingObjectsCommand).FixTempObjects(fixCreatingManager.Library, fixCreatingManager.CurrentMode);
                // The cast target is the fully qualified Operation namespace
                // FixCreatingObjectsCommand, which keeps it distinct from this nested class of the
                // same simple name.
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return CommandStrings.FixCreatingObjectsCommand;
            }
        }
    }
}
