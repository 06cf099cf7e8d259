/*
 * Script-level schematic setters. Each nested class wraps one editing operation: it turns typed
 * arguments into a call on a detail command, and into a line of script text that replays that
 * call. The detail command is looked up by a StringTable key in the command set for the manager's
 * current EditType. Exucecute first checks ApplicationRole.LimitState and returns UnOperated with
 * no side effects when the state is not ordered before ViewerLimit; SetIDCommand is the one method
 * that skips this check. Several setters first enter their command text into Library.Catetaker and
 * then apply the change, and all of those except SetGridCommand finish by calling
 * CurrentMode.CurrentMode.After(); the other setters only apply. GetCommandString returns a
 * keyword followed by the arguments passed through CommandAnalyzer.Escape and a trailing newline,
 * and every class reads Library, EditType and CurrentMode from the manager it holds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class SetFrameCommand : ISchematicSetFrameCommand
        {
            /// <summary>
            /// Creates a frame from explicit size, zoning, margin, colour, line and font settings.
            /// It hands all eleven arguments, together with the library and current mode taken from
            /// commandManager, to CreateFrameWithFont on the frame command in the current
            /// EditType's command set. No Catetaker entry is made here and After is not called.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(long width, long height, int row, int column, Renrano.Type.ZoningSymbolType rowZoningSymbolType, Renrano.Type.ZoningSymbolType columnZoningSymbolType, long margin, uint color, long thickness, string fontName, long size)
            {
                // LimitStateType values are compared by their enum order, so any state before
                // ViewerLimit allows the call. The as cast yields null when the command found
                // under the key is not a global::SetFrameCommand, and the call on it then throws
                // NullReferenceException instead of returning UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(26657)) as global::SetFrameCommand).CreateFrameWithFont(commandManager.Library, width, height, row, column, rowZoningSymbolType, columnZoningSymbolType, margin, color, thickness, fontName, size, commandManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                // Operated only means the detail command was invoked and returned; nothing it
                // produced is inspected.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Emits setFrame followed by the eleven arguments, in the same order the matching
            /// Exucecute overload takes them, escaped together by CommandAnalyzer.Escape and ended
            /// by a newline.
            /// </summary>
            public string GetCommandString(long width, long height, int row, int column, ZoningSymbolType rowZoningSymbolType, ZoningSymbolType columnZoningSymbolType, long margin, uint color, long thickness, string fontName, long size)
            {
                return "setFrame " + CommandAnalyzer.Escape(width, height, row, column, rowZoningSymbolType, columnZoningSymbolType, margin, color, thickness, fontName, size) + "\n";
            }

            /// <summary>
            /// Second overload that passes path and libraryName to LoadFrameFromPath. The frame
            /// command is fetched under a different StringTable key from the explicit-settings
            /// overload. The LimitState gate and the UnOperated/Operated results are the same, and
            /// no Catetaker entry is made.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string path, string libraryName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(26684)) as global::SetFrameCommand).LoadFrameFromPath(commandManager.Library, path, libraryName, commandManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses the keyword setImportFrame rather than setFrame, so script lines from the two
            /// overloads can be told apart by their first word.
            /// </summary>
            public string GetCommandString(string path, string libraryName)
            {
                return "setImportFrame " + CommandAnalyzer.Escape(path, libraryName) + "\n";
            }
        }

        /// <summary>
        /// Sets the schematic grid step, either to a given value through SetGridStep or through
        /// PromptGridStep, on the grid-step command of the current edit type.
        /// </summary>
        public class SetGridCommand : ISchematicSetGridCommand
        {
            /// <summary>
            /// Keeps the owning SchematicCommandManager. Every call below reads its Library,
            /// EditType and CurrentMode at call time, so a change of mode on the manager is seen by
            /// later calls.
            /// </summary>
            public SetGridCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    1,
                    0
                };
            }

            /// <summary>
            /// Writes the command text to the library's Catetaker as a Buffer entry and then
            /// applies the step with SetGridStep. The other recording setters in this file use
            /// CommandRegistrationNeeded instead, and this one does not call After.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(long grid)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For grid 100 the recorded text is setGrid 100 followed by a newline. It is
                    // built with long.ToString rather than CommandAnalyzer.Escape.
                    var a = "setGrid " + grid.ToString() + "\n";
                    // The entry is made before SetGridStep runs, so it is already recorded when
                    // the step is applied and remains recorded even if that call throws.
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.Buffer);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26652)) as SetGridStepCommand).SetGridStep(schematicManager.Library, grid, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Same keyword as the text recorded by Exucecute, but here the value goes through
            /// CommandAnalyzer.Escape.
            /// </summary>
            public string GetCommandString(long grid)
            {
                return "setGrid " + CommandAnalyzer.Escape(grid) + "\n";
            }

            /// <summary>
            /// Parameterless overload: it calls PromptGridStep on a command fetched under its own
            /// StringTable key, with no Catetaker entry, under the same LimitState gate.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26729)) as SetGridStepCommand).PromptGridStep(schematicManager.Library, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// A bare setGrid line with no argument, the script form that corresponds to the
            /// parameterless Exucecute.
            /// </summary>
            public string GetCommandString()
            {
                return "setGrid\n";
            }

            /// <summary>
            /// Owner passed to the constructor and the only source of Library, EditType and
            /// CurrentMode for this command.
            /// </summary>
            private SchematicCommandManager schematicManager;
            /// <summary>
            /// Set to 1 then 0 for this command, whereas most commands in this file use the single
            /// value 2.
            /// </summary>
            private List<int> entryTypes;
        }

        /// <summary>
        /// Assigns a group name to the object with the given id through SetRadioButtonGroup,
        /// records the change and then calls After on the current mode.
        /// </summary>
        public class SetGroupNameCommand : ISchematicSetGroupNameCommand
        {
            public SetGroupNameCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Steps run in a fixed order: the Catetaker entry is made with
            /// CommandRegistrationNeeded, the group is set, and After runs only once the group has
            /// been set. In a limit state at or past ViewerLimit, none of the three happens.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, string group_name)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // group_name is appended as given, so id 3 with name A is recorded as
                    // setGroupName 3 A. GetCommandString passes the same pair through
                    // CommandAnalyzer.Escape instead.
                    var a = "setGroupName " + id.ToString() + " " + group_name + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26711)) as SetRadioButtonGroupCommand).SetRadioButtonGroup(schematicManager.Library, id, group_name, schematicManager.CurrentMode);

                    // グループ名が変更されたのでUIに通知しなければならない

                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Script form of the same change, with the id and name escaped together.
            /// </summary>
            public string GetCommandString(int id, string group_name)
            {
                return "setGroupName " + CommandAnalyzer.Escape(id, group_name) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Changes the height of the object with the given id through ApplyHeight. It follows the
        /// same record, apply, After sequence as SetGroupNameCommand.
        /// </summary>
        public class SetHeightCommand : ISchematicSetHeightCommand
        {
            public SetHeightCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// The gate, the CommandRegistrationNeeded entry and the After call match
            /// SetGroupNameCommand. Only the keyword, the key and the ApplyHeight call differ.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, long height)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For id 7 and height 2500 the entry reads setHeight 7 2500, built with plain
                    // ToString and a single space between values.
                    var a = "setHeight " + id.ToString() + " " + height.ToString() + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26811)) as global::SetHeightCommand).ApplyHeight(schematicManager.Library, id, height, schematicManager.CurrentMode);
                    // After runs once ApplyHeight has returned, so it follows the height change
                    // rather than preceding it.
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long height)
            {
                return "setHeight " + CommandAnalyzer.Escape(id, height) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Changes an object's id from before_id to after_id through ChangeObjectId, recording the
        /// change first.
        /// </summary>
        public class SetIDCommand : ISchematicSetIDCommand
        {
            public SetIDCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// This method has no LimitState check. It records, applies and calls After whatever
            /// the application role, and returns Operated whenever those calls complete.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int before_id, int after_id)
            {
                // For before_id 4 and after_id 9 the entry reads setID 4 9: the old id comes
                // first, the same order in which ChangeObjectId receives them.
                var a = "setID " + before_id.ToString() + " " + after_id.ToString() + "\n";
                schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26853)) as ChangeObjectIdCommand).ChangeObjectId(schematicManager.Library, before_id, after_id, schematicManager.CurrentMode);
                // After is called after the id change, as in the other recording setters.
                schematicManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int before_id, int after_id)
            {
                return "setID " + CommandAnalyzer.Escape(before_id, after_id) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the image path of the object with the given id through ApplyImagePath, with the
        /// record, apply, After sequence.
        /// </summary>
        public class SetImagePathCommand : ISchematicSetImagePathCommand
        {
            public SetImagePathCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// In a limit state at or past ViewerLimit it returns UnOperated before the Catetaker
            /// entry, so nothing is recorded for refused calls.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, string path)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // path is appended unescaped, so id 2 with path img.png is recorded as
                    // setImagePath 2 img.png; GetCommandString escapes the same values.
                    var a = "setImagePath " + id.ToString() + " " + path + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(26822)) as global::SetImagePathCommand).ApplyImagePath(schematicManager.Library, id, path, schematicManager.CurrentMode);
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string path)
            {
                return "setImagePath " + CommandAnalyzer.Escape(id, path) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets an instance ID string on the object with the given id, using the same record,
        /// apply, After sequence.
        /// </summary>
        public class SetInstanceIDCommand : ISchematicSetInstanceIDCommand
        {
            public SetInstanceIDCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// The detail command is cast to SetInstanceIdCommand. This is a distinct type from
            /// this SetInstanceIDCommand, because C# type names are case-sensitive.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, string instanceID)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Both id and instanceID go into the entry as text joined by a space; id 5
                    // with instanceID U1 gives setInstanceID 5 U1.
                    var a = "setInstanceID " + id.ToString() + " " + instanceID + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30512)) as SetInstanceIdCommand).SetInstanceId(schematicManager.Library, id, instanceID, schematicManager.CurrentMode);
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string instanceID)
            {
                return "setInstanceID " + CommandAnalyzer.Escape(id, instanceID) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Switches net colour application on or off through SetNetColorVisibility. It takes a
        /// single flag and no object id.
        /// </summary>
        public class SetIsApplyingNetColorCommand : ISchematicSetIsApplyingNetColorCommand
        {
            public SetIsApplyingNetColorCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                // The single entry type here is 1, unlike the 2 used by the per-object setters.
                entryTypes = new List<int>()
                {
                    1
                };
            }

            /// <summary>
            /// Applies the flag directly, with no Catetaker entry and no After call. UnOperated is
            /// returned in a limit state at or past ViewerLimit.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(bool is_applying_net_color)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30481)) as SetNetColorVisibilityCommand).SetNetColorVisibility(schematicManager.Library, is_applying_net_color, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool is_applying_net_color)
            {
                // The bool is passed through CommandAnalyzer.Escape, so its text form is whatever
                // that method produces for bool.
                return "setIsApplyingNetColor " + CommandAnalyzer.Escape(is_applying_net_color) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the checked state of the object with the given id through ApplyCheckState,
        /// recording it and then calling After.
        /// </summary>
        public class SetIsCheckedCommand : ISchematicSetIsCheckedCommand
        {
            public SetIsCheckedCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Records with CommandRegistrationNeeded, applies the state, then calls After, in that
            /// order and only below ViewerLimit.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool is_checked)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // bool.ToString gives True or False, so id 5 with is_checked true is recorded
                    // as setIsChecked 5 True.
                    var a = "setIsChecked " + id.ToString() + " " + is_checked.ToString() + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30544)) as RadioButtonCheckCommand).ApplyCheckState(schematicManager.Library, id, is_checked, schematicManager.CurrentMode);
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_checked)
            {
                return "setIsChecked " + CommandAnalyzer.Escape(id, is_checked) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the clockwise flag of the object with the given id through ApplyClockwise.
        /// </summary>
        public class SetIsClockwiseCommand : ISchematicSetIsClockwiseCommand
        {
            public SetIsClockwiseCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Applies directly with no Catetaker entry and no After call; this is the apply-only
            /// form also used by the library flag setters below.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool isClockwise)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30647)) as ClockwiseCommand).ApplyClockwise(schematicManager.Library, id, isClockwise, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Emits the keyword setClockWise, with a capital W and without Is, so this text does
            /// not share its wording with the class name.
            /// </summary>
            public string GetCommandString(int id, bool isClockwise)
            {
                return "setClockWise " + CommandAnalyzer.Escape(id, isClockwise) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the hidden-gate-number flag of the object with the given id through
        /// ApplyHiddenGateNumber.
        /// </summary>
        public class SetIsHiddenGateNumberToLibraryCommand : ISchematicSetIsHiddenGateNumberToLibraryCommand
        {
            public SetIsHiddenGateNumberToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Apply-only: the flag goes straight to ApplyHiddenGateNumber below ViewerLimit, with
            /// no Catetaker entry and no After call.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool is_hidden_gate_number)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30614)) as HiddenGateNumberCommand).ApplyHiddenGateNumber(schematicManager.Library, id, is_hidden_gate_number, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_hidden_gate_number)
            {
                return "setIsHiddenGateNumberToLibrary " + CommandAnalyzer.Escape(id, is_hidden_gate_number) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the flag for the object with the given id through ApplyMecanismElement, using the
        /// spelling Mecanism throughout.
        /// </summary>
        public class SetIsMecanismElementToLibraryCommand : ISchematicSetIsMecanismElementToLibraryCommand
        {
            public SetIsMecanismElementToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Apply-only, with the same LimitState gate and return values as the other library
            /// flag setters.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool is_mecanism_element)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30673)) as MecanismElementCommand).ApplyMecanismElement(schematicManager.Library, id, is_mecanism_element, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_mecanism_element)
            {
                return "setIsMecanismElementToLibrary " + CommandAnalyzer.Escape(id, is_mecanism_element) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the no-mount flag for the object with the given id through ApplyNoMount.
        /// </summary>
        public class SetIsNoMountToLibraryCommand : ISchematicSetIsNoMountToLibraryCommand
        {
            public SetIsNoMountToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Apply-only: no Catetaker entry and no After call, and UnOperated at or past
            /// ViewerLimit.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool is_nomount)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30230)) as NoMountCommand).ApplyNoMount(schematicManager.Library, id, is_nomount, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_nomount)
            {
                return "setIsNoMountToLibrary " + CommandAnalyzer.Escape(id, is_nomount) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the none-check-connection flag for the object with the given id through
        /// ApplyNoneCheckConnection. This is one of the flag setters that records and calls After.
        /// </summary>
        public class SetIsNoneCheckConnectionCommand : ISchematicSetIsNoneCheckConnectionCommand
        {
            public SetIsNoneCheckConnectionCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Order is record with CommandRegistrationNeeded, apply, then After. The detail type
            /// is global::SetIsNoneCheckConnectionCommand, not this nested class of the same name.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool isNoneCheckConnection)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For id 8 and false the entry reads setIsNoneCheckConnection 8 False,
                    // following bool.ToString.
                    var a = "setIsNoneCheckConnection " + id.ToString() + " " + isNoneCheckConnection.ToString() + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30373)) as global::SetIsNoneCheckConnectionCommand).ApplyNoneCheckConnection(schematicManager.Library, id, isNoneCheckConnection, schematicManager.CurrentMode);
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool isNoneCheckConnection)
            {
                return "setIsNoneCheckConnection " + CommandAnalyzer.Escape(id, isNoneCheckConnection) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the output-BOM flag for the object with the given id through ApplyOutputBom.
        /// </summary>
        public class SetIsOutputBomToLibraryCommand : ISchematicSetIsOutputBomToLibraryCommand
        {
            public SetIsOutputBomToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Apply-only, with the LimitState gate and no Catetaker entry.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool output_bom)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30352)) as OutputBomCommand).ApplyOutputBom(schematicManager.Library, id, output_bom, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool output_bom)
            {
                return "setIsOutputBomToLibrary " + CommandAnalyzer.Escape(id, output_bom) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the un-annotate-reference flag for the object with the given id through
        /// ApplyUnAnnotateReference. It records the change and calls After.
        /// </summary>
        public class SetIsUnAnnotateReferenceToLibraryCommand : ISchematicSetIsUnAnnotateReferenceToLibraryCommand
        {
            public SetIsUnAnnotateReferenceToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Same record, apply, After order as SetIsNoneCheckConnectionCommand, gated below
            /// ViewerLimit.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool isUnAnnotateReference)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // For id 1 and true the entry reads setIsUnAnnotateReferenceToLibrary 1 True.
                    var a = "setIsUnAnnotateReferenceToLibrary " + id.ToString() + " " + isUnAnnotateReference.ToString() + "\n";
                    schematicManager.Library.Catetaker.EntryCommand(a, Renrano.Data.Memento.CommandEntryType.CommandRegistrationNeeded);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(29994)) as SetLibUnAnnotateReferenceCommand).ApplyUnAnnotateReference(schematicManager.Library, id, isUnAnnotateReference, schematicManager.CurrentMode);
                    schematicManager.CurrentMode.CurrentMode.After();
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool isUnAnnotateReference)
            {
                return "setIsUnAnnotateReferenceToLibrary " + CommandAnalyzer.Escape(id, isUnAnnotateReference) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        /// <summary>
        /// Sets the variation-component flag for the object with the given id through
        /// ApplyVariationComponent.
        /// </summary>
        public class SetIsVariationComponentToLibraryCommand : ISchematicSetIsVariationComponentToLibraryCommand
        {
            public SetIsVariationComponentToLibraryCommand(SchematicCommandManager parent)
            {
                schematicManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            /// <summary>
            /// Apply-only: no Catetaker entry and no After call, and UnOperated at or past
            /// ViewerLimit.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int id, bool is_variation_component)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[schematicManager.EditType].GetCommand(StringTable.GetString(30067)) as SetVariationComponentCommand).ApplyVariationComponent(schematicManager.Library, id, is_variation_component, schematicManager.CurrentMode);
                }
                else { return CommandResponse.UnOperated; }

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool is_variation_component)
            {
                return "setIsVariationComponentToLibrary " + CommandAnalyzer.Escape(id, is_variation_component) + "\n";
            }

            private SchematicCommandManager schematicManager;
            private List<int> entryTypes;
        }

        public partial class SetItalicCommand : ISchematicSetItalicCommand
        {
            /// <summary>
            /// Stores the owner in commandManager rather than schematicManager, the name the other
            /// constructors in this file use, and sets entryTypes to the single value 2.
            /// </summary>
            public SetItalicCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                entryTypes = new List<int>()
                {
                    2
                };
            }

            private SchematicCommandManager commandManager;
            private List<int> entryTypes;
        }
    }
}
