/*
 * Front ends for the PCB add-polygon, poly-route, rectangle, rectangle-dimension, restricted-area
 * and route commands, each handing its arguments to a helper object. Each Exucecute returns
 * UnOperated when ApplicationRole.LimitState is 3 or more. Otherwise it fetches its helper by name
 * from the edit-type settings for the manager's EditType, caches it, and passes it the manager's
 * Library, the arguments and CurrentMode. Overloads that take a targetID then write a KEY=value
 * line into Library.Catetaker as an Evoke entry and call After on the current mode; the overloads
 * without it do neither. Each GetCommandString only builds positional text through
 * CommandAnalyzer.Escape and changes no state.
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
        public partial class AddPolygonCommand : IPCBAddPolygonCommand
        {
            /// <summary>
            /// Adds a polygon through the cached AddPolygonCommand2 helper using only the layer
            /// number and layer type. It returns Operated once the helper call returns, and
            /// UnOperated only from the LimitState gate.
            /// </summary>
            public CommandResponse Exucecute(int layer, string layerType)
            {
                // A LimitState of 3 or more ends the call before the helper is fetched or the
                // library is touched, so nothing is added or recorded.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The helper is fetched only while this field is null, so the EditType seen on the
                // first call that passes the gate decides which helper every later call uses. The
                // cast uses `as`: if the setting's "PolygonCommand" entry is not an
                // AddPolygonCommand2, the field stays null and the call below throws
                // NullReferenceException.
                if (this.polygonCommand == null)
                {
                    this.polygonCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("PolygonCommand") as
                            AddPolygonCommand2;
                }

                // This overload neither writes an entry to Library.Catetaker nor calls After on
                // the current mode.
                this.polygonCommand.AddPolygon(this.commandManager.Library, layer, layerType, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the positional form of the command without touching any state. The escaped
            /// layer and layer type follow "ADD_POLYGON ", and the text ends with "\r\n" and no
            /// semicolon, unlike the targeted overload's " ;\r\n".
            /// </summary>
            public string GetCommandString(int layer, string layerType)
            {
                return "ADD_POLYGON " + CommandAnalyzer.Escape(new object[]
                {
                    layer,
                    layerType
                }) + "\r\n";
            }

            /// <summary>
            /// Targeted variant: the helper also receives targetID, and the command is then
            /// recorded and the mode notified. The order is add, then record, then After. If
            /// AddPolygon throws, no entry is written and After is not called.
            /// </summary>
            public CommandResponse Exucecute(int targetID, int layer, string layerType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.polygonCommand == null)
                {
                    this.polygonCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("PolygonCommand") as
                            AddPolygonCommand2;
                }

                this.polygonCommand.AddPolygon(this.commandManager.Library, targetID, layer, layerType, this.commandManager.CurrentMode);
                // Builds the keyword form by plain concatenation, without Escape. For example,
                // targetID 7, layer 3 and layerType "TOP" give "ADD_POLYGON IID=7 LAYER=3
                // LAYERTYPE=TOP;\r\n". A null layerType leaves "LAYERTYPE=" empty, because string
                // concatenation treats null as empty.
                string command = "ADD_POLYGON IID=" + targetID.ToString() + " LAYER=" + layer.ToString() +
                              " LAYERTYPE=" + layerType + ";\r\n";
                // The entry is written only after AddPolygon has returned, so the stored text
                // describes a polygon that was actually added.
                this.commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Evoke);
                // Called on the nested CurrentMode.CurrentMode object only after the entry is
                // recorded, so whatever After does can see the new entry.
                this.commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Same as the short overload with targetID first in the escaped list, but this text
            /// ends with " ;\r\n".
            /// </summary>
            public string GetCommandString(int targetID, int layer, string layerType)
            {
                return "ADD_POLYGON " + CommandAnalyzer.Escape(new object[]
                {
                    targetID,
                    layer,
                    layerType
                }) + " ;\r\n";
            }
        }

        /// <summary>
        /// Adds poly-routes for a net with a given thickness, cap type and layer by delegating to
        /// an AddPolyRouteCommand2 that is fetched once from the edit-type settings.
        /// </summary>
        public class AddPolyRouteCommand : IPCBAddPolyRouteCommand
        {
            /// <summary>
            /// Keeps the parent manager, which later supplies Library, EditType and CurrentMode,
            /// and fills presetLayerIds with the fixed pair 4 and 5.
            /// </summary>
            public AddPolyRouteCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.presetLayerIds = new List<int>
                {
                    4,
                    5
                };
            }

            /// <summary>
            /// Untargeted poly-route: after the LimitState gate and the lazy helper lookup it only
            /// calls AddPolyRoute. No Catetaker entry is written and After is not called.
            /// </summary>
            public CommandResponse Exucecute(string netName, long thickness, LineCapType lineCapType, int layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // Looked up by "PolyRouteCommand" under the current EditType only while the field
                // is null. An entry of another type leaves the field null through `as`, and
                // AddPolyRoute below would then throw.
                if (this.polyRouteCommand == null)
                {
                    this.polyRouteCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("PolyRouteCommand") as
                            AddPolyRouteCommand2;
                }

                this.polyRouteCommand.AddPolyRoute(this.commandManager.Library, netName, thickness, lineCapType, layer,
                    this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Positional text for the untargeted poly-route. It ends with " ;" and no line break,
            /// unlike the route's targeted sibling, which ends with "\r\n".
            /// </summary>
            public string GetCommandString(string netName, long thickness, LineCapType lineCapType, int layer)
            {
                return "ADD_POLYROUTE " + CommandAnalyzer.Escape(new object[]
                {
                    netName,
                    thickness,
                    lineCapType,
                    layer
                }) + " ;";
            }

            /// <summary>
            /// Targeted poly-route: targetID reaches the helper first, then a keyword line is
            /// recorded as an Evoke entry and After runs on the current mode.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string netName, long thickness, LineCapType lineCapType,
                int layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.polyRouteCommand == null)
                {
                    this.polyRouteCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("PolyRouteCommand") as
                            AddPolyRouteCommand2;
                }

                this.polyRouteCommand.AddPolyRoute(this.commandManager.Library, targetID, netName, thickness, lineCapType, layer,
                    this.commandManager.CurrentMode);
                // For targetID 2, net "GND", thickness 200, a cap type whose ToString is "Round"
                // and layer 1, this yields "ADD_POLYROUTE IID=2 NET=GND THICKNESS=200
                // LINECAPTYPE=Round LAYER=1;". A null lineCapType gives null through ?., which
                // string.Concat writes as empty.
                string command = string.Concat(new string[]
                {
                    "ADD_POLYROUTE IID=",
                    targetID.ToString(),
                    " NET=",
                    netName,
                    " THICKNESS=",
                    thickness.ToString(),
                    " LINECAPTYPE=",
                    lineCapType?.ToString(),
                    " LAYER=",
                    layer.ToString(),
                    ";"
                });
                // Recorded only after AddPolyRoute returns. An exception there skips both this
                // entry and After.
                this.commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Evoke);
                this.commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Positional targeted form: targetID comes first in the escaped list, and the text
            /// ends with "\r\n" and no semicolon.
            /// </summary>
            public string GetCommandString(int targetID, string netName, long thickness, LineCapType lineCapType,
                int layer)
            {
                return "ADD_POLYROUTE " + CommandAnalyzer.Escape(new object[]
                {
                    targetID,
                    netName,
                    thickness,
                    lineCapType,
                    layer
                }) + "\r\n";
            }

            /// <summary>
            /// Supplies Library, EditType and CurrentMode on every call. The constructor sets it
            /// and nothing here replaces it.
            /// </summary>
            private PCBCommandManager commandManager;

            /// <summary>
            /// Set to 4 and 5 by the constructor.
            /// </summary>
            private List<int> presetLayerIds;

            /// <summary>
            /// Null until the first Exucecute that passes the LimitState gate, then reused for the
            /// life of this object.
            /// </summary>
            private AddPolyRouteCommand2 polyRouteCommand;
        }

        /// <summary>
        /// Adds rectangles described by size, position, angle, mirroring, line type, thickness,
        /// corner length and layer through a cached AddRectangleCommand2.
        /// </summary>
        public class AddRectangleCommand : IPCBAddRectangleCommand
        {
            /// <summary>
            /// Stores the manager and fills presetLayerIds with 11 and 12.
            /// </summary>
            public AddRectangleCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.presetLayerIds = new List<int>
                {
                    11,
                    12
                };
            }

            /// <summary>
            /// Untargeted rectangle: the arguments are passed through unchanged with Library first
            /// and CurrentMode last. Nothing is recorded and After is not called.
            /// </summary>
            public CommandResponse Exucecute(long width, long height, long x, long y, long angle, bool isMirror,
                LineType lineType, long thickness, long arcCornerLength, int layer, string layerType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.rectangleCommand == null)
                {
                    // The lookup name is "RectangleCommand", resolved once per object under the
                    // EditType current at that moment. A non-matching entry type leaves the field
                    // null, and AddRectangle then throws.
                    this.rectangleCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RectangleCommand") as
                            AddRectangleCommand2;
                }

                this.rectangleCommand.AddRectangle(this.commandManager.Library, width, height, x, y, angle, isMirror, lineType, thickness,
                    arcCornerLength, layer, layerType, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes all eleven values in parameter order after "ADD_RECTANGLE " and ends with "
            /// ;\r\n".
            /// </summary>
            public string GetCommandString(long width, long height, long x, long y, long angle, bool isMirror,
                LineType lineType, long thickness, long arcCornerLength, int layer, string layerType)
            {
                return "ADD_RECTANGLE " + CommandAnalyzer.Escape(new object[]
                {
                    width,
                    height,
                    x,
                    y,
                    angle,
                    isMirror,
                    lineType,
                    thickness,
                    arcCornerLength,
                    layer,
                    layerType
                }) + " ;\r\n";
            }

            /// <summary>
            /// Targeted rectangle: add, then record a keyword line as an Evoke entry, then call
            /// After, in that order.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long width, long height, long x, long y, long angle,
                bool isMirror, LineType lineType, long thickness, long arcCornerLength, int layer, string layerType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.rectangleCommand == null)
                {
                    this.rectangleCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RectangleCommand") as
                            AddRectangleCommand2;
                }

                this.rectangleCommand.AddRectangle(this.commandManager.Library, targetID, width, height, x, y, angle, isMirror, lineType,
                    thickness, arcCornerLength, layer, layerType, this.commandManager.CurrentMode);
                // Numbers come from long.ToString() and isMirror from bool.ToString(). For
                // example, targetID 5, width 1000, height 500, x 0, y 0, angle 90, isMirror true,
                // thickness 10, corner length 0 and layer 1 give "... ANGLE=90 ISMIRROR=True ...
                // CORNERLENGTH=0 LAYER=1 LAYERTYPE=...;". Note that arcCornerLength is written
                // under the key CORNERLENGTH, and a null lineType or layerType leaves its value
                // empty.
                string command = string.Concat(new string[]
                {
                    "ADD_RECTANGLE IID=",
                    targetID.ToString(),
                    " WIDTH=",
                    width.ToString(),
                    " HEIGHT=",
                    height.ToString(),
                    " X=",
                    x.ToString(),
                    " Y=",
                    y.ToString(),
                    " ANGLE=",
                    angle.ToString(),
                    " ISMIRROR=",
                    isMirror.ToString(),
                    " LINETYPE=",
                    lineType?.ToString(),
                    " THICKNESS=",
                    thickness.ToString(),
                    " CORNERLENGTH=",
                    arcCornerLength.ToString(),
                    " LAYER=",
                    layer.ToString(),
                    " LAYERTYPE=",
                    layerType,
                    ";"
                });
                // The entry is written after AddRectangle succeeds, so the stored line matches a
                // rectangle that was actually added.
                this.commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Evoke);
                this.commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The positional targeted form puts targetID first and ends with "\r\n" only, while
            /// the untargeted form ends with " ;\r\n".
            /// </summary>
            public string GetCommandString(int targetID, long width, long height, long x, long y, long angle,
                bool isMirror, LineType lineType, long thickness, long arcCornerLength, int layer, string layerType)
            {
                return "ADD_RECTANGLE " + CommandAnalyzer.Escape(new object[]
                {
                    targetID,
                    width,
                    height,
                    x,
                    y,
                    angle,
                    isMirror,
                    lineType,
                    thickness,
                    arcCornerLength,
                    layer,
                    layerType
                }) + "\r\n";
            }

            /// <summary>
            /// Gives access to the shared Library, EditType and CurrentMode.
            /// </summary>
            private PCBCommandManager commandManager;

            /// <summary>
            /// Holds 11 and 12 from the constructor.
            /// </summary>
            private List<int> presetLayerIds;

            /// <summary>
            /// Cached after the first gated-through call and never reset.
            /// </summary>
            private AddRectangleCommand2 rectangleCommand;
        }

        /// <summary>
        /// Adds rectangle dimensions with text, arrow, tolerance and placement settings through a
        /// cached AddRectangleDimensionCommand2. The keyword used is "ADD_RECTANGLEDIMENTION".
        /// </summary>
        public class AddRectangleDimensionCommand : IPCBAddRectangleDimensionCommand
        {
            /// <summary>
            /// Stores the manager and fills presetLayerIds with 25 and 26.
            /// </summary>
            public AddRectangleDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.presetLayerIds = new List<int>
                {
                    25,
                    26
                };
            }

            /// <summary>
            /// Untargeted dimension: all twenty-five values are passed on in order with Library
            /// first and CurrentMode last. Nothing is recorded and After is not called.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
                int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
                long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
                DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
                DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer,
                string layerType, PadDimensionType padDimensionType, int targetInstanceId,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
                double tolerance_text_scale)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.dimensionCommand == null)
                {
                    // Fetched under the name "RectangleDimensionCommand" only while null. The `as`
                    // cast leaves null for any other entry type, and the call below would then
                    // throw.
                    this.dimensionCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RectangleDimensionCommand") as
                            AddRectangleDimensionCommand2;
                }

                this.dimensionCommand.AddRectangleDimension(this.commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit,
                    displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize,
                    dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,
                    pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, zeroSuppression,
                    upper_tolerance, lower_tolerance, tolerance_text_scale, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch,
                int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
                long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
                DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
                DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer,
                string layerType, PadDimensionType padDimensionType, int targetInstanceId,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
                double tolerance_text_scale)
            {
                // Escapes all twenty-five values in parameter order, including both tolerance
                // strings and the scale, and ends with " ;\r\n".
                return "ADD_RECTANGLEDIMENTION " + CommandAnalyzer.Escape(new object[]
                {
                    fontName,
                    textSizeX,
                    textSizeY,
                    textPitch,
                    displayDigit,
                    displayUnit,
                    header,
                    footer,
                    textLineThickness,
                    dimensionLineThickness,
                    arrowSize,
                    dimensionTextAngleType,
                    dimensionTextAlignType,
                    dimensionArrowType,
                    dimensionArrowAlignType,
                    pointX,
                    pointY,
                    layer,
                    layerType,
                    padDimensionType,
                    targetInstanceId,
                    zeroSuppression,
                    upper_tolerance,
                    lower_tolerance,
                    tolerance_text_scale
                }) + " ;\r\n";
            }

            /// <summary>
            /// Takes two ids. targetID goes first to the helper and is written as IID, while
            /// targetInstanceId keeps its place among the other values and is written as COMPIID.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY,
                long textPitch, int displayDigit, UnitType displayUnit, string header, string footer,
                long textLineThickness, long dimensionLineThickness, long arrowSize,
                DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
                long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
                double tolerance_text_scale)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.dimensionCommand == null)
                {
                    this.dimensionCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RectangleDimensionCommand") as
                            AddRectangleDimensionCommand2;
                }

                // The helper receives targetID before fontName, and otherwise the same order as
                // the untargeted call.
                this.dimensionCommand.AddRectangleDimension(this.commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch,
                    displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize,
                    dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType,
                    pointX, pointY, layer, layerType, padDimensionType, targetInstanceId, zeroSuppression,
                    upper_tolerance, lower_tolerance, tolerance_text_scale, this.commandManager.CurrentMode);
                // The enum-like values use ?.ToString(), so a null one becomes an empty value, as
                // do null strings such as header, footer or the tolerances. tolerance_text_scale
                // uses double.ToString() with the current culture, so 0.5 can be written as "0.5"
                // or "0,5". The line ends with " ;", not ";".
                string command = string.Concat(new string[]
                {
                    "ADD_RECTANGLEDIMENTION IID=",
                    targetID.ToString(),
                    " FONTNAME=",
                    fontName,
                    " TEXTSIZEX=",
                    textSizeX.ToString(),
                    " TEXTSIZEY=",
                    textSizeY.ToString(),
                    " TEXTPITCH=",
                    textPitch.ToString(),
                    " DISPLAYDIGIT=",
                    displayDigit.ToString(),
                    " DISPLAYUNIT=",
                    displayUnit?.ToString(),
                    " HEADER=",
                    header,
                    " FOOTER=",
                    footer,
                    " TEXTLINETHICKNESS=",
                    textLineThickness.ToString(),
                    " DIMENSIONLINETHICKNESS=",
                    dimensionLineThickness.ToString(),
                    " ARROWSIZE=",
                    arrowSize.ToString(),
                    " DIMENSIONTEXTANGLETYPE=",
                    dimensionTextAngleType?.ToString(),
                    " DIMENSIONTEXTALIGNTYPE=",
                    dimensionTextAlignType?.ToString(),
                    " DIMENSIONARROWTYPE=",
                    dimensionArrowType?.ToString(),
                    " DIMENSIONARROWALIGNTYPE=",
                    dimensionArrowAlignType?.ToString(),
                    " X=",
                    pointX.ToString(),
                    " Y=",
                    pointY.ToString(),
                    " LAYER=",
                    layer.ToString(),
                    " LAYERTYPE=",
                    layerType,
                    " PADDIMENSIONTYPE=",
                    padDimensionType?.ToString(),
                    " COMPIID=",
                    targetInstanceId.ToString(),
                    " ZEROSUPPRESSION=",
                    zeroSuppression?.ToString(),
                    " UPPER_TOLERANCE=",
                    upper_tolerance,
                    " LOWER_TOLERANCE=",
                    lower_tolerance,
                    " TOLERANCE_TEXT_SCALE=",
                    tolerance_text_scale.ToString(),
                    " ;"
                });
                // The entry is recorded only after AddRectangleDimension returns. An exception
                // there skips the entry and After.
                this.commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Evoke);
                // After runs last, once the dimension has been added and its entry recorded.
                this.commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Positional targeted form with targetID placed before all twenty-five values, ending
            /// with " ;\r\n" like the untargeted form.
            /// </summary>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY,
                long textPitch, int displayDigit, UnitType displayUnit, string header, string footer,
                long textLineThickness, long dimensionLineThickness, long arrowSize,
                DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
                DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
                long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
                double tolerance_text_scale)
            {
                return "ADD_RECTANGLEDIMENTION " + CommandAnalyzer.Escape(new object[]
                {
                    targetID,
                    fontName,
                    textSizeX,
                    textSizeY,
                    textPitch,
                    displayDigit,
                    displayUnit,
                    header,
                    footer,
                    textLineThickness,
                    dimensionLineThickness,
                    arrowSize,
                    dimensionTextAngleType,
                    dimensionTextAlignType,
                    dimensionArrowType,
                    dimensionArrowAlignType,
                    pointX,
                    pointY,
                    layer,
                    layerType,
                    padDimensionType,
                    targetInstanceId,
                    zeroSuppression,
                    upper_tolerance,
                    lower_tolerance,
                    tolerance_text_scale
                }) + " ;\r\n";
            }

            private PCBCommandManager commandManager;

            private List<int> presetLayerIds;

            private AddRectangleDimensionCommand2 dimensionCommand;
        }

        /// <summary>
        /// Adds restricted areas with component, electric and drill flags, a height limit, a
        /// supplemental clearance, a no-net allowance, a layer and a fill type, through a cached
        /// AddRestrictedAreaCommand2.
        /// </summary>
        public class AddRestrictedAreaCommand : IPCBAddRestrictedAreaCommand
        {
            /// <summary>
            /// Stores the manager and fills presetLayerIds with 8 and 9.
            /// </summary>
            public AddRestrictedAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.presetLayerIds = new List<int>
                {
                    8,
                    9
                };
            }

            /// <summary>
            /// Untargeted restricted area: only the helper call runs. No Catetaker entry is written
            /// and After is not called.
            /// </summary>
            public CommandResponse Exucecute(bool componentRestriction, bool electricRestriction,
                bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer,
                FilledType filledType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.restrictedAreaCommand == null)
                {
                    // Resolved once by "RestrictedAreaCommand" under the EditType current at the
                    // first gated-through call. A mismatched entry type leaves null, and
                    // AddRestrictedArea then throws.
                    this.restrictedAreaCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RestrictedAreaCommand") as
                            AddRestrictedAreaCommand2;
                }

                this.restrictedAreaCommand.AddRestrictedArea(this.commandManager.Library, componentRestriction, electricRestriction, drillRectriction,
                    heightLimit, supplementalClearance, allowNoneNet, layer, filledType, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(bool componentRestriction, bool electricRestriction,
                bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer,
                FilledType filledType)
            {
                // Escapes the eight values in parameter order after "ADD_RESTRICTEDAREA " and ends
                // with " ;\r\n".
                return "ADD_RESTRICTEDAREA " + CommandAnalyzer.Escape(new object[]
                {
                    componentRestriction,
                    electricRestriction,
                    drillRectriction,
                    heightLimit,
                    supplementalClearance,
                    allowNoneNet,
                    layer,
                    filledType
                }) + " ;\r\n";
            }

            /// <summary>
            /// Targeted restricted area: the helper gets targetID first, then the keyword line is
            /// recorded and After is called.
            /// </summary>
            public CommandResponse Exucecute(int targetID, bool componentRestriction, bool electricRestriction,
                bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer,
                FilledType filledType)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.restrictedAreaCommand == null)
                {
                    this.restrictedAreaCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RestrictedAreaCommand") as
                            AddRestrictedAreaCommand2;
                }

                this.restrictedAreaCommand.AddRestrictedArea(this.commandManager.Library, targetID, componentRestriction, electricRestriction,
                    drillRectriction, heightLimit, supplementalClearance, allowNoneNet, layer, filledType,
                    this.commandManager.CurrentMode);
                // Flags come from bool.ToString(), so componentRestriction true with the others
                // false gives "COMPONENTRESTRICTION=True ELECTRICRESTRICTION=False
                // DRILLRESTRICTION=False ...". A null filledType leaves "FILLEDTYPE=" empty, and
                // the line ends with " ;".
                string command = string.Concat(new string[]
                {
                    "ADD_RESTRICTEDAREA IID=",
                    targetID.ToString(),
                    " COMPONENTRESTRICTION=",
                    componentRestriction.ToString(),
                    " ELECTRICRESTRICTION=",
                    electricRestriction.ToString(),
                    " DRILLRESTRICTION=",
                    drillRectriction.ToString(),
                    " HEIGHTLIMIT=",
                    heightLimit.ToString(),
                    " SUPPLEMENTALCLEARANCE=",
                    supplementalClearance.ToString(),
                    " ALLOWNONENET=",
                    allowNoneNet.ToString(),
                    " LAYER=",
                    layer.ToString(),
                    " FILLEDTYPE=",
                    filledType?.ToString(),
                    " ;"
                });
                // Written only after AddRestrictedArea has returned, so a throwing add leaves no
                // entry.
                this.commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Evoke);
                this.commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Positional targeted form with targetID first, ending with "\r\n" and no semicolon.
            /// </summary>
            public string GetCommandString(int targetID, bool componentRestriction, bool electricRestriction,
                bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer,
                FilledType filledType)
            {
                return "ADD_RESTRICTEDAREA " + CommandAnalyzer.Escape(new object[]
                {
                    targetID,
                    componentRestriction,
                    electricRestriction,
                    drillRectriction,
                    heightLimit,
                    supplementalClearance,
                    allowNoneNet,
                    layer,
                    filledType
                }) + "\r\n";
            }

            /// <summary>
            /// Gives access to Library, EditType and CurrentMode for each call.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> presetLayerIds;

            /// <summary>
            /// Null until first use, then kept for later calls.
            /// </summary>
            private AddRestrictedAreaCommand2 restrictedAreaCommand;
        }

        public partial class AddRouteCommand : IPCBAddRouteCommand
        {
            /// <summary>
            /// Stores the manager and fills presetLayerIds with 8 and 9, the same pair as the
            /// restricted-area command.
            /// </summary>
            public AddRouteCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.presetLayerIds = new List<int>
                {
                    8,
                    9
                };
            }

            /// <summary>
            /// Adds one straight route segment for a net from (startX, startY) to (endX, endY) with
            /// a thickness, cap type and layer. Like the other untargeted calls, it records nothing
            /// and does not call After.
            /// </summary>
            public CommandResponse Exucecute(string netName, long startX, long startY, long endX, long endY,
                long thickness, LineCapType lineCapType, int layer)
            {
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (this.routeCommand == null)
                {
                    // Fetched by "RouteCommand" only while null and kept afterwards. A mismatched
                    // entry type leaves null through `as`, and AddRoute below then throws.
                    this.routeCommand =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand("RouteCommand") as AddRouteCommand2;
                }

                // Coordinates pass through in start-then-end order; no values are checked or
                // normalised here before the helper gets them.
                this.routeCommand.AddRoute(this.commandManager.Library, netName, startX, startY, endX, endY, thickness, lineCapType,
                    layer, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escapes the eight values in parameter order after "ADD_ROUTE " and ends with " ;"
            /// and no line break.
            /// </summary>
            public string GetCommandString(string netName, long startX, long startY, long endX, long endY,
                long thickness, LineCapType lineCapType, int layer)
            {
                return "ADD_ROUTE " + CommandAnalyzer.Escape(new object[]
                {
                    netName,
                    startX,
                    startY,
                    endX,
                    endY,
                    thickness,
                    lineCapType,
                    layer
                }) + " ;";
            }

            /// <summary>
            /// Supplies Library, EditType and CurrentMode to each call.
            /// </summary>
            private PCBCommandManager commandManager;

            private List<int> presetLayerIds;

            /// <summary>
            /// Cached route helper, set by the first Exucecute that passes the LimitState gate.
            /// </summary>
            private AddRouteCommand2 routeCommand;
        }
    }
}
