/*
 * Wraps schematic editing operations as script-callable commands, each built around the
 * SchematicCommandManager passed to its constructor. Each Exucecute casts
 * ApplicationRole.LimitState to int and compares it with a threshold; it returns UnOperated when
 * the level is too high and otherwise runs the operation, then returns Operated. Some overloads
 * first build a script line and enter it into commandManager.Library.Catetaker before acting.
 * Every allowed path then fetches a detail command from
 * AbstractDetailCommandMode.GetCommandSets(), indexed by commandManager.EditType and a StringTable
 * key, casts it with as, and calls it with the library and commandManager.CurrentMode. A few
 * commands finish by calling After on the nested current mode, while GetCommandString only builds
 * script text through CommandAnalyzer.Escape and runs nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;

using Renrano.Interface.Command;

using Renrano.Data.Memento;
using Renrano.Data.Interface;

using Renrano.Command.Schematic.DetailCommandMode;

using Renrano.Type;
using ClearPlacedComponentsCommand = Renrano.Command.Schematic.Operation.ClearPlacedComponentsCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class ChangeSelectedLibrarysScaleAtNumericCommand : ISchematicChangeSelectedLibrarysScaleAtNumericCommand
        {
            /// <summary>
            /// Scales the current selection by a step: addSize and both axis flags go unchanged to
            /// ScaleSelectedObjectsByStepCommand.ScaleSelectedObjects, together with the library
            /// and current mode. Which axes actually change depends on how that method reads
            /// isTargetVertical and isTargetHorizontal.
            /// </summary>
            public CommandResponse Exucecute(Int64 addSize, Boolean isTargetVertical, Boolean isTargetHorizontal)
            {
                // Casting the enum to int turns the gate into a numeric comparison. Levels 0, 1
                // and 2 pass, while 3 or higher returns UnOperated without recording or changing
                // anything. Most classes in this file use this same threshold.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Plain concatenation uses each value's ToString, so addSize 5 with true and
                    // false records the line 本体.HandAddSize(5,True,False);.
                    String command = "本体.HandAddSize(" + addSize + "," + isTargetVertical + "," + isTargetHorizontal + ");";

                    // The line enters the caretaker as a Change before the scale runs, so the
                    // entry exists even if the next call throws. The detail command comes from key
                    // 16067 in the set for the current EditType. If that entry is some other type,
                    // the as-cast yields null and the call throws NullReferenceException.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(16067)) as ScaleSelectedObjectsByStepCommand).ScaleSelectedObjects(commandManager.Library, addSize, isTargetVertical, isTargetHorizontal, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                // Operated only means the gate passed; nothing returned by the detail call is
                // examined.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the script text for this call without running it. Unlike Exucecute, all three
            /// values go through CommandAnalyzer.Escape, which supplies the whole argument list
            /// inside the parentheses.
            /// </summary>
            public String GetCommandString(Int64 addSize, Boolean isTargetVertical, Boolean isTargetHorizontal)
            {
                return "本体.HandAddSize(" + CommandAnalyzer.Escape(addSize, isTargetVertical, isTargetHorizontal) + ");";
            }
        }

        /// <summary>
        /// Scales the selection by a factor instead of a step. It follows the numeric variant step
        /// for step but routes to ScaleSelectedObjectsByFactorCommand.ApplyScaleFactor under key
        /// 15736.
        /// </summary>
        public class ChangeSelectedLibrarysScaleAtPercentCommand : ISchematicChangeSelectedLibrarysScaleAtPercentCommand
        {
            /// <summary>
            /// Set once by the constructor. Exucecute reads Library, EditType and CurrentMode from
            /// it at call time, so each run sees the manager's state at that moment, not at
            /// construction.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Each command object gets its own list instance, so changing one object's list leaves
            /// other instances untouched.
            /// </summary>
            private List<Int32> requiredStates = new List<int>() { 3 };
            public ChangeSelectedLibrarysScaleAtPercentCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// addScale is a double, so the recorded text uses its ToString form; 1.5 in a culture
            /// that uses a period decimal separator gives 本体.HandMagnify(1.5,True,True);.
            /// </summary>
            public CommandResponse Exucecute(double addScale, Boolean isTargetVertical, Boolean isTargetHorizontal)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    String command = "本体.HandMagnify(" + addScale + "," + isTargetVertical + "," + isTargetHorizontal + ");";

                    // The Change entry is written before ApplyScaleFactor runs, in the same order
                    // as the step variant.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15736)) as ScaleSelectedObjectsByFactorCommand).ApplyScaleFactor(commandManager.Library, addScale, isTargetVertical, isTargetHorizontal, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escape receives the double and both flags in the same order that Exucecute
            /// concatenates them.
            /// </summary>
            public String GetCommandString(double addScale, Boolean isTargetVertical, Boolean isTargetHorizontal)
            {
                return "本体.HandMagnify(" + CommandAnalyzer.Escape(addScale, isTargetVertical, isTargetHorizontal) + ");";
            }
        }

        /// <summary>
        /// Changes the thickness of selected library items by an absolute Int64 amount through
        /// ChangeLibraryThicknessNumericCommand.ApplyNumericThickness under key 15859.
        /// </summary>
        public class ChangeSelectedLibrarysThicknessAtNumericCommand : ISchematicChangeSelectedLibrarysThicknessAtNumericCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 1 };
            public ChangeSelectedLibrarysThicknessAtNumericCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute(Int64 addSize)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Int64.ToString keeps the sign, so addSize -2 records
                    // 本体.ChangeLibraryThickness(-2);.
                    String command = "本体.ChangeLibraryThickness(" + addSize + ");";

                    // Recorded as a Change before the thickness is applied; the as-cast expects
                    // ChangeLibraryThicknessNumericCommand at this key.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15859)) as ChangeLibraryThicknessNumericCommand).ApplyNumericThickness(commandManager.Library, addSize, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(Int64 addSize)
            {
                // Only one value goes through Escape, matching the single-argument script call.
                return "本体.ChangeLibraryThickness(" + CommandAnalyzer.Escape(addSize) + ");";
            }
        }

        /// <summary>
        /// Percent counterpart of the numeric thickness command. It records under the same script
        /// name, ChangeLibraryThickness, and differs in taking a double and fetching
        /// ChangeLibraryThicknessPercentCommand under key 15474.
        /// </summary>
        public class ChangeSelectedLibrarysThicknessAtPercentCommand : ISchematicChangeSelectedLibrarysThicknessAtPercentCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 1 };
            public ChangeSelectedLibrarysThicknessAtPercentCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute(double addScale)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // The double is concatenated through its ToString, so a value such as 150
                    // records as 本体.ChangeLibraryThickness(150);.
                    String command = "本体.ChangeLibraryThickness(" + addScale + ");";

                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15474)) as ChangeLibraryThicknessPercentCommand).ApplyPercentThickness(commandManager.Library, addScale, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(double addScale)
            {
                return "本体.ChangeLibraryThickness(" + CommandAnalyzer.Escape(addScale) + ");";
            }
        }

        /// <summary>
        /// Runs ReplaceSymbolsToParts on the detail command at key 15497. It makes no caretaker
        /// entry, unlike the scale and thickness commands.
        /// </summary>
        public class ChangeSymbolToLibraryCommand : ISchematicChangeSymbolToLibraryCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public ChangeSymbolToLibraryCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                // Same less-than-3 gate; when it passes, only the replacement call runs.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15497)) as ChangeSymbolToPartCommand).ReplaceSymbolsToParts(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                // The text is fixed because the command takes no arguments; the script name
                // Symbol_Library differs from the class name.
                return "本体.Symbol_Library();";
            }
        }

        /// <summary>
        /// Calls CheckInconsistentNets on the InconsistentNetCheckCommand found at key 15615, with
        /// no caretaker entry.
        /// </summary>
        public class CheckCommand : ISchematicCheckCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public CheckCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15615)) as InconsistentNetCheckCommand).CheckInconsistentNets(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                // Fixed text with an empty argument list, identical on every call.
                return "本体.Check();";
            }
        }

        /// <summary>
        /// Calls ExecuteCheckBoxDialog on the CreateCheckBoxCommand2 found at key 15565; nothing is
        /// recorded with the caretaker first.
        /// </summary>
        public class CheckBoxCommand : ISchematicCheckBoxCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public CheckBoxCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15565)) as CreateCheckBoxCommand2).ExecuteCheckBoxDialog(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.CheckBox();";
            }
        }

        /// <summary>
        /// Offers two ways in. The parameterless overload passes only the library and mode to
        /// EnterCircleMode, while the styled overload records its five values and passes them on.
        /// The two overloads look up different keys, 15577 and 15165, and both expect the top-level
        /// CircleCommand type.
        /// </summary>
        public class CircleCommand : ISchematicCircleCommand
        {
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Holds two values, 0 and 5, unlike the single-value lists in most other commands.
            /// </summary>
            private List<Int32> requiredStates = new List<int>() { 0, 5 };
            public CircleCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// global:: selects the top-level CircleCommand type; without it, the name would
            /// resolve to this nested SchematicCommands.CircleCommand, and the cast would target
            /// the wrong type.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15577)) as global::CircleCommand).EnterCircleMode(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.Circle();";
            }

            /// <summary>
            /// Values are concatenated in the order filledType, lineType, filledColor, lineColor,
            /// thickness. Enums render as their member names and the UInt32 colours as decimal, so
            /// a colour of 0xFF0000 appears as 16711680.
            /// </summary>
            public CommandResponse Exucecute(FilledType filledType, LineType lineType, UInt32 filledColor, UInt32 lineColor, Int64 thickness)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    String command = "本体.Circle(" +
                        filledType + "," +
                        lineType + "," +
                        filledColor + "," +
                        lineColor + "," +
                        thickness + ");";

                    // Recorded as a Change before entering circle mode with the explicit style;
                    // the plain overload above records nothing.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);

                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15165)) as global::CircleCommand).EnterCircleMode(commandManager.Library, filledType, lineType, filledColor, lineColor, thickness, commandManager.CurrentMode);

                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(FilledType filledType, LineType lineType, UInt32 filledColor, UInt32 lineColor, Int64 thickness)
            {
                // Escape receives all five values in the same order that Exucecute concatenates
                // them.
                return "本体.Circle(" + CommandAnalyzer.Escape(filledType, lineType, filledColor, lineColor, thickness) + ");";
            }
        }

        /// <summary>
        /// Has the same shape as the circle command but routes to the top-level
        /// Circle3Command.EnterCircle3Mode, using key 15116 without arguments and 15213 with a
        /// style.
        /// </summary>
        public class Circle3Command : ISchematicCircle3Command
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0, 5 };
            public Circle3Command(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                // global:: is needed here for the same reason: the nested class shares the name
                // Circle3Command.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15116)) as global::Circle3Command).EnterCircle3Mode(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.Circle3();";
            }

            public CommandResponse Exucecute(FilledType filledType, LineType lineType, UInt32 filledColor, UInt32 lineColor, Int64 thickness)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Builds the Circle3 call with the same five-value order and ToString
                    // formatting as the circle overload.
                    String command = "本体.Circle3(" +
                        filledType + "," +
                        lineType + "," +
                        filledColor + "," +
                        lineColor + "," +
                        thickness + ");";

                    // Change entry first, then the styled Circle3 mode, matching the order used by
                    // the circle command.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);

                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15213)) as global::Circle3Command).EnterCircle3Mode(commandManager.Library, filledType, lineType, filledColor, lineColor, thickness, commandManager.CurrentMode);

                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(FilledType filledType, LineType lineType, UInt32 filledColor, UInt32 lineColor, Int64 thickness)
            {
                return "本体.Circle3(" + CommandAnalyzer.Escape(filledType, lineType, filledColor, lineColor, thickness) + ");";
            }
        }

        /// <summary>
        /// Takes an instance ID string and a side flag, records the call as a Select entry rather
        /// than a Change, clears the footprint, then calls After on the nested current mode.
        /// </summary>
        public class ClearAssignedFootprintCommand : ISchematicClearAssignedFootprintCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 2 };
            public ClearAssignedFootprintCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute(String libraryInstanceID, Boolean is_top)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // The ID is inserted as raw text, so ID U1 with is_top true records
                    // 本体.ClearAssignedFootprint(U1,True);, whereas GetCommandString lets Escape
                    // format the ID.
                    String command = "本体.ClearAssignedFootprint(" + libraryInstanceID + "," + is_top + ");";

                    // Select is the entry type here and in the two other commands that finish with
                    // After; the detail call uses the top-level ClearAssignedFootprintCommand at
                    // key 15196.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Select);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15196)) as global::ClearAssignedFootprintCommand).ClearAssignedFootprints(commandManager.Library, libraryInstanceID, is_top, commandManager.CurrentMode);
                    // Runs only after ClearAssignedFootprints returns and only when the gate
                    // passed. The doubled CurrentMode reads the mode object held inside
                    // commandManager.CurrentMode.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(String libraryInstanceID, Boolean is_top)
            {
                return "本体.ClearAssignedFootprint(" + CommandAnalyzer.Escape(libraryInstanceID, is_top) + ");";
            }
        }

        /// <summary>
        /// Clears net names for one id through ClearConnectionPointNetNameCommand at key 15262,
        /// using the same record, act, then After sequence as the footprint command.
        /// </summary>
        public class ClearNetNamesCommand : ISchematicClearNetNamesCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 1 };
            public ClearNetNamesCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute(Int32 id)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Int32 concatenation gives plain decimal text, so id 7 records
                    // 本体.ClearNetNames(7);.
                    String command = "本体.ClearNetNames(" + id + ");";

                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Select);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15262)) as ClearConnectionPointNetNameCommand).ClearConnectionPointNetNames(commandManager.Library, id, commandManager.CurrentMode);
                    // After follows the clear, keeping the order of the other Select-type
                    // commands.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(Int32 id)
            {
                return "本体.ClearNetNames(" + CommandAnalyzer.Escape(id) + ");";
            }
        }

        /// <summary>
        /// ClearPlacedComponentsCommand resolves to the Operation type through the using alias at
        /// the top, not to a nested class. The command runs ClearPlacedComponents without recording
        /// anything.
        /// </summary>
        public class ClearPlacedMarkCommand : ISchematicClearPlacedMarkCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public ClearPlacedMarkCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15359)) as ClearPlacedComponentsCommand).ClearPlacedComponents(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.ClearPlacedMark();";
            }
        }

        /// <summary>
        /// Clears shared points for one id through ClearSharedPointsCommand at key 14894; it
        /// records a Select entry and ends with After.
        /// </summary>
        public class ClearPointsCommand : ISchematicClearPointsCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 1 };
            public ClearPointsCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute(Int32 id)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // For id 3 the recorded line is 本体.ClearPoints(3);.
                    String command = "本体.ClearPoints(" + id + ");";

                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Select);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14894)) as ClearSharedPointsCommand).ClearSharedPoints(commandManager.Library, id, commandManager.CurrentMode);
                    // Called only after ClearSharedPoints returns, as in the other two Select
                    // commands.
                    commandManager.CurrentMode.CurrentMode.After();
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(Int32 id)
            {
                return "本体.ClearPoints(" + CommandAnalyzer.Escape(id) + ");";
            }
        }

        /// <summary>
        /// Records and returns the script name RetransferComponent, which differs from the class
        /// name. Because there are no arguments, Exucecute records exactly the text that
        /// GetCommandString returns.
        /// </summary>
        public class ClearPortAddressCommand : ISchematicClearPortAddressCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public ClearPortAddressCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    String command = "本体.RetransferComponent();";

                    // Change entry first, then ClearProjectPortAddress on the top-level
                    // ClearPortAddressCommand at key 14851.
                    commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Change);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14851)) as global::ClearPortAddressCommand).ClearProjectPortAddress(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.RetransferComponent();";
            }
        }

        /// <summary>
        /// Two overloads reach different methods on the top-level CompareCommand: CompareWithPcbs
        /// at key 14959 and CompareSymbolPins at key 14969. Neither overload records a caretaker
        /// entry.
        /// </summary>
        public class CompareCommand : ISchematicCompareCommand
        {
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Lists two values, 0 and 3.
            /// </summary>
            private List<Int32> requiredStates = new List<int>() { 0, 3 };
            public CompareCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14959)) as global::CompareCommand).CompareWithPcbs(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.Compare();";
            }

            /// <summary>
            /// projectPath, filePath and isSilence go straight to CompareSymbolPins. Null or empty
            /// paths get no check here, so their handling rests on that method.
            /// </summary>
            public CommandResponse Exucecute(String projectPath, String filePath, Boolean isSilence)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14969)) as global::CompareCommand).CompareSymbolPins(commandManager.Library, projectPath, filePath, isSilence, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString(String projectPath, String filePath, Boolean isSilence)
            {
                // Escape formats the two path strings and the flag as the argument list.
                return "本体.Compare(" + CommandAnalyzer.Escape(projectPath, filePath, isSilence) + ");";
            }
        }

        /// <summary>
        /// Calls SelectEcoTargets on the top-level CompareOldAndNewCommand at key 14922, behind a
        /// stricter gate than most commands.
        /// </summary>
        public class CompareOldAndNewCommand : ISchematicCompareOldAndNewCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public CompareOldAndNewCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                // The threshold here is 2: only levels 0 and 1 run. Level 2 returns UnOperated,
                // although it would pass the less-than-3 gate used elsewhere in this file.
                if ((int)ApplicationRole.LimitState < 2)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(14922)) as global::CompareOldAndNewCommand).SelectEcoTargets(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.CompareOLdAndNew();";
            }
        }

        /// <summary>
        /// Calls SendProjectCommand on the ConnectionInfoCommand at key 15030, also behind the
        /// less-than-2 gate.
        /// </summary>
        public class ConnectionInfoManagementCommand : ISchematicConnectionInfoManagementCommand
        {
            private SchematicCommandManager commandManager;
            private List<Int32> requiredStates = new List<int>() { 0 };
            public ConnectionInfoManagementCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                // Level 2 is rejected here as in CompareOldAndNewCommand, so only 0 and 1 reach
                // SendProjectCommand.
                if ((int)ApplicationRole.LimitState < 2)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(15030)) as ConnectionInfoCommand).SendProjectCommand(commandManager.Library, commandManager.CurrentMode);
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            public String GetCommandString()
            {
                return "本体.ConnectionInfo();";
            }
        }

        public partial class ConnectionPointCommand : ISchematicConnectionPointCommand
        {
            /// <summary>
            /// Unlike the other classes, neither field here has an initializer or a constructor in
            /// this declaration that sets it, so both are null until assigned.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Named limitLevels rather than requiredStates as in the sibling classes; it holds the
            /// same List&lt;Int32&gt; type.
            /// </summary>
            private List<Int32> limitLevels;
        }
    }
}
