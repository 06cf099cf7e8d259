/*
 * Wraps PCB editing operations as small command objects nested in PCBCommands, each bound to the
 * PCBCommandManager passed to its constructor. An Exucecute call usually checks
 * ApplicationRole.LimitState against ViewerLimit, then fetches the operation object for
 * manager.EditType from AbstractDetailCommandMode.GetEditTypeSettings once and caches it. It then
 * hands that object manager.Library, the arguments and manager.CurrentMode. Some commands then
 * write a text line to manager.Library.Catetaker, and those that use CommandEntryType.Catch also
 * call After on the current mode. GetCommandString only builds script text through
 * CommandAnalyzer.Escape and runs nothing.
 */
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {

        public partial class SetRectangleDrillToPadStackCommand : IPCBSetRectangleDrillToPadStackCommand
        {
            /// <summary>
            /// Applies a rectangular drill to the padstack with id padstackId, records the call as
            /// a Catch entry and lets the current mode react afterwards; returns UnOperated without
            /// touching anything when the role limit blocks editing.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                // Compares enum values by their order, so only limit states ordered below
                // ViewerLimit may edit; ViewerLimit itself and anything above it fall through to
                // UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The operation object is looked up on first use and kept for the life of this
                    // instance, so a later change of manager.EditType does not select a different
                    // one.
                    if (cachedCommand == null)
                    {
                        // The settings for the current edit type must contain an entry of type
                        // RectangleDrillCommand under this key; otherwise the as cast yields null
                        // and the call below throws NullReferenceException.
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(16973)) as RectangleDrillCommand;
                    }
                    // The drill is applied before the command text is recorded, so an exception
                    // thrown here leaves no entry in Catetaker.
                    cachedCommand.ApplyRectangleDrill(manager.Library, padstackId, width, height, plusTolrerance, minusTolrerance, isPlated, manager.CurrentMode);
                    // Built by plain concatenation, not through CommandAnalyzer.Escape, so it
                    // differs from GetCommandString; for example padstackId 3, width 100, height
                    // 50, tolerances 5 and 5 and isPlated true give "SetRectangleDrillToPadStack
                    // 3, 100, 50, 5, 5, True" plus a newline, with the bool written as True or
                    // False.
                    string command = "SetRectangleDrillToPadStack " + padstackId + ", " + width + ", " + height + ", " + plusTolrerance + ", " + minusTolrerance + ", " + isPlated + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Catch);
                    // Runs only after the entry is recorded, so whatever After does sees the
                    // change already applied and logged.
                    manager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Produces the parenthesised script form, for example SetRectangleDrillToPadStack(...)
            /// with the arguments escaped by CommandAnalyzer, and has no side effects.
            /// </summary>
            public string GetCommandString(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                return "SetRectangleDrillToPadStack(" + CommandAnalyzer.Escape(padstackId, width, height, plusTolrerance, minusTolrerance, isPlated) + ")";
            }
        }

        public class SetRectanglePadToPadStackCommand : IPCBSetRectanglePadToPadStackCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// Filled lazily by Exucecute; null until the first allowed call.
            /// </summary>
            AddRectanglePadCommand cachedCommand = null;

            public SetRectanglePadToPadStackCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 8 });
            }

            /// <summary>
            /// Adds a rectangular pad to padstack padstackId on the given layer, then records a
            /// Catch entry and calls After, following the same lookup, apply, record and notify
            /// order as the drill command.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        // Requires an AddRectanglePadCommand under this key for the current edit
                        // type; any other type or a missing entry leaves the cache null and the
                        // next line throws.
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19937)) as AddRectanglePadCommand;
                    }
                    cachedCommand.AddRectanglePad(manager.Library, padstackId, layerNo, layerType, width, height, offsetX, offsetY, radius, manager.CurrentMode);
                    // layerNo is followed by a comma with no space and layerType is wrapped in
                    // quotes as given, so layerNo 1 and layerType L1 produce the fragment 1,"L1"
                    // between the padstack id and the width.
                    string command = "SetRectanglePadToPadStack " + padstackId + ", " + layerNo + "," + "\"" + layerType + "\"" + ", " + width + ", " + height + ", " + offsetX + ", " + offsetY + ", " + radius + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Catch);
                    manager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius)
            {
                return "SetRectanglePadToPadStack(" + CommandAnalyzer.Escape(padstackId, layerNo, layerType, width, height, offsetX, offsetY, radius) + ")";
            }
        }

        public class SetReferenceCommand : IPCBSetReferenceCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// Shared by both Exucecute overloads, so whichever overload runs first decides which
            /// lookup key fills it.
            /// </summary>
            ReferenceCommand cachedCommand = null;

            public SetReferenceCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 2, 3 });
            }

            /// <summary>
            /// Sets the reference text of the object with the given id and records the call with
            /// the id and the quoted reference.
            /// </summary>
            public CommandResponse Exucecute(int id, string reference)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        // Uses a different lookup key from the three-argument overload; once
                        // either overload has filled cachedCommand, this key is no longer
                        // consulted.
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19717)) as ReferenceCommand;
                    }
                    cachedCommand.ApplyReference(manager.Library, id, reference, manager.CurrentMode);
                    // The reference is placed between quotes as is, so id 7 and reference R1 give
                    // SetReference 7,"R1" plus a newline; a quote inside the reference is not
                    // escaped here.
                    string command = "SetReference " + id + "," + "\"" + reference + "\"" + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Catch);
                    manager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int id, string reference)
            {
                return "SetReference(" + CommandAnalyzer.Escape(id, reference) + ")";
            }

            /// <summary>
            /// Same flow as the two-argument overload, but passes isAnnotate through to
            /// ApplyReference and appends it to the recorded text as True or False.
            /// </summary>
            public CommandResponse Exucecute(int id, string reference, bool isAnnotate)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19796)) as ReferenceCommand;
                    }
                    cachedCommand.ApplyReference(manager.Library, id, reference, isAnnotate, manager.CurrentMode);
                    string command = "SetReference " + id + "," + "\"" + reference + "\"" + "," + isAnnotate + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Catch);
                    manager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int id, string reference, bool isAnnotate)
            {
                // Passes all three values to CommandAnalyzer.Escape, giving the three-argument
                // script form inside SetReference(...).
                return "SetReference(" + CommandAnalyzer.Escape(id, reference, isAnnotate) + ")";
            }
        }

        public class SetRefusingTearDropCommand : IPCBSetRefusingTearDropCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            RefusingTearDropCommand cachedCommand = null;

            public SetRefusingTearDropCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 2 });
            }

            /// <summary>
            /// Sets the refusing-teardrop flag on object id, then records a Catch entry and calls
            /// After on the current mode.
            /// </summary>
            public CommandResponse Exucecute(int id, bool refusingTearDrop)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19617)) as RefusingTearDropCommand;
                    }
                    cachedCommand.ApplyRefusingTearDrop(manager.Library, id, refusingTearDrop, manager.CurrentMode);
                    // For example id 12 and true give SetRefusingTearDrop 12,True plus a newline.
                    string command = "SetRefusingTearDrop " + id + "," + refusingTearDrop + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Catch);
                    manager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int id, bool refusingTearDrop)
            {
                // Unlike the drill, pad and reference commands, this script form uses a space and
                // a trailing newline instead of parentheses.
                return "SetRefusingTearDrop " + CommandAnalyzer.Escape(id, refusingTearDrop) + "\n";
            }
        }

        public class SetReversalCommand : IPCBSetReversalCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// The global:: qualifier is needed because, inside this nested class, the bare name
            /// SetReversalCommand would resolve to the nested class itself.
            /// </summary>
            global::SetReversalCommand cachedCommand = null;

            public SetReversalCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 2 });
            }

            /// <summary>
            /// Applies the reversal flag to object id and returns Operated; nothing is recorded to
            /// Catetaker and After is not called.
            /// </summary>
            public CommandResponse Exucecute(int id, bool reversal)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19693)) as global::SetReversalCommand;
                    }
                    cachedCommand.ApplyReversal(manager.Library, id, reversal, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int id, bool reversal)
            {
                return "SetReversal " + CommandAnalyzer.Escape(id, reversal) + "\n";
            }
        }

        public class SetRouteLengthTypeCommand : IPCBSetRouteLengthTypeCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// Holds the operation object found under this command's key; Exucecute casts it to
            /// NoTargetNotifier and calls SetRouteLengthType on it.
            /// </summary>
            NoTargetNotifier cachedCommand = null;

            public SetRouteLengthTypeCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Passes the route length type to the cached operation with the library and current
            /// mode; no command text is recorded and After is not called.
            /// </summary>
            public CommandResponse Exucecute(RouteLengthType routeLengthType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19650)) as NoTargetNotifier;
                    }
                    cachedCommand.SetRouteLengthType(manager.Library, routeLengthType, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(RouteLengthType routeLengthType)
            {
                return "SetRouteLengthType " + CommandAnalyzer.Escape(routeLengthType) + "\n";
            }
        }

        public class SetRouteMultipleOnSnapCommand : IPCBSetRouteMultipleOnSnapCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            RouteMultipleOnSnapOperation cachedCommand = null;

            public SetRouteMultipleOnSnapCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Forwards the on-snap flag to the cached operation and returns Operated without
            /// recording a command or calling After.
            /// </summary>
            public CommandResponse Exucecute(bool onSnap)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19497)) as RouteMultipleOnSnapOperation;
                    }
                    cachedCommand.SetRouteMultipleOnSnap(manager.Library, onSnap, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool onSnap)
            {
                return "SetRouteMultipleOnSnap " + CommandAnalyzer.Escape(onSnap) + "\n";
            }
        }

        public class SetRouteMultipleStartPadRoutingCommand : IPCBSetRouteMultipleStartPadRoutingCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            RouteMultipleStartPadRoutingCommand cachedCommand = null;

            public SetRouteMultipleStartPadRoutingCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// The flag is passed to ApplyStartWithStreetRouting, and no command text is recorded.
            /// </summary>
            public CommandResponse Exucecute(bool isStreet)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19576)) as RouteMultipleStartPadRoutingCommand;
                    }
                    cachedCommand.ApplyStartWithStreetRouting(manager.Library, isStreet, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool isStreet)
            {
                return "SetRouteMultipleStartPadRouting " + CommandAnalyzer.Escape(isStreet) + "\n";
            }
        }

        public class SetScaleCommand : IPCBSetScaleCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// Fully qualified so that it refers to the namespace-level SetScaleCommand type and
            /// not to this nested class of the same name.
            /// </summary>
            Renrano.Command.PCB.SetScaleCommand cachedCommand = null;

            public SetScaleCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 2, 4 });
            }

            /// <summary>
            /// Has no ApplicationRole check, so it runs at any limit state and always returns
            /// Operated.
            /// </summary>
            public CommandResponse Exucecute(double scale, bool checkLimit)
            {
                if (cachedCommand == null)
                {
                    // Both overloads share cachedCommand; this one looks up a StringTable key,
                    // while the point overload below uses the literal SetWindowScale, and only the
                    // first overload called ever performs a lookup.
                    cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20389)) as Renrano.Command.PCB.SetScaleCommand;
                }
                cachedCommand.ApplyScale(manager.Library, scale, checkLimit, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(double scale, bool checkLimit)
            {
                return "SetWindowScale " + CommandAnalyzer.Escape(scale, checkLimit) + "\n";
            }

            /// <summary>
            /// Scales about the point x, y through ApplyScaleAtPoint; like the other overload it
            /// skips the role check and records nothing.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, double scale, bool checkLimit)
            {
                if (cachedCommand == null)
                {
                    cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault("SetWindowScale") as Renrano.Command.PCB.SetScaleCommand;
                }
                cachedCommand.ApplyScaleAtPoint(manager.Library, x, y, scale, checkLimit, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(int x, int y, double scale, bool checkLimit)
            {
                // Both overloads write the SetWindowScale prefix, so the two forms differ only in
                // how many escaped arguments follow it.
                return "SetWindowScale " + CommandAnalyzer.Escape(x, y, scale, checkLimit) + "\n";
            }
        }

        public class SetScreenOffsetCommand : IPCBSetScreenOffsetCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            ScreenOffsetCommand cachedCommand = null;

            public SetScreenOffsetCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 3 });
            }

            /// <summary>
            /// Moves the view offset to screenX, screenY with the given scale; there is no role
            /// check, so it runs at any limit state and always returns Operated.
            /// </summary>
            public CommandResponse Exucecute(long screenX, long screenY, double scale)
            {
                if (cachedCommand == null)
                {
                    cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20363)) as ScreenOffsetCommand;
                }
                cachedCommand.ApplyScreenOffset(manager.Library, screenX, screenY, scale, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long screenX, long screenY, double scale)
            {
                return "SetScreenOffset " + CommandAnalyzer.Escape(screenX, screenY, scale) + "\n";
            }
        }

        public class SetSelectedObjectsAlignCommand : IPCBSetSelectedObjectsAlignCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            SetAlignOperation cachedCommand = null;

            public SetSelectedObjectsAlignCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Applies an alignment to the current selection, then records it as an Instance entry;
            /// no After call follows.
            /// </summary>
            public CommandResponse Exucecute(Align align)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20456)) as SetAlignOperation;
                    }
                    cachedCommand.ApplyAlign(manager.Library, align, manager.CurrentMode);
                    // Concatenating the enum writes the member name of align, so this text can
                    // differ from CommandAnalyzer.Escape's output in GetCommandString.
                    string command = "SetSelectedObjectsAlign " + align + "\n";
                    // Uses CommandEntryType.Instance, unlike the Catch entries above that are
                    // followed by After.
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Instance);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(Align align)
            {
                return "SetSelectedObjectsAlign " + CommandAnalyzer.Escape(align) + "\n";
            }
        }

        public class SetSelectedObjectsAngleCommand : IPCBSetSelectedObjectsAngleCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            SetAngleOperation cachedCommand = null;

            public SetSelectedObjectsAngleCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Applies the angle to the selected objects and records the value as an Instance
            /// entry, for example SetSelectedObjectsAngle 90 plus a newline for 90.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20250)) as SetAngleOperation;
                    }
                    cachedCommand.ApplyAngle(manager.Library, angle, manager.CurrentMode);
                    string command = "SetSelectedObjectsAngle " + angle + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Instance);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }


            public string GetCommandString(long angle)
            {
                return "SetSelectedObjectsAngle " + CommandAnalyzer.Escape(angle) + "\n";
            }

        }

        public class SetSelectedObjectsArcCornerLengthCommand : IPCBSetSelectedObjectsArcCornerLengthCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            ArcCornerLengthCommand cachedCommand = null;

            public SetSelectedObjectsArcCornerLengthCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Applies the arc corner length to the selection and returns Operated without
            /// recording anything in Catetaker.
            /// </summary>
            public CommandResponse Exucecute(long arcCornerLength)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20300)) as ArcCornerLengthCommand;
                    }
                    cachedCommand.ApplyArcCornerLength(manager.Library, arcCornerLength, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }


            public string GetCommandString(long arcCornerLength)
            {
                return "SetSelectedObjectsArcCornerLength " + CommandAnalyzer.Escape(arcCornerLength) + "\n";
            }
        }

        public class SetSelectedObjectsAreaNameCommand : IPCBSetSelectedObjectsAreaNameCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            SetAreaNameOperation cachedCommand = null;

            public SetSelectedObjectsAreaNameCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1, 0 });
            }

            /// <summary>
            /// Sets the area name of the selection; this overload and the no-argument overload
            /// share cachedCommand.
            /// </summary>
            public CommandResponse Exucecute(string areaName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        // Once either overload has filled cachedCommand, the other overload's key,
                        // here the StringTable one and below the literal
                        // SetSelectedObjectsAreaName, is never used.
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(20213)) as SetAreaNameOperation;
                    }
                    cachedCommand.ApplyAreaName(manager.Library, areaName, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }


            public string GetCommandString(string areaName)
            {
                return "SetSelectedObjectsAreaName " + CommandAnalyzer.Escape(areaName) + "\n";
            }

            /// <summary>
            /// Clears the area name through ClearAreaName instead of setting one, under the same
            /// role check.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault("SetSelectedObjectsAreaName") as SetAreaNameOperation;
                    }
                    cachedCommand.ClearAreaName(manager.Library, manager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // The clearing form has no arguments, so it is the bare command name followed by a
                // newline.
                return "SetSelectedObjectsAreaName\n";
            }
        }

        public class SetSelectedObjectsArrowSizeCommand : IPCBSetSelectedObjectsArrowSizeCommand
        {
            PCBCommandManager manager = null;
            List<int> parameterIndexes = null;
            SetArrowSizeOperation cachedCommand = null;

            public SetSelectedObjectsArrowSizeCommand(PCBCommandManager parent)
            {
                manager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }

            /// <summary>
            /// Applies the arrow size to the selection and records an Instance entry; After is not
            /// called.
            /// </summary>
            public CommandResponse Exucecute(long arrowSize)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (cachedCommand == null)
                    {
                        cachedCommand = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetValueOrDefault(StringTable.GetString(19972)) as SetArrowSizeOperation;
                    }
                    cachedCommand.ApplyArrowSize(manager.Library, arrowSize, manager.CurrentMode);
                    // The numeric size is wrapped in quotes, so 150 is recorded as
                    // SetSelectedObjectsArrowSize "150" plus a newline, while GetCommandString
                    // relies on CommandAnalyzer.Escape instead.
                    string command = "SetSelectedObjectsArrowSize " + "\"" + arrowSize + "\"" + "\n";
                    manager.Library.Catetaker.EntryCommand(command, CommandEntryType.Instance);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long arrowSize)
            {
                return "SetSelectedObjectsArrowSize " + CommandAnalyzer.Escape(arrowSize) + "\n";
            }
        }

        public partial class SetSelectedObjectsAttributeCommand : IPCBSetSelectedObjectsAttributeCommand
        {
            PCBCommandManager commandManager = null;
            List<int> parameterIndexes = null;
            /// <summary>
            /// Starts as null.
            /// </summary>
            SetAttributeOperation attributeEditor = null;

            /// <summary>
            /// Stores the manager as commandManager rather than manager and sets parameterIndexes
            /// to a single entry, 1.
            /// </summary>
            public SetSelectedObjectsAttributeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                parameterIndexes = new List<int>(new int[] { 1 });
            }
        }
    }
}
