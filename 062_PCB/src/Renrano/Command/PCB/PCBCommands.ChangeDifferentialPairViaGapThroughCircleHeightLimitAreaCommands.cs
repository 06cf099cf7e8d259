/*
 * Wraps PCB editing actions as command objects that the parent PCBCommandManager can run and turn
 * into command text. Each command class keeps the manager it was built with and, on its first
 * permitted run, looks up a detail mode object in the edit-type settings for the manager's current
 * EditType, then caches it for every later call. Execution is gated on LimitState: only the states
 * listed in each switch reach the mode call and return Operated, while every other state returns
 * UnOperated without any lookup or change. The matching GetCommandString methods build the command
 * text from string-table pieces, passing any arguments through CommandAnalyzer.Escape. Several
 * circle commands also record an entry with the library's Catetaker after entering their mode.
 */
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Calc;
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.PCB.DetailCommandMode;
using static Renrano.Utility.Const.ApplicationRole;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// ChangeDifferentialPairViaGapCommand
        /// </summary>
        public partial class ChangeDifferentialPairViaGapCommand : IPCBChangeDifferentialPairViaGapCommand
        {
            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="mode"></param>
            /// <param name="viagap"></param>
            public CommandResponse Exucecute(bool mode, long viagap)
            {
                // Only None, CommunityLimit and CannotSaveLimitUnderReview fall through to the
                // work. Any other state returns UnOperated at once, so nothing is looked up or
                // applied and the cached mode is left as it was.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        // The mode object is fetched once and then reused. The field is only
                        // assigned while it is null, so a later change of commandManager.EditType
                        // does not select a different mode for this command instance.
                        if (cachedChangeDifferentialPairViaGapMode == null)
                        {
                            // Indexes the edit-type settings by the manager's current EditType and
                            // asks them for the entry named by a string-table key. Because of the
                            // as cast, an entry of another type yields null; the field then stays
                            // null, the call below throws NullReferenceException, and the lookup
                            // is tried again on the next call.
                            cachedChangeDifferentialPairViaGapMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11588)) as DifferentialPairViaGapCommand;
                        }
                        // mode and viagap are forwarded unchanged, together with the manager's
                        // Library and CurrentMode, which are read now rather than at construction.
                        // If this call throws, the exception propagates and no CommandResponse is
                        // returned.
                        cachedChangeDifferentialPairViaGapMode.ApplyDifferentialPairViaGap(commandManager.Library, mode, viagap, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                // Reached only through the break after the mode call, so Operated means the
                // permitted branch ran to its end.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(bool mode , long viagap)
            {
                // The text is a fixed prefix, then both arguments escaped together in one Escape
                // call, then a fixed suffix. For example, mode true with a gap of 200 gives prefix
                // + Escape(true, 200) + suffix.
                return StringTable.GetString(11431) + Utility.Command.CommandAnalyzer.Escape(mode, viagap) + StringTable.GetString(11417);
            }
        }

        /// <summary>
        /// ChangePinNumberCommand
        /// </summary>
        public class ChangePinNumberCommand : IPCBChangePinNumberCommand
        {
            /// <summary>
            /// The manager given at construction. Every Exucecute reads its EditType, Library and
            /// CurrentMode at call time, so the values current at that moment are used.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the single value 0.
            /// </summary>
            private List<int> pinNumberIndices = new List<int>() { 0 };
            /// <summary>
            /// Resolved lazily on the first permitted Exucecute and kept for the lifetime of this
            /// command.
            /// </summary>
            private OpenChangePinNumberCommand pinNumberMode;

            /// <summary>
            /// There is no null check here. A null parent is stored as it is and fails only when an
            /// Exucecute in a permitted state reads commandManager.EditType.
            /// </summary>
            public ChangePinNumberCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The same three-state gate as the other commands: any other LimitState returns
                // UnOperated before the dialog is considered.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (pinNumberMode == null)
                        {
                            // A mismatched entry type leaves pinNumberMode null through the as
                            // cast, and the dialog call below then throws.
                            pinNumberMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11399)) as OpenChangePinNumberCommand;
                        }
                        // Any value this call returns is ignored. Operated is returned as soon as
                        // it comes back.
                        pinNumberMode.OpenChangePinNumberDialog(commandManager.Library,commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // With no arguments, the command text is just this one string-table entry.
                return StringTable.GetString(11511);
            }
        }

        /// <summary>
        /// ChangeRouteMultipulPitchCommand
        /// </summary>
        public class ChangeRouteMultipulPitchCommand : IPCBChangeRouteMultipulPitchCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the two values 0 and 1.
            /// </summary>
            private List<int> pitchIndices = new List<int>() { 0 , 1 };
            /// <summary>
            /// Shared by both Exucecute overloads. Whichever overload runs first performs the
            /// lookup, and the other one reuses that object.
            /// </summary>
            private RouteMultiplePitchCommand routePitchMode;

            public ChangeRouteMultipulPitchCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // States other than None, CommunityLimit and CannotSaveLimitUnderReview return
                // UnOperated without prompting.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (routePitchMode == null)
                        {
                            // The key used here differs from the one in Exucecute(long). Since the
                            // field is shared, whichever overload runs first decides which key
                            // fetched the cached object.
                            routePitchMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11493)) as RouteMultiplePitchCommand;
                        }
                        // Only Library and CurrentMode are passed, with no pitch value; compare
                        // the overload below, which supplies one.
                        routePitchMode.PromptRouteMultiplePitch(commandManager.Library,commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // The argument-free form of the command text, used for the prompting variant.
                return StringTable.GetString(11484);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="pitch"></param>
            public CommandResponse Exucecute(long pitch)
            {
                // The same gate as the prompting overload: a refused state returns UnOperated and
                // the pitch is not applied.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (routePitchMode == null)
                        {
                            // If the prompting overload already ran, this lookup is skipped and
                            // its object is reused.
                            routePitchMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11313)) as RouteMultiplePitchCommand;
                        }
                        // pitch is passed through without any range check here, so zero or
                        // negative values reach ApplyRouteMultiplePitch as given.
                        routePitchMode.ApplyRouteMultiplePitch(commandManager.Library, pitch, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(long pitch)
            {
                // The pitch is escaped between a fixed prefix and suffix. For example, a pitch of
                // 300 gives prefix + Escape(300) + suffix.
                return StringTable.GetString(11304) + Utility.Command.CommandAnalyzer.Escape(pitch) + StringTable.GetString(11278);
            }
        }

        /// <summary>
        /// ChangeSelectedRoutesToCopperCommand
        /// </summary>
        public class ChangeSelectedRoutesToCopperCommand : IPCBChangeSelectedRoutesToCopperCommand
        {
            private PCBCommandManager commandManager;
            private List<int> copperIndices = new List<int>() { 0 };
            private RoutesToCopperCommand copperRouteMode;

            public ChangeSelectedRoutesToCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // This gate lists only None and CommunityLimit, unlike most commands here, so
                // CannotSaveLimitUnderReview also falls to default and returns UnOperated.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                        if (copperRouteMode == null)
                        {
                            // Looked up with its own string-table key. A null result from the as
                            // cast makes the conversion call below throw.
                            copperRouteMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11276)) as RoutesToCopperCommand;
                        }
                        // Works on the current selection held by the mode and library. The command
                        // itself passes no element list.
                        copperRouteMode.ConvertSelectedRoutesToCopper(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text. The conversion takes no arguments to escape.
                return StringTable.GetString(11375);
            }
        }

        /// <summary>
        /// ChangeSelectedRoutesToPolygonCommand
        /// </summary>
        public class ChangeSelectedRoutesToPolygonCommand : IPCBChangeSelectedRoutesToPolygonCommand
        {
            private PCBCommandManager commandManager;
            private List<int> polygonIndices = new List<int>() { 0 };
            private RoutesToPolygonCommand polygonRouteMode;

            public ChangeSelectedRoutesToPolygonCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Like the copper conversion, only None and CommunityLimit are allowed here, so
                // CannotSaveLimitUnderReview returns UnOperated.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                        if (polygonRouteMode == null)
                        {
                            // The lookup is done once per instance. Later calls reuse
                            // polygonRouteMode even if EditType has changed.
                            polygonRouteMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11328)) as RoutesToPolygonCommand;
                        }
                        // The conversion runs on whatever the mode treats as selected, and
                        // Operated follows once it returns.
                        polygonRouteMode.ConvertSelectedRoutesToPolygon(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text for the polygon conversion.
                return StringTable.GetString(12194);
            }
        }

        /// <summary>
        /// ChangeUseJumperCommand
        /// </summary>
        public class ChangeUseJumperCommand : IPCBChangeUseJumperCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the two values 0 and 1.
            /// </summary>
            private List<int> jumperIndices = new List<int>() {0, 1};
            private UseJumperCommand jumperMode;

            public ChangeUseJumperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The parameterless form finishes a jumper through the mode. It is refused with
                // UnOperated outside the three permitted states.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (jumperMode == null)
                        {
                            // The key differs from the one in Exucecute(string). Both overloads
                            // share jumperMode, so the first to run decides which lookup filled
                            // it.
                            jumperMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12162)) as UseJumperCommand;
                        }
                        // Uses only Library and CurrentMode; no path is involved in this variant.
                        jumperMode.FinishRouteJumper(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Argument-free command text matching the parameterless Exucecute.
                return StringTable.GetString(12274);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="path"></param>
            public CommandResponse Exucecute(string path)
            {
                // The same gate as the other overload. A refused state leaves the path unapplied.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (jumperMode == null)
                        {
                            // Skipped if the parameterless overload already cached jumperMode.
                            jumperMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12256)) as UseJumperCommand;
                        }
                        // path is passed as given. Null or empty values are not checked here, so
                        // their handling is left to ApplyJumperPath.
                        jumperMode.ApplyJumperPath(commandManager.Library, path, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(string path)
            {
                // The path is escaped before it is placed between the fixed prefix and suffix, so
                // characters that are special in command text are handled by
                // CommandAnalyzer.Escape, not here.
                return StringTable.GetString(12240) + Utility.Command.CommandAnalyzer.Escape(path) + StringTable.GetString(12239);
            }
        }

        /// <summary>
        /// ChangeUseViaStackCommand
        /// </summary>
        public class ChangeUseViaStackCommand : IPCBChangeUseViaStackCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the two values 0 and 1.
            /// </summary>
            private List<int> viaStackIndices = new List<int>() { 0, 1 };
            /// <summary>
            /// Shared by both Exucecute overloads and filled by whichever of them runs first.
            /// </summary>
            private ChangeViaStackCommand viaStackMode;

            public ChangeUseViaStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Refused states return UnOperated, and the via stack of the last route is left as
                // it was.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (viaStackMode == null)
                        {
                            // A result that is not a ChangeViaStackCommand leaves viaStackMode
                            // null, and the next call throws.
                            viaStackMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12237)) as ChangeViaStackCommand;
                        }
                        // Acts on the last route as the mode tracks it. No route is named by this
                        // command.
                        viaStackMode.ChangeLastRouteViaStack(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed text for the parameterless variant.
                return StringTable.GetString(12091);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="index"></param>
            public CommandResponse Exucecute(int index)
            {
                // The same three permitted states as the parameterless overload.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (viaStackMode == null)
                        {
                            // Uses its own lookup key, but only when neither overload has filled
                            // viaStackMode yet.
                            viaStackMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12055)) as ChangeViaStackCommand;
                        }
                        // index is not range-checked here. Negative or out-of-range values go
                        // straight to SetViaStackIndex.
                        viaStackMode.SetViaStackIndex(commandManager.Library, index, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(int index)
            {
                // The index is escaped between fixed text. For example, index 2 gives prefix +
                // Escape(2) + suffix.
                return StringTable.GetString(12037) + Utility.Command.CommandAnalyzer.Escape(index) + StringTable.GetString(12146);
            }
        }

        /// <summary>
        /// ChooseNetCommand
        /// </summary>
        public class ChooseNetCommand : IPCBChooseNetCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the two values 0 and 1.
            /// </summary>
            private List<int> netIndices = new List<int>() { 0 , 1 };
            /// <summary>
            /// global:: is needed because, inside this nested class, the simple name
            /// ChooseNetCommand resolves to the class itself. The prefix selects the type of the
            /// same name declared in the global namespace.
            /// </summary>
            private global::ChooseNetCommand netChooseMode;

            public ChooseNetCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Outside None, CommunityLimit and CannotSaveLimitUnderReview, net choosing is not
                // started and UnOperated is returned.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (netChooseMode == null)
                        {
                            // The cast also needs global:: so that it targets the mode type rather
                            // than this command class.
                            netChooseMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12144)) as global::ChooseNetCommand;
                        }
                        // Starts the interactive net choice with the current Library and
                        // CurrentMode.
                        netChooseMode.StartChooseNet(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Command text for starting a net choice without a name.
                return StringTable.GetString(12134);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="netName"></param>
            public CommandResponse Exucecute(string netName)
            {
                // The same gate as the interactive overload.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (netChooseMode == null)
                        {
                            // Reuses the object cached by either overload. This key is used only
                            // when netChooseMode is still null.
                            netChooseMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12138)) as global::ChooseNetCommand;
                        }
                        // netName is forwarded unchecked, so null or empty names reach
                        // AssignNetName as they are.
                        netChooseMode.AssignNetName(commandManager.Library, netName, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(string netName)
            {
                // The net name is escaped and placed between a fixed prefix and suffix, so the
                // name can be carried inside the command text.
                return StringTable.GetString(12112) + Utility.Command.CommandAnalyzer.Escape(netName) + StringTable.GetString(12101);
            }
        }

        /// <summary>
        /// CircleCommand
        /// </summary>
        public class CircleCommand : IPCBCircleCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the values 0 and 2.
            /// </summary>
            private List<int> circleIndices = new List<int>() { 0, 2 };
            /// <summary>
            /// Both Exucecute overloads share this mode object, and the first overload to run
            /// performs its lookup.
            /// </summary>
            private CircleCommand2 circleMode;

            public CircleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The parameterless form enters circle mode but, unlike the overload with line
                // settings, records nothing with the Catetaker.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (circleMode == null)
                        {
                            // A null result from the as cast leaves circleMode null, so
                            // EnterCircleMode below throws.
                            circleMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12099)) as CircleCommand2;
                        }
                        // Enters circle mode with only Library and CurrentMode; the line type and
                        // thickness are not given here.
                        circleMode.EnterCircleMode(commandManager.Library,commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed text for entering circle mode without line settings.
                return StringTable.GetString(12108);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="lineType"></param>
            /// <param name="thickness"></param>
            public CommandResponse Exucecute(LineType lineType,long thickness)
            {
                // A refused state returns UnOperated before the mode is entered and before
                // anything is recorded.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (circleMode == null)
                        {
                            // Skipped when the parameterless overload already cached circleMode.
                            circleMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11955)) as CircleCommand2;
                        }
                        // The Catetaker entry below is added only after this call returns. If
                        // entering the mode throws, nothing is recorded.
                        circleMode.EnterCircleMode(commandManager.Library, lineType, thickness, commandManager.CurrentMode);

                        // Builds the recorded text from three string-table pieces placed around
                        // lineType, converted by its ToString, and thickness, converted by
                        // long.ToString under the current culture. For example, a thickness of 150
                        // puts 150 between the second and third pieces. The text is then entered
                        // with the library's Catetaker as CommandEntryType.ElementDeleted, which
                        // needs Library to implement IPCBDataCoreInfo or the cast throws.
                        string type = StringTable.GetString(11964) + lineType + StringTable.GetString(11940) + thickness.ToString() + StringTable.GetString(11938);
                        ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(type,CommandEntryType.ElementDeleted);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(LineType lineType, long thickness)
            {
                // Unlike the recorded text above, both values go through CommandAnalyzer.Escape
                // together here.
                return StringTable.GetString(11936) + Utility.Command.CommandAnalyzer.Escape(lineType, thickness) + StringTable.GetString(11944);
            }
        }

        /// <summary>
        /// Circle3Command
        /// </summary>
        public class Circle3Command : IPCBCircle3Command
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the values 0 and 2.
            /// </summary>
            private List<int> circle3Indices = new List<int>() { 0, 2 };
            /// <summary>
            /// Shared by both overloads, like the mode field of the two-point circle command.
            /// </summary>
            private Circle3Command2 circle3Mode;

            public Circle3Command(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The parameterless form enters three-point circle mode and records no Catetaker
                // entry.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (circle3Mode == null)
                        {
                            // A mismatched entry type leaves circle3Mode null, and the mode call
                            // below throws.
                            circle3Mode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11926)) as Circle3Command2;
                        }
                        // Only Library and CurrentMode are passed in this variant.
                        circle3Mode.EnterCircle3Mode(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Argument-free command text for the three-point circle.
                return StringTable.GetString(11934);
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            /// <param name="lineType"></param>
            /// <param name="thickness"></param>
            public CommandResponse Exucecute(LineType lineType, long thickness)
            {
                // Outside the three permitted states, nothing is entered or recorded.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (circle3Mode == null)
                        {
                            // This key is used only if circle3Mode has not been filled by the
                            // other overload.
                            circle3Mode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11908)) as Circle3Command2;
                        }
                        // The entry below is added only after this call succeeds.
                        circle3Mode.EnterCircle3Mode(commandManager.Library, lineType, thickness, commandManager.CurrentMode);

                        // Same pattern as the two-point circle, but with its own three
                        // string-table pieces. The result is recorded as
                        // CommandEntryType.ElementDeleted through the library cast to
                        // IPCBDataCoreInfo.
                        string type = StringTable.GetString(11916) + lineType + StringTable.GetString(12019) + thickness.ToString() + StringTable.GetString(12017);
                        ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(type,CommandEntryType.ElementDeleted);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString(LineType lineType, long thickness)
            {
                // Line type and thickness are escaped together between a fixed prefix and suffix.
                return StringTable.GetString(12031) + Utility.Command.CommandAnalyzer.Escape(lineType, thickness) + StringTable.GetString(12006);
            }
        }

        /// <summary>
        /// CircleAssemblyAreaCommand
        /// </summary>
        public class CircleAssemblyAreaCommand : IPCBCircleAssemblyAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> assemblyAreaIndices = new List<int>() { 0 };
            /// <summary>
            /// global:: picks the type of the same name in the global namespace, because inside
            /// this class the simple name would refer to the class itself.
            /// </summary>
            private global::CircleAssemblyAreaCommand assemblyAreaMode;

            public CircleAssemblyAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Any state other than the three listed returns UnOperated.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (assemblyAreaMode == null)
                        {
                            // The result is cached, so later calls skip this lookup regardless of
                            // EditType.
                            assemblyAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(12004)) as global::CircleAssemblyAreaCommand;
                        }
                        // Enters the assembly-area mode and records nothing with the Catetaker.
                        assemblyAreaMode.EnterCircleAssemblyAreaMode(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text. This command takes no arguments.
                return StringTable.GetString(11985);
            }
        }

        /// <summary>
        /// CircleCopperCommand
        /// </summary>
        public class CircleCopperCommand : IPCBCircleCopperCommand
        {
            private PCBCommandManager commandManager;
            private List<int> copperAreaIndices = new List<int>() { 0 };
            /// <summary>
            /// Resolved on the first permitted call and kept for later ones.
            /// </summary>
            private CircleCopperCommand2 copperAreaMode;

            public CircleCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // A refused state returns UnOperated before the mode is entered and before
                // anything is recorded.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (copperAreaMode == null)
                        {
                            // A null result from the as cast makes EnterCircleCopperMode below
                            // throw, so no entry is recorded either.
                            copperAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11980)) as CircleCopperCommand2;
                        }
                        // Recording happens only after this call returns.
                        copperAreaMode.EnterCircleCopperMode(commandManager.Library, commandManager.CurrentMode);

                        // The recorded text is the same string-table entry used as the lookup key
                        // above, with no arguments appended. It is entered as
                        // CommandEntryType.ElementDeleted.
                        string type = StringTable.GetString(11980);
                        ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(type, CommandEntryType.ElementDeleted);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Command text uses a different table entry from the one that is recorded.
                return StringTable.GetString(11839);
            }
        }

        /// <summary>
        /// CircleCutoutCommand
        /// </summary>
        public class CircleCutoutCommand : IPCBCircleCutoutCommand
        {
            private PCBCommandManager commandManager;
            private List<int> cutoutIndices = new List<int>() { 0 };
            /// <summary>
            /// Resolved on the first permitted call and kept for later ones.
            /// </summary>
            private CircleCutoutCommand2 cutoutMode;

            public CircleCutoutCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Outside None, CommunityLimit and CannotSaveLimitUnderReview, nothing is entered
                // or recorded.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (cutoutMode == null)
                        {
                            // A mismatched entry type leaves cutoutMode null, and the call below
                            // throws.
                            cutoutMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11808)) as CircleCutoutCommand2;
                        }
                        // The Catetaker entry below is added only after this succeeds.
                        cutoutMode.EnterCircleCutoutMode(commandManager.Library, commandManager.CurrentMode);

                        // Reuses the lookup key as the recorded text, the same pattern as the
                        // copper circle.
                        string type = StringTable.GetString(11808);
                        ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(type, CommandEntryType.ElementDeleted);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text, distinct from the recorded entry.
                return StringTable.GetString(11795);
            }
        }

        /// <summary>
        /// CircleDesignRuleAreaCommand
        /// </summary>
        public class CircleDesignRuleAreaCommand : IPCBCircleDesignRuleAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> designRuleAreaIndices = new List<int>() { 0 };
            /// <summary>
            /// global:: is needed because the nested class name would otherwise hide the mode type
            /// of the same name.
            /// </summary>
            private global::CircleDesignRuleAreaCommand designRuleAreaMode;

            public CircleDesignRuleAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Only None and CommunityLimit are allowed, so CannotSaveLimitUnderReview returns
                // UnOperated here, unlike the other circle area commands.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                        if (designRuleAreaMode == null)
                        {
                            // The object is cached after the first successful lookup and never
                            // refreshed.
                            designRuleAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11780)) as global::CircleDesignRuleAreaCommand;
                        }
                        // Enters the design-rule area mode and records no Catetaker entry.
                        designRuleAreaMode.EnterCircleDesignRuleAreaMode(commandManager.Library, commandManager.CurrentMode);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text. There are no arguments to escape.
                return StringTable.GetString(11903);
            }
        }

        /// <summary>
        /// CircleDimensionCommand
        /// </summary>
        public class CircleDimensionCommand : IPCBCircleDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> dimensionIndices = new List<int>() { 0 };
            /// <summary>
            /// Resolved on the first permitted call and kept for later ones.
            /// </summary>
            private CircleDimensionCommand2 dimensionMode;

            public CircleDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Exucecute
            /// </summary>
            public CommandResponse Exucecute()
            {
                // A refused state returns UnOperated before the mode is entered and before
                // anything is recorded.
                switch (LimitState)
                {
                    case LimitStateType.None:
                    case LimitStateType.CommunityLimit:
                    case LimitStateType.CannotSaveLimitUnderReview:
                        if (dimensionMode == null)
                        {
                            // A null result from the as cast makes EnterCircleDimensionMode below
                            // throw.
                            dimensionMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetSpecificEventArgs(StringTable.GetString(11880)) as CircleDimensionCommand2;
                        }
                        // Recording follows only once this call has returned.
                        dimensionMode.EnterCircleDimensionMode(commandManager.Library, commandManager.CurrentMode);

                        // The lookup key's text is recorded as the entry, as
                        // CommandEntryType.ElementDeleted through the library cast to
                        // IPCBDataCoreInfo.
                        string type = StringTable.GetString(11880);
                        ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(type, CommandEntryType.ElementDeleted);
                        break;
                    default:
                        return CommandResponse.UnOperated;
                }
                return CommandResponse.Operated;
            }

            /// <summary>
            /// GetCommandString
            /// </summary>
            public string GetCommandString()
            {
                // Fixed command text, separate from the recorded entry.
                return StringTable.GetString(11864);
            }
        }

        /// <summary>
        /// CircleHeightLimitAreaCommand
        /// </summary>
        public partial class CircleHeightLimitAreaCommand : IPCBCircleHeightLimitAreaCommand
        {
            /// <summary>
            /// The manager passed to the constructor below.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Each instance gets its own list, which starts with the single value 0.
            /// </summary>
            private List<int> heightLimitIndices = new List<int>() { 0 };
            /// <summary>
            /// global:: selects the mode type of the same name in the global namespace, because
            /// inside this class the simple name means the class itself.
            /// </summary>
            private global::CircleHeightLimitAreaCommand detailMode;

            /// <summary>
            /// Stores parent without a null check. A null manager fails only when it is first used.
            /// </summary>
            public CircleHeightLimitAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
        }
    }
}
