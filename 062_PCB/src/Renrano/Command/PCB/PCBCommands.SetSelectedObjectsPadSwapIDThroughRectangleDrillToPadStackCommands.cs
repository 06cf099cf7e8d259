/*
 * Applies one property value, or for the point and rectangle drill commands a small set of values,
 * to the currently selected PCB objects and produces a matching command text. Each class keeps the
 * PCBCommandManager it was built with and the detail-mode editor it fetches on first use. Through
 * that manager it reaches the edit type used for the editor lookup, the library the edit and its
 * history go to, and the current mode passed to the editor. A call to Exucecute goes ahead only
 * while ApplicationRole.LimitState is None. It then delegates the change to the editor and, in all
 * classes but the rectangle drill one, records a text entry in the library's Catetaker.
 * GetCommandString only builds text from string-table pieces and escaped arguments, so it can be
 * called in any state.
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
        public partial class SetSelectedObjectsPadSwapIDCommand : IPCBSetSelectedObjectsPadSwapIDCommand
        {
            /// <summary>
            /// Returns UnOperated for any LimitState other than None before the editor is fetched
            /// or anything is recorded, so a restricted state leaves both the model and the command
            /// history unchanged. Otherwise it returns Operated once the edit and the history entry
            /// are done.
            /// </summary>
            public CommandResponse Exucecute(string padSwapId)
            {

                // The limit state is read again on every call, so the same command object can be
                // refused at one moment and run at the next.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        // The editor is fetched only on the first permitted call and kept in the
                        // field after that. The lookup uses EditType as it stands at that moment,
                        // so a later change of commandManager.EditType does not replace the cached
                        // editor. Because the cast uses as, an entry of another type leaves the
                        // field null, and the lookup is repeated on the next call.
                        if (padSwapIdEditor == null)
                            padSwapIdEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(42910)) as PadSwapIdCommand;
                        // The edit comes before the history entry, so if ApplyPadSwapId throws,
                        // the exception leaves the method and nothing is recorded. CurrentMode is
                        // passed through unchanged for the editor to use.
                        padSwapIdEditor.ApplyPadSwapId(commandManager.Library, padSwapId, commandManager.CurrentMode);

                        // The history text is a string-table prefix, then the raw ID, then a
                        // string-table suffix, and the ID is not escaped here as it is in
                        // GetCommandString. A null ID adds nothing, because C# string
                        // concatenation treats null as an empty string.
                        string commandEntryStr = StringTable.GetString(42994) + padSwapId + StringTable.GetString(42964);
                        // The text is stored as a Command entry in the Catetaker of the same
                        // library the edit was applied to, and only after the edit returned
                        // normally.
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        // The refused path returns at once, skipping both the edit and the history
                        // entry.
                        return CommandResponse.UnOperated;
                }

                // Reached only through the None case, since every other state has already
                // returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the script form of this command: fixed string-table text around the ID as
            /// returned by CommandAnalyzer.Escape. It does not check LimitState and does not touch
            /// the library.
            /// </summary>
            public string GetCommandString(string padSwapId)
            {
                return StringTable.GetString(42961) + CommandAnalyzer.Escape(padSwapId) + StringTable.GetString(42804);
            }
        }

        /// <summary>
        /// Sets the pattern diameter of the selected objects. It follows the same sequence as the
        /// pad swap command: check the state, fetch the editor once, apply the value, record the
        /// entry.
        /// </summary>
        public class SetSelectedObjectsPatternDiameterCommand : IPCBSetSelectedObjectsPatternDiameterCommand
        {
            /// <summary>
            /// Source of EditType for the editor lookup, of Library for both the edit and the
            /// history, and of CurrentMode. It is set once in the constructor.
            /// </summary>
            PCBCommandManager commandManager;
            /// <summary>
            /// Stays null until the first permitted Exucecute, and it also stays null if the lookup
            /// result is not a PatternDiameterCommand.
            /// </summary>
            PatternDiameterCommand patternDiameterEditor = null;
            List<int> argumentKinds;
            

            /// <summary>
            /// No editor lookup happens here; it is put off until the first call that passes the
            /// limit check.
            /// </summary>
            public SetSelectedObjectsPatternDiameterCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Worked case: with LimitState None and diameter 1500, the editor applies 1500 and the
            /// history text is the prefix, then "1500", then the suffix. No range check is made
            /// here, so zero or negative values go to the editor as given.
            /// </summary>
            public CommandResponse Exucecute(long diameter)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (patternDiameterEditor == null)
                            patternDiameterEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(42802)) as PatternDiameterCommand;
                        patternDiameterEditor.ApplyPatternDiameter(commandManager.Library, diameter, commandManager.CurrentMode);

                        // long.ToString gives plain decimal digits, for example "-250" for -250.
                        // Escaping is applied only in GetCommandString.
                        string commandEntryStr = StringTable.GetString(42768) + diameter.ToString() + StringTable.GetString(42877);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses the long overload of CommandAnalyzer.Escape. The result depends only on the
            /// argument and fixed table strings.
            /// </summary>
            public string GetCommandString(long diameter)
            {
                return StringTable.GetString(42875) + CommandAnalyzer.Escape(diameter) + StringTable.GetString(42840);
            }
        }

        /// <summary>
        /// Sets the pattern X offset of the selected objects, with its own cached
        /// PatternOffsetXCommand editor.
        /// </summary>
        public class SetSelectedObjectsPatternOffsetXCommand : IPCBSetSelectedObjectsPatternOffsetXCommand
        {
            PCBCommandManager commandManager;
            PatternOffsetXCommand patternOffsetXEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPatternOffsetXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The offset is passed to ApplyPatternOffsetX exactly as received, with no clamping or
            /// conversion.
            /// </summary>
            public CommandResponse Exucecute(long offset)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (patternOffsetXEditor == null)
                            patternOffsetXEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(42822)) as PatternOffsetXCommand;
                        patternOffsetXEditor.ApplyPatternOffsetX(commandManager.Library, offset, commandManager.CurrentMode);

                        // For offset -300, the recorded text is the prefix, then "-300", then the
                        // suffix.
                        string commandEntryStr = StringTable.GetString(42661) + offset.ToString() + StringTable.GetString(42627);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the script form around the escaped offset, without any state check.
            /// </summary>
            public string GetCommandString(long offset)
            {
                return StringTable.GetString(42625) + CommandAnalyzer.Escape(offset) + StringTable.GetString(42735);
            }
        }

        /// <summary>
        /// Sets the pattern Y offset of the selected objects through its own cached editor.
        /// </summary>
        public class SetSelectedObjectsPatternOffsetYCommand : IPCBSetSelectedObjectsPatternOffsetYCommand
        {
            PCBCommandManager commandManager;
            /// <summary>
            /// The field type is PatternOffsetYCommand2, so the settings entry for this key must be
            /// of that exact type or a subtype for the as cast to succeed.
            /// </summary>
            PatternOffsetYCommand2 patternOffsetYEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPatternOffsetYCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the Y offset and records it, or returns UnOperated without either when the
            /// limit state is not None.
            /// </summary>
            public CommandResponse Exucecute(long offset)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (patternOffsetYEditor == null)
                            patternOffsetYEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(42733)) as PatternOffsetYCommand2;
                        patternOffsetYEditor.ApplyPatternOffsetY(commandManager.Library, offset, commandManager.CurrentMode);

                        // The raw offset goes between the table prefix and suffix, as in the X
                        // offset command but with different table entries.
                        string commandEntryStr = StringTable.GetString(42700) + offset.ToString() + StringTable.GetString(42538);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long offset)
            {
                // Escaped Y offset wrapped in this command's own table strings.
                return StringTable.GetString(42536) + CommandAnalyzer.Escape(offset) + StringTable.GetString(42614);
            }
        }

        /// <summary>
        /// Sets the pattern pitch of the selected objects through a cached SetPatternPitchCommand3
        /// editor.
        /// </summary>
        public class SetSelectedObjectsPatternPitchCommand : IPCBSetSelectedObjectsPatternPitchCommand
        {
            PCBCommandManager commandManager;
            SetPatternPitchCommand3 patternPitchEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPatternPitchCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The pitch value is not checked here, so any long, including 0, reaches
            /// ApplyPatternPitch.
            /// </summary>
            public CommandResponse Exucecute(long pitch)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (patternPitchEditor == null)
                            patternPitchEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(42612)) as SetPatternPitchCommand3;
                        patternPitchEditor.ApplyPatternPitch(commandManager.Library, pitch, commandManager.CurrentMode);

                        // For pitch 2540, the entry text is the prefix, then "2540", then the
                        // suffix, and it is recorded only after ApplyPatternPitch returns.
                        string commandEntryStr = StringTable.GetString(42581) + pitch.ToString() + StringTable.GetString(41397);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long pitch)
            {
                // Script form of the pitch command, built from the escaped pitch.
                return StringTable.GetString(41395) + CommandAnalyzer.Escape(pitch) + StringTable.GetString(41363);
            }
        }

        /// <summary>
        /// Sets the plane fill type of the selected objects. Its argument is the PlaneFilledType
        /// enum rather than a number.
        /// </summary>
        public class SetSelectedObjectsPlaneFilledTypeCommand : IPCBSetSelectedObjectsPlaneFilledTypeCommand
        {
            PCBCommandManager commandManager;
            SetPlaneFilledTypeCommand3 planeFilledTypeEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPlaneFilledTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the enum value through the cached editor, or returns UnOperated outside the
            /// None state.
            /// </summary>
            public CommandResponse Exucecute(PlaneFilledType type)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (planeFilledTypeEditor == null)
                            planeFilledTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41361)) as SetPlaneFilledTypeCommand3;
                        planeFilledTypeEditor.ApplyPlaneFilledType(commandManager.Library, type, commandManager.CurrentMode);

                        // Concatenating an enum with strings calls its ToString, which gives the
                        // member name for a defined value and the underlying number for a value
                        // with no named member.
                        string commandEntryStr = StringTable.GetString(41471) + type + StringTable.GetString(41436);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses the Escape overload that takes a PlaneFilledType, so the script form may differ
            /// from the name written to the history.
            /// </summary>
            public string GetCommandString(PlaneFilledType type)
            {
                return StringTable.GetString(41434) + CommandAnalyzer.Escape(type) + StringTable.GetString(41255);
            }
        }

        /// <summary>
        /// Sets the plane grid type of the selected objects through a cached
        /// SetPlaneGridTypeCommand2 editor.
        /// </summary>
        public class SetSelectedObjectsPlaneGridTypeCommand : IPCBSetSelectedObjectsPlaneGridTypeCommand
        {
            PCBCommandManager commandManager;
            SetPlaneGridTypeCommand2 planeGridTypeEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPlaneGridTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Same guarded sequence, with a PlaneGridType argument passed unchanged to
            /// ApplyPlaneGridType.
            /// </summary>
            public CommandResponse Exucecute(PlaneGridType type)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (planeGridTypeEditor == null)
                            planeGridTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41253)) as SetPlaneGridTypeCommand2;
                        planeGridTypeEditor.ApplyPlaneGridType(commandManager.Library, type, commandManager.CurrentMode);

                        // The enum's name, or its number if the value has no named member, is
                        // placed between the table strings.
                        string commandEntryStr = StringTable.GetString(41221) + type + StringTable.GetString(41316);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(PlaneGridType type)
            {
                // Script form built with the PlaneGridType overload of Escape.
                return StringTable.GetString(41314) + CommandAnalyzer.Escape(type) + StringTable.GetString(41281);
            }
        }

        /// <summary>
        /// Sets the plane pattern type of the selected objects through a cached
        /// SetPlanePatternTypeCommand2 editor.
        /// </summary>
        public class SetSelectedObjectsPlanePatternTypeCommand : IPCBSetSelectedObjectsPlanePatternTypeCommand
        {
            PCBCommandManager commandManager;
            SetPlanePatternTypeCommand2 planePatternTypeEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPlanePatternTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Passes the PlanePatternType to the editor, then records it. Nothing is applied or
            /// recorded when the limit state is not None.
            /// </summary>
            public CommandResponse Exucecute(PlanePatternType type)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (planePatternTypeEditor == null)
                            planePatternTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41295)) as SetPlanePatternTypeCommand2;
                        planePatternTypeEditor.ApplyPlanePatternType(commandManager.Library, type, commandManager.CurrentMode);

                        // Entry text follows the same layout as the other enum commands, using
                        // this command's own table entries.
                        string commandEntryStr = StringTable.GetString(41132) + type + StringTable.GetString(41096);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(PlanePatternType type)
            {
                // Script form with the escaped PlanePatternType.
                return StringTable.GetString(41206) + CommandAnalyzer.Escape(type) + StringTable.GetString(41170);
            }
        }

        /// <summary>
        /// Sets whether the selected objects are plated, using a cached PlatedCommand editor.
        /// </summary>
        public class SetSelectedObjectsPlatedCommand : IPCBSetSelectedObjectsPlatedCommand
        {
            PCBCommandManager commandManager;
            PlatedCommand platedEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPlatedCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Both true and false are applied the same way; the flag only changes the value handed
            /// to ApplyPlated.
            /// </summary>
            public CommandResponse Exucecute(bool isPlated)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (platedEditor == null)
                            platedEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41168)) as PlatedCommand;
                        platedEditor.ApplyPlated(commandManager.Library, isPlated, commandManager.CurrentMode);

                        // bool.ToString gives "True" or "False", so the entry reads prefix, then
                        // "True", then suffix when plating is set.
                        string commandEntryStr = StringTable.GetString(41015) + isPlated.ToString() + StringTable.GetString(41005);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool isPlated)
            {
                // Uses the bool overload of Escape, whose text may differ from the "True"/"False"
                // used in the history.
                return StringTable.GetString(41003) + CommandAnalyzer.Escape(isPlated) + StringTable.GetString(40961);
            }
        }

        /// <summary>
        /// Sets the plus tolerance of the selected objects through a cached PlusToleranceCommand2
        /// editor.
        /// </summary>
        public class SetSelectedObjectsPlusTolreranceCommand : IPCBSetSelectedObjectsPlusTolreranceCommand
        {
            PCBCommandManager commandManager;
            PlusToleranceCommand2 plusToleranceEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPlusTolreranceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The tolerance is passed as given; no sign or range check is made before
            /// ApplyPlusTolerance.
            /// </summary>
            public CommandResponse Exucecute(long plusTolrerance)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (plusToleranceEditor == null)
                            plusToleranceEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(40975)) as PlusToleranceCommand2;
                        plusToleranceEditor.ApplyPlusTolerance(commandManager.Library, plusTolrerance, commandManager.CurrentMode);

                        // For 50, the recorded text is the prefix, then "50", then the suffix.
                        string commandEntryStr = StringTable.GetString(41070) + plusTolrerance.ToString() + StringTable.GetString(41036);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long plusTolrerance)
            {
                // Script form around the escaped plus tolerance.
                return StringTable.GetString(41034) + CommandAnalyzer.Escape(plusTolrerance) + StringTable.GetString(41896);
            }
        }

        /// <summary>
        /// Sets both coordinates of the selected points in a single editor call. It is the only
        /// command here with two values.
        /// </summary>
        public class SetSelectedObjectsPointCommand : IPCBSetSelectedObjectsPointCommand
        {
            PCBCommandManager commandManager;
            SetPointCommand3 pointEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Differs from the single-value commands, whose lists hold 1 here.
                argumentKinds = new List<int>() { 2 };
            }

            /// <summary>
            /// X and Y go to SetSelectedPoints together, so both coordinates change in one edit
            /// rather than in two separate ones.
            /// </summary>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (pointEditor == null)
                            pointEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41878)) as SetPointCommand3;
                        pointEditor.SetSelectedPoints(commandManager.Library, pointX, pointY, commandManager.CurrentMode);

                        // For pointX 100 and pointY -50, the text is the prefix, then "100", then
                        // a separator string, then "-50", then the suffix.
                        string commandEntryStr = StringTable.GetString(41870) + pointX.ToString() + StringTable.GetString(41957) + pointY.ToString() + StringTable.GetString(41955);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointX, long pointY)
            {
                // Both coordinates go to one Escape call, in X then Y order, between the table
                // strings.
                return StringTable.GetString(41953) + CommandAnalyzer.Escape(pointX, pointY) + StringTable.GetString(41944);
            }
        }

        /// <summary>
        /// Sets only the X coordinate of the selected points, through its own cached
        /// SetPointXCommand editor.
        /// </summary>
        public class SetSelectedObjectsPointXCommand : IPCBSetSelectedObjectsPointXCommand
        {
            PCBCommandManager commandManager;
            SetPointXCommand pointXEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPointXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Only X is passed, so whatever Y the selected points hold is left to
            /// SetSelectedPointX.
            /// </summary>
            public CommandResponse Exucecute(long pointX)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (pointXEditor == null)
                            pointXEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41926)) as SetPointXCommand;
                        pointXEditor.SetSelectedPointX(commandManager.Library, pointX, commandManager.CurrentMode);

                        // A single value goes into the entry text, unlike the two-coordinate
                        // command.
                        string commandEntryStr = StringTable.GetString(41789) + pointX.ToString() + StringTable.GetString(41747);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointX)
            {
                // Script form of the X-only command.
                return StringTable.GetString(41745) + CommandAnalyzer.Escape(pointX) + StringTable.GetString(41847);
            }
        }

        /// <summary>
        /// Sets only the Y coordinate of the selected points, through its own cached
        /// SetPointYCommand editor.
        /// </summary>
        public class SetSelectedObjectsPointYCommand : IPCBSetSelectedObjectsPointYCommand
        {
            PCBCommandManager commandManager;
            SetPointYCommand pointYEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsPointYCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Mirrors the X-only command, with pointY passed to SetSelectedPointY.
            /// </summary>
            public CommandResponse Exucecute(long pointY)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (pointYEditor == null)
                            pointYEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41845)) as SetPointYCommand;
                        pointYEditor.SetSelectedPointY(commandManager.Library, pointY, commandManager.CurrentMode);

                        // For pointY 75, the entry text is the prefix, then "75", then the suffix.
                        string commandEntryStr = StringTable.GetString(41836) + pointY.ToString() + StringTable.GetString(41794);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointY)
            {
                // Script form of the Y-only command.
                return StringTable.GetString(41792) + CommandAnalyzer.Escape(pointY) + StringTable.GetString(41638);
            }
        }

        /// <summary>
        /// Sets the radius of the selected objects through a cached SetRadiusCommand3 editor.
        /// </summary>
        public class SetSelectedObjectsRadiusCommand : IPCBSetSelectedObjectsRadiusCommand
        {
            PCBCommandManager commandManager;
            SetRadiusCommand3 radiusEditor = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsRadiusCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                argumentKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The radius goes to SetSelectedRadius unchanged; zero and negative values are not
            /// filtered here.
            /// </summary>
            public CommandResponse Exucecute(long radius)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (radiusEditor == null)
                            radiusEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41636)) as SetRadiusCommand3;
                        radiusEditor.SetSelectedRadius(commandManager.Library, radius, commandManager.CurrentMode);

                        // Raw radius digits between this command's own table strings.
                        string commandEntryStr = StringTable.GetString(41627) + radius.ToString() + StringTable.GetString(41713);
                        commandManager.Library.Catetaker.EntryCommand(commandEntryStr, CommandEntryType.Command);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            public string GetCommandString(long radius)
            {
                // Script form with the escaped radius.
                return StringTable.GetString(41727) + CommandAnalyzer.Escape(radius) + StringTable.GetString(41685);
            }
        }

        public partial class SetSelectedObjectsRectangleDrillToPadStackCommand : IPCBSetSelectedObjectsRectangleDrillToPadStackCommand
        {
            /// <summary>
            /// Same roles as the fields of the other commands. Here the editor field is named
            /// detailMode.
            /// </summary>
            PCBCommandManager commandManager;
            /// <summary>
            /// Looked up once under its own key and cast to SetRectangleDrillToPadStackCommand2.
            /// </summary>
            SetRectangleDrillToPadStackCommand2 detailMode = null;
            List<int> argumentKinds;
            

            public SetSelectedObjectsRectangleDrillToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Unlike the other commands, this list holds two entries.
                argumentKinds = new List<int>() { 5, 0};
            }

            /// <summary>
            /// Applies all five drill settings together in one editor call, so width, height, both
            /// tolerances and plating change in a single step.
            /// </summary>
            public CommandResponse Exucecute(long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                        if (detailMode == null)
                            detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommands(StringTable.GetString(41683)) as SetRectangleDrillToPadStackCommand2;
                        // No EntryCommand call follows the edit here, so, unlike the other
                        // commands in this file, this method adds nothing to the Catetaker history
                        // itself.
                        detailMode.SetSelectedRectangleDrill(commandManager.Library, width, height, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes the five values in one call, in the order width, height, plus tolerance,
            /// minus tolerance, plated, which is the same order Exucecute takes them.
            /// </summary>
            public string GetCommandString(long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                return StringTable.GetString(41528) + CommandAnalyzer.Escape(width, height, plusTolrerance, minusTolrerance, isPlated) + StringTable.GetString(41484);
            }
        }
    }
}
