/*
 * Wraps PCB editing actions as command objects that a PCBCommandManager owns and calls. Each
 * command stores its parent manager and a list of allowed state numbers. When first run, it looks
 * up its detail mode by a string-table key in the settings for the manager's current EditType. It
 * then hands the manager's Library and CurrentMode to one method on that mode. Most Execute
 * methods first check ApplicationRole.LimitState and return UnOperated without side effects when
 * it is too high. Some also record a command string in the library's Catetaker, and the
 * parameterised GetCommandString overloads wrap escaped arguments between two string-table
 * fragments.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using static Renrano.Command.PCB.DetailCommandMode.AbstractDetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class PlaceMountPointAutomaticallyCommand : IPCBPlaceMountPointAutomaticallyCommand
        {
            /// <summary>
            /// The constructor keeps the manager so Execute can reach its Library, CurrentMode and
            /// EditType on every call.
            /// </summary>
            public PlaceMountPointAutomaticallyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Only state 0 is listed here; the list is only filled in, and nothing in this
                // class reads it.
                allowedStates = new List<int>() { 0 };
            }
            /// <summary>
            /// Returns Operated once placement has been handed to the mode, and UnOperated when the
            /// role gate below fails; in that case the mode is neither looked up nor called.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // LimitStateType is compared by its enum order, so only roles ranked strictly
                // below ViewerLimit may place mount points.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The mode is resolved lazily and cached, so it comes from the settings of
                    // whatever EditType was current on the first run; later runs reuse that
                    // instance even if EditType changes.
                    if (mountDetail == null)
                    {
                        mountDetail = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3301)) as MountPointDetailMode;
                    }
                    // The result of the "as" cast is used directly, so the mode found under this
                    // key must be a MountPointDetailMode for this call to work.
                    mountDetail.PlaceAutomatically(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3288);
            }
        }
        /// <summary>
        /// Same lazy-lookup pattern as the mount point command, but it drives the via mode's
        /// automatic placement.
        /// </summary>
        public class PlaceViaAutomaticallyCommand : IPCBPlaceViaAutomaticallyCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            /// <summary>
            /// Stays null until the first permitted Execute, then holds the ViaMode found for the
            /// EditType of that moment.
            /// </summary>
            private ViaMode viaMode;
            public PlaceViaAutomaticallyCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            /// <summary>
            /// Gated at ViewerLimit; nothing is recorded in the Catetaker here, only the mode call
            /// is made.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (viaMode == null)
                    {
                        // GetEditTypeSettings is indexed by the manager's EditType, and GetMode
                        // selects a mode within those settings by the string-table name.
                        viaMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3129)) as ViaMode;
                    }
                    viaMode.PlaceAutomatically(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3091);
            }
        }
        /// <summary>
        /// Offers two entry points: a parameterless run that lets the mode select the input itself,
        /// and a run with an explicit file path and silent flag. Both share one cached mode field.
        /// </summary>
        public class PollExDFERunCommand : IPCBPollExDFERunCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private PollExDfeCommand dfeRunMode;
            public PollExDFERunCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This command lists states 0 and 2, unlike the single-state lists used by most
                // commands in this file.
                allowedStates = new List<int>() { 0, 2 };
            }
            public CommandResponse Exucecute()
            {
                // The gate here is CommunityLimit rather than ViewerLimit, so the allowed roles
                // are those ranked strictly below CommunityLimit in the enum.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (dfeRunMode == null)
                    {
                        dfeRunMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3083)) as PollExDfeCommand;
                    }
                    dfeRunMode.SelectAndRunPollExDfe(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3198);
            }

            /// <summary>
            /// If this overload runs first, the cached mode is resolved with the key used here; if
            /// the parameterless overload ran first, its instance is reused and this key is never
            /// read.
            /// </summary>
            public CommandResponse Exucecute(string DFESIFilePath, bool isSilent)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (dfeRunMode == null)
                    {
                        dfeRunMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3183)) as PollExDfeCommand;
                    }
                    // The path and isSilent are passed through untouched together with the current
                    // mode; any check on the path is left to RunPollExDfe.
                    dfeRunMode.RunPollExDfe(commandManager.Library, DFESIFilePath, isSilent, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Builds the text form of the parameterised call so it can be replayed or logged.
            /// </summary>
            public string GetCommandString(string DFESIFilePath, bool isSilent)
            {
                // The escaped arguments sit between a prefix and a suffix fragment;
                // CommandAnalyzer.Escape receives both the path and the flag, so both appear in
                // the text.
                return StringTable.GetString(3154) + CommandAnalyzer.Escape(DFESIFilePath, isSilent) + StringTable.GetString(3140);
            }
        }
        /// <summary>
        /// Mirrors the DFE command for the DFM run: same states 0 and 2, same CommunityLimit gate,
        /// same shared cached mode for both Execute overloads.
        /// </summary>
        public class PollExDFMRunCommand : IPCBPollExDFMRunCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private PollExDfmCommand dfmRunMode;
            public PollExDFMRunCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0, 2 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (dfmRunMode == null)
                    {
                        dfmRunMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3138)) as PollExDfmCommand;
                    }
                    dfmRunMode.SelectAndRunPollExDfm(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4021);
            }

            /// <summary>
            /// Runs with an explicit file path; returns Operated once the call to RunPollExDfm has
            /// returned, without checking what that run did.
            /// </summary>
            public CommandResponse Exucecute(string DFMIFilePath, bool isSilent)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (dfmRunMode == null)
                    {
                        dfmRunMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(4006)) as PollExDfmCommand;
                    }
                    dfmRunMode.RunPollExDfm(commandManager.Library, DFMIFilePath, isSilent, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Prefix, escaped path and flag, then suffix, in that order; changing the order
            /// changes the text that is produced.
            /// </summary>
            public string GetCommandString(string DFMIFilePath, bool isSilent)
            {
                return StringTable.GetString(4009) + CommandAnalyzer.Escape(DFMIFilePath, isSilent) + StringTable.GetString(3995);
            }
        }
        /// <summary>
        /// The nested class name hides the global type of the same name, which is why the field and
        /// cast below need the global:: qualifier.
        /// </summary>
        public class PollExPanCommand : IPCBPollExPanCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            /// <summary>
            /// Without global:: this field would refer to the enclosing nested class, and the "as"
            /// cast to it would not compile.
            /// </summary>
            private global::PollExPanCommand panPollMode;
            public PollExPanCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Lists states 0 and 7.
                allowedStates = new List<int>() { 0, 7 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (panPollMode == null)
                    {
                        panPollMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3993)) as global::PollExPanCommand;
                    }
                    panPollMode.PanToObjects(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3983);
            }

            /// <summary>
            /// Takes a layer, an object id, a list of route ids and a bounding box given as min and
            /// max on each axis, and passes them to the mode in that order.
            /// </summary>
            public CommandResponse Exucecute(int layer, int objectID, List<int> routesID, long minX, long maxX, long minY, long maxY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (panPollMode == null)
                    {
                        panPollMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(4083)) as global::PollExPanCommand;
                    }
                    // The bounds go to PanToObjects in the order minX, maxX, minY, maxY, not as
                    // two corner points, so callers must keep this order.
                    panPollMode.PanToObjects(commandManager.Library, layer, objectID, routesID, minX, maxX, minY, maxY, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Escape receives all seven arguments, including the route id list, so the text form
            /// carries the same data as the Execute call.
            /// </summary>
            public string GetCommandString(int layer, int objectID, List<int> routesID, long minX, long maxX, long minY, long maxY)
            {
                return StringTable.GetString(4089) + CommandAnalyzer.Escape(layer, objectID, routesID, minX, maxX, minY, maxY) + StringTable.GetString(4078);
            }
        }
        /// <summary>
        /// Starts polygon creation; the parameterised overload also records its own command string
        /// in the Catetaker, while the parameterless one does not.
        /// </summary>
        public class PolygonCommand : IPCBPolygonCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private PolygonCommand3 polygonMode;
            public PolygonCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0, 3 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (polygonMode == null)
                    {
                        polygonMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(4076)) as PolygonCommand3;
                    }
                    polygonMode.BeginPolygonCreation(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(4052);
            }

            /// <summary>
            /// Same role gate and cached mode as the parameterless Execute, but passes the line
            /// style and thickness to BeginPolygonCreation and then records the call.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType, long thickness, LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (polygonMode == null)
                    {
                        polygonMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(4058)) as PolygonCommand3;
                    }
                    polygonMode.BeginPolygonCreation(commandManager.Library, lineType, thickness, lineBrokenType, commandManager.CurrentMode);
                    // The text is built by plain concatenation: each enum uses its default
                    // ToString and thickness its decimal digits, for example a thickness of 150
                    // becomes "150", with the same separator fragment placed twice between the
                    // three values.
                    string commandString = StringTable.GetString(4034) + lineType + StringTable.GetString(4041) + thickness + StringTable.GetString(4041) + lineBrokenType + StringTable.GetString(3895);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.New);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Unlike the text recorded in Execute, this form runs the three arguments through
            /// CommandAnalyzer.Escape between a prefix and a suffix fragment.
            /// </summary>
            public string GetCommandString(LineType lineType, long thickness, LineBrokenType lineBrokenType)
            {
                return StringTable.GetString(3893) + CommandAnalyzer.Escape(lineType, thickness, lineBrokenType) + StringTable.GetString(3900);
            }
        }
        /// <summary>
        /// Steps back to the previous candidate through the mode's MoveToPrevCandidate; the
        /// global:: qualifier is needed for the same reason as in the pan command.
        /// </summary>
        public class PrevCandidateCommand : IPCBPrevCandidateCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private global::PrevCandidateCommand prevCandidateMode;
            public PrevCandidateCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            /// <summary>
            /// Gated at ViewerLimit, and it does not touch the Catetaker.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (prevCandidateMode == null)
                    {
                        prevCandidateMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3898)) as global::PrevCandidateCommand;
                    }
                    prevCandidateMode.MoveToPrevCandidate(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3884);
            }
        }
        /// <summary>
        /// Opens the print dialog through the mode; the global:: qualifier keeps the field type
        /// apart from this nested class.
        /// </summary>
        public class PrintCommand : IPCBPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private global::PrintCommand printMode;
            public PrintCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            /// <summary>
            /// This Execute has no LimitState check, so it runs for every role and always returns
            /// Operated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (printMode == null)
                {
                    printMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3868)) as global::PrintCommand;
                }
                printMode.ShowPrintDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3846);
            }
        }
        /// <summary>
        /// Shows the NC drill chart print through the mode; gated at ViewerLimit and returns
        /// UnOperated for other roles.
        /// </summary>
        public class PrintNCDrillChartCommand : IPCBPrintNCDrillChartCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private NcDrillChartPrintCommand ncDrillChartMode;
            public PrintNCDrillChartCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (ncDrillChartMode == null)
                    {
                        ncDrillChartMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3854)) as NcDrillChartPrintCommand;
                    }
                    ncDrillChartMode.ShowNcDrillChartPrint(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3964);
            }
        }
        /// <summary>
        /// Wraps the property palette mode; the class follows the same lazy-lookup pattern as the
        /// others.
        /// </summary>
        public class PropertyPaletteCommand : IPCBPropertyPaletteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private PropertyPaletteCommand2 propertyPaletteMode;
            public PropertyPaletteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (propertyPaletteMode == null)
                    {
                        propertyPaletteMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3944)) as PropertyPaletteCommand2;
                    }
                    // NoOperation is called with the library and current mode, and the command
                    // reports Operated regardless of what that call does.
                    propertyPaletteMode.NoOperation(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3928);
            }
        }
        /// <summary>
        /// Runs the mode's ProcessCommandMode and then records the run in the Catetaker as a new
        /// entry.
        /// </summary>
        public class PushBackCommand : IPCBPushBackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private PcbDetailCommand pushBackMode;
            public PushBackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (pushBackMode == null)
                    {
                        pushBackMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3766)) as PcbDetailCommand;
                    }
                    // The mode runs before the entry is recorded, so the history entry is written
                    // only after ProcessCommandMode returns without throwing.
                    pushBackMode.ProcessCommandMode(commandManager.Library, commandManager.CurrentMode);
                    // The recorded text reuses the same string-table key that was used to look up
                    // the mode, not the text that GetCommandString returns.
                    string commandString = StringTable.GetString(3766);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.New);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3773);
            }
        }
        /// <summary>
        /// Takes coordinates only; it has no parameterless Execute, and it lists states 2 and 3
        /// instead of 0.
        /// </summary>
        public class rCommand : IPCBrCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private CoordinateInputCommand coordinateInputMode;
            public rCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // States 2 and 3 are listed, which differ from the state 0 listed by most commands
                // in this file.
                allowedStates = new List<int>() { 2, 3 };
            }
            /// <summary>
            /// Hands the point to PlaceAtPoint with the current mode; the coordinates are long
            /// values and are passed on without conversion.
            /// </summary>
            public CommandResponse Exucecute(long x, long y)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (coordinateInputMode == null)
                    {
                        coordinateInputMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3746)) as CoordinateInputCommand;
                    }
                    coordinateInputMode.PlaceAtPoint(commandManager.Library, x, y, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long x, long y)
            {
                return StringTable.GetString(3744) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(3757);
            }

            /// <summary>
            /// Adds isPan to the call; the mode gets the same point plus the flag, and its chosen
            /// overload decides how the flag is used.
            /// </summary>
            public CommandResponse Exucecute(long x, long y, bool isPan)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (coordinateInputMode == null)
                    {
                        coordinateInputMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3755)) as CoordinateInputCommand;
                    }
                    coordinateInputMode.PlaceAtPoint(commandManager.Library, x, y, isPan, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// The flag is escaped together with the coordinates, so text built by this overload
            /// differs from the two-argument form.
            /// </summary>
            public string GetCommandString(long x, long y, bool isPan)
            {
                return StringTable.GetString(3753) + CommandAnalyzer.Escape(x, y, isPan) + StringTable.GetString(3734);
            }
        }
        /// <summary>
        /// Recalculates every tear drop, records the run, then tells the current mode to finish.
        /// </summary>
        public class RecalcTearDropCommand : IPCBRecalcTearDropCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private TearDropRecalcCommand tearDropMode;
            public RecalcTearDropCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (tearDropMode == null)
                    {
                        tearDropMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3732)) as TearDropRecalcCommand;
                    }
                    // The recalculation runs first so that the entry written next follows a
                    // completed pass.
                    tearDropMode.RecalcAllTearDrops(commandManager.Library, commandManager.CurrentMode);
                    // The entry is written with the Overwirte entry type rather than New, unlike
                    // the push back and polygon commands.
                    string commandString = StringTable.GetString(3732);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.Overwirte);
                    // After is called on the current mode's inner CurrentMode last, once both the
                    // recalculation and the history entry are done.
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3717);
            }
        }
        /// <summary>
        /// Enters rectangle drawing through the mode's EnterRectangleMode; no history entry is
        /// written here.
        /// </summary>
        public class RectangleCommand : IPCBRectangleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private CreateRectangleCommand2 rectangleMode;
            public RectangleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (rectangleMode == null)
                    {
                        rectangleMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3828)) as CreateRectangleCommand2;
                    }
                    rectangleMode.EnterRectangleMode(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3834);
            }
        }
        /// <summary>
        /// Begins creating a rectangular assembly area through the mode; gated at ViewerLimit with
        /// no Catetaker entry.
        /// </summary>
        public class RectangleAssemblyAreaCommand : IPCBRectangleAssemblyAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private AssemblyAreaCommand2 assemblyAreaMode;
            public RectangleAssemblyAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (assemblyAreaMode == null)
                    {
                        assemblyAreaMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3822)) as AssemblyAreaCommand2;
                    }
                    assemblyAreaMode.BeginAssemblyAreaCreation(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3800);
            }
        }
        /// <summary>
        /// Begins a rectangular copper shape and records the command as a new Catetaker entry.
        /// </summary>
        public class RectangleCopperCommand : IPCBRectangleCopperCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            private RectangleCopperCommand2 copperMode;
            public RectangleCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                allowedStates = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (copperMode == null)
                    {
                        copperMode = GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(3632)) as RectangleCopperCommand2;
                    }
                    copperMode.BeginRectangleCopperCreation(commandManager.Library, commandManager.CurrentMode);
                    // As in the push back command, the mode lookup key is reused as the recorded
                    // text, and the entry is written only after BeginRectangleCopperCreation
                    // returns.
                    string commandString = StringTable.GetString(3632);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandString, CommandEntryType.New);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(3616);
            }
        }
        public partial class RectangleCutoutCommand : IPCBRectangleCutoutCommand
        {
            /// <summary>
            /// This partial class declares here the same three fields that the other commands use:
            /// the manager, the allowed states and the cached mode.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> allowedStates;
            /// <summary>
            /// Holds the RectangleCutoutCommand3 mode once it has been looked up; until then it is
            /// null.
            /// </summary>
            private RectangleCutoutCommand3 cutoutDetailMode;
            public RectangleCutoutCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Only state 0 is listed, matching most of the rectangle commands above.
                allowedStates = new List<int>() { 0 };
            }
        }
    }
}
