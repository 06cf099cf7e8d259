/*
 * Implements PCB edit commands that set an object's start point, supplemental clearance, target
 * layer and layer type, target point type, text, text height, line thickness, pitch and size, plus
 * a switch for starting routes along the pad angle. Each command keeps the PCBCommandManager it
 * was built with. On first use it looks up a detail command mode by a fixed key in the settings
 * for the manager's EditType, and caches it in a field. Exucecute acts only while
 * ApplicationRole.LimitState is below ViewerLimit, and then lets the cached mode change
 * commandManager.Library. Most overloads then record a SubCmd text in the library's Catetaker and
 * call After on the current mode. GetCommandString only builds call text from escaped arguments
 * and changes nothing.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class SetStartDrawingRouteAlongPadAngleCommand : IPCBSetStartDrawingRouteAlongPadAngleCommand
        {
            /// <summary>
            /// Applies the route-along-pad-angle flag through the mode cached in padAngleRouteMode.
            /// Unlike most commands here, it writes no Catetaker entry and does not call After.
            /// </summary>
            public CommandResponse Exucecute(bool IsStartDrawingRouteAlongPadAngle)
            {
                // The enum comparison is the edit gate: only limit states ordered below
                // ViewerLimit may change data. Anything at or above it returns UnOperated and
                // leaves both the library and the cached mode untouched.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The null-coalescing assignment resolves the "RoadLine" mode only once. Later
                    // calls reuse it even if commandManager.EditType has changed since. If the
                    // lookup result is not a SetStartRouteFollowPadAngleOperation, the as cast
                    // yields null, and the call on the next line throws NullReferenceException.
                    padAngleRouteMode = padAngleRouteMode ?? AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("RoadLine") as SetStartRouteFollowPadAngleOperation;
                    padAngleRouteMode.ApplyStartRouteFollowPadAngle(commandManager.Library, IsStartDrawingRouteAlongPadAngle, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Returns the call text for the flag without applying it. The bool is passed through
            /// CommandAnalyzer.Escape inside a one-element object array.
            /// </summary>
            public string GetCommandString(bool IsStartDrawingRouteAlongPadAngle)
            {
                return "PCB.SetStartDrawingRouteAlongPadAngle(" + CommandAnalyzer.Escape(new object[]
                {
                    IsStartDrawingRouteAlongPadAngle
                }) + ")";
            }
        }
        /// <summary>
        /// Sets a start point in two ways, either for a whole object or for one vertex of a path.
        /// Both overloads share the single cached "RectRoadLine" mode.
        /// </summary>
        public class SetStartPointCommand : IPCBSetStartPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            /// <summary>
            /// Cached mode shared by both Exucecute overloads. Whichever overload runs first
            /// resolves it, under the EditType current at that moment.
            /// </summary>
            private SetStartPointCommand3 startPointMode;
            /// <summary>
            /// Stores the owning manager, whose Library, EditType and CurrentMode every later call
            /// reads. It also gives this instance its own editTypeIds list of 3 and 5.
            /// </summary>
            public SetStartPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    3, 
                    5
                };
            }
            /// <summary>
            /// Moves the start point of object id to (startX, startY). The steps run in order:
            /// apply the change to the library, record the command text, then notify the current
            /// mode.
            /// </summary>
            public CommandResponse Exucecute(int id, long startX, long startY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The mode is looked up lazily rather than in the constructor, so the
                    // edit-type settings are read only when the command first runs.
                    if (startPointMode == null)
                    {
                        startPointMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("RectRoadLine") as SetStartPointCommand3;
                    }
                    // The mode receives the manager's CurrentMode as well as the library, so the
                    // change is made in the context of the active operating mode.
                    startPointMode.ApplyObjectStartPoint(commandManager.Library, id, startX, startY, commandManager.CurrentMode);
                    // The history text is plain concatenation using each value's default ToString.
                    // For example, id 7, startX 100 and startY -50 give
                    // "PCB.SetStartPoint(7,100,-50)".
                    string command = "PCB.SetStartPoint(" + id + "," + startX + "," + startY + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    // After runs only once the change and its SubCmd entry both exist. That lets
                    // the active mode react to the updated state.
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Builds the object-level call text from the escaped id and coordinates. It neither
            /// checks the limit state nor touches the library.
            /// </summary>
            public string GetCommandString(int id, long startX, long startY)
            {
                return "PCB.SetStartPoint(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    startX, 
                    startY
                }) + ")";
            }
            /// <summary>
            /// Vertex variant: index selects the path vertex to move. isCheckHitPath is passed on
            /// to ApplyPathVertexStartPoint, which decides how it is used.
            /// </summary>
            public CommandResponse Exucecute(int id, int index, long startX, long startY, bool isCheckHitPath)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (startPointMode == null)
                    {
                        startPointMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("RectRoadLine") as SetStartPointCommand3;
                    }
                    startPointMode.ApplyPathVertexStartPoint(commandManager.Library, id, index, startX, startY, isCheckHitPath, commandManager.CurrentMode);
                    // Concatenating a bool gives its default text. For example, id 4, index 2,
                    // point (10, 20) and true give "PCB.SetStartPointFromIndex(4,2,10,20,True)".
                    string command = "PCB.SetStartPointFromIndex(" + id + "," + index + "," + startX + "," + startY + "," + isCheckHitPath + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// The name "PCB.SetStartPointFromIndex" separates this five-argument call text from
            /// the three-argument "PCB.SetStartPoint" form.
            /// </summary>
            public string GetCommandString(int id, int index, long startX, long startY, bool isCheckHitPath)
            {
                return "PCB.SetStartPointFromIndex(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    index, 
                    startX, 
                    startY, 
                    isCheckHitPath
                }) + ")";
            }
        }
        /// <summary>
        /// Sets an object's supplemental clearance through the mode registered under "PaddingLine".
        /// </summary>
        public class SetSupplementalClearanceCommand : IPCBSetSupplementalClearanceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            /// <summary>
            /// Filled on the first permitted Exucecute and then kept for the life of this command
            /// object.
            /// </summary>
            private SupplementalClearanceCommand2 supplementalClearanceMode;
            public SetSupplementalClearanceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Applies the clearance to object id, logs
            /// "PCB.SetSupplementalClearance(id,clearance)" as a SubCmd, and then calls After. For
            /// example, id 3 and clearance 250 log "PCB.SetSupplementalClearance(3,250)".
            /// </summary>
            public CommandResponse Exucecute(int id, long clearance)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (supplementalClearanceMode == null)
                    {
                        // If the entry found under "PaddingLine" is not a
                        // SupplementalClearanceCommand2, the as cast leaves the field null. The
                        // call that follows then throws NullReferenceException.
                        supplementalClearanceMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("PaddingLine") as SupplementalClearanceCommand2;
                    }
                    supplementalClearanceMode.ApplySupplementalClearance(commandManager.Library, id, clearance, commandManager.CurrentMode);
                    string command = "PCB.SetSupplementalClearance(" + id + "," + clearance + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, long clearance)
            {
                return "PCB.SetSupplementalClearance(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    clearance
                }) + ")";
            }
        }
        /// <summary>
        /// Sets which layer an object targets, using the mode registered under
        /// "TargetLayerDetailCommandMode".
        /// </summary>
        public class SetTargetLayerCommand : IPCBSetTargetLayerCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTargetLayerOperation targetLayerMode;
            public SetTargetLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// targetLayer1 is passed to ApplyTargetLayer unchanged, and is written as a plain
            /// integer in the logged text. For example, id 9 and layer 2 log
            /// "PCB.SetTargetLayer(9,2)".
            /// </summary>
            public CommandResponse Exucecute(int id, int targetLayer1)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (targetLayerMode == null)
                    {
                        targetLayerMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TargetLayerDetailCommandMode") as SetTargetLayerOperation;
                    }
                    targetLayerMode.ApplyTargetLayer(commandManager.Library, id, targetLayer1, commandManager.CurrentMode);
                    string command = "PCB.SetTargetLayer(" + id + "," + targetLayer1 + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, int targetLayer1)
            {
                return "PCB.SetTargetLayer(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    targetLayer1
                }) + ")";
            }
        }
        /// <summary>
        /// Sets an object's target layer type, given as a string, through the mode under
        /// "TargetLayerTypeDetailCommandMode".
        /// </summary>
        public class SetTargetLayerTypeCommand : IPCBSetTargetLayerTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTargetLayerTypeOperation targetLayerTypeMode;
            public SetTargetLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Same apply, log, After sequence as the numeric commands. Because the argument is a
            /// string, the logged text is built differently, as the next comment explains.
            /// </summary>
            public CommandResponse Exucecute(int id, string targetLayerType1)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (targetLayerTypeMode == null)
                    {
                        targetLayerTypeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TargetLayerTypeDetailCommandMode") as SetTargetLayerTypeOperation;
                    }
                    targetLayerTypeMode.ApplyTargetLayerType(commandManager.Library, id, targetLayerType1, commandManager.CurrentMode);
                    // The logged text goes through CommandAnalyzer.Escape here instead of plain
                    // concatenation, because targetLayerType1 is free text. Raw concatenation
                    // could put commas or brackets from the string straight into the call syntax.
                    string command = "PCB.SetTargetLayerType(" + CommandAnalyzer.Escape(new object[] { id, targetLayerType1 }) + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, string targetLayerType1)
            {
                return "PCB.SetTargetLayerType(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    targetLayerType1
                }) + ")";
            }
        }
        /// <summary>
        /// Sets an object's TargetPointType through the mode under
        /// "TargetPointTypeDetailCommandMode".
        /// </summary>
        public class SetTargetPointTypeCommand : IPCBSetTargetPointTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTargetPointTypeCommand2 targetPointTypeMode;
            public SetTargetPointTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Applies the enum value, then logs it as a SubCmd and calls After, in the same order
            /// as the other commands.
            /// </summary>
            public CommandResponse Exucecute(int id, TargetPointType targetPointType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (targetPointTypeMode == null)
                    {
                        targetPointTypeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TargetPointTypeDetailCommandMode") as SetTargetPointTypeCommand2;
                    }
                    targetPointTypeMode.ApplyTargetPointType(commandManager.Library, id, targetPointType, commandManager.CurrentMode);
                    // Concatenating an enum writes its member name, not its number. The logged
                    // text therefore holds the TargetPointType name that was passed in.
                    string command = "PCB.SetTargetPointType(" + id + "," + targetPointType + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, TargetPointType targetPointType)
            {
                return "PCB.SetTargetPointType(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    targetPointType
                }) + ")";
            }
        }
        /// <summary>
        /// Takes the same TargetPointType argument as SetTargetPointTypeCommand but follows a
        /// separate path. It uses the "TargetPointType2DetailCommandMode" mode,
        /// ApplyTargetPointType2, and the "PCB.SetTargetPointType2" name.
        /// </summary>
        public class SetTargetPointType2Command : IPCBSetTargetPointType2Command
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTargetPointType2Command2 targetPointType2Mode;
            public SetTargetPointType2Command(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Apply, log, then After. The logged text writes the enum by member name, as in
            /// SetTargetPointTypeCommand.
            /// </summary>
            public CommandResponse Exucecute(int id, TargetPointType targetPointType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (targetPointType2Mode == null)
                    {
                        targetPointType2Mode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TargetPointType2DetailCommandMode") as SetTargetPointType2Command2;
                    }
                    targetPointType2Mode.ApplyTargetPointType2(commandManager.Library, id, targetPointType, commandManager.CurrentMode);
                    string command = "PCB.SetTargetPointType2(" + id + "," + targetPointType + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, TargetPointType targetPointType)
            {
                return "PCB.SetTargetPointType2(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    targetPointType
                }) + ")";
            }
        }
        /// <summary>
        /// Replaces an object's text through the mode under "TextDetailCommandMode".
        /// </summary>
        public class SetTextCommand : IPCBSetTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTextCommand3 textMode;
            public SetTextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Changes the text of object id, records the escaped call as a SubCmd, and then calls
            /// After. On a failed limit check, nothing is applied or logged.
            /// </summary>
            public CommandResponse Exucecute(int id, string text)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (textMode == null)
                    {
                        textMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TextDetailCommandMode") as SetTextCommand3;
                    }
                    textMode.ApplyText(commandManager.Library, id, text, commandManager.CurrentMode);
                    // Escape is used because the text value may contain any character. Without it,
                    // a comma or bracket in the text could break the logged call's argument list.
                    string command = "PCB.SetText(" + CommandAnalyzer.Escape(new object[] { id, text }) + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, string text)
            {
                return "PCB.SetText(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    text
                }) + ")";
            }
        }
        /// <summary>
        /// Sets text height by calling ApplyTextSizeY on the mode under
        /// "TextHeightDetailCommandMode". Height maps to the Y size of the text.
        /// </summary>
        public class SetTextHeightCommand : IPCBSetTextHeightCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTextSizeYCommand textHeightMode;
            public SetTextHeightCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
            /// <summary>
            /// Passes height as the Y size, then logs "PCB.SetTextHeight(id,height)" and calls
            /// After. For example, id 5 and height 1200 log "PCB.SetTextHeight(5,1200)".
            /// </summary>
            public CommandResponse Exucecute(int id, long height)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (textHeightMode == null)
                    {
                        textHeightMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TextHeightDetailCommandMode") as SetTextSizeYCommand;
                    }
                    textHeightMode.ApplyTextSizeY(commandManager.Library, id, height, commandManager.CurrentMode);
                    string command = "PCB.SetTextHeight(" + id + "," + height + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, long height)
            {
                return "PCB.SetTextHeight(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    height
                }) + ")";
            }
        }
        /// <summary>
        /// Two overloads set text line thickness. One works on a single object and is logged; the
        /// other sets a default through its own separately cached mode.
        /// </summary>
        public class SetTextLineThicknessCommand : IPCBSetTextLineThicknessCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private SetTextLineThicknessCommand2 textLineThicknessMode;
            /// <summary>
            /// Used only by the per-object overload and resolved under
            /// "TextLineThicknessCommandMode".
            /// </summary>
            private SetTextLineThicknessCommand2 centerPadTextLineThicknessMode;
            /// <summary>
            /// Used only by the default-thickness overload. It shares the type
            /// SetTextLineThicknessCommand2 but is looked up under a different key.
            /// </summary>
            public SetTextLineThicknessCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2,
                    1
                };
            }
            /// <summary>
            /// The cached mode is kept apart from the default-thickness overload, so each overload
            /// uses its own named mode.
            /// </summary>
            public CommandResponse Exucecute(int id, long thickness)
            {
                // Same gate as the other commands. Below ViewerLimit the thickness is applied to
                // object id, logged as "PCB.SetTextLineThickness(id,thickness)", and After is
                // called.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (textLineThicknessMode == null)
                    {
                        textLineThicknessMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TextLineThicknessCommandMode") as SetTextLineThicknessCommand2;
                    }
                    textLineThicknessMode.ApplyTextLineThickness(commandManager.Library, id, thickness, commandManager.CurrentMode);
                    string command = "PCB.SetTextLineThickness(" + id + "," + thickness + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, long thickness)
            {
                return "PCB.SetTextLineThickness(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    thickness
                }) + ")";
            }
            /// <summary>
            /// Sets the default text thickness rather than one object's thickness. This path writes
            /// no Catetaker entry and does not call After.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (centerPadTextLineThicknessMode == null)
                    {
                        // Resolved under "CenterPadTextLineThicknessCommandMode" the first time
                        // this overload runs.
                        centerPadTextLineThicknessMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("CenterPadTextLineThicknessCommandMode") as SetTextLineThicknessCommand2;
                    }
                    // ApplyDefaultTextThickness takes no object id, so the value is applied
                    // through the mode as a default, not to a selected object.
                    centerPadTextLineThicknessMode.ApplyDefaultTextThickness(commandManager.Library, thickness, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// The call text for the default overload uses the name
            /// "PCB.CenterPadTextLineThickness", not "PCB.SetTextLineThickness", so the two
            /// overloads give different command names.
            /// </summary>
            public string GetCommandString(long thickness)
            {
                return "PCB.CenterPadTextLineThickness(" + CommandAnalyzer.Escape(new object[]
                {
                    thickness
                }) + ")";
            }
        }
        /// <summary>
        /// Sets text pitch, either on one object or across the library. Each overload has its own
        /// mode field and lookup key.
        /// </summary>
        public class SetTextPitchCommand : IPCBSetTextPitchCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private TextPitchCommand textPitchMode;
            /// <summary>
            /// Cached mode for the overload without an id, resolved under
            /// "CenterPadTextPitchCommandMode". It is separate from textPitchMode even though both
            /// are TextPitchCommand.
            /// </summary>
            private TextPitchCommand centerPadTextPitchMode;
            public SetTextPitchCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2,
                    1
                };
            }
            /// <summary>
            /// The field is separate from the apply-to-all overload's, so each overload keeps its
            /// own mode.
            /// </summary>
            public CommandResponse Exucecute(int id, long textPitch)
            {
                // Sets the pitch of object id through ApplyTextPitchToObject, then logs
                // "PCB.SetTextPitch(id,textPitch)" as a SubCmd and calls After.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (textPitchMode == null)
                    {
                        textPitchMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TextPitchCommandMode") as TextPitchCommand;
                    }
                    textPitchMode.ApplyTextPitchToObject(commandManager.Library, id, textPitch, commandManager.CurrentMode);
                    string command = "PCB.SetTextPitch(" + id + "," + textPitch + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(int id, long textPitch)
            {
                return "PCB.SetTextPitch(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    textPitch
                }) + ")";
            }
            /// <summary>
            /// Applies one pitch value through ApplyTextPitchToAll. Like the default-thickness
            /// overload, it writes no history entry and does not call After.
            /// </summary>
            public CommandResponse Exucecute(long textPitch)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (centerPadTextPitchMode == null)
                    {
                        // Resolved under "CenterPadTextPitchCommandMode" the first time this
                        // overload runs.
                        centerPadTextPitchMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("CenterPadTextPitchCommandMode") as TextPitchCommand;
                    }
                    // ApplyTextPitchToAll is given only the library and the value, with no id, so
                    // which objects it changes is decided entirely inside the mode.
                    centerPadTextPitchMode.ApplyTextPitchToAll(commandManager.Library, textPitch, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Uses the name "PCB.CenterPadTextPitch", which keeps the library-wide call apart from
            /// the per-object "PCB.SetTextPitch".
            /// </summary>
            public string GetCommandString(long textPitch)
            {
                return "PCB.CenterPadTextPitch(" + CommandAnalyzer.Escape(new object[]
                {
                    textPitch
                }) + ")";
            }
        }
        /// <summary>
        /// Sets the X and Y text size of an object in one call through the mode under
        /// "TextSizeCommandMode". Its editTypeIds list holds only 3.
        /// </summary>
        public class SetTextSizeCommand : IPCBSetTextSizeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            private TextSizeCommand textSizeMode;
            public SetTextSizeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    3
                };
            }
            /// <summary>
            /// Both sizes go to ApplyTextSizeToObject together before the single SubCmd entry, so
            /// one logged command covers both axes. For example, id 6 with sizes 800 and 1000 logs
            /// "PCB.SetTextSize(6,800,1000)".
            /// </summary>
            public CommandResponse Exucecute(int id, long textSizeX, long textSizeY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    if (textSizeMode == null)
                    {
                        textSizeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("TextSizeCommandMode") as TextSizeCommand;
                    }
                    textSizeMode.ApplyTextSizeToObject(commandManager.Library, id, textSizeX, textSizeY, commandManager.CurrentMode);
                    string command = "PCB.SetTextSize(" + id + "," + textSizeX + "," + textSizeY + ")";
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, Renrano.Data.Memento.CommandEntryType.SubCmd);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Escapes id, textSizeX and textSizeY in that order. The order matches the parameter
            /// order of the three-argument Exucecute.
            /// </summary>
            public string GetCommandString(int id, long textSizeX, long textSizeY)
            {
                return "PCB.SetTextSize(" + CommandAnalyzer.Escape(new object[]
                {
                    id, 
                    textSizeX, 
                    textSizeY
                }) + ")";
            }
        }
        public partial class SetTextWidthCommand : IPCBSetTextWidthCommand
        {
            private PCBCommandManager commandManager;
            private List<int> editTypeIds;
            /// <summary>
            /// Holds the TextWidthCommand mode for this command, and is null until a lookup assigns
            /// it.
            /// </summary>
            private TextWidthCommand textWidthMode;
            /// <summary>
            /// Keeps the parent manager and sets editTypeIds to a new list holding 2, in the same
            /// pattern as the other command constructors.
            /// </summary>
            public SetTextWidthCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editTypeIds = new List<int>
                {
                    2
                };
            }
        }
    }
}
