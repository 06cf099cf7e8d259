/*
 * Exposes PCB edits (adding a line, a line-path vertex, a mount point, a pad dimension, a pad
 * stack, a panel and a polygon point) as command objects that delegate the real work to detail
 * command modes. Each wrapper keeps the PCBCommandManager it was built with, fetches its detail
 * mode on first use from the settings for the manager's EditType, caches it in a field, and passes
 * it the manager's Library and CurrentMode. Every Exucecute returns UnOperated without touching
 * anything when the application role limit is at or above the viewer limit. Overloads that take a
 * target or object id also record a text form of the call in the library's Catetaker as a Document
 * entry and then call After on the current mode. The overloads without an id do neither.
 * GetCommandString only builds an escaped text form of a call and performs nothing.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Command.PCB;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        #region IPCBAddLineCommand

        public partial class AddLineCommand : IPCBAddLineCommand
        {
            /// <summary>
            /// Adds one line segment to the object identified by targetID, records the call as
            /// text, and notifies the current mode. It returns Operated after all three steps, or
            /// UnOperated before any of them when the role is limited. Coordinates and thickness
            /// are passed through unchanged as longs. The detail mode alone decides how they are
            /// interpreted.
            /// </summary>
            public CommandResponse Exucecute(
            int targetID,
            long startX,
            long startY,
            long endX,
            long endY,
            LineType lineType,
            long thickness,
            int layer,
            string layerType)
            {
                // The comparison relies on the enum order of LimitStateType, so ViewerLimit and
                // every value after it block the edit. In that case no mode is looked up, nothing
                // is recorded and After is not called.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The detail mode is resolved once and then reused. Because the lookup uses
                // commandManager.EditType at the time of the first call, a later change of
                // EditType does not replace the cached object.
                if (lineCommand == null)
                {
                    // The settings are indexed by the current EditType, and the mode is then
                    // chosen by a string-table key. The `as` cast yields null when the returned
                    // mode is not an AddLine2-compatible type, which leaves the field null. In
                    // that case the AddLine call below throws NullReferenceException, and the
                    // lookup is repeated on the next call.
                    lineCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14515)) as AddLineCommand2;
                }
                // The edit runs before anything is recorded, so if AddLine throws, no command text
                // reaches the Catetaker and After is not called.
                lineCommand.AddLine(commandManager.Library,
                    targetID,
                    startX, 
                    startY, 
                    endX, 
                    endY, 
                    lineType, 
                    thickness,
                    layer,
                    layerType,
                    commandManager.CurrentMode);
                // Builds the recorded form by plain concatenation, without CommandAnalyzer.Escape,
                // so values appear exactly as ToString renders them. Enums such as lineType are
                // rendered by name. For example, with targetID 5 and startX 100 the text has the
                // opening piece, then "5", then the separator piece 14498, then "100". The string
                // layerType sits between pieces 14496 and 14509, while numbers and the enum are
                // joined by 14498.
                string command = StringTable.GetString(14523) + targetID.ToString() + StringTable.GetString(14498) +
                                 startX.ToString() + StringTable.GetString(14498) +
                                 startY.ToString() + StringTable.GetString(14498) +
                                 endX.ToString() + StringTable.GetString(14498) +
                                 endY.ToString() + StringTable.GetString(14498) +
                                 lineType + StringTable.GetString(14498) +
                                 thickness.ToString() + StringTable.GetString(14498) +
                                 layer.ToString() + StringTable.GetString(14496) +
                                 layerType + StringTable.GetString(14509);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Document);
                // Called only after both the edit and its record have completed, and it is skipped
                // entirely on the UnOperated path.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the text form of an AddLine call without performing it. The arguments go
            /// through CommandAnalyzer.Escape in parameter order and are wrapped between two
            /// string-table pieces. It uses different table entries from the recorded form built in
            /// Exucecute.
            /// </summary>
            public string GetCommandString(
            int targetID,
            long startX,
            long startY,
            long endX,
            long endY,
            LineType lineType,
            long thickness,
            int layer,
            string layerType)
            {
                // The argument order passed to Escape must match the parameter order, or the
                // produced text will list the values in a different sequence.
                return StringTable.GetString(14506) + CommandAnalyzer.Escape(targetID, startX, startY, endX, endY, lineType, thickness, layer, layerType) + StringTable.GetString(14481);
            }
        }

        #endregion
        #region IPCBAddLinePathVertixCommand

        /// <summary>
        /// Wraps the addition of a single vertex at (pointX, pointY) to the line path identified by
        /// id.
        /// </summary>
        public class AddLinePathVertixCommand : IPCBAddLinePathVertixCommand
        {
            /// <summary>
            /// The manager that supplies EditType, Library and CurrentMode on every call. It is set
            /// once in the constructor.
            /// </summary>
            PCBCommandManager commandManager;
            /// <summary>
            /// Holds the state numbers given in the constructor. The numbers are kept as plain
            /// ints.
            /// </summary>
            List<int> allowedStates;
            /// <summary>
            /// A lazily filled cache of the detail mode that performs the vertex insertion.
            /// </summary>
            AddLinePathVertexCommand linePathVertixCommand;
            /// <summary>
            /// Stores the parent manager. It does not resolve the detail mode, so construction
            /// works before edit-type settings are needed.
            /// </summary>
            public AddLinePathVertixCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists the single state 3.
                allowedStates = new List<int>{ 3 };
            }
            /// <summary>
            /// Checks the role limit, makes sure the detail mode is cached, adds the vertex,
            /// records the call and then notifies the current mode, in that order.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // If the cast below produces null, the field stays null and the lookup is retried
                // on every call.
                if (linePathVertixCommand == null)
                {
                    linePathVertixCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14495)) as AddLinePathVertexCommand;
                }
                // The library and the current mode are read from the manager at call time, not
                // cached, so edits always target the manager's present library.
                linePathVertixCommand.AddLinePathVertex(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(14477) + id.ToString() + StringTable.GetString(14586) + pointX.ToString() + StringTable.GetString(14586) + pointY.ToString() + StringTable.GetString(14584), CommandEntryType.Document);
                // Runs after the record so that the current mode reacts only once the edit has
                // been fully logged.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of a vertex addition without changing any data.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY)
            {
                return StringTable.GetString(14566) + CommandAnalyzer.Escape(id, pointX, pointY) + StringTable.GetString(14547);
            }
        }

        #endregion
        #region IPCBAddMountPointCommand

        /// <summary>
        /// Wraps mount point creation, either at a free position or on a target object. Both
        /// overloads share one cached detail mode.
        /// </summary>
        public class AddMountPointCommand : IPCBAddMountPointCommand
        {
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// Shared by both Exucecute overloads. Whichever overload runs first fills it, and
            /// after that the other overload's lookup key is never consulted.
            /// </summary>
            AddMountPointCommand2 mountPointCommand;
            public AddMountPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists states 2 and 3.
                allowedStates = new List<int> { 2, 3 };
            }
            /// <summary>
            /// Adds a mount point at (point_x, point_y) without a target. Unlike the targetID
            /// overload, this one records no command text in the Catetaker and does not call After
            /// on the current mode.
            /// </summary>
            public CommandResponse Exucecute(long point_x, long point_y)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (mountPointCommand == null)
                {
                    // The lookup key here differs from the one in the targetID overload, but both
                    // cast to AddMountPointCommand2 and store into the same field.
                    mountPointCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14545)) as AddMountPointCommand2;
                }
                mountPointCommand.AddMountPoint(commandManager.Library, point_x, point_y, commandManager.CurrentMode);
                // Operated is returned as soon as AddMountPoint returns. Any exception from
                // AddMountPoint propagates to the caller.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the untargeted call, with the two coordinates
            /// wrapped between pieces 14531 and 14388.
            /// </summary>
            public string GetCommandString(long point_x, long point_y)
            {
                return StringTable.GetString(14531) + CommandAnalyzer.Escape(point_x, point_y) + StringTable.GetString(14388);
            }
            /// <summary>
            /// Adds a mount point to the object identified by targetID. It records the call and
            /// notifies the current mode, as the other id-based wrappers do.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long point_x, long point_y)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (mountPointCommand == null)
                {
                    // Used only if this overload is the first to run on this instance, since the
                    // field may already hold the mode resolved by the other overload.
                    mountPointCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14386)) as AddMountPointCommand2;
                }
                // Calls the AddMountPoint overload that takes targetID. The edit precedes
                // recording, so a failure here leaves no record.
                mountPointCommand.AddMountPoint(commandManager.Library, targetID, point_x, point_y, commandManager.CurrentMode);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(14372) + targetID.ToString() + StringTable.GetString(14357) + point_x.ToString() + StringTable.GetString(14357) + point_y.ToString() + StringTable.GetString(14355), CommandEntryType.Document);
                // Notifies the current mode only after the record exists.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the targeted call. It uses entries different from
            /// both the recorded form and the untargeted GetCommandString.
            /// </summary>
            public string GetCommandString(int targetID, long point_x, long point_y)
            {
                return StringTable.GetString(14353) + CommandAnalyzer.Escape(targetID, point_x, point_y) + StringTable.GetString(14338);
            }
        }

        #endregion
        #region IPCBAddPadDimensionCommand

        /// <summary>
        /// Wraps pad dimension creation with 27 formatting and placement arguments, either freely
        /// placed or attached to a target object.
        /// </summary>
        public class AddPadDimensionCommand : IPCBAddPadDimensionCommand
        {
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// A single cache shared by both Exucecute overloads. The first overload to run decides
            /// which key resolved it.
            /// </summary>
            PadDimensionCommand2 padDimensionCommand;
            public AddPadDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists states 27 and 28.
                allowedStates = new List<int> { 27, 28 };
            }
            /// <summary>
            /// Creates a pad dimension through ExecutePadDimension without a target. Like the other
            /// id-less overloads, it records no command text and does not call After.
            /// </summary>
            public CommandResponse Exucecute(
            string fontName,
            long textSizeX,
            long textSizeY,
            long textPitch,
            int displayDigit,
            UnitType displayUnit,
            string header,
            string footer,
            long textLineThickness,
            long dimensionLineThickness,
            long arrowSize,
            DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType,
            long pointX,
            long pointY,
            int layer,
            string layerType,
            PadDimensionType padDimensionType,
            int targetInstanceId,
            int targetLayer,
            string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance,
            string lower_tolerance,
            double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padDimensionCommand == null)
                {
                    // If the resolved mode is not a PadDimensionCommand2, the cast yields null and
                    // ExecutePadDimension below throws NullReferenceException.
                    padDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14336)) as PadDimensionCommand2;
                }
                // All 27 values, plus the current mode, are forwarded in the same order as the
                // parameters. Reordering the parameters would silently shift values into the wrong
                // slots, because several neighbouring parameters share the types long or string.
                padDimensionCommand.ExecutePadDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, targetLayer, targetLayerType, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                // Operated means only that ExecutePadDimension returned without throwing. No
                // result from it is inspected.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the untargeted pad dimension call, with the 27
            /// values passed to Escape in parameter order.
            /// </summary>
            public string GetCommandString(
            string fontName,
            long textSizeX,
            long textSizeY,
            long textPitch,
            int displayDigit,
            UnitType displayUnit,
            string header,
            string footer,
            long textLineThickness,
            long dimensionLineThickness,
            long arrowSize,
            DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType,
            long pointX,
            long pointY,
            int layer,
            string layerType,
            PadDimensionType padDimensionType,
            int targetInstanceId,
            int targetLayer,
            string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance,
            string lower_tolerance,
            double tolerance_text_scale)
            {
                // Escape receives exactly the parameter list, so its output order follows the
                // method signature.
                return StringTable.GetString(14448) + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, targetLayer, targetLayerType, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(14447);
            }
            /// <summary>
            /// Attaches a pad dimension to the object identified by targetID through
            /// AddPadDimensionToTarget, then records the call and notifies the current mode.
            /// </summary>
            public CommandResponse Exucecute(
            int targetID,
            string fontName,
            long textSizeX,
            long textSizeY,
            long textPitch,
            int displayDigit,
            UnitType displayUnit,
            string header,
            string footer,
            long textLineThickness,
            long dimensionLineThickness,
            long arrowSize,
            DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType,
            long pointX,
            long pointY,
            int layer,
            string layerType,
            PadDimensionType padDimensionType,
            int targetInstanceId,
            int targetLayer,
            string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance,
            string lower_tolerance,
            double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padDimensionCommand == null)
                {
                    padDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(14445)) as PadDimensionCommand2;
                }
                // targetID identifies the object that receives the dimension, while
                // targetInstanceId, targetLayer and targetLayerType are passed through as separate
                // values. The code here does not relate them to each other.
                padDimensionCommand.AddPadDimensionToTarget(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, targetLayer, targetLayerType, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                // In this recorded form, string arguments (fontName, header and footer, layerType,
                // targetLayerType, and the two tolerances) are preceded by piece 14412 and
                // followed by 14409, with 15284 between two adjacent strings. Numbers and enums
                // are separated by 15286, and 15280 closes the text. tolerance_text_scale uses
                // double.ToString, which formats with the current culture, so the decimal mark can
                // vary by locale.
                string command = StringTable.GetString(14429) + targetID.ToString() + StringTable.GetString(14412) +
                                 fontName + StringTable.GetString(14409) +
                                 textSizeX.ToString() + StringTable.GetString(15286) +
                                 textSizeY.ToString() + StringTable.GetString(15286) +
                                 textPitch.ToString() + StringTable.GetString(15286) +
                                 displayDigit.ToString() + StringTable.GetString(15286) +
                                 displayUnit + StringTable.GetString(14412) +
                                 header + StringTable.GetString(15284) +
                                 footer + StringTable.GetString(14409) +
                                 textLineThickness.ToString() + StringTable.GetString(15286) +
                                 dimensionLineThickness.ToString() + StringTable.GetString(15286) +
                                 arrowSize.ToString() + StringTable.GetString(15286) +
                                 dimensionTextAngleType + StringTable.GetString(15286) +
                                 dimensionTextAlignType + StringTable.GetString(15286) +
                                 dimensionArrowType + StringTable.GetString(15286) +
                                 dimensionArrowAlignType + StringTable.GetString(15286) +
                                 pointX.ToString() + StringTable.GetString(15286) +
                                 pointY.ToString() + StringTable.GetString(15286) +
                                 layer.ToString() + StringTable.GetString(14412) +
                                 layerType + StringTable.GetString(14409) +
                                 padDimensionType + StringTable.GetString(15286) +
                                 targetInstanceId.ToString() + StringTable.GetString(15286) +
                                 targetLayer.ToString() + StringTable.GetString(14412) +
                                 targetLayerType + StringTable.GetString(14409) +
                                 zeroSuppression + StringTable.GetString(14412) +
                                 upper_tolerance + StringTable.GetString(15284) +
                                 lower_tolerance + StringTable.GetString(14409) +
                                 tolerance_text_scale.ToString() + StringTable.GetString(15280);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Document);
                // After runs only once the targeted dimension has been added and its record
                // entered.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the targeted call, with targetID first and then the
            /// same 27 values in parameter order.
            /// </summary>
            public string GetCommandString(
            int targetID,
            string fontName,
            long textSizeX,
            long textSizeY,
            long textPitch,
            int displayDigit,
            UnitType displayUnit,
            string header,
            string footer,
            long textLineThickness,
            long dimensionLineThickness,
            long arrowSize,
            DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType,
            long pointX,
            long pointY,
            int layer,
            string layerType,
            PadDimensionType padDimensionType,
            int targetInstanceId,
            int targetLayer,
            string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance,
            string lower_tolerance,
            double tolerance_text_scale)
            {
                return StringTable.GetString(15294) + CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, targetLayer, targetLayerType, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(15277);
            }
        }

        #endregion
        #region IPCBAddPadStackCommand

        /// <summary>
        /// Wraps pad stack placement, either free-standing or on a target object, with net, pad
        /// number, position, angle, mirror and layer range.
        /// </summary>
        public class AddPadStackCommand : IPCBAddPadStackCommand
        {
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// global:: forces the name to resolve from the global namespace. That keeps it from
            /// binding to any same-named type reachable through the enclosing Renrano namespaces.
            /// </summary>
            global::PadStackCommand padStackCommand;
            public AddPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists states 11 and 12.
                allowedStates = new List<int> { 11, 12 };
            }
            /// <summary>
            /// Places a pad stack through ExecutePadStack without a target. It records nothing and
            /// does not call After.
            /// </summary>
            public CommandResponse Exucecute(
            string netName,
            string padNumber,
            long pointX,
            long pointY,
            long angle,
            bool isMirror,
            bool refusingTearDrop,
            string padSwapId,
            string description,
            int startLayer,
            int endLayer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padStackCommand == null)
                {
                    // Both overloads store into the same field, so only the first lookup on an
                    // instance is ever performed successfully.
                    padStackCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(15275)) as global::PadStackCommand;
                }
                // startLayer and endLayer are forwarded as given, and no ordering between them is
                // checked here.
                padStackCommand.ExecutePadStack(commandManager.Library, netName, padNumber, pointX, pointY, angle, isMirror, refusingTearDrop, padSwapId, description, startLayer, endLayer, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the untargeted pad stack call.
            /// </summary>
            public string GetCommandString(
            string netName,
            string padNumber,
            long pointX,
            long pointY,
            long angle,
            bool isMirror,
            bool refusingTearDrop,
            string padSwapId,
            string description,
            int startLayer,
            int endLayer)
            {
                return StringTable.GetString(15263) + CommandAnalyzer.Escape(netName, padNumber, pointX, pointY, angle, isMirror, refusingTearDrop, padSwapId, description, startLayer, endLayer) + StringTable.GetString(15234);
            }
            /// <summary>
            /// Adds a pad stack to the object identified by targetID, records the call, and then
            /// notifies the current mode.
            /// </summary>
            public CommandResponse Exucecute(
            int targetID,
            string netName,
            string padNumber,
            long pointX,
            long pointY,
            long angle,
            bool isMirror,
            bool refusingTearDrop,
            string padSwapId,
            string description,
            int startLayer,
            int endLayer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padStackCommand == null)
                {
                    padStackCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(15232)) as global::PadStackCommand;
                }
                // The edit runs first, and if it throws, the record and the After notification are
                // both skipped.
                padStackCommand.AddPadStackToTarget(commandManager.Library, targetID, netName, padNumber, pointX, pointY, angle, isMirror, refusingTearDrop, padSwapId, description, startLayer, endLayer, commandManager.CurrentMode);
                // The string fields netName/padNumber and padSwapId/description each form a run
                // that opens with 15335, is split by 15332 and closes with 15328. Numeric and bool
                // values are separated by 15341, and 15339 ends the text. The bools render through
                // bool.ToString as "True" or "False".
                string command = StringTable.GetString(15348) + targetID.ToString() + StringTable.GetString(15335) +
                                 netName + StringTable.GetString(15332) +
                                 padNumber + StringTable.GetString(15328) +
                                 pointX.ToString() + StringTable.GetString(15341) +
                                 pointY.ToString() + StringTable.GetString(15341) +
                                 angle.ToString() + StringTable.GetString(15341) +
                                 isMirror.ToString() + StringTable.GetString(15341) +
                                 refusingTearDrop.ToString() + StringTable.GetString(15335) +
                                 padSwapId + StringTable.GetString(15332) +
                                 description + StringTable.GetString(15328) +
                                 startLayer.ToString() + StringTable.GetString(15341) +
                                 endLayer.ToString() + StringTable.GetString(15339);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Document);
                // After runs only after the record has been entered.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the targeted pad stack call, with targetID first.
            /// </summary>
            public string GetCommandString(
            int targetID,
            string netName,
            string padNumber,
            long pointX,
            long pointY,
            long angle,
            bool isMirror,
            bool refusingTearDrop,
            string padSwapId,
            string description,
            int startLayer,
            int endLayer)
            {
                return StringTable.GetString(15337) + CommandAnalyzer.Escape(targetID, netName, padNumber, pointX, pointY, angle, isMirror, refusingTearDrop, padSwapId, description, startLayer, endLayer) + StringTable.GetString(15324);
            }
        }

        #endregion
        #region IPCBAddPanelCommand

        /// <summary>
        /// Wraps panel placement from a project path and a PCB path, either free or on a target
        /// object.
        /// </summary>
        public class AddPanelCommand : IPCBAddPanelCommand
        {
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// A cache shared by both overloads and filled on first use.
            /// </summary>
            AddPanelCommand2 panelCommand;
            public AddPanelCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists states 6 and 7.
                allowedStates = new List<int> { 6, 7 };
            }
            /// <summary>
            /// Places a panel through AddPanel without a target. It records no command text and
            /// does not call After.
            /// </summary>
            public CommandResponse Exucecute(
            string projectPath,
            string pcbPath,
            long pointX,
            long pointY,
            long angle,
            bool isMirror)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (panelCommand == null)
                {
                    panelCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(15322)) as AddPanelCommand2;
                }
                // The paths are passed as received, with no existence check on them here.
                panelCommand.AddPanel(commandManager.Library, projectPath, pcbPath, pointX, pointY, angle, isMirror, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the untargeted panel call.
            /// </summary>
            public string GetCommandString(
            string projectPath,
            string pcbPath,
            long pointX,
            long pointY,
            long angle,
            bool isMirror)
            {
                return StringTable.GetString(15297) + CommandAnalyzer.Escape(projectPath, pcbPath, pointX, pointY, angle, isMirror) + StringTable.GetString(15159);
            }
            /// <summary>
            /// Places a panel on the object identified by targetID, records the call and notifies
            /// the current mode.
            /// </summary>
            public CommandResponse Exucecute(
            int targetID,
            string projectPath,
            string pcbPath,
            long pointX,
            long pointY,
            long angle,
            bool isMirror)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (panelCommand == null)
                {
                    panelCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(15157)) as AddPanelCommand2;
                }
                // Calls the AddPanel overload that takes targetID, with the remaining arguments in
                // the same order as the untargeted call.
                panelCommand.AddPanel(commandManager.Library, targetID, projectPath, pcbPath, pointX, pointY, angle, isMirror, commandManager.CurrentMode);
                // projectPath and pcbPath sit between pieces 15138, 15151 and 15147, and the
                // remaining values are separated by 15144 and closed by 15126. The paths are
                // concatenated unescaped, so any characters they contain appear verbatim in the
                // record.
                string command = StringTable.GetString(15164) + targetID.ToString() + StringTable.GetString(15138) +
                                 projectPath + StringTable.GetString(15151) +
                                 pcbPath + StringTable.GetString(15147) +
                                 pointX.ToString() + StringTable.GetString(15144) +
                                 pointY.ToString() + StringTable.GetString(15144) +
                                 angle.ToString() + StringTable.GetString(15144) +
                                 isMirror.ToString() + StringTable.GetString(15126);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Document);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of the targeted panel call.
            /// </summary>
            public string GetCommandString(
            int targetID,
            string projectPath,
            string pcbPath,
            long pointX,
            long pointY,
            long angle,
            bool isMirror)
            {
                return StringTable.GetString(15124) + CommandAnalyzer.Escape(targetID, projectPath, pcbPath, pointX, pointY, angle, isMirror) + StringTable.GetString(15130);
            }
        }

        #endregion
        #region IPCBAddPointToPolygonCommand

        /// <summary>
        /// Wraps the insertion of a point at (pointX, pointY) into the polygon identified by id.
        /// </summary>
        public class AddPointToPolygonCommand : IPCBAddPointToPolygonCommand
        {
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// A lazily filled cache of the detail mode that inserts the polygon point.
            /// </summary>
            AddPointToPolygonCommand2 pointToPolygonCommand;
            public AddPointToPolygonCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists the single state 3.
                allowedStates = new List<int> { 3 };
            }
            /// <summary>
            /// Follows the same sequence as the other id-based wrappers: role check, cached mode
            /// lookup, edit, record, then After.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (pointToPolygonCommand == null)
                {
                    pointToPolygonCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(15128)) as AddPointToPolygonCommand2;
                }
                // The library and the current mode come from the manager at call time.
                pointToPolygonCommand.AddPointToPolygon(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);
                // Joins id, pointX and pointY with separator piece 15203 and closes with 15201.
                // For example, id 3 at (10, 20) gives the opening piece, "3", the separator, "10",
                // the separator, "20", and the closing piece.
                string command = StringTable.GetString(15222) + id.ToString() + StringTable.GetString(15203) +
                                 pointX.ToString() + StringTable.GetString(15203) +
                                 pointY.ToString() + StringTable.GetString(15201);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Document);
                // Notifies the current mode only after the point has been added and recorded.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the escaped text form of a polygon point insertion without performing it.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY)
            {
                return StringTable.GetString(15215) + CommandAnalyzer.Escape(id, pointX, pointY) + StringTable.GetString(15196);
            }
        }

        #endregion
        #region IPCBAddPolygonCommand

        public partial class AddPolygonCommand : IPCBAddPolygonCommand
        {
            /// <summary>
            /// The manager whose EditType, Library and CurrentMode the polygon command uses.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> allowedStates;
            /// <summary>
            /// The detail mode for polygon creation. It is not resolved in the constructor.
            /// </summary>
            AddPolygonCommand2 polygonCommand;
            /// <summary>
            /// Only stores the parent manager and the state list, so constructing the wrapper has
            /// no effect on document data.
            /// </summary>
            public AddPolygonCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // This wrapper lists states 2 and 3.
                allowedStates = new List<int> { 2, 3 };
            }
        }

        #endregion
    }
}
