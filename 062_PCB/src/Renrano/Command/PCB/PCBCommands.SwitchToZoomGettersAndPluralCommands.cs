/*
 * Exposes PCB editor commands as lazily created, cached objects and defines nested command classes
 * that act on batches of object ids or net names. Each explicit IPCBCommands property getter
 * builds its command on first read, passing the same commandManager, and stores it in a field so
 * later reads return that same object. The nested classes keep the PCBCommandManager given to
 * their constructor. Their execute methods box the items into an object list and pass it to
 * commandManager.Send after a command name from StringTable and any flag values. Their
 * GetCommandString overloads build matching text from StringTable pieces, the flags' ToString
 * output and CommandAnalyzer.Escape of the items.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Being an explicit interface implementation, this property can only be read through a
        /// reference typed as IPCBCommands, not through a PCBCommands variable. Each getter in this
        /// class follows the same cache pattern, so the notes here apply to all of them.
        /// </summary>
        IPCBSwitchDrawAssemlbyHeightCommand IPCBCommands.SwitchDrawAssemlbyHeight
        {
            get
            {
                // A null field means no command has been built yet; once assigned, the branch is
                // skipped and the stored instance is returned unchanged.
                if (switchDrawAssemlbyHeightCommand == null)
                {
                    // The command receives the commandManager held by this PCBCommands, so every
                    // cached command sends through the same manager.
                    switchDrawAssemlbyHeightCommand = new SwitchDrawAssemlbyHeightCommand(commandManager);
                }

                // Returning the field rather than a fresh object means state kept inside the
                // command lasts across reads of this property.
                return switchDrawAssemlbyHeightCommand;
            }
        }

        /// <summary>
        /// Each cached command has its own field, so reading this property never creates any of the
        /// other commands.
        /// </summary>
        IPCBSwitchDrawDynamicCopperOutlineCommand IPCBCommands.SwitchDrawDynamicCopperOutline
        {
            get
            {
                if (switchDrawDynamicCopperOutlineCommand == null)
                {
                    switchDrawDynamicCopperOutlineCommand = new SwitchDrawDynamicCopperOutlineCommand(commandManager);
                }

                return switchDrawDynamicCopperOutlineCommand;
            }
        }

        IPCBSwitchDrawHeightLimitCommand IPCBCommands.SwitchDrawHeightLimit
        {
            get
            {
                if (switchDrawHeightLimitCommand == null)
                {
                    switchDrawHeightLimitCommand = new SwitchDrawHeightLimitCommand(commandManager);
                }

                return switchDrawHeightLimitCommand;
            }
        }

        IPCBSwitchDrawOnlyCopperOutlineCommand IPCBCommands.SwitchDrawOnlyCopperOutline
        {
            get
            {
                if (switchDrawOnlyCopperOutlineCommand == null)
                {
                    switchDrawOnlyCopperOutlineCommand = new SwitchDrawOnlyCopperOutlineCommand(commandManager);
                }

                return switchDrawOnlyCopperOutlineCommand;
            }
        }

        IPCBSwitchDrawPadNetNameCommand IPCBCommands.SwitchDrawPadNetName
        {
            get
            {
                if (switchDrawPadNetNameCommand == null)
                {
                    switchDrawPadNetNameCommand = new SwitchDrawPadNetNameCommand(commandManager);
                }

                return switchDrawPadNetNameCommand;
            }
        }

        IPCBSwitchDrawPinLayerCommand IPCBCommands.SwitchDrawPinLayer
        {
            get
            {
                if (switchDrawPinLayerCommand == null)
                {
                    switchDrawPinLayerCommand = new SwitchDrawPinLayerCommand(commandManager);
                }

                return switchDrawPinLayerCommand;
            }
        }

        IPCBSwitchDrawPinNumberCommand IPCBCommands.SwitchDrawPinNumber
        {
            get
            {
                if (switchDrawPinNumberCommand == null)
                {
                    switchDrawPinNumberCommand = new SwitchDrawPinNumberCommand(commandManager);
                }

                return switchDrawPinNumberCommand;
            }
        }

        IPCBSwitchDrawReferenceCommand IPCBCommands.SwitchDrawReference
        {
            get
            {
                if (switchDrawReferenceCommand == null)
                {
                    switchDrawReferenceCommand = new SwitchDrawReferenceCommand(commandManager);
                }

                return switchDrawReferenceCommand;
            }
        }

        IPCBSwitchDrawRouteNetNameCommand IPCBCommands.SwitchDrawRouteNetName
        {
            get
            {
                if (switchDrawRouteNetNameCommand == null)
                {
                    switchDrawRouteNetNameCommand = new SwitchDrawRouteNetNameCommand(commandManager);
                }

                return switchDrawRouteNetNameCommand;
            }
        }

        IPCBSwitchDrawViaNetNameCommand IPCBCommands.SwitchDrawViaNetName
        {
            get
            {
                if (switchDrawViaNetNameCommand == null)
                {
                    switchDrawViaNetNameCommand = new SwitchDrawViaNetNameCommand(commandManager);
                }

                return switchDrawViaNetNameCommand;
            }
        }

        /// <summary>
        /// Same lazy pattern; the first read of this property pays the construction cost, and every
        /// read after that costs only a null check.
        /// </summary>
        IPCBSwitchIsApplyingNetColorToPadViaCommand IPCBCommands.SwitchIsApplyingNetColorToPadVia
        {
            get
            {
                if (switchIsApplyingNetColorToPadViaCommand == null)
                {
                    switchIsApplyingNetColorToPadViaCommand = new SwitchIsApplyingNetColorToPadViaCommand(commandManager);
                }

                return switchIsApplyingNetColorToPadViaCommand;
            }
        }

        IPCBSwitchIsApplyingNetColorToRouteCopperCommand IPCBCommands.SwitchIsApplyingNetColorToRouteCopper
        {
            get
            {
                if (switchIsApplyingNetColorToRouteCopperCommand == null)
                {
                    switchIsApplyingNetColorToRouteCopperCommand = new SwitchIsApplyingNetColorToRouteCopperCommand(commandManager);
                }

                return switchIsApplyingNetColorToRouteCopperCommand;
            }
        }

        IPCBSwitchIsInterpolatingRouteCommand IPCBCommands.SwitchIsInterpolatingRoute
        {
            get
            {
                if (switchIsInterpolatingRouteCommand == null)
                {
                    switchIsInterpolatingRouteCommand = new SwitchIsInterpolatingRouteCommand(commandManager);
                }

                return switchIsInterpolatingRouteCommand;
            }
        }

        IPCBSwitchLineBrokenTypeCommand IPCBCommands.SwitchLineBrokenType
        {
            get
            {
                if (switchLineBrokenTypeCommand == null)
                {
                    switchLineBrokenTypeCommand = new SwitchLineBrokenTypeCommand(commandManager);
                }

                return switchLineBrokenTypeCommand;
            }
        }

        IPCBSwitchLineTypeCommand IPCBCommands.SwitchLineType
        {
            get
            {
                if (switchLineTypeCommand == null)
                {
                    switchLineTypeCommand = new SwitchLineTypeCommand(commandManager);
                }

                return switchLineTypeCommand;
            }
        }

        IPCBSwitchObjectFilterEnableCommand IPCBCommands.SwitchObjectFilterEnable
        {
            get
            {
                if (switchObjectFilterEnableCommand == null)
                {
                    switchObjectFilterEnableCommand = new SwitchObjectFilterEnableCommand(commandManager);
                }

                return switchObjectFilterEnableCommand;
            }
        }

        IPCBSwitchObjectSnapEnableCommand IPCBCommands.SwitchObjectSnapEnable
        {
            get
            {
                if (switchObjectSnapEnableCommand == null)
                {
                    switchObjectSnapEnableCommand = new SwitchObjectSnapEnableCommand(commandManager);
                }

                return switchObjectSnapEnableCommand;
            }
        }

        IPCBSwitchOffsetShapeIsClockwiseCommand IPCBCommands.SwitchOffsetShapeIsClockwise
        {
            get
            {
                if (switchOffsetShapeIsClockwiseCommand == null)
                {
                    switchOffsetShapeIsClockwiseCommand = new SwitchOffsetShapeIsClockwiseCommand(commandManager);
                }

                return switchOffsetShapeIsClockwiseCommand;
            }
        }

        IPCBSwitchRatVisibleCommand IPCBCommands.SwitchRatVisible
        {
            get
            {
                if (switchRatVisibleCommand == null)
                {
                    switchRatVisibleCommand = new SwitchRatVisibleCommand(commandManager);
                }

                return switchRatVisibleCommand;
            }
        }

        IPCBSwitchRouteMultipleOnSnapCommand IPCBCommands.SwitchRouteMultipleOnSnap
        {
            get
            {
                if (switchRouteMultipleOnSnapCommand == null)
                {
                    switchRouteMultipleOnSnapCommand = new SwitchRouteMultipleOnSnapCommand(commandManager);
                }

                return switchRouteMultipleOnSnapCommand;
            }
        }

        IPCBSwitchRouteMultipleReferenceLineCommand IPCBCommands.SwitchRouteMultipleReferenceLine
        {
            get
            {
                if (switchRouteMultipleReferenceLineCommand == null)
                {
                    switchRouteMultipleReferenceLineCommand = new SwitchRouteMultipleReferenceLineCommand(commandManager);
                }

                return switchRouteMultipleReferenceLineCommand;
            }
        }

        IPCBSwitchRouteMultipleStartPadRoutingCommand IPCBCommands.SwitchRouteMultipleStartPadRouting
        {
            get
            {
                if (switchRouteMultipleStartPadRoutingCommand == null)
                {
                    switchRouteMultipleStartPadRoutingCommand = new SwitchRouteMultipleStartPadRoutingCommand(commandManager);
                }

                return switchRouteMultipleStartPadRoutingCommand;
            }
        }

        IPCBSwitchRoutingStartPointCommand IPCBCommands.SwitchRoutingStartPoint
        {
            get
            {
                if (switchRoutingStartPointCommand == null)
                {
                    switchRoutingStartPointCommand = new SwitchRoutingStartPointCommand(commandManager);
                }

                return switchRoutingStartPointCommand;
            }
        }

        IPCBSwitchSelectedObjectsCopperTypeCommand IPCBCommands.SwitchSelectedObjectsCopperType
        {
            get
            {
                if (switchSelectedObjectsCopperTypeCommand == null)
                {
                    switchSelectedObjectsCopperTypeCommand = new SwitchSelectedObjectsCopperTypeCommand(commandManager);
                }

                return switchSelectedObjectsCopperTypeCommand;
            }
        }

        IPCBSwitchStartDrawingRouteAlongPadAngleCommand IPCBCommands.SwitchStartDrawingRouteAlongPadAngle
        {
            get
            {
                if (switchStartDrawingRouteAlongPadAngleCommand == null)
                {
                    switchStartDrawingRouteAlongPadAngleCommand = new SwitchStartDrawingRouteAlongPadAngleCommand(commandManager);
                }

                return switchStartDrawingRouteAlongPadAngleCommand;
            }
        }

        IPCBSwitchSymbolAlternateCommand IPCBCommands.SwitchSymbolAlternate
        {
            get
            {
                if (switchSymbolAlternateCommand == null)
                {
                    switchSymbolAlternateCommand = new SwitchSymbolAlternateCommand(commandManager);
                }

                return switchSymbolAlternateCommand;
            }
        }

        IPCBSwitchViaStackCommand IPCBCommands.SwitchViaStack
        {
            get
            {
                if (switchViaStackCommand == null)
                {
                    switchViaStackCommand = new SwitchViaStackCommand(commandManager);
                }

                return switchViaStackCommand;
            }
        }

        IPCBSwitchVisibleBalloonOnDirectedComponentCommand IPCBCommands.SwitchVisibleBalloonOnDirectedComponent
        {
            get
            {
                if (switchVisibleBalloonOnDirectedComponentCommand == null)
                {
                    switchVisibleBalloonOnDirectedComponentCommand = new SwitchVisibleBalloonOnDirectedComponentCommand(commandManager);
                }

                return switchVisibleBalloonOnDirectedComponentCommand;
            }
        }

        IPCBSwitchVisibleFootprintLockMarkCommand IPCBCommands.SwitchVisibleFootprintLockMark
        {
            get
            {
                if (switchVisibleFootprintLockMarkCommand == null)
                {
                    switchVisibleFootprintLockMarkCommand = new SwitchVisibleFootprintLockMarkCommand(commandManager);
                }

                return switchVisibleFootprintLockMarkCommand;
            }
        }

        IPCBSwitchVisibleNoMountMarkCommand IPCBCommands.SwitchVisibleNoMountMark
        {
            get
            {
                if (switchVisibleNoMountMarkCommand == null)
                {
                    switchVisibleNoMountMarkCommand = new SwitchVisibleNoMountMarkCommand(commandManager);
                }

                return switchVisibleNoMountMarkCommand;
            }
        }

        IPCBSwitchVisibleReferenceCommand IPCBCommands.SwitchVisibleReference
        {
            get
            {
                if (switchVisibleReferenceCommand == null)
                {
                    switchVisibleReferenceCommand = new SwitchVisibleReferenceCommand(commandManager);
                }

                return switchVisibleReferenceCommand;
            }
        }

        IPCBSwitchVisibleReferenceToFootprintLinkCommand IPCBCommands.SwitchVisibleReferenceToFootprintLink
        {
            get
            {
                if (switchVisibleReferenceToFootprintLinkCommand == null)
                {
                    switchVisibleReferenceToFootprintLinkCommand = new SwitchVisibleReferenceToFootprintLinkCommand(commandManager);
                }

                return switchVisibleReferenceToFootprintLinkCommand;
            }
        }

        IPCBSwitchVisibleSelectHandleCommand IPCBCommands.SwitchVisibleSelectHandle
        {
            get
            {
                if (switchVisibleSelectHandleCommand == null)
                {
                    switchVisibleSelectHandleCommand = new SwitchVisibleSelectHandleCommand(commandManager);
                }

                return switchVisibleSelectHandleCommand;
            }
        }

        /// <summary>
        /// SystemKeyDown and SystemKeyUp cache separate instances, so one may exist while the other
        /// is still unbuilt.
        /// </summary>
        IPCBSystemKeyDownCommand IPCBCommands.SystemKeyDown
        {
            get
            {
                if (systemKeyDownCommand == null)
                {
                    systemKeyDownCommand = new SystemKeyDownCommand(commandManager);
                }

                return systemKeyDownCommand;
            }
        }

        IPCBSystemKeyUpCommand IPCBCommands.SystemKeyUp
        {
            get
            {
                if (systemKeyUpCommand == null)
                {
                    systemKeyUpCommand = new SystemKeyUpCommand(commandManager);
                }

                return systemKeyUpCommand;
            }
        }

        IPCBTextCommand IPCBCommands.Text
        {
            get
            {
                if (textCommand == null)
                {
                    textCommand = new TextCommand(commandManager);
                }

                return textCommand;
            }
        }

        /// <summary>
        /// The field name's casing differs from the property and type names, but it follows the
        /// same create-once pattern.
        /// </summary>
        IPCBTransfarPCBDirectionCommand IPCBCommands.TransfarPCBDirection
        {
            get
            {
                if (transfarPcbDirectionCommand == null)
                {
                    transfarPcbDirectionCommand = new TransfarPCBDirectionCommand(commandManager);
                }

                return transfarPcbDirectionCommand;
            }
        }

        IPCBTrimmingCommand IPCBCommands.Trimming
        {
            get
            {
                if (trimmingCommand == null)
                {
                    trimmingCommand = new TrimmingCommand(commandManager);
                }

                return trimmingCommand;
            }
        }

        IPCBTuningDifferentialPairNetLengthsCommand IPCBCommands.TuningDifferentialPairNetLengths
        {
            get
            {
                if (tuningDifferentialPairNetLengthsCommand == null)
                {
                    tuningDifferentialPairNetLengthsCommand = new TuningDifferentialPairNetLengthsCommand(commandManager);
                }

                return tuningDifferentialPairNetLengthsCommand;
            }
        }

        IPCBTuningNetLengthsCommand IPCBCommands.TuningNetLengths
        {
            get
            {
                if (tuningNetLengthsCommand == null)
                {
                    tuningNetLengthsCommand = new TuningNetLengthsCommand(commandManager);
                }

                return tuningNetLengthsCommand;
            }
        }

        /// <summary>
        /// Undo is built like every other getter here, with commandManager as its only constructor
        /// argument.
        /// </summary>
        IPCBUndoCommand IPCBCommands.Undo
        {
            get
            {
                if (undoCommand == null)
                {
                    undoCommand = new UndoCommand(commandManager);
                }

                return undoCommand;
            }
        }

        IPCBUnfoldPCBsInPanelCommand IPCBCommands.UnfoldPCBsInPanel
        {
            get
            {
                if (unfoldPcbsInPanelCommand == null)
                {
                    unfoldPcbsInPanelCommand = new UnfoldPCBsInPanelCommand(commandManager);
                }

                return unfoldPcbsInPanelCommand;
            }
        }

        IPCBUpdateCcm2StatusCommand IPCBCommands.UpdateCcm2Status
        {
            get
            {
                if (updateCcm2StatusCommand == null)
                {
                    updateCcm2StatusCommand = new UpdateCcm2StatusCommand(commandManager);
                }

                return updateCcm2StatusCommand;
            }
        }

        IPCBUpdateFootprintShapeCommand IPCBCommands.UpdateFootprintShape
        {
            get
            {
                if (updateFootprintShapeCommand == null)
                {
                    updateFootprintShapeCommand = new UpdateFootprintShapeCommand(commandManager);
                }

                return updateFootprintShapeCommand;
            }
        }

        IPCBUpdatePanelCommand IPCBCommands.UpdatePanel
        {
            get
            {
                if (updatePanelCommand == null)
                {
                    updatePanelCommand = new UpdatePanelCommand(commandManager);
                }

                return updatePanelCommand;
            }
        }

        IPCBViaStackCommand IPCBCommands.ViaStack
        {
            get
            {
                if (viaStackCommand == null)
                {
                    viaStackCommand = new ViaStackCommand(commandManager);
                }

                return viaStackCommand;
            }
        }

        /// <summary>
        /// ZoomIn and ZoomOut each keep their own field, so building one leaves the other's field
        /// null until it is read.
        /// </summary>
        IPCBZoomInCommand IPCBCommands.ZoomIn
        {
            get
            {
                if (zoomInCommand == null)
                {
                    zoomInCommand = new ZoomInCommand(commandManager);
                }

                return zoomInCommand;
            }
        }

        IPCBZoomOutCommand IPCBCommands.ZoomOut
        {
            get
            {
                if (zoomOutCommand == null)
                {
                    zoomOutCommand = new ZoomOutCommand(commandManager);
                }

                return zoomOutCommand;
            }
        }

        /// <summary>
        /// Wraps the object-selection command. Each Exucecute overload sends the ids with a
        /// different StringTable command name and a different set of flag values. Each
        /// GetCommandString overload with the same parameters builds the text form of that call.
        /// </summary>
        public class SelectObjectsCommand : IPCBSelectObjectsCommand
        {
            /// <summary>
            /// Set once by the constructor and used by every Exucecute overload to send the
            /// request.
            /// </summary>
            private PCBCommandManager commandManager;

            public SelectObjectsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// Only this overload returns early on an empty id array. The other overloads send even
            /// when no ids are given.
            /// </summary>
            public CommandResponse Exucecute(params int[] ids)
            {
                // An empty array returns null without calling Send, so callers must handle a null
                // CommandResponse. With a null array, Enumerable.Count throws
                // ArgumentNullException before the check can run.
                if (ids.Count() == 0)
                {
                    return null;
                }

                // The ints are boxed one by one into an object list; for ids {12, 40} the list
                // holds two boxed ints, and ToArray yields an object array of length 2.
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // The three constant flags go before the ids, so with ids {12, 40} the call is
                // Send(name, false, false, true, [12, 40]).
                return commandManager.Send(StringTable.GetString(13573), false, false, true, args.ToArray());
            }

            /// <summary>
            /// This overload has no empty check, so an empty ids array still reaches Send with an
            /// empty object array after withoutCheckingVisibility.
            /// </summary>
            public CommandResponse Exucecute(bool withoutCheckingVisibility, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // Unlike the first overload, only the caller's flag goes before the ids; no
                // constant flags are added.
                return commandManager.Send(StringTable.GetString(13687), withoutCheckingVisibility, args.ToArray());
            }

            /// <summary>
            /// Sends both caller flags in the order given, before the ids, under a separate
            /// StringTable command name.
            /// </summary>
            public CommandResponse Exucecute(bool withoutCheckingVisibility, bool allHandle, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                return commandManager.Send(StringTable.GetString(13689), withoutCheckingVisibility, allHandle, args.ToArray());
            }

            /// <summary>
            /// Sends all three caller flags before the ids, which gives the widest form of the
            /// call; it also has no empty-array check.
            /// </summary>
            public CommandResponse Exucecute(bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // The flags keep their parameter order in the call, so swapping allHandle and
                // isStackViaSelected at a call site changes their meaning without any compile
                // error.
                return commandManager.Send(StringTable.GetString(13675), withoutCheckingVisibility, allHandle, isStackViaSelected, args.ToArray());
            }

            /// <summary>
            /// Puts the escaped id list between a prefix and a suffix from StringTable; no flag
            /// text appears, and an empty array still produces a string.
            /// </summary>
            public string GetCommandString(params int[] ids)
            {
                return StringTable.GetString(13661) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13646);
            }

            /// <summary>
            /// bool.ToString gives "True" or "False", so GetCommandString(true, 5) yields the
            /// prefix, then "True", then the separator, then Escape({5}), then the suffix.
            /// </summary>
            public string GetCommandString(bool withoutCheckingVisibility, params int[] ids)
            {
                return StringTable.GetString(13644) + withoutCheckingVisibility.ToString() + StringTable.GetString(13501) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13499);
            }

            /// <summary>
            /// Each flag's text is followed by the separator, so the output has the order prefix,
            /// first flag, separator, second flag, separator, escaped ids, suffix.
            /// </summary>
            public string GetCommandString(bool withoutCheckingVisibility, bool allHandle, params int[] ids)
            {
                // The same separator string is placed after each flag, before the escaped ids.
                return StringTable.GetString(13497) + withoutCheckingVisibility.ToString() + StringTable.GetString(13482) + allHandle.ToString() + StringTable.GetString(13482) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13480);
            }

            /// <summary>
            /// Extends the same layout by one flag; one StringTable separator follows each of the
            /// three flags and comes before the escaped ids.
            /// </summary>
            public string GetCommandString(bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected, params int[] ids)
            {
                return StringTable.GetString(13462) + withoutCheckingVisibility.ToString() + StringTable.GetString(13447) + allHandle.ToString() + StringTable.GetString(13447) + isStackViaSelected.ToString() + StringTable.GetString(13447) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13445);
            }
        }

        /// <summary>
        /// Wraps object deletion. The overloads differ in how many flags the caller provides and in
        /// which StringTable command name they send under; GetCommandString mirrors each overload's
        /// parameters as text.
        /// </summary>
        public class DeleteObjectsCommand : IPCBDeleteObjectsCommand
        {
            private PCBCommandManager commandManager;

            public DeleteObjectsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// Only this overload returns early on an empty array. The overloads with more
            /// parameters send whatever they receive.
            /// </summary>
            public CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, params int[] ids)
            {
                // Returning null here means no delete request reaches the manager, so callers must
                // not assume a response object.
                if (ids.Count() == 0)
                {
                    return null;
                }

                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // The constants true and false fill the positions where the two-flag overload
                // passes isCheckObject and false.
                return commandManager.Send(StringTable.GetString(13443), doDeleteAfterInterpolationNets, true, false, args.ToArray());
            }

            /// <summary>
            /// Without an empty check, calling this with no ids still sends a request with an empty
            /// object array.
            /// </summary>
            public CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isCheckObject, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // The last flag is fixed to false, so this overload cannot set the third value
                // that the three-flag overload controls.
                return commandManager.Send(StringTable.GetString(13557), doDeleteAfterInterpolationNets, isCheckObject, false, args.ToArray());
            }

            /// <summary>
            /// The caller's flags are placed ahead of the boxed ids, in the same order as the other
            /// overloads.
            /// </summary>
            public CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isCheckObject, bool keyboardEvent, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                return commandManager.Send(StringTable.GetString(13543), doDeleteAfterInterpolationNets, isCheckObject, keyboardEvent, keyboardEvent, args.ToArray());
            }

            /// <summary>
            /// Layout is prefix, flag text, separator, escaped ids, suffix; for (false, 8) the flag
            /// part is "False".
            /// </summary>
            public string GetCommandString(bool doDeleteAfterInterpolationNets, params int[] ids)
            {
                return StringTable.GetString(13545) + doDeleteAfterInterpolationNets.ToString() + StringTable.GetString(13530) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13528);
            }

            public string GetCommandString(bool doDeleteAfterInterpolationNets, bool isCheckObject, params int[] ids)
            {
                // One separator string is used after each flag, so the escaped ids always follow
                // the last separator.
                return StringTable.GetString(13510) + doDeleteAfterInterpolationNets.ToString() + StringTable.GetString(13367) + isCheckObject.ToString() + StringTable.GetString(13367) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13365);
            }

            public string GetCommandString(bool doDeleteAfterInterpolationNets, bool isCheckObject, bool keyboardEvent, params int[] ids)
            {
                // The three flags are written in parameter order, each followed by the same
                // separator, then the escaped ids and the suffix.
                return StringTable.GetString(13363) + doDeleteAfterInterpolationNets.ToString() + StringTable.GetString(13348) + isCheckObject.ToString() + StringTable.GetString(13348) + keyboardEvent.ToString() + StringTable.GetString(13348) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13346);
            }
        }

        /// <summary>
        /// Moves a batch of objects to one layer. A single Execute overload and a single
        /// GetCommandString overload share the same three parameters.
        /// </summary>
        public class SetLayersCommand : IPCBSetLayersCommand
        {
            private PCBCommandManager commandManager;

            public SetLayersCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// There is no empty-array check, so an empty ids array still sends layer and the flag
            /// with no ids.
            /// </summary>
            public CommandResponse Execute(int layer, bool notKeepLayerTypeStrictly, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                // The layer number and flag come before the ids; for layer 3, flag true and ids
                // {9}, the call is Send(name, 3, true, [9]).
                return commandManager.Send(StringTable.GetString(13344), layer, notKeepLayerTypeStrictly, args.ToArray());
            }

            public string GetCommandString(int layer, bool notKeepLayerTypeStrictly, params int[] ids)
            {
                // The layer number is written with int.ToString, then the flag as "True" or
                // "False", each followed by the same separator.
                return StringTable.GetString(13334) + layer.ToString() + StringTable.GetString(13339) + notKeepLayerTypeStrictly.ToString() + StringTable.GetString(13339) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13337);
            }
        }

        /// <summary>
        /// Assigns a layer type, given as a string, to a batch of objects, with one execute method
        /// and one command-string builder.
        /// </summary>
        public class SetLayerTypesCommand : IPCBSetLayerTypesCommand
        {
            private PCBCommandManager commandManager;

            public SetLayerTypesCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// The layerType string comes first and the boxed ids follow; an empty ids array is
            /// still sent.
            /// </summary>
            public CommandResponse Execute(string layerType, params int[] ids)
            {
                var args = new List<object>();
                foreach (var id in ids)
                {
                    args.Add(id);
                }

                return commandManager.Send(StringTable.GetString(13319), layerType, args.ToArray());
            }

            public string GetCommandString(string layerType, params int[] ids)
            {
                // layerType is concatenated as given, while the ids pass through
                // CommandAnalyzer.Escape before being placed between the separator and the suffix.
                return StringTable.GetString(13321) + layerType + StringTable.GetString(13434) + CommandAnalyzer.Escape(ids) + StringTable.GetString(13432);
            }
        }

        /// <summary>
        /// Adds net names to the object identified by id; unlike the id-batch commands, here the
        /// variable-length part is a list of strings.
        /// </summary>
        public class AddNetNamesCommand : IPCBAddNetNamesCommand
        {
            private PCBCommandManager commandManager;

            public AddNetNamesCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// With no empty check, calling with only an id still sends the request with an empty
            /// name array.
            /// </summary>
            public CommandResponse Exucecute(int id, params string[] netNames)
            {
                var args = new List<object>();
                foreach (var netName in netNames)
                {
                    // The names are kept as strings inside the object list; for id 4 and names
                    // {"A", "B"} the call becomes Send(name, 4, ["A", "B"]).
                    args.Add(netName);
                }

                return commandManager.Send(StringTable.GetString(13414), id, args.ToArray());
            }

            public string GetCommandString(int id, params string[] netNames)
            {
                // The id is written with ToString, followed by a separator, the escaped name list
                // and the suffix.
                return StringTable.GetString(13418) + id.ToString() + StringTable.GetString(13405) + CommandAnalyzer.Escape(netNames) + StringTable.GetString(13403);
            }
        }

        /// <summary>
        /// Removes net names given as strings; its one execute overload sends two constant flags
        /// ahead of the names.
        /// </summary>
        public class DeleteNetNamesCommand : IPCBDeleteNetNamesCommand
        {
            private PCBCommandManager commandManager;

            public DeleteNetNamesCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }

            /// <summary>
            /// Unlike AddNetNamesCommand, this method needs no target id; the names alone identify
            /// what is removed.
            /// </summary>
            public CommandResponse Exucecute(params string[] netNames)
            {
                // An empty name list returns null and sends nothing, the same early exit as the
                // first overloads of SelectObjectsCommand and DeleteObjectsCommand.
                if (netNames.Count() == 0)
                {
                    return null;
                }

                var args = new List<object>();
                foreach (var netName in netNames)
                {
                    args.Add(netName);
                }

                // The constants true and false always go before the names, so a caller has no way
                // to change them through this class.
                return commandManager.Send(StringTable.GetString(13401), true, false, args.ToArray());
            }

            public string GetCommandString(params string[] netNames)
            {
                // Carries no flag text, only the prefix, the escaped names and the suffix, so it
                // shows the names but not the two constants.
                return StringTable.GetString(13386) + CommandAnalyzer.Escape(netNames) + StringTable.GetString(14266);
            }
        }

        public partial class SetPathPointsCommand : IPCBSetPathPointsCommand
        {
            /// <summary>
            /// Set by the constructor to the manager passed in, in the same way as the other nested
            /// command classes.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Not assigned by the constructor, so it stays null until something sets it.
            /// </summary>
            private PathPointsCommand pathPoints;

            /// <summary>
            /// Only commandManager is stored here; pathPoints keeps its default null value.
            /// </summary>
            public SetPathPointsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
            }
        }
    }
}
