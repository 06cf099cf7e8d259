/*
 * Turns schematic edit requests into calls on operation objects. Most Exucecute methods do three
 * things in order: record a text form of the command through the library's Catetaker, fetch the
 * operation registered for the manager's current EditType and apply it, then call After() on
 * CurrentMode.CurrentMode. Any method that checks ApplicationRole.LimitState returns UnOperated
 * when its integer value is 3 or more, before anything is recorded or changed. The filter setters
 * skip both that check and the record. Several other overloads keep the check but apply the change
 * without recording it or calling After(). GetCommandString builds text through
 * CommandAnalyzer.Escape, while Exucecute builds its recorded text by plain concatenation.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands:
        ISchematicCommands, 
        ISchematicCommandsExpansion
    {
        #region SetItalic

        public partial class SetItalicCommand: ISchematicSetItalicCommand
        {
            /// <summary>
            /// The order matters: the command is recorded first, the change is applied second, and
            /// After() runs last. For id 5 and italic true the recorded text is (setItalic 5 True),
            /// because bool.ToString() yields "True" or "False".
            /// </summary>
            public CommandResponse Exucecute(int id, bool italic)
            {
                // Any limit state whose integer value is 3 or more blocks the edit. Nothing is
                // recorded, and UnOperated tells the caller that no change happened.
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                string commandstring = "(setItalic " + id.ToString() + " " + italic.ToString() + ")";
                // The entry is made before the operation runs, so if the lookup or the apply call
                // below throws, the Catetaker already holds the text.
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetItalicCommand"]
                    as global::SetItalicCommand).ApplyItalic(commandManager.Library, id, italic, commandManager.CurrentMode);

                // The operation is fetched under the key "SetItalicCommand" for the current
                // EditType. global:: is needed because inside this nested class the bare name
                // would resolve to the nested class itself. If the entry is of another type, as
                // yields null and the call throws a NullReferenceException.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Goes through CommandAnalyzer.Escape rather than the concatenation used for the
            /// recorded text. If the command syntax changes, both forms have to be kept in step.
            /// </summary>
            public string GetCommandString(int id, bool italic)
            {
                return "(setItalic " + CommandAnalyzer.Escape(id, italic) + ")";
            }
          
        }

        #endregion

        #region SetLayer

        /// <summary>
        /// Records and applies a layer name for the item with the given id, using the same record,
        /// apply and After() sequence.
        /// </summary>
        public class SetLayerCommand: ISchematicSetLayerCommand
        {
            /// <summary>
            /// Parent manager. Its Library, EditType and CurrentMode are read on each call rather
            /// than copied here, so later changes to the manager are picked up.
            /// </summary>
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            /// <summary>
            /// Keeps the parent manager and lists the single mode 2 in allowedModes.
            /// </summary>
            public SetLayerCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
            };
            }

            /// <summary>
            /// The layer is quoted in the recorded text and the id is not. For example, id 5 and
            /// layer A give (setLayer 5 "A").
            /// </summary>
            public CommandResponse Exucecute(int id, string layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                string commandstring = "(setLayer " + id.ToString() + " \"" + layer + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLayerCommand"]
                    as global::SetLayerCommand).ApplyLayer(commandManager.Library, id, layer, commandManager.CurrentMode);

                // After() runs on the inner current mode only once ApplyLayer has returned.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Passes the same two values as the matching Exucecute to CommandAnalyzer.Escape, in
            /// the same order.
            /// </summary>
            public string GetCommandString(int id, string layer)
            {
                return "(setLayer " + CommandAnalyzer.Escape(id, layer) + ")";
            }
        }
        #endregion

        #region SetLibraryHasAttribute

        /// <summary>
        /// Records and applies a named attribute value on a library instance. The three Exucecute
        /// overloads differ only in whether a visibility flag and a qid are passed. Each one pairs
        /// with a GetCommandString of the same signature.
        /// </summary>
        public class SetLibraryHasAttributeCommand: ISchematicSetLibraryHasAttributeCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            /// <summary>
            /// Lists the modes 3, 5 and 4, in that order.
            /// </summary>
            public SetLibraryHasAttributeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                3,
                5,
                4,
            };
            }

            /// <summary>
            /// Every argument is quoted in the recorded text. For example, instance L1, name N and
            /// value V give (setLibraryHasAttribute "L1" "N" "V").
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string name, string value)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // The values are inserted as they are, between literal quote characters.
                string commandstring = "(setLibraryHasAttribute \"" + libraryInstanceID + "\" \"" + name + "\" \"" + value + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLibraryHasAttributeCommand"]
                    as global::SetLibraryHasAttributeCommand).SetLibraryAttribute(commandManager.Library, libraryInstanceID, name, value, commandManager.CurrentMode);

                // After() follows the apply call here, as in the other two overloads.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;

            }

            /// <summary>
            /// Takes the same three values as the three-string Exucecute.
            /// </summary>
            public string GetCommandString(string libraryInstanceID, string name, string value)
            {
                return "setLibraryHasAttribute(" + CommandAnalyzer.Escape(libraryInstanceID, name, value) + ")";
            }

            /// <summary>
            /// visible goes in unquoted, as True or False, between the quoted value and the quoted
            /// qid. For example: "L1" "N" "V" True "Q". The five-argument SetLibraryAttribute
            /// receives the flag and the qid.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, string qid)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                string commandstring = "(setLibraryHasAttribute \"" + libraryInstanceID + "\" \"" + name + "\" \"" + value + "\" " + visible.ToString() + " \"" + qid + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLibraryHasAttributeCommand"]
                    as global::SetLibraryHasAttributeCommand).SetLibraryAttribute(commandManager.Library, libraryInstanceID, name, value, visible, qid, commandManager.CurrentMode);

                // Runs after the attribute has been set with its visibility and qid.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The argument order matches the five-argument Exucecute: instance, name, value,
            /// visible, qid.
            /// </summary>
            public string GetCommandString(string libraryInstanceID, string name, string value, bool visible, string qid)
            {
                return "(setLibraryHasAttribute " + CommandAnalyzer.Escape(libraryInstanceID, name, value, visible, qid) + ")";
            }


            /// <summary>
            /// Without visible, the qid follows the value directly, and the four-string form of
            /// SetLibraryAttribute is called. Overloads with three and four strings are told apart
            /// by the number of arguments alone.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string name, string value, string qid)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // Produces four quoted strings, for example "L1" "N" "V" "Q", with no True/False
                // token.
                string commandstring = "(setLibraryHasAttribute \"" + libraryInstanceID + "\" \"" + name + "\" \"" +
                    value + "\" \"" + qid + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLibraryHasAttributeCommand"]
                    as global::SetLibraryHasAttributeCommand).SetLibraryAttribute(commandManager.Library, libraryInstanceID, name, value, qid, commandManager.CurrentMode);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes four strings in the order instance, name, value, qid.
            /// </summary>
            public string GetCommandString(string libraryInstanceID, string name, string value, string qid)
            {
                return "(setLibraryHasAttribute " + CommandAnalyzer.Escape(libraryInstanceID, name, value, qid) + ")";
            }

        }
        #endregion

        #region SetLibraryInstanceID

        /// <summary>
        /// Records and applies a change from one library instance ID to another.
        /// </summary>
        public class SetLibraryInstanceIDCommand: ISchematicSetLibraryInstanceIDCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetLibraryInstanceIDCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
            };
            }

            /// <summary>
            /// The lookup key "SetLibraryInstanceIDCommand" and the cast type
            /// SetLibraryInstanceIdCommand differ in case. The key must match the registered entry,
            /// and the cast must match the operation type.
            /// </summary>
            public CommandResponse Exucecute(string instanceID, string newInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // Both IDs are quoted. For example, A and B give (setLibraryInstanceID "A" "B").
                string commandstring = "(setLibraryInstanceID \"" + instanceID + "\" \"" + newInstanceID + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLibraryInstanceIDCommand"]
                    as global::SetLibraryInstanceIdCommand).ApplyLibraryInstanceId(commandManager.Library, instanceID, newInstanceID, commandManager.CurrentMode);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(string instanceID, string newInstanceID)
            {
                return "(setLibraryInstanceID " + CommandAnalyzer.Escape(instanceID, newInstanceID) + ")";
            }

        }
        #endregion

        #region SetLibraryPinFilter

        /// <summary>
        /// Switches the library pin filter on or off.
        /// </summary>
        public class SetLibraryPinFilterCommand: ISchematicSetLibraryPinFilterCommand
        {
            SchematicCommandManager commandManager;
            private List<int> allowedModes;
            /// <summary>
            /// Keeps the parent manager and lists the single mode 1.
            /// </summary>
            public SetLibraryPinFilterCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                allowedModes = new List<int>()
            {
                1,
            };
            }
            /// <summary>
            /// There is no limit-state check, no recorded entry and no After() call, so the method
            /// returns Operated as soon as ApplyPinFilter returns.
            /// </summary>
            public CommandResponse Exucecute(bool enable)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLibraryPinFilterCommand"]
                    as global::SetLibraryPinFilterCommand).ApplyPinFilter(commandManager.Library, enable, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Produces text even though Exucecute records none for this command.
            /// </summary>
            public string GetCommandString(bool enable)
            {
                return "(setLibraryPinFilter " + CommandAnalyzer.Escape(enable) + ")";
            }
        }
        #endregion

        #region SetLineColor

        /// <summary>
        /// The two-argument overload only applies the color. The overload with isSameNetScale also
        /// records setLineColorWithScale and calls After().
        /// </summary>
        public class SetLineColorCommand: ISchematicSetLineColorCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetLineColorCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
                3,
            };
            }

            /// <summary>
            /// Applies the color without recording it or calling After(), so the Catetaker gets no
            /// entry for this change.
            /// </summary>
            public CommandResponse Exucecute(int id, uint lineColor)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLineColorCommand"]
                    as global::SetLineColorCommand).ApplyLineColor(commandManager.Library, id, lineColor, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Describes the unscaled form. The matching Exucecute writes no entry.
            /// </summary>
            public string GetCommandString(int id, uint lineColor)
            {
                return "(setLineColor " + CommandAnalyzer.Escape(id, lineColor) + ")";
            }

            /// <summary>
            /// Passes isSameNetScale to the matching ApplyLineColor overload, after the limit check
            /// and the record step.
            /// </summary>
            public CommandResponse Exucecute(int id, uint lineColor, bool isSameNetScale)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // uint.ToString() writes the color as a decimal number. For example, id 7, color
                // 0x00FF00 and false give (setLineColorWithScale 7 65280 False).
                string commandstring = "(setLineColorWithScale " + id.ToString() + " " + lineColor.ToString() + " " + isSameNetScale.ToString() + ")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLineColorCommand"]
                    as global::SetLineColorCommand).ApplyLineColor(commandManager.Library, id, lineColor, isSameNetScale, commandManager.CurrentMode);

                // Only this overload calls After(); the two-argument one does not.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes the id, the color and the flag, in the same order as the recorded text.
            /// </summary>
            public string GetCommandString(int id, uint lineColor, bool isSameNetScale)
            {
                return "(setLineColorWithScale " + CommandAnalyzer.Escape(id, lineColor, isSameNetScale) + ")";
            }
        }
        #endregion

        #region SetLineType

        /// <summary>
        /// Splits the same way as SetLineColorCommand: one overload only applies, the scaled one
        /// also records and calls After().
        /// </summary>
        public class SetLineTypeCommand: ISchematicSetLineTypeCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetLineTypeCommand(SchematicCommandManager parent)
            {
                // Keeps the parent manager and lists modes 2 and 3, the same as for line color.
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
                3,
            };
            }

            /// <summary>
            /// Applies the line type without recording it or calling After().
            /// </summary>
            public CommandResponse Exucecute(int id, LineType lineType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLineTypeCommand"]
                    as global::SetLineTypeCommand).ApplyLineType(commandManager.Library, id, lineType, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, LineType lineType)
            {
                return "(setLineType " + CommandAnalyzer.Escape(id, lineType) + ")";
            }

            /// <summary>
            /// Mirrors the scaled line-color path, with LineType in place of the color value.
            /// </summary>
            public CommandResponse Exucecute(int id, LineType lineType, bool isSameNetScale)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // lineType.ToString() writes the enum member's name, or its number when the value
                // matches no member. Here it is not quoted, unlike the mirror angle in
                // SetMirrorAngleTypeCommand.
                string commandstring = "(setLineTypeWithScale " + id.ToString() + " " + lineType.ToString()
                    + " " + isSameNetScale.ToString() + ")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLineTypeCommand"]
                    as global::SetLineTypeCommand).ApplyLineType(commandManager.Library, id, lineType, isSameNetScale, commandManager.CurrentMode);

                // Runs only on this scaled path.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, LineType lineType, bool isSameNetScale)
            {
                return "(setLineTypeWithScale " + CommandAnalyzer.Escape(id, lineType, isSameNetScale) + ")";
            }
        }
        #endregion

        #region SetLockSignalWireMoveMode

        /// <summary>
        /// Takes no arguments. The operation works from the library and the current mode alone.
        /// </summary>
        public class SetLockSignalWireMoveModeCommand: ISchematicSetLockSignalWireMoveModeCommand
        {
            SchematicCommandManager commandManager;
            private List<int> allowedModes;
            public SetLockSignalWireMoveModeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                allowedModes = new List<int>()
            {
                0,
            };
            }
            /// <summary>
            /// Checks the limit state but neither records the command nor calls After().
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetLockSignalWireMoveModeCommand"]
                    as global::Renrano.Command.Schematic.Operation.SetLockSignalWireMoveModeCommand).SetLockMoveMode(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The text is fixed because there are no arguments to escape.
            /// </summary>
            public string GetCommandString()
            {
                return "(setLockSignalWireMoveMode)";
            }
        }
        #endregion

        #region SetMirrorAngleType

        /// <summary>
        /// Records and applies a MirrorAngleType for the item with the given id.
        /// </summary>
        public class SetMirrorAngleTypeCommand: ISchematicSetMirrorAngleTypeCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetMirrorAngleTypeCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
            };
            }

            /// <summary>
            /// Follows the full sequence: limit check, record, apply, then After().
            /// </summary>
            public CommandResponse Exucecute(int id, MirrorAngleType mirrorAngle)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // Unlike the line type, the enum name is quoted here. For example, id 3 with a
                // member named X gives (setMirrorAngleType 3 "X").
                string commandstring = "(setMirrorAngleType " + id.ToString() + " \"" + mirrorAngle.ToString() + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetMirrorAngleTypeCommand"]
                    as global::SetMirrorAngleTypeCommand).ApplyMirrorAngleType(commandManager.Library, id, mirrorAngle, commandManager.CurrentMode);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, MirrorAngleType mirrorAngle)
            {
                return "(setMirrorAngleType " + CommandAnalyzer.Escape(id, mirrorAngle) + ")";
            }
        }
        #endregion

        #region SetNCPin

        /// <summary>
        /// Takes no arguments. The operation acts on the library and the current mode alone.
        /// </summary>
        public class SetNCPinCommand: ISchematicSetNCPinCommand
        {
            SchematicCommandManager commandManager;
            private List<int> allowedModes;
            public SetNCPinCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                allowedModes = new List<int>()
            {
                0,
            };
            }
            /// <summary>
            /// The cast type SetNcPinCommand differs in case from the lookup key "SetNCPinCommand".
            /// The change is neither recorded nor followed by After().
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetNCPinCommand"]
                    as global::SetNcPinCommand).ApplyNcPin(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "(setNCPin)";
            }
        }
        #endregion

        #region SetNetName

        /// <summary>
        /// Records and applies a net name for the item with the given id.
        /// </summary>
        public class SetNetNameCommand: ISchematicSetNetNameCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetNetNameCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
            };
            }

            /// <summary>
            /// The operation type comes from Renrano.Command.Schematic.Operation, like the
            /// lock-move operation, and not from the global namespace.
            /// </summary>
            public CommandResponse Exucecute(int id, string netName)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // For example, id 12 and net N1 give (setNetName 12 "N1").
                string commandstring = "(setNetName " + id.ToString() + " \"" + netName + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetNetNameCommand"]
                    as global::Renrano.Command.Schematic.Operation.SetNetNameCommand).ApplyNetName(commandManager.Library, id, netName, commandManager.CurrentMode);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string netName)
            {
                return "(setNetName " + CommandAnalyzer.Escape(id, netName) + ")";
            }
        }
        #endregion

        #region SetNetNameWithLabel

        /// <summary>
        /// Same flow as SetNetNameCommand, but it calls ApplyNetNameWithLabel on a separately
        /// registered operation.
        /// </summary>
        public class SetNetNameWithLabelCommand: ISchematicSetNetNameWithLabelCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;

            public SetNetNameWithLabelCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                2,
            };
            }

            public CommandResponse Exucecute(int id, string netName)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // The text is recorded under its own command name, so a replay can tell it apart
                // from plain setNetName.
                string commandstring = "(setNetNameWithLabel " + id.ToString() + " \"" + netName + "\")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.Command);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetNetNameWithLabelCommand"]
                    as global::SetNetNameWithLabelCommand).ApplyNetNameWithLabel(commandManager.Library, id, netName, commandManager.CurrentMode);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string netName)
            {
                return "(setNetNameWithLabel " + CommandAnalyzer.Escape(id, netName) + ")";
            }
        }
        #endregion

        #region SetNetPriority

        /// <summary>
        /// The two-argument form records under setNetPriorityExt. The parameterless form neither
        /// records nor calls After().
        /// </summary>
        public class SetNetPriorityCommand: ISchematicSetNetPriorityCommand
        {
            SchematicCommandManager commandManager;
            private List<int> allowedModes;
            /// <summary>
            /// Lists the modes 2 and 0, in that order.
            /// </summary>
            public SetNetPriorityCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                allowedModes = new List<int>()
            {
                2,
                0,
            };
            }
            /// <summary>
            /// Records with CommandEntryType.CommandExt rather than Command, and returns without
            /// calling After(), unlike most recorded commands here.
            /// </summary>
            public CommandResponse Exucecute(string netName, bool isPrior)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                // For example, net N1 and true give (setNetPriorityExt "N1" True).
                string commandstring = "(setNetPriorityExt \"" + netName + "\" " + isPrior.ToString() + ")";
                commandManager.Library.Catetaker.EntryCommand(commandstring, CommandEntryType.CommandExt);

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetNetPriorityCommand"]
                    as global::SetNetPriorityCommand).ApplyNetPriority(commandManager.Library, netName, isPrior, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            public string GetCommandString(string netName, bool isPrior)
            {
                return "(setNetPriorityExt " + CommandAnalyzer.Escape(netName, isPrior) + ")";
            }

            /// <summary>
            /// Calls the ApplyNetPriority overload that takes only the library and the mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3)
                    return CommandResponse.UnOperated;

                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetNetPriorityCommand"]
                    as global::SetNetPriorityCommand).ApplyNetPriority(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The text is fixed, and its name differs from the recorded Ext form.
            /// </summary>
            public string GetCommandString()
            {
                return "(setNetPriority)";
            }
        }
        #endregion

        #region SetObjectFilter

        /// <summary>
        /// Sets one object filter, chosen by a 64-bit value, on or off.
        /// </summary>
        public class SetObjectFilterCommand: ISchematicSetObjectFilterCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Set by a field initializer, so it holds 2 before the constructor body runs.
            /// </summary>
            List<int> allowedModes = new List<int>()
            {
                2
            };

            public SetObjectFilterCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }
            /// <summary>
            /// objectBit and enable go unchanged to ApplyObjectFilter. The cast is to
            /// ObjectFilterCommand, whose name differs from the lookup key
            /// "SetObjectFilterCommand". There is no limit check, no record and no After().
            /// </summary>
            public CommandResponse Exucecute(UInt64 objectBit, bool enable)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetObjectFilterCommand"]
                    as ObjectFilterCommand).ApplyObjectFilter(commandManager.Library, objectBit, enable, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes the 64-bit value and the flag, in that order.
            /// </summary>
            public string GetCommandString(UInt64 objectBit, bool enable)
            {
                return "(setObjectFilter " + CommandAnalyzer.Escape(objectBit, enable) + ")";
            }
        }
        #endregion

        #region SetObjectFilterEnable

        /// <summary>
        /// Switches object filtering as a whole on or off, without a limit check, a record or
        /// After().
        /// </summary>
        public class SetObjectFilterEnableCommand: ISchematicSetObjectFilterEnableCommand
        {
            SchematicCommandManager commandManager;
            /// <summary>
            /// Set by a field initializer to the single mode 1.
            /// </summary>
            List<int> allowedModes = new List<int>()
            {
                1
            };

            public SetObjectFilterEnableCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
            }
            /// <summary>
            /// The cast is to ObjectFilterEnableCommand, under the key
            /// "SetObjectFilterEnableCommand".
            /// </summary>
            public CommandResponse Exucecute(bool enable)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType]["SetObjectFilterEnableCommand"]
                    as ObjectFilterEnableCommand).ApplyObjectFilterEnable(commandManager.Library, enable, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Produces text even though Exucecute records none.
            /// </summary>
            public string GetCommandString(bool enable)
            {
                return "(setObjectFilterEnable " + CommandAnalyzer.Escape(enable) + ")";
            }
        }
        #endregion

        #region SetObjectOrigin

        public partial class SetObjectOriginCommand: ISchematicSetObjectOriginCommand
        {
            SchematicCommandManager commandManager;
            List<int> allowedModes;
            /// <summary>
            /// Keeps the parent manager and lists the single mode 3.
            /// </summary>
            public SetObjectOriginCommand(SchematicCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedModes = new List<int>()
            {
                3,
            };
            }
        }
        #endregion
    }
}
