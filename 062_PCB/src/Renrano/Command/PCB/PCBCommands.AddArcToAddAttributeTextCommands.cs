/*
 * Implements PCB editing commands that add arcs, arc path vertices, arc routes, dimension arrow
 * text, assembly areas, assigned footprints and attribute text, each as a thin wrapper over a
 * detail command mode. Every Exucecute first checks the application limit state and returns
 * UnOperated when it is not below CommunityLimit. Otherwise it fetches its mode object once from
 * the settings for the manager's current EditType and caches it in a field. Overloads that take an
 * ID add the item under that ID, write a replayable call string to the library's Catetaker as a
 * Command entry, and then call After on the current mode. Overloads without an ID pass the values
 * to the mode and return without logging or refreshing. GetCommandString builds a script line from
 * the same arguments through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;

using Renrano.Type;

using Renrano.Interface.Command;
using Renrano.Interface.Data;
using Renrano.Utility.Type;

using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Utility.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class AddArcCommand : IPCBAddArcCommand
        {
            /// <summary>
            /// Applies an arc to the library, records it in the undo/replay log, then refreshes the
            /// current mode, in that order. Returns UnOperated and changes nothing unless the licence
            /// state is below Limited.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType)
            {
                // The check relies on the declared order of LimitStateType members. Any state at
                // or above CommunityLimit takes the early return, so nothing is added, logged or
                // refreshed and the caller only sees UnOperated.
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is resolved on the first call only and kept in arcMode. Later calls
                // reuse it even if commandManager.EditType has changed since.
                if (arcMode == null)
                {
                    arcMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(13930)) as AddArcCommand2;
                }
                // All values are forwarded unchanged and nothing is validated here, so any
                // coordinate, radius or layer reaches AddArcToDictionary as given. The result of
                // the add is not inspected, so the method still returns Operated afterwards.
                arcMode.AddArcToDictionary(commandManager.Library, targetID, pointX, pointY, radius, startX, startY, endX, endY, lineType, thickness, isClockwise, layer, layerType, commandManager.CurrentMode);

                // The log line is built by plain concatenation rather than through
                // CommandAnalyzer.Escape. Numbers and lineType use their ToString forms,
                // isClockwise becomes True or False, and only layerType is wrapped in single
                // quotes. For example, layer 1 with layerType Top ends the line with ", 1,
                // 'Top')".
                commandManager.Library.Catetaker.EntryCommand("addArc("
                    + targetID.ToString() + ", "
                    + pointX + ", "
                    + pointY + ", "
                    + radius + ", "
                    + startX + ", "
                    + startY + ", "
                    + endX + ", "
                    + endY + ", "
                    + lineType + ", "
                    + thickness + ", "
                    + isClockwise + ", "
                    + layer + ", "
                    + "'"
                    + layerType +  "'" +
                ")", CommandEntryType.Command);

                // This runs only after both the add and the log entry, so whatever After does
                // works against the library that already holds the new arc.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Arguments go through CommandAnalyzer.Escape and the string ends with a semicolon, so
            /// its text can differ from the line Exucecute writes to the Catetaker for the same
            /// values.
            /// </summary>
            public string GetCommandString(int targetID, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType)
            {
                return "addArc(" + CommandAnalyzer.Escape(new object[] { targetID , pointX , pointY , radius , startX , startY , endX , endY, lineType, thickness, isClockwise, layer, layerType }) + ");";
            }
        }

        /// <summary>
        /// Adds one arc vertex, selected by id, through the AddArcPathVertexCommand mode and
        /// records it as an addArcPathVertix call.
        /// </summary>
        public class AddArcPathVertixCommand : IPCBAddArcPathVertixCommand
        {
            private PCBCommandManager commandManager;
            private List<int> vertexIds;
            /// <summary>
            /// Stays null until the first successful pass of the limit check in Exucecute, then
            /// holds the looked-up mode for every later call.
            /// </summary>
            private AddArcPathVertexCommand vertexMode = null;

            public AddArcPathVertixCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                vertexIds = new List<int>() { 9 };
            }

            /// <summary>
            /// On success this adds the vertex, logs it, then calls After, always in that order. It
            /// returns Operated without inspecting what AddArcPathVertex did.
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, bool isClockwise)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (vertexMode == null)
                {
                    vertexMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(13897)) as AddArcPathVertexCommand;
                }
                vertexMode.AddArcPathVertex(commandManager.Library, id, pointX, pointY, radius, startX, startY, endX, endY, isClockwise, commandManager.CurrentMode);

                // Every value is logged with ToString and none is quoted. For example, id 3, point
                // (0, 0), radius 500, start (500, 0), end (0, 500) and isClockwise false give
                // addArcPathVertix(3, 0, 0, 500, 500, 0, 0, 500, False).
                commandManager.Library.Catetaker.EntryCommand("addArcPathVertix(" + id.ToString() + ", " + pointX.ToString() + ", " + pointY.ToString() + ", " + radius.ToString() + ", " + startX.ToString() + ", " + startY.ToString() + ", " + endX.ToString() + ", " + endY.ToString() + ", " + isClockwise.ToString() + ")", CommandEntryType.Command);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Same argument order as Exucecute, escaped by CommandAnalyzer and ending in a
            /// semicolon.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, bool isClockwise)
            {
                return "addArcPathVertix(" + CommandAnalyzer.Escape(new object[] { id, pointX, pointY, radius, startX, startY, endX, endY, isClockwise }) + ");";
            }
        }

        /// <summary>
        /// Adds an arc-shaped route on a named net, either through SubmitArcRoute without an ID or
        /// through AddArcRouteToDictionary at a given target ID.
        /// </summary>
        public class AddArcRouteCommand : IPCBAddArcRouteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> routeIds;
            /// <summary>
            /// Both Exucecute overloads share this field but look the mode up with different
            /// StringTable keys. Whichever overload runs first decides which object is cached, and
            /// the other overload then reuses it.
            /// </summary>
            private AddArcRouteCommand2 routeMode = null;

            public AddArcRouteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                routeIds = new List<int>() { 11, 12 };
            }

            /// <summary>
            /// No-ID form: the arc goes to SubmitArcRoute and the method returns Operated with no
            /// Catetaker entry and no After call made here.
            /// </summary>
            public CommandResponse Exucecute(string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (routeMode == null)
                {
                    routeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12686)) as AddArcRouteCommand2;
                }
                // The net is passed by name only; this class does not check whether netName exists
                // or is empty before handing it on.
                routeMode.SubmitArcRoute(commandManager.Library, netName, pointX, pointY, radius, startX, startY, endX, endY, thickness, isClockwise, layer, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer)
            {
                return "addArcRoute(" + CommandAnalyzer.Escape(new object[] { netName, pointX, pointY, radius, startX, startY, endX, endY, thickness, isClockwise, layer }) + ");";
            }

            /// <summary>
            /// ID form: it adds the route under targetID, logs it, then refreshes the current mode,
            /// matching the order used by the other ID-based commands.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (routeMode == null)
                {
                    routeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12771)) as AddArcRouteCommand2;
                }
                routeMode.AddArcRouteToDictionary(commandManager.Library, targetID, netName, pointX, pointY, radius, startX, startY, endX, endY, thickness, isClockwise, layer, commandManager.CurrentMode);

                // netName is the only value wrapped in single quotes. For example, targetID 12,
                // net GND and layer 1 produce a line starting addArcRoute(12, 'GND', and ending ,
                // 1).
                commandManager.Library.Catetaker.EntryCommand("addArcRoute(" + targetID.ToString() + ", "
                    + "\'" + netName + "\', "
                    + pointX.ToString() + ", "
                    + pointY.ToString() + ", "
                    + radius.ToString() + ", "
                    + startX.ToString() + ", "
                    + startY.ToString() + ", "
                    + endX.ToString() + ", "
                    + endY.ToString() + ", "
                    + thickness.ToString() + ", "
                    + isClockwise.ToString() + ", "
                    + layer.ToString() + ")", CommandEntryType.Command);

                // Runs after the log entry, so the route is both stored and recorded before the
                // mode reacts.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Includes targetID first, in the same order as the ID form of Exucecute, so this line
            /// matches that overload's signature.
            /// </summary>
            public string GetCommandString(int targetID, string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer)
            {
                return "addArcRoute(" + CommandAnalyzer.Escape(new object[] { targetID, netName, pointX, pointY, radius, startX, startY, endX, endY, thickness, isClockwise, layer }) + ");";
            }
        }

        /// <summary>
        /// Adds a dimension-style arrow text. It carries font and size settings, display digits and
        /// unit, header and footer, line thicknesses, arrow size and style options, a position, a
        /// start point, the text, and tolerance strings with their scale.
        /// </summary>
        public class AddArrowTextCommand : IPCBAddArrowTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> arrowTextIds;
            /// <summary>
            /// Shared by both overloads, which look the mode up with different StringTable keys.
            /// The first overload to run fixes which object is cached.
            /// </summary>
            private AddArrowTextCommand2 arrowTextMode = null;

            public AddArrowTextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                arrowTextIds = new List<int>() { 25, 26 };
            }

            /// <summary>
            /// No-ID form: every value plus CurrentMode goes to ExecuteArrowText, and nothing is
            /// logged or refreshed here.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY,long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (arrowTextMode == null)
                {
                    arrowTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12593)) as AddArrowTextCommand2;
                }
                arrowTextMode.ExecuteArrowText(commandManager.Library, fontName, textSizeX, textSizeY,textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,  pointX, pointY, layer, layerType, startX, startY, text, upper_tolerance, lower_tolerance, tolerance_text_scale,commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command name is joined directly to the Escape result and the string ends with a
            /// semicolon.
            /// </summary>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY,long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                return "addArrowText" + CommandAnalyzer.Escape(new object[] { fontName, textSizeX, textSizeY,textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, startX, startY, text, upper_tolerance, lower_tolerance, tolerance_text_scale }) + ";";
            }

            /// <summary>
            /// ID form: it adds the arrow text under targetID, logs the full call, then calls
            /// After.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (arrowTextMode == null)
                {
                    arrowTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12564)) as AddArrowTextCommand2;
                }
                arrowTextMode.AddArrowTextToDictionary(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, startX, startY, text,upper_tolerance,lower_tolerance,tolerance_text_scale, commandManager.CurrentMode);

                // fontName, header, footer, layerType, text and both tolerance strings are wrapped
                // in single quotes. The five enum values append their names, and
                // tolerance_text_scale uses double's default ToString. The values keep this
                // overload's parameter order so the logged call lines up with its signature.
                commandManager.Library.Catetaker.EntryCommand("addArrowText(" + targetID.ToString() + ", '"
                    + fontName + "', "
                    + textSizeX.ToString() + ", "
                    + textSizeY.ToString() + ", "
                    + textPitch.ToString() + ", "
                    + displayDigit.ToString() + ", "
                    + displayUnit + ", '"
                    + header + "', '"
                    + footer + "', "
                    + textLineThickness.ToString() + ", "
                    + dimensionLineThickness.ToString() + ", "
                    + arrowSize.ToString() + ", "
                    + dimensionTextAngleType + ", "
                    + dimensionTextAlignType + ", "
                    + dimensionArrowType + ", "
                    + dimensionArrowAlignType + ", "
                    + pointX.ToString() + ", "
                    + pointY.ToString() + ", "
                    + layer.ToString() + ", '"
                    + layerType + "', "
                    + startX + ", "
                    + startY + ", '"
                    + text + "', '"
                    + upper_tolerance + "', '"
                    + lower_tolerance + "', "
                    + tolerance_text_scale + ")", CommandEntryType.Command);

                // Refresh comes last, after the dictionary add and the log entry.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Same layout as the no-ID form with targetID placed first in the escaped array.
                return "addArrowText" + CommandAnalyzer.Escape(new object[] { targetID, fontName, textSizeX, textSizeY,textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, startX, startY, text, upper_tolerance, lower_tolerance, tolerance_text_scale }) + ";";
            }
        }

        /// <summary>
        /// Adds an assembly area described only by a height and a layer, either through
        /// ExecuteAssemblyArea or at a given target ID.
        /// </summary>
        public class AddAssemblyAreaCommand : IPCBAddAssemblyAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> assemblyAreaIds;
            /// <summary>
            /// Shared by both overloads. The two lookups use different StringTable keys, and the
            /// first overload to run decides the cached object.
            /// </summary>
            private AddAssemblyAreaCommand2 assemblyAreaMode = null;

            public AddAssemblyAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                assemblyAreaIds = new List<int>() { 2, 3 };
            }

            /// <summary>
            /// No-ID form: it hands height and layer to ExecuteAssemblyArea and returns Operated
            /// without logging or calling After.
            /// </summary>
            public CommandResponse Exucecute(long height, int layer)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (assemblyAreaMode == null)
                {
                    assemblyAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12651)) as AddAssemblyAreaCommand2;
                }
                assemblyAreaMode.ExecuteAssemblyArea(commandManager.Library, height, layer, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command name is joined directly to the escaped height and layer, and a semicolon
            /// ends the string.
            /// </summary>
            public string GetCommandString(long height, int layer)
            {
                return "addAssemblyArea" + CommandAnalyzer.Escape(new object[] { height, layer }) + ";";
            }

            /// <summary>
            /// ID form: it adds the area under targetID, logs it, then refreshes the current mode.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long height, int layer)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (assemblyAreaMode == null)
                {
                    assemblyAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12616)) as AddAssemblyAreaCommand2;
                }
                assemblyAreaMode.AddAssemblyAreaToDictionary(commandManager.Library, targetID, height, layer, commandManager.CurrentMode);

                // Values are written unquoted. For example, targetID 7, height 1500 and layer 2
                // produce addAssemblyArea(7, 1500, 2).
                commandManager.Library.Catetaker.EntryCommand("addAssemblyArea(" + targetID.ToString() + ", " + height.ToString() + ", " + layer + ")", CommandEntryType.Command);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, long height, int layer)
            {
                // Escapes targetID, height and layer in that order, the same order as the logged
                // call.
                return "addAssemblyArea" + CommandAnalyzer.Escape(new object[] { targetID, height, layer }) + ";";
            }
        }

        /// <summary>
        /// Assigns a footprint found by path to the item with the given id, on the top side when
        /// is_top is true. The second overload also names the footprint.
        /// </summary>
        public class AddAssignedFootPrintCommand : IPCBAddAssignedFootPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> footPrintIds;
            /// <summary>
            /// Shared by both overloads, which use different StringTable keys for the lookup. The
            /// first overload to run fixes which AssignFootprintCommand is cached.
            /// </summary>
            private AssignFootprintCommand footPrintMode = null;

            public AddAssignedFootPrintCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                footPrintIds = new List<int>() { 3, 4 };
            }

            /// <summary>
            /// Unlike the other commands here, both overloads log and refresh. This one calls
            /// AssignFootprintOnSide, then writes the entry, then calls After.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, bool is_top)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (footPrintMode == null)
                {
                    footPrintMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12416)) as AssignFootprintCommand;
                }
                footPrintMode.AssignFootprintOnSide(commandManager.Library, id, path, is_top, commandManager.CurrentMode);

                // The separators around path come from StringTable entries rather than literals,
                // so the exact logged text depends on those entries. is_top is logged as True or
                // False.
                commandManager.Library.Catetaker.EntryCommand("addAssignedFootPrint(" + id.ToString() + StringTable.GetString(12501) + path + StringTable.GetString(12498) + is_top.ToString() + ")", CommandEntryType.Command);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes id, path and is_top in order and appends a semicolon.
            /// </summary>
            public string GetCommandString(int id, string path, bool is_top)
            {
                return "addAssignedFootPrint" + CommandAnalyzer.Escape(new object[] { id, path, is_top }) + ";";

            }

            /// <summary>
            /// Same flow as the three-argument overload, but footprint_name is passed through to
            /// AssignNamedFootprintOnSide.
            /// </summary>
            public CommandResponse Exucecute(int id, string path, string footprint_name, bool is_top)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (footPrintMode == null)
                {
                    footPrintMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12341)) as AssignFootprintCommand;
                }
                footPrintMode.AssignNamedFootprintOnSide(commandManager.Library, id, path, footprint_name, is_top, commandManager.CurrentMode);

                // footprint_name sits between path and is_top, and each gap uses its own
                // StringTable separator. The order here must match the parameter order if the line
                // is to be read back as this overload.
                commandManager.Library.Catetaker.EntryCommand("addAssignedFootPrint(" + id.ToString() + StringTable.GetString(12314) + path + StringTable.GetString(12295) + footprint_name + StringTable.GetString(12291) + is_top.ToString() + ")", CommandEntryType.Command);

                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string path, string footprint_name, bool is_top)
            {
                // Escapes id, path, footprint_name and is_top in the same order as the logged
                // call.
                return "addAssignedFootPrint" + CommandAnalyzer.Escape(new object[] { id, path, footprint_name, is_top }) + ";";
            }
        }

        public partial class AddAttributeTextCommand : IPCBAddAttributeTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> attributeTextIds;
            /// <summary>
            /// Looked up on the first Exucecute that passes the limit check and reused afterwards.
            /// </summary>
            private AddAttributeTextCommand2 attributeTextMode = null;

            public AddAttributeTextCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                attributeTextIds = new List<int>() { 18, 19 };
            }

            /// <summary>
            /// Places attribute text from the attribute name and content, font, visibility,
            /// position, size, angle, thickness, mirror and italic flags, text type, pitch,
            /// alignment, layer and reversal flag. It passes everything to ApplyAttributeText and
            /// returns Operated with no Catetaker entry or After call made here.
            /// </summary>
            public CommandResponse Exucecute(string attribute, string content, string fontName, bool visible, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal)
            {
                if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit))
                {
                    return CommandResponse.UnOperated;
                }

                if (attributeTextMode == null)
                {
                    attributeTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode(StringTable.GetString(12390)) as AddAttributeTextCommand2;
                }
                attributeTextMode.ApplyAttributeText(commandManager.Library, attribute, content, fontName, visible, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType, textPitch, align, layer, layerType, isReversal,commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes all eighteen arguments in parameter order, joins them directly to the
            /// command name and appends a semicolon.
            /// </summary>
            public string GetCommandString(string attribute, string content, string fontName, bool visible, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal)
            {
                return "addAttributeText" + CommandAnalyzer.Escape(new object[] { attribute,content,fontName, visible, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType, textPitch, align, layer, layerType, isReversal }) + ";";
            }
        }
    }
}
