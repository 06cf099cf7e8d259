/*
 * Wraps PCB editor actions as command objects nested in PCBCommands, each bound to a
 * PCBCommandManager passed to its constructor. An Exucecute call first checks
 * ApplicationRole.LimitState. If the state is allowed, it looks up a detail command mode from
 * AbstractDetailCommandMode.GetEditTypeSettings(), using the manager's EditType and a string-table
 * key, stores that mode in a field, and hands it the manager's Library and CurrentMode. A state
 * that is not allowed returns CommandResponse.UnOperated and leaves the mode untouched.
 * GetCommandString overloads build each command's text from string-table pieces, with any
 * arguments passed through CommandAnalyzer.Escape. A few commands also add a history entry through
 * Library.Catetaker.EntryCommand.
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

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// DifferentialPairRouteModeに切り替えます。
        /// </summary>
        public partial class DifferentialPairRouteCommand : IPCBDifferentialPairRouteCommand
        {
            /// <summary>
            /// 実行します。
            /// </summary>
            /// <returns>コマンド実行の成否</returns>
            public CommandResponse Exucecute()
            {
                // Only None and CommunityLimit reach the routing call. Every other state falls
                // through to UnOperated, including CannotSaveLimitUnderReview, which most commands
                // below accept.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                        {
                            // The lookup runs only while the field is null, so the EditType at the
                            // first allowed call decides which settings entry supplies the mode,
                            // and a later EditType change does not replace it. The cast uses as,
                            // so a mode of another type leaves the field null and the next line
                            // throws NullReferenceException.
                            if (differentialPairOperation == null)
                                differentialPairOperation = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(4968)) as DifferentialPairRouteCommand2;

                            // Library and CurrentMode are read from the manager on every call
                            // rather than stored, so routing starts on whichever library and mode
                            // are active at that moment.
                            differentialPairOperation.StartDifferentialPairRoute(commandManager.Library, commandManager.CurrentMode);

                            // Operated is returned as soon as StartDifferentialPairRoute returns.
                            // The method has no result value to inspect, so an exception is the
                            // only way a failure comes out of this call.
                            return CommandResponse.Operated;
                        }
                }
                // Reached for every LimitState value not listed above. No mode lookup happens on
                // this path, so the field stays null if it was null before.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド名を文字列で取得します。
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString()
            {
                // Returns one fixed string-table entry with no arguments appended.
                return StringTable.GetString(4930);
            }
        }

        /// <summary>
        /// DistanceDimensionCommandを実行します。
        /// </summary>
        public class DistanceDimensionCommand : IPCBDistanceDimensionCommand
        {
            /// <summary>
            /// Stores the owning manager. Every Exucecute overload reads its EditType, Library and
            /// CurrentMode at call time, not at construction.
            /// </summary>
            public DistanceDimensionCommand(PCBCommandManager parent)
            {
                dimensionCommandManager = parent;
                // Set once to the fixed pair 0 and 16. No method in this class changes the list.
                dimensionArgumentCodes = new List<int> { 0, 16 };
            }

            private PCBCommandManager dimensionCommandManager;
            private List<int> dimensionArgumentCodes;
            /// <summary>
            /// Both Exucecute overloads share this field. Whichever overload runs first with an
            /// allowed state creates the mode, and the other overload reuses that same instance.
            /// </summary>
            private CreateDistanceDimensionCommand2 distanceDimensionDetail;

            /// <summary>
            /// 実行します。
            /// </summary>
            /// <returns>コマンド実行の成否</returns>
            public CommandResponse Exucecute()
            {
                // The allowed states are None, CommunityLimit and CannotSaveLimitUnderReview. Any
                // other state returns UnOperated without a lookup or a mode call.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // This overload looks up key 4794 and the parameterized one looks up
                            // 4740. The field is filled only once, so a mode found through either
                            // key also serves the other overload.
                            if (distanceDimensionDetail == null)
                                distanceDimensionDetail = AbstractDetailCommandMode.GetEditTypeSettings()[dimensionCommandManager.EditType].GetCommandMode(StringTable.GetString(4794)) as CreateDistanceDimensionCommand2;

                            // Enters the dimension mode with no style values from the caller.
                            // Unlike the parameterized overload, it writes no history entry.
                            distanceDimensionDetail.EnterDistanceDimensionMode(dimensionCommandManager.Library, dimensionCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド名を文字列で取得します。
            /// </summary>
            public string GetCommandString()
            {
                // Returns one fixed string-table entry. It matches this parameterless Exucecute,
                // while the sixteen-argument overload below builds its text from escaped values.
                return StringTable.GetString(4776);
            }

            /// <summary>
            /// 実行します。
            /// </summary>
            /// <returns>コマンド実行の成否</returns>
            public CommandResponse Exucecute(
                string fontName,
                long textSizeX,
                long textSizeY,
                long textPitch,
                int displayDigit,
                UnitType unit,
                string header,
                string footer,
                long textLineThickness,
                long thickness,
                long arrowSize,
                DimensionTextAngleType dimensionTextAngleType,
                DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType,
                DimensionArrowAlignType dimensionArrowAlignType,
                LengthDimensionType lengthDimensionType)
            {
                // Allows the same three states as the parameterless overload, so either overload
                // can run under CannotSaveLimitUnderReview.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Only runs if neither overload has filled the shared field yet.
                            // Otherwise the instance found earlier, perhaps under the other key,
                            // is used.
                            if (distanceDimensionDetail == null)
                                distanceDimensionDetail = AbstractDetailCommandMode.GetEditTypeSettings()[dimensionCommandManager.EditType].GetCommandMode(StringTable.GetString(4740)) as CreateDistanceDimensionCommand2;

                            // Forwards all sixteen style values unchanged and in their declared
                            // order, with Library first and CurrentMode last.
                            distanceDimensionDetail.EnterDistanceDimensionMode(
                                dimensionCommandManager.Library,
                                fontName,
                                textSizeX,
                                textSizeY,
                                textPitch,
                                displayDigit,
                                unit,
                                header,
                                footer,
                                textLineThickness,
                                thickness,
                                arrowSize,
                                dimensionTextAngleType,
                                dimensionTextAlignType,
                                dimensionArrowType,
                                dimensionArrowAlignType,
                                lengthDimensionType,
                                dimensionCommandManager.CurrentMode);
                            // Builds the history text by plain string concatenation, placing
                            // string-table separators between the values. Numbers appear in
                            // decimal, enum values appear as their names through ToString, and a
                            // null header, footer or fontName adds nothing. For example, textSizeX
                            // 1500 appears as the digits 1500. None of these values pass through
                            // CommandAnalyzer.Escape here.
                            string log = StringTable.GetString(4850) +
                                fontName +
                                StringTable.GetString(4846) +
                                textSizeX +
                                StringTable.GetString(4843) +
                                textSizeY +
                                StringTable.GetString(4843) +
                                textPitch +
                                StringTable.GetString(4843) +
                                displayDigit +
                                StringTable.GetString(4843) +
                                unit +
                                StringTable.GetString(4841) +
                                header +
                                StringTable.GetString(4822) +
                                footer +
                                StringTable.GetString(4846) +
                                textLineThickness +
                                StringTable.GetString(4843) +
                                thickness +
                                StringTable.GetString(4843) +
                                arrowSize +
                                StringTable.GetString(4843) +
                                dimensionTextAngleType +
                                StringTable.GetString(4843) +
                                dimensionTextAlignType +
                                StringTable.GetString(4843) +
                                dimensionArrowType +
                                StringTable.GetString(4843) +
                                dimensionArrowAlignType +
                                StringTable.GetString(4843) +
                                lengthDimensionType +
                                StringTable.GetString(4818);

                            // The entry is stored as CommandEntryType.Application after
                            // EnterDistanceDimensionMode has returned. If the mode call throws, no
                            // history line is written.
                            dimensionCommandManager.Library.Catetaker.EntryCommand(log, CommandEntryType.Application);

                            // Operated is returned only on the allowed-state path, after both the
                            // mode call and the history entry.
                            return CommandResponse.Operated;
                        }
                }
                // Reached for every other LimitState value. On this path nothing is written to
                // Catetaker and no mode is looked up.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド名を文字列で取得します。
            /// </summary>
            /// <returns>コマンド文字列</returns>
            public string GetCommandString(
                string fontName,
                long textSizeX,
                long textSizeY,
                long textPitch,
                int displayDigit,
                UnitType unit,
                string header,
                string footer,
                long textLineThickness,
                long thickness,
                long arrowSize,
                DimensionTextAngleType dimensionTextAngleType,
                DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType,
                DimensionArrowAlignType dimensionArrowAlignType,
                LengthDimensionType lengthDimensionType)
            {
                // The text is a string-table prefix, then the sixteen arguments escaped as one
                // array in the same order as Exucecute's parameters, then a string-table suffix.
                return
                    StringTable.GetString(4816) +
                    CommandAnalyzer.Escape(new object[]
                    {
                        fontName,
                        textSizeX,
                        textSizeY,
                        textPitch,
                        displayDigit,
                        unit,
                        header,
                        footer,
                        textLineThickness,
                        thickness,
                        arrowSize,
                        dimensionTextAngleType,
                        dimensionTextAlignType,
                        dimensionArrowType,
                        dimensionArrowAlignType,
                        lengthDimensionType
                    }) +
                    StringTable.GetString(4813);
            }
        }

        /// <summary>
        /// ダブルクリック時の処理を実行します。
        /// </summary>
        public class DoubleClickCommand : IPCBDoubleClickCommand
        {
            /// <summary>
            /// Keeps the manager so that Exucecute can read its EditType, Library and CurrentMode
            /// at call time.
            /// </summary>
            public DoubleClickCommand(PCBCommandManager parent)
            {
                doubleClickCommandManager = parent;
                // Set once to the single value 0.
                doubleClickArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager doubleClickCommandManager;
            private List<int> doubleClickArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused on every later call, whatever the
            /// manager's EditType is by then.
            /// </summary>
            private DoubleClickCommand2 doubleClickDetail;

            /// <summary>
            /// 実行
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated, and Dispatch is not called.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 4811, the same entry that the history text uses below.
                            if (doubleClickDetail == null)
                                doubleClickDetail = AbstractDetailCommandMode.GetEditTypeSettings()[doubleClickCommandManager.EditType].GetCommandMode(StringTable.GetString(4811)) as DoubleClickCommand2;

                            // Hands the double-click handling to the detail mode with the current
                            // library and mode.
                            doubleClickDetail.Dispatch(doubleClickCommandManager.Library, doubleClickCommandManager.CurrentMode);

                            // The history text is the same string-table entry used as the lookup
                            // key. Editing that one entry therefore changes both which mode is
                            // found and what gets logged.
                            string log = StringTable.GetString(4811);
                            // Writes the entry only after Dispatch returns, so an exception from
                            // Dispatch leaves no history line.
                            doubleClickCommandManager.Library.Catetaker.EntryCommand(log, CommandEntryType.Application);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列取得
            /// </summary>
            public string GetCommandString()
            {
                // Returns a different string-table entry from the one used for the lookup and the
                // log.
                return StringTable.GetString(4671);
            }
        }

        /// <summary>
        /// Offers two entry points over one cached DrcMrcCommand. The parameterless Exucecute calls
        /// RunDrcMrc, and the bool overload calls RunRuleCheck.
        /// </summary>
        public class DRCCommand : IPCBDRCCommand
        {
            public DRCCommand(PCBCommandManager parent)
            {
                drcCommandManager = parent;
                // Set once to the fixed pair 0 and 1.
                drcArgumentCodes = new List<int> { 0, 1 };
            }

            private PCBCommandManager drcCommandManager;
            private List<int> drcArgumentCodes;

            /// <summary>
            /// Both Exucecute overloads share this field. Whichever overload runs first with an
            /// allowed state creates the instance.
            /// </summary>
            private DrcMrcCommand drcDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated without touching drcDetail.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 4641 only while the field is null. If the bool overload
                            // ran first, the instance it found under 4631 is used here instead.
                            if (drcDetail == null)
                                drcDetail = AbstractDetailCommandMode.GetEditTypeSettings()[drcCommandManager.EditType].GetCommandMode(StringTable.GetString(4641)) as DrcMrcCommand;

                            // Calls RunDrcMrc with no silent flag. Choosing between silent and
                            // non-silent behaviour is left to the bool overload.
                            drcDetail.RunDrcMrc(drcCommandManager.Library, drcCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Returns one fixed entry with no escaped arguments. It matches the parameterless
            /// Exucecute.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(4653);
            }

            /// <summary>
            /// Same state gate and shared cache as the parameterless overload, but it calls
            /// RunRuleCheck and passes the caller's flag through.
            /// </summary>
            public CommandResponse Exucecute(bool isSilent)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 4631 only while the field is null, so an instance found
                            // earlier under 4641 is reused.
                            if (drcDetail == null)
                                drcDetail = AbstractDetailCommandMode.GetEditTypeSettings()[drcCommandManager.EditType].GetCommandMode(StringTable.GetString(4631)) as DrcMrcCommand;

                            // Passes isSilent unchanged, between Library and CurrentMode.
                            drcDetail.RunRuleCheck(drcCommandManager.Library, isSilent, drcCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Wraps the one flag in an array for CommandAnalyzer.Escape, so the text is prefix,
            /// escaped flag, suffix.
            /// </summary>
            public string GetCommandString(bool isSilent)
            {
                return StringTable.GetString(4627) + CommandAnalyzer.Escape(new object[] { isSilent }) + StringTable.GetString(4638);
            }
        }

        /// <summary>
        /// Opens the DRC settings through a DrcSettingCommand2 mode. It offers no argument
        /// overloads.
        /// </summary>
        public class DRCSettingCommand : IPCBDRCSettingCommand
        {
            public DRCSettingCommand(PCBCommandManager parent)
            {
                drcSettingCommandManager = parent;
                // Set once to the single value 0.
                drcSettingArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager drcSettingCommandManager;
            private List<int> drcSettingArgumentCodes;

            /// <summary>
            /// Filled on the first allowed call and kept after that, whatever later EditType
            /// changes happen.
            /// </summary>
            private DrcSettingCommand2 drcSettingDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 4636. The cast is as, so a mode of another type leaves the
                            // field null and the next call throws NullReferenceException.
                            if (drcSettingDetail == null)
                                drcSettingDetail = AbstractDetailCommandMode.GetEditTypeSettings()[drcSettingCommandManager.EditType].GetCommandMode(StringTable.GetString(4636)) as DrcSettingCommand2;

                            // Hands over only the library and the current mode. No history entry
                            // is written for this command.
                            drcSettingDetail.RunDrcSetting(drcSettingCommandManager.Library, drcSettingCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed string-table entry.
                return StringTable.GetString(4609);
            }
        }

        /// <summary>
        /// Runs the drop-property action through a DropPropertyCommand4 mode, then records it in
        /// history.
        /// </summary>
        public class DropPropertyCommand : IPCBDropPropertyCommand
        {
            public DropPropertyCommand(PCBCommandManager parent)
            {
                dropPropertyCommandManager = parent;
                // Set once to the single value 0.
                dropPropertyArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager dropPropertyCommandManager;
            private List<int> dropPropertyArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused afterwards.
            /// </summary>
            private DropPropertyCommand4 dropPropertyDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states skip
                // both the mode call and the history entry.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 4724, the same entry that is logged below.
                            if (dropPropertyDetail == null)
                                dropPropertyDetail = AbstractDetailCommandMode.GetEditTypeSettings()[dropPropertyCommandManager.EditType].GetCommandMode(StringTable.GetString(4724)) as DropPropertyCommand4;

                            // Runs with the library and mode active at the time of the call.
                            dropPropertyDetail.ExecuteDropProperty(dropPropertyCommandManager.Library, dropPropertyCommandManager.CurrentMode);

                            // The history text is the lookup key's string itself. Changing entry
                            // 4724 changes both which mode is found and what gets logged.
                            string log = StringTable.GetString(4724);
                            // Runs only after ExecuteDropProperty returns, so an exception from it
                            // leaves no history line.
                            dropPropertyCommandManager.Library.Catetaker.EntryCommand(log, CommandEntryType.Application);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns a different entry from the one used for the lookup and the log.
                return StringTable.GetString(4711);
            }
        }

        /// <summary>
        /// Shows the editable BOM through an EditableBomCommand mode. It takes no arguments and
        /// writes no history entry.
        /// </summary>
        public class EditableBOMCommand : IPCBEditableBOMCommand
        {
            public EditableBOMCommand(PCBCommandManager parent)
            {
                editableBomCommandManager = parent;
                // Set once to the single value 0.
                editableBomArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager editableBomCommandManager;
            private List<int> editableBomArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused afterwards.
            /// </summary>
            private EditableBomCommand editableBomDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 4712. The cast is as, so a mode of another type leaves the
                            // field null and the next line throws NullReferenceException.
                            if (editableBomDetail == null)
                                editableBomDetail = AbstractDetailCommandMode.GetEditTypeSettings()[editableBomCommandManager.EditType].GetCommandMode(StringTable.GetString(4712)) as EditableBomCommand;

                            // Passes the manager's current library and mode, read at this call.
                            editableBomDetail.ShowEditableBom(editableBomCommandManager.Library, editableBomCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed string-table entry.
                return StringTable.GetString(4700);
            }
        }

        /// <summary>
        /// Runs the copper-outline edit through an EditCopperOutlineCommand3 mode, then records it
        /// in history.
        /// </summary>
        public class EditCopperOutlineCommand : IPCBEditCopperOutlineCommand
        {
            public EditCopperOutlineCommand(PCBCommandManager parent)
            {
                copperOutlineCommandManager = parent;
                // Set once to the single value 0.
                copperOutlineArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager copperOutlineCommandManager;
            private List<int> copperOutlineArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused afterwards.
            /// </summary>
            private EditCopperOutlineCommand3 copperOutlineDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states skip
                // both the edit and the history entry.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 4686, which is also the text logged below.
                            if (copperOutlineDetail == null)
                                copperOutlineDetail = AbstractDetailCommandMode.GetEditTypeSettings()[copperOutlineCommandManager.EditType].GetCommandMode(StringTable.GetString(4686)) as EditCopperOutlineCommand3;

                            // Runs with the current library and mode. Its result is not checked
                            // before logging.
                            copperOutlineDetail.ExecuteEditCopperOutline(copperOutlineCommandManager.Library, copperOutlineCommandManager.CurrentMode);

                            // Reuses the lookup key's string as the history text, the same way
                            // DropPropertyCommand does.
                            string log = StringTable.GetString(4686);
                            // The entry is written only after ExecuteEditCopperOutline returns.
                            copperOutlineCommandManager.Library.Catetaker.EntryCommand(log, CommandEntryType.Application);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns an entry unrelated to the lookup key, in a separate numeric range.
                return StringTable.GetString(7612);
            }
        }

        /// <summary>
        /// Applies an edit to the current selection through an EditObjectCommand mode.
        /// </summary>
        public class EditSelectedObjectCommand : IPCBEditSelectedObjectCommand
        {
            public EditSelectedObjectCommand(PCBCommandManager parent)
            {
                selectedObjectCommandManager = parent;
                // Set once to the single value 0.
                selectedObjectArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager selectedObjectCommandManager;
            private List<int> selectedObjectArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused afterwards.
            /// </summary>
            private EditObjectCommand selectedObjectDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7592. The first allowed call decides the instance.
                            if (selectedObjectDetail == null)
                                selectedObjectDetail = AbstractDetailCommandMode.GetEditTypeSettings()[selectedObjectCommandManager.EditType].GetCommandMode(StringTable.GetString(7592)) as EditObjectCommand;

                            // Passes the current library and mode. Choosing which objects to edit
                            // is left to RunEditOnSelection.
                            selectedObjectDetail.RunEditOnSelection(selectedObjectCommandManager.Library, selectedObjectCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed string-table entry.
                return StringTable.GetString(7557);
            }
        }

        /// <summary>
        /// Shares its name with a top-level type. The field below reaches that type through the
        /// global:: qualifier.
        /// </summary>
        public class ExecuteDrcMrcCommand : IPCBExecuteDrcMrcCommand
        {
            public ExecuteDrcMrcCommand(PCBCommandManager parent)
            {
                drcMrcCommandManager = parent;
                // Set once to the single value 0.
                drcMrcArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager drcMrcCommandManager;
            private List<int> drcMrcArgumentCodes;
            /// <summary>
            /// global:: makes the name resolve from the global namespace. Without it,
            /// ExecuteDrcMrcCommand inside this class would refer to this nested class itself, and
            /// the as-cast below would not find the detail mode.
            /// </summary>
            private global::ExecuteDrcMrcCommand drcMrcDetail;

            public CommandResponse Exucecute()
            {
                // Only None and CommunityLimit are allowed here. CannotSaveLimitUnderReview
                // returns UnOperated, unlike DRCCommand, which accepts it.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                        {
                            // Uses key 7664. The cast names the global type for the same reason as
                            // the field.
                            if (drcMrcDetail == null)
                                drcMrcDetail = AbstractDetailCommandMode.GetEditTypeSettings()[drcMrcCommandManager.EditType].GetCommandMode(StringTable.GetString(7664)) as global::ExecuteDrcMrcCommand;

                            // Calls RunDrcMrc on the top-level type, with no silent flag.
                            drcMrcDetail.RunDrcMrc(drcMrcCommandManager.Library, drcMrcCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed string-table entry.
                return StringTable.GetString(7650);
            }
        }

        /// <summary>
        /// Exports the design in three ways over one cached RenranoDesignExportCommand: through a
        /// dialog, to a folder path, or to a folder path with a silent flag.
        /// </summary>
        public class ExportAuroraCommand : IPCBExportAuroraCommand
        {
            public ExportAuroraCommand(PCBCommandManager parent)
            {
                auroraCommandManager = parent;
                // Set once to the fixed values 0, 1 and 2.
                auroraArgumentCodes = new List<int> { 0, 1, 2 };
            }

            private PCBCommandManager auroraCommandManager;
            private List<int> auroraArgumentCodes;
            /// <summary>
            /// The three Exucecute overloads share this field. Whichever overload runs first with
            /// an allowed state creates the instance, using its own lookup key (7634, 7478 or
            /// 7465).
            /// </summary>
            private RenranoDesignExportCommand auroraDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7634 only if no overload has filled the field yet.
                            if (auroraDetail == null)
                                auroraDetail = AbstractDetailCommandMode.GetEditTypeSettings()[auroraCommandManager.EditType].GetCommandMode(StringTable.GetString(7634)) as RenranoDesignExportCommand;

                            // Takes no path from the caller. The folder is chosen through
                            // ExportDesignByDialog.
                            auroraDetail.ExportDesignByDialog(auroraCommandManager.Library, auroraCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed entry that matches the dialog-based overload.
                return StringTable.GetString(7621);
            }

            /// <summary>
            /// 実行
            /// </summary>
            public CommandResponse Exucecute(string folderPath)
            {
                // Applies the same state gate as the dialog overload.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7478 only while the shared field is still null.
                            if (auroraDetail == null)
                                auroraDetail = AbstractDetailCommandMode.GetEditTypeSettings()[auroraCommandManager.EditType].GetCommandMode(StringTable.GetString(7478)) as RenranoDesignExportCommand;

                            // Passes folderPath through unchanged, between Library and
                            // CurrentMode. Handling of a null or empty path is left to
                            // ExportDesignToPath.
                            auroraDetail.ExportDesignToPath(auroraCommandManager.Library, folderPath, auroraCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド名を文字列で取得
            /// </summary>
            public string GetCommandString(string folderPath)
            {
                // The text is prefix, escaped path, suffix. It matches the one-argument Exucecute.
                return
                    StringTable.GetString(7481) +
                    CommandAnalyzer.Escape(new object[] { folderPath }) +
                    StringTable.GetString(7467);
            }

            /// <summary>
            /// Has the same gate and cache as the other overloads. It adds isSilent and calls
            /// ExportDesignWithOptions.
            /// </summary>
            public CommandResponse Exucecute(string folderPath, bool isSilent)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7465 only while the shared field is still null.
                            if (auroraDetail == null)
                                auroraDetail = AbstractDetailCommandMode.GetEditTypeSettings()[auroraCommandManager.EditType].GetCommandMode(StringTable.GetString(7465)) as RenranoDesignExportCommand;

                            // Passes both arguments unchanged, in declared order.
                            auroraDetail.ExportDesignWithOptions(auroraCommandManager.Library, folderPath, isSilent, auroraCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド名を文字列で取得
            /// </summary>
            public string GetCommandString(string folderPath, bool isSilent)
            {
                // Escapes the path and the flag together in parameter order, between a
                // string-table prefix and suffix.
                return
                    StringTable.GetString(7452) +
                    CommandAnalyzer.Escape(new object[] { folderPath, isSilent }) +
                    StringTable.GetString(7438);
            }
        }

        /// <summary>
        /// Exports the BOM list through three path-based overloads. Each one forwards to a matching
        /// ExportBom overload on one cached ExportBomCommand3. There is no parameterless Exucecute.
        /// </summary>
        public class ExportBomListCommand : IPCBExportBomListCommand
        {
            public ExportBomListCommand(PCBCommandManager parent)
            {
                bomListCommandManager = parent;
                // Set once to the fixed values 1, 2 and 3.
                bomListArgumentCodes = new List<int> { 1, 2, 3 };
            }

            private PCBCommandManager bomListCommandManager;
            private List<int> bomListArgumentCodes;
            /// <summary>
            /// The three overloads share this field. The first allowed call, under its own key
            /// (7436, 7533 or 7502), decides the instance.
            /// </summary>
            private ExportBomCommand3 bomListDetail;

            public CommandResponse Exucecute(string path)
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Looks up key 7436 only while the shared field is null.
                            if (bomListDetail == null)
                                bomListDetail = AbstractDetailCommandMode.GetEditTypeSettings()[bomListCommandManager.EditType].GetCommandMode(StringTable.GetString(7436)) as ExportBomCommand3;

                            // Calls the ExportBom overload that takes only the path, with no
                            // header or silent flag.
                            bomListDetail.ExportBom(bomListCommandManager.Library, path, bomListCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string path)
            {
                // The text is prefix, escaped path, suffix. It matches the one-argument Exucecute.
                return
                    StringTable.GetString(7550) +
                    CommandAnalyzer.Escape(new object[] { path }) +
                    StringTable.GetString(7535);
            }

            /// <summary>
            /// Adds excludeHeader to the path. Otherwise it has the same gate and shared cache.
            /// </summary>
            public CommandResponse Exucecute(string path, bool excludeHeader)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7533 only while the shared field is still null.
                            if (bomListDetail == null)
                                bomListDetail = AbstractDetailCommandMode.GetEditTypeSettings()[bomListCommandManager.EditType].GetCommandMode(StringTable.GetString(7533)) as ExportBomCommand3;

                            // Passes path and excludeHeader unchanged and in order, to the
                            // ExportBom overload that takes both.
                            bomListDetail.ExportBom(bomListCommandManager.Library, path, excludeHeader, bomListCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string path, bool excludeHeader)
            {
                // Escapes path and excludeHeader in parameter order as one array.
                return
                    StringTable.GetString(7519) +
                    CommandAnalyzer.Escape(new object[] { path, excludeHeader }) +
                    StringTable.GetString(7488);
            }

            /// <summary>
            /// Takes all three arguments and forwards them to the widest ExportBom overload.
            /// </summary>
            public CommandResponse Exucecute(string path, bool excludeHeader , bool isSilent)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7502 only while the shared field is still null.
                            if (bomListDetail == null)
                                bomListDetail = AbstractDetailCommandMode.GetEditTypeSettings()[bomListCommandManager.EditType].GetCommandMode(StringTable.GetString(7502)) as ExportBomCommand3;

                            // Passes path, excludeHeader and isSilent in declared order, followed
                            // by CurrentMode.
                            bomListDetail.ExportBom(bomListCommandManager.Library, path, excludeHeader, isSilent, bomListCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string path, bool excludeHeader, bool isSilent)
            {
                // Escapes the three arguments in the same order as Exucecute's parameters, between
                // a string-table prefix and suffix.
                return
                    StringTable.GetString(7344) +
                    CommandAnalyzer.Escape(new object[] { path, excludeHeader , isSilent }) +
                    StringTable.GetString(7329);
            }
        }

        /// <summary>
        /// Runs ExportChipOneBomOnline through a ChipOneBomCommand mode. It has no arguments and
        /// writes no history entry.
        /// </summary>
        public class ExportChipOneBomCommand : IPCBExportChipOneBomCommand
        {
            public ExportChipOneBomCommand(PCBCommandManager parent)
            {
                chipOneBomCommandManager = parent;
                // Set once to the single value 0.
                chipOneBomArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager chipOneBomCommandManager;
            private List<int> chipOneBomArgumentCodes;
            /// <summary>
            /// Filled on the first allowed call and reused afterwards.
            /// </summary>
            private ChipOneBomCommand chipOneBomDetail;

            public CommandResponse Exucecute()
            {
                // Allows None, CommunityLimit and CannotSaveLimitUnderReview. Other states return
                // UnOperated.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.CommunityLimit:
                    case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        {
                            // Uses key 7343. The cast is as, so a mode of another type leaves the
                            // field null and the next line throws NullReferenceException.
                            if (chipOneBomDetail == null)
                                chipOneBomDetail = AbstractDetailCommandMode.GetEditTypeSettings()[chipOneBomCommandManager.EditType].GetCommandMode(StringTable.GetString(7343)) as ChipOneBomCommand;

                            // Passes the current library and mode, read from the manager at this
                            // call.
                            chipOneBomDetail.ExportChipOneBomOnline(chipOneBomCommandManager.Library, chipOneBomCommandManager.CurrentMode);

                            return CommandResponse.Operated;
                        }
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // Returns one fixed string-table entry.
                return StringTable.GetString(7326);
            }
        }

        public partial class ExportCoreStaffBomCommand : IPCBExportCoreStaffBomCommand
        {
            /// <summary>
            /// Keeps the owning manager in commandManager. This class's other members reach
            /// EditType, Library and CurrentMode through that field.
            /// </summary>
            public ExportCoreStaffBomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Set once to the single value 0.
                coreStaffBomArgumentCodes = new List<int> { 0 };
            }

            private PCBCommandManager commandManager;
            private List<int> coreStaffBomArgumentCodes;
            /// <summary>
            /// Starts out null when the object is built. The constructor does not fill it.
            /// </summary>
            private CoreStaffBomCommand coreStaffBomDetail;
        }
    }
}
