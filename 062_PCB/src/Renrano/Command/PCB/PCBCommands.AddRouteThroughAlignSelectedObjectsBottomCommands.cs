/*
 * Implements a group of PCB editing commands as nested classes of PCBCommands. Each class is a
 * thin front end over an edit element taken from the detail command mode settings. Every Exucecute
 * first refuses work when ApplicationRole.LimitState is 3 or higher. It then looks up its edit
 * element by name for the manager's current EditType, caches it, and forwards the library, its
 * arguments and the current mode to it. The targetID overloads for route, static copper, text,
 * thermal line and via stack then enter a '$'-framed command string into the library's Catetaker
 * and call After on the current mode; the other overloads only perform the edit. GetCommandString
 * builds the text form of a call without executing anything.
 */
using Renrano.Converter.Aurora;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Soap;
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.AutoRouter;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class AddRouteCommand : IPCBAddRouteCommand
        {
            /// <summary>
            /// Adds a route segment for targetID and records it, in this order: permission check,
            /// lazy lookup, AddRoute, record, After. The record is entered only after AddRoute
            /// returns, so an exception thrown by the edit leaves no entry in the Catetaker and
            /// After is not reached.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string netName, long startX,
                long startY, long endX, long endY, long thickness, LineCapType lineCapType, int layer)
            {
                // Any LimitState of 3 or more returns UnOperated before the lookup, the edit or
                // the record happen. The same guard opens every Exucecute in these classes, so a
                // limited state never touches the library.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (routeCommand == null)
                {
                    // The element is found by name in the settings of the manager's current
                    // EditType and then kept, so a later change of EditType does not replace it.
                    // Because of the as cast, an element of another type leaves routeCommand null.
                    // The AddRoute call below then throws NullReferenceException, and the lookup
                    // is tried again on the next call.
                    routeCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddRoute") as AddRouteCommand2;
                }
                routeCommand.AddRoute(commandManager.Library, targetID, netName, startX, startY, endX, endY, thickness, lineCapType, layer, commandManager.CurrentMode);
                // The recorded text joins each value's default string form with commas between
                // 'AddRouteCommand$' and a closing '$', without CommandAnalyzer.Escape. For
                // example, targetID 7, net GND, a segment from (0,0) to (100,0), thickness 10 and
                // layer 1 give AddRouteCommand$7,GND,0,0,100,0,10,…,1$, where the enum member's
                // name fills the cap slot.
                var command = "AddRouteCommand$" + targetID + "," + netName + ","
                    + startX + "," + startY + "," + endX + "," + endY + ","
                    + thickness + "," + lineCapType + "," + layer + "$";
                // The string is entered with CommandEntryType.Command, and only after the edit has
                // already been applied to the library.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                // After runs on the nested CurrentMode only once both the edit and its record are
                // done.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the same call in text form without running it. Here the fields go through
            /// CommandAnalyzer.Escape in parameter order, whereas Exucecute joins the raw values
            /// itself.
            /// </summary>
            public string GetCommandString(int targetID, string netName, long startX,
                long startY, long endX, long endY, long thickness, LineCapType lineCapType, int layer)
            {
                return "AddRouteCommand$" + CommandAnalyzer.Escape(targetID, netName, startX,
                 startY, endX, endY, thickness, lineCapType, layer) + "$";
            }
        }

        /// <summary>
        /// Adds a route restricted area through the edit element named AddRouteRestrictedArea.
        /// Neither overload enters a record into the Catetaker or calls After; each only performs
        /// the edit and returns Operated.
        /// </summary>
        public class AddRouteRestrictedAreaCommand : IPCBAddRouteRestrictedAreaCommand
        {
            /// <summary>
            /// Owning manager; Library, EditType and CurrentMode are read from it at each call, not
            /// captured in the constructor.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// The global:: prefix selects the top-level AddRouteRestrictedAreaCommand type rather
            /// than this nested class of the same name. The field stays null until the first
            /// Exucecute that passes the permission check.
            /// </summary>
            private global::AddRouteRestrictedAreaCommand restrictedAreaCommand;

            public AddRouteRestrictedAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 4, 5 };
            }

            /// <summary>
            /// Overload without a targetID. It forwards the clearance, the net flag, the layer and
            /// the copper-only flag, together with the library and the current mode.
            /// </summary>
            public CommandResponse Exucecute(long supplementalClearance, bool allowNoneNet, int layer,bool is_copper_only)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (restrictedAreaCommand == null)
                {
                    // Same lazy lookup as the other commands. A null result from the as cast makes
                    // the next line throw, and the lookup is repeated on the following call.
                    restrictedAreaCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddRouteRestrictedArea") as global::AddRouteRestrictedAreaCommand;
                }
                restrictedAreaCommand.AddRouteRestrictedArea(commandManager.Library, supplementalClearance, allowNoneNet, layer,is_copper_only, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaped fields appear in parameter order between 'AddRouteRestrictedAreaCommand$'
            /// and '$'.
            /// </summary>
            public string GetCommandString(long supplementalClearance, bool allowNoneNet, int layer,bool is_copper_only)
            {
                return "AddRouteRestrictedAreaCommand$" + CommandAnalyzer.Escape(supplementalClearance, 
                            allowNoneNet, layer,is_copper_only)+ "$";
            }

            /// <summary>
            /// Same as the overload above, with targetID passed first to the edit element. It too
            /// returns Operated without recording the call.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long supplementalClearance, bool allowNoneNet, int layer, bool is_copper_only)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (restrictedAreaCommand == null)
                {
                    restrictedAreaCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddRouteRestrictedArea") as global::AddRouteRestrictedAreaCommand;
                }
                restrictedAreaCommand.AddRouteRestrictedArea(commandManager.Library, targetID, supplementalClearance, allowNoneNet, layer, is_copper_only, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// targetID comes first among the escaped fields, matching the argument order of the
            /// overload above.
            /// </summary>
            public string GetCommandString(int targetID, long supplementalClearance, bool allowNoneNet, int layer,bool is_copper_only)
            {
                return "AddRouteRestrictedAreaCommand$" + CommandAnalyzer.Escape(targetID, supplementalClearance,
                            allowNoneNet, layer,is_copper_only) + "$";
            }
        }

        /// <summary>
        /// Adds static copper through the edit element named AddStaticCopper. Only the targetID
        /// overload records itself in the Catetaker and calls After.
        /// </summary>
        public class AddStaticCopperCommand : IPCBAddStaticCopperCommand
        {
            /// <summary>
            /// Owning manager, consulted on every call for the library, the edit type and the
            /// current mode.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Cached edit element; null until the first permitted Exucecute resolves it.
            /// </summary>
            private AddStaticCopperCommand2 staticCopperCommand;

            public AddStaticCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 6, 7 };
            }

            /// <summary>
            /// Overload without a targetID: the copper is added, but no command string is entered
            /// and After is not called.
            /// </summary>
            public CommandResponse Exucecute(string netName, long outlineThickness, long innerlineThickness,
                long supplementalClearance, bool fillingIsFixed, int layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (staticCopperCommand == null)
                {
                    // Resolved from the current EditType on the first permitted call and reused
                    // afterwards. A failed cast leaves the field null, so the following
                    // AddStaticCopper call throws.
                    staticCopperCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddStaticCopper") as AddStaticCopperCommand2;
                }
                staticCopperCommand.AddStaticCopper(commandManager.Library, netName, outlineThickness,
                    innerlineThickness, supplementalClearance, fillingIsFixed, layer, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string netName, long outlineThickness, long innerlineThickness,
                long supplementalClearance, bool fillingIsFixed, int layer)
            {
                return "AddStaticCopperCommand$" + CommandAnalyzer.Escape(netName, outlineThickness, innerlineThickness,
                    supplementalClearance, fillingIsFixed, layer) + "$";
            }

            /// <summary>
            /// Adds static copper for targetID, then records the call and notifies the current
            /// mode, in that order.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string netName, long outlineThickness, long innerlineThickness,
                long supplementalClearance, bool fillingIsFixed, int layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (staticCopperCommand == null)
                {
                    staticCopperCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddStaticCopper") as AddStaticCopperCommand2;
                }
                staticCopperCommand.AddStaticCopper(commandManager.Library, targetID, netName, outlineThickness, innerlineThickness,
                    supplementalClearance, fillingIsFixed, layer, commandManager.CurrentMode);
                var command = "AddStaticCopperCommand$" + targetID + "," + netName + "," + outlineThickness + "," +
                    innerlineThickness + "," + supplementalClearance + "," + fillingIsFixed + "," + layer + "$";
                // Recorded only after AddStaticCopper returns, so a throwing edit leaves no entry.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, string netName, long outlineThickness, long innerlineThickness,
                long supplementalClearance, bool fillingIsFixed, int layer)
            {
                return "AddStaticCopperCommand$" + CommandAnalyzer.Escape(targetID, netName, outlineThickness, innerlineThickness,
                    supplementalClearance, fillingIsFixed, layer) + "$";
            }
        }

        /// <summary>
        /// Adds text through the edit element named AddText. Its targetID overload records the
        /// escaped GetCommandString result instead of a hand-joined string.
        /// </summary>
        public class AddTextCommand : IPCBAddTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Cached edit element; null until the first permitted Exucecute resolves it.
            /// </summary>
            private AddTextCommand2 textCommand;

            public AddTextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 17, 18 };
            }

            /// <summary>
            /// Overload without a targetID; it forwards all seventeen text settings to AddText in
            /// the same order and does not record the call.
            /// </summary>
            public CommandResponse Exucecute(string content, string fontName, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Renrano.Type.Align align, int layer, string layerType, bool isReversal, bool isTextLocked)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (textCommand == null)
                {
                    // Lazy lookup keyed by the name AddText under the manager's current EditType.
                    // The element is kept for later calls.
                    textCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddText") as AddTextCommand2;
                }
                textCommand.AddText(commandManager.Library, content, fontName, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType,  textPitch, align, layer, layerType,isReversal,isTextLocked, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string content, string fontName, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType,  long textPitch, Renrano.Type.Align align, int layer, string layerType, bool isReversal, bool isTextLocked)
            {
                return "AddTextCommand$" + CommandAnalyzer.Escape(content, fontName, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType,  textPitch, align, layer, layerType,isReversal,isTextLocked) + "$";
            }

            public CommandResponse Exucecute(int targetID, string content, string fontName, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Renrano.Type.Align align, int layer, string layerType, bool isReversal, bool isTextLocked)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (textCommand == null)
                {
                    textCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddText") as AddTextCommand2;
                }
                // The text is added first; the command string below is built and recorded only if
                // this call returns.
                textCommand.AddText(commandManager.Library, targetID, content, fontName, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType,  textPitch, align, layer, layerType,isReversal,isTextLocked, commandManager.CurrentMode);
                // The arguments are escaped as in GetCommandString. The same '$' framing is used as by
                // the other commands, and the field order matches the Exucecute parameters.
                var command = GetCommandString(targetID, content, fontName, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType, textPitch, align, layer, layerType, isReversal, isTextLocked);
                // The escaped string is entered with CommandEntryType.Command.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                // Called last, after both the edit and the record.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Pure formatting; calling it has no effect on the library or the Catetaker.
            /// </summary>
            public string GetCommandString(int targetID, string content, string fontName, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType,  long textPitch, Renrano.Type.Align align, int layer, string layerType,bool isReversal,bool isTextLocked)
            {
                return "AddTextCommand$" + CommandAnalyzer.Escape(targetID, content, fontName, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType,  textPitch, align, layer, layerType,isReversal,isTextLocked) + "$";
            }
        }

        /// <summary>
        /// Adds thermal lines through the edit element named AddThermalLine, which is cast to
        /// CreateThermalLine. Only the targetID overload records itself.
        /// </summary>
        public class AddThermalLineCommand : IPCBAddThermalLineCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Cached edit element; null until the first permitted Exucecute resolves it.
            /// </summary>
            private CreateThermalLine thermalLineCommand;

            public AddThermalLineCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 8, 9 };
            }

            /// <summary>
            /// Overload without a targetID; it forwards net, endpoints, thickness, layer and
            /// layerType and does not record the call.
            /// </summary>
            public CommandResponse Exucecute(string netName, long startX, long startY, long endX, long endY, long thickness, int layer, string layerType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (thermalLineCommand == null)
                {
                    // Same lazy lookup pattern. A failed cast leaves thermalLineCommand null, so
                    // the next line throws and the lookup is repeated next time.
                    thermalLineCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddThermalLine") as CreateThermalLine;
                }
                thermalLineCommand.AddThermalLineCommand(commandManager.Library, netName, startX, startY, endX, endY, thickness, layer, layerType, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string netName, long startX, long startY, long endX, long endY, long thickness, int layer, string layerType)
            {
                return "AddThermalLineCommand$" + CommandAnalyzer.Escape(netName, startX, startY, endX, endY, thickness, layer, layerType) + "$";
            }

            public CommandResponse Exucecute(int targetID, string netName, long startX, long startY, long endX, long endY, long thickness, int layer, string layerType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (thermalLineCommand == null)
                {
                    thermalLineCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddThermalLine") as CreateThermalLine;
                }
                // Adds the line for targetID before anything is recorded.
                thermalLineCommand.AddThermalLineCommand(commandManager.Library, targetID, netName, startX, startY, endX, endY, thickness, layer, layerType, commandManager.CurrentMode);
                // Fields are joined raw, with layerType last. For example, targetID 4, net GND, a
                // line from (0,0) to (0,50), thickness 8, layer 1 and layerType Top give
                // AddThermalLineCommand$4,GND,0,0,0,50,8,1,Top$.
                var command = "AddThermalLineCommand$" + targetID + "," + netName + "," + startX + "," + startY + "," + endX + "," + endY + "," + thickness + "," + layer + "," + layerType + "$";
                // Entered only after the thermal line has been added.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, string netName, long startX, long startY, long endX, long endY, long thickness, int layer, string layerType)
            {
                // Escaped form of the same fields in parameter order, targetID first.
                return "AddThermalLineCommand$" + CommandAnalyzer.Escape(targetID, netName, startX, startY, endX, endY, thickness, layer, layerType) + "$";
            }
        }

        /// <summary>
        /// Applies vias to a differential pair route through the edit element named
        /// AddViaOnDifferentialRoute, cast to FinishDifferentialPairRoute. It takes no arguments
        /// and records nothing.
        /// </summary>
        public class AddViaOnDifferentialRouteCommand : IPCBAddViaOnDifferentialRouteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Cached edit element; null until the first permitted Exucecute resolves it.
            /// </summary>
            private FinishDifferentialPairRoute viaOnDifferentialRouteCommand;

            public AddViaOnDifferentialRouteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 0 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (viaOnDifferentialRouteCommand == null)
                {
                    viaOnDifferentialRouteCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddViaOnDifferentialRoute") as FinishDifferentialPairRoute;
                }
                // Only the library and the current mode are passed, so which route gets vias is
                // decided by the edit element from that state.
                viaOnDifferentialRouteCommand.ApplyDifferentialPairVias(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the bare command name with no '$' framing, because there are no arguments to
            /// escape.
            /// </summary>
            public string GetCommandString()
            {
                return "AddViaOnDifferentialRouteCommand";
            }
        }

        /// <summary>
        /// Adds via stacks through the edit element named AddViaStack, cast to CreateViaStack. Only
        /// the targetID overload records itself.
        /// </summary>
        public class AddViaStackCommand : IPCBAddViaStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Cached edit element; null until the first permitted Exucecute resolves it.
            /// </summary>
            private CreateViaStack viaStackCommand;

            public AddViaStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 11, 12 };
            }

            /// <summary>
            /// Overload without a targetID; it forwards placement, flags, description and the layer
            /// range, and does not record the call.
            /// </summary>
            public CommandResponse Exucecute(string netName, long pointX, long pointY, long angle, bool isMirror,
                bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (viaStackCommand == null)
                {
                    // Lazy lookup under the current EditType. A failed cast leaves viaStackCommand
                    // null and makes the following call throw.
                    viaStackCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddViaStack") as CreateViaStack;
                }
                viaStackCommand.AddViaStackCommand(commandManager.Library, netName, pointX, pointY, angle, isMirror, refusingTearDrop,
                    description, keepAliveUnderUnconnection, startLayer, endLayer, isAvailable, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string netName, long pointX, long pointY, long angle, bool isMirror,
                bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable)
            {
                return "AddViaStackCommand$" + CommandAnalyzer.Escape(netName, pointX, pointY, angle, isMirror,
                    refusingTearDrop, description, keepAliveUnderUnconnection, startLayer, endLayer, isAvailable) + "$";
            }

            public CommandResponse Exucecute(int targetID, string netName, long pointX, long pointY, long angle, bool isMirror,
                bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (viaStackCommand == null)
                {
                    viaStackCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AddViaStack") as CreateViaStack;
                }
                // The via stack is added for targetID before the command string is built.
                viaStackCommand.AddViaStackCommand(commandManager.Library, targetID, netName, pointX, pointY, angle, isMirror, refusingTearDrop,
                    description, keepAliveUnderUnconnection, startLayer, endLayer, isAvailable, commandManager.CurrentMode);
                // Twelve raw fields, joined in parameter order. For example, targetID 5, net GND,
                // point (100,200), angle 90, no mirror, no teardrop refusal, description via,
                // keep-alive on, layers 1 to 4 and available give
                // AddViaStackCommand$5,GND,100,200,90,False,False,via,True,1,4,True$.
                var command = "AddViaStackCommand$" + targetID + "," + netName + "," + pointX + "," + pointY + "," + angle + "," + isMirror + "," + refusingTearDrop + "," + description + "," + keepAliveUnderUnconnection + "," + startLayer + "," + endLayer + "," + isAvailable + "$";
                // Recorded only once AddViaStackCommand has returned.
                commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Command);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, string netName, long pointX, long pointY, long angle, bool isMirror,
                bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable)
            {
                return "AddViaStackCommand$" + CommandAnalyzer.Escape(targetID, netName, pointX, pointY, angle, isMirror,
                    refusingTearDrop, description, keepAliveUnderUnconnection, startLayer, endLayer, isAvailable) + "$";
            }
        }

        /// <summary>
        /// Aligns footprints through the edit element named AlignFootPrints. The four-argument
        /// overload aligns directly, while the parameterless overload opens a dialog instead;
        /// neither records the call.
        /// </summary>
        public class AlignFootPrintsCommand : IPCBAlignFootPrintsCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// The global:: prefix picks the top-level AlignFootPrintsCommand type rather than this
            /// nested class of the same name.
            /// </summary>
            private global::AlignFootPrintsCommand alignFootPrintsCommand;

            public AlignFootPrintsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 4, 0 };
            }

            /// <summary>
            /// Forwards the alignment, the column index and the classify and selected-only flags to
            /// AlignFootPrints, together with the library and the current mode.
            /// </summary>
            public CommandResponse Exucecute(Align align, int colIndex, bool isClassify, bool isSelectedOnly)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (alignFootPrintsCommand == null)
                {
                    // Both overloads share this cached element, so whichever runs first resolves
                    // it for the other.
                    alignFootPrintsCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AlignFootPrints") as global::AlignFootPrintsCommand;
                }
                alignFootPrintsCommand.AlignFootPrints(commandManager.Library, align, colIndex, isClassify, isSelectedOnly, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(Align align, int colIndex, bool isClassify, bool isSelectedOnly)
            {
                // Escaped fields appear in parameter order between 'AlignFootPrintsCommand$' and
                // '$'.
                return "AlignFootPrintsCommand$" + CommandAnalyzer.Escape(align, colIndex, isClassify, isSelectedOnly) + "$";
            }

            /// <summary>
            /// Shows the alignment dialog through ShowAlignFootPrintsDialog. It returns Operated as
            /// soon as that call returns.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }
                if (alignFootPrintsCommand == null)
                {
                    alignFootPrintsCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetEditElement("AlignFootPrints") as global::AlignFootPrintsCommand;
                }
                alignFootPrintsCommand.ShowAlignFootPrintsDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Bare name with no '$' framing, matching the argument-free dialog overload.
            /// </summary>
            public string GetCommandString()
            {
                return "AlignFootPrintsCommand";
            }
        }

        public partial class AlignSelectedObjectsBottomCommand : IPCBAlignSelectedObjectsBottomCommand
        {
            /// <summary>
            /// Owning manager handed in by the constructor; later calls read the library and the
            /// modes from it.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            /// <summary>
            /// Edit element for bottom alignment; it starts null, and the constructor does not set
            /// it.
            /// </summary>
            private AlignBottomSelectedCommand alignSelectedObjectsBottomCommand;

            /// <summary>
            /// Only stores the manager and the id list; no edit element is looked up here.
            /// </summary>
            public AlignSelectedObjectsBottomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int> { 0 };
            }
        }
    }
}
