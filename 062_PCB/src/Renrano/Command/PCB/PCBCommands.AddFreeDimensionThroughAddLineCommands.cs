/*
 * Wraps PCB editing operations (free dimension, height limit area, hole shape, image, length
 * dimension and line) in command classes that each hold a reference to a PCBCommandManager. Each
 * Exucecute returns early when the application limit state is at or above ViewerLimit. Otherwise
 * it resolves a detail command object once from the settings table for the manager's current
 * EditType and delegates the edit to it, passing the manager's Library first and CurrentMode last.
 * Some overloads then build a text record of the call, enter it with the Library's Catetaker and
 * call After on the current mode, in that order. The matching GetCommandString methods only build
 * the call's text from a prefix, the CommandAnalyzer.Escape output and a suffix, and change
 * nothing.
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
using Renrano.Command.PCB.DetailCommand;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class AddFreeDimensionCommand : IPCBAddFreeDimensionCommand
        {
            /// <summary>
            /// Adds a free dimension from (startX, startY) to (endX, endY) for targetID, positioned
            /// at (pointX, pointY). The three steps run in a fixed order: delegate the edit, enter
            /// a text record with the Catetaker, then call After on the current mode.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // The check compares enum values, so ViewerLimit and every state ranked above it
                // block the call. Returning here leaves the document, the cached detail command
                // and the Catetaker untouched.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // The lookup runs only while the field is null. Later calls reuse the cached
                // object even if commandManager.EditType has changed since the first call.
                if (freeDimensionCommand == null)
                    freeDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(16090)) as AddFreeDimensionCommand2;
                // Arguments pass through in parameter order, between Library and CurrentMode.
                // Adding a parameter means updating this call, the record string below and
                // GetCommandString together.
                freeDimensionCommand.AddFreeDimensionToDictionary(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, startX, startY, endX, endY, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                // Builds the record by plain concatenation: each value is placed between
                // string-table separators, enums appear by their ToString names and the double
                // uses its default ToString. Unlike GetCommandString, CommandAnalyzer.Escape is
                // not applied to the values here.
                var command = StringTable.GetString(16073) + targetID + StringTable.GetString(15911) + fontName + StringTable.GetString(15908) + textSizeX + StringTable.GetString(15905) + textSizeY + StringTable.GetString(15905) + textPitch + StringTable.GetString(15905) + displayDigit + StringTable.GetString(15905) + displayUnit + StringTable.GetString(15911) + header + StringTable.GetString(15919) + footer + StringTable.GetString(15908) + textLineThickness + StringTable.GetString(15905) + dimensionLineThickness + StringTable.GetString(15905) + arrowSize + StringTable.GetString(15905) + dimensionTextAngleType + StringTable.GetString(15905) + dimensionTextAlignType + StringTable.GetString(15905) + dimensionArrowType + StringTable.GetString(15905) + dimensionArrowAlignType + StringTable.GetString(15905) + pointX + StringTable.GetString(15905) + pointY + StringTable.GetString(15905) + layer + StringTable.GetString(15911) + layerType + StringTable.GetString(15908) + lengthDimensionType + StringTable.GetString(15905) + startX + StringTable.GetString(15905) + startY + StringTable.GetString(15905) + endX + StringTable.GetString(15905) + endY + StringTable.GetString(15905) + zeroSuppression + StringTable.GetString(15911) + upper_tolerance + StringTable.GetString(15919) + lower_tolerance +
                    StringTable.GetString(15908) + tolerance_text_scale + StringTable.GetString(15915);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Command);
                // Runs only after the edit and the Catetaker entry, so the mode's follow-up step
                // sees both.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns the text form of this call without running it: prefix 15913, then the
            /// arguments as formatted by CommandAnalyzer.Escape in the same order as Exucecute's
            /// parameters, then suffix 15879.
            /// </summary>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY,
                DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                return StringTable.GetString(15913) + CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, startX, startY, endX, endY, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(15879);
            }
        }

        /// <summary>
        /// Adds height limit areas through two overloads, one without and one with a target ID.
        /// Neither overload enters a Catetaker record or calls After.
        /// </summary>
        public class AddHeightLimitAreaCommand : IPCBAddHeightLimitAreaCommand
        {
            /// <summary>
            /// The owning manager, read on every call for EditType, Library and CurrentMode.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Stays null until the first Exucecute and is shared by both overloads. Whichever
            /// overload runs first decides which table key (15877 or 15980) resolves the object,
            /// and the other overload reuses it.
            /// </summary>
            private HeightLimitAreaCommand2 heightLimitAreaCommand;

            public AddHeightLimitAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // A fixed list set once per instance; these methods never change it.
                this.allowedEditTypes = new List<int>() { 3, 4 };
            }

            /// <summary>
            /// Adds an area defined only by heightLimit, supplementalClearance and layer. The
            /// method returns right after delegating.
            /// </summary>
            public CommandResponse Exucecute(long heightLimit, long supplementalClearance, int layer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // If the targetID overload ran first, this lookup is skipped and its cached object
                // is used instead.
                if (heightLimitAreaCommand == null)
                    heightLimitAreaCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(15877)) as HeightLimitAreaCommand2;
                // The overload without a target ID is called on the detail command; the argument
                // order matches this method's parameters.
                heightLimitAreaCommand.AddHeightLimitArea(commandManager.Library, heightLimit, supplementalClearance, layer, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Prefix 15986, the three values passed through CommandAnalyzer.Escape, then suffix
            /// 15982.
            /// </summary>
            public string GetCommandString(long heightLimit, long supplementalClearance, int layer)
            {
                return (StringTable.GetString(15986) + CommandAnalyzer.Escape(heightLimit, supplementalClearance, layer) + StringTable.GetString(15982));
            }

            /// <summary>
            /// Same flow as the overload above, but it passes targetID as well so the detail
            /// command can act on that target.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long heightLimit, long supplementalClearance, int layer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // The lookup uses a different table key from the other overload but writes to the
                // same field. Its result is ignored if the field is already set.
                if (heightLimitAreaCommand == null)
                    heightLimitAreaCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(15980)) as HeightLimitAreaCommand2;
                heightLimitAreaCommand.AddHeightLimitArea(commandManager.Library, targetID, heightLimit, supplementalClearance, layer, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, long heightLimit, long supplementalClearance, int layer)
            {
                // Uses prefix 15961 and suffix 14773. The targetID value is escaped first, then
                // the same three values as the shorter overload.
                return (StringTable.GetString(15961) + CommandAnalyzer.Escape(targetID, heightLimit, supplementalClearance, layer) + StringTable.GetString(14773));
            }
        }

        /// <summary>
        /// Adds hole shapes. The parameterless overload only delegates; the (targetID, isMesh)
        /// overload also enters a Catetaker record and calls After. Both overloads share one cached
        /// detail command.
        /// </summary>
        public class AddHoleShapeCommand : IPCBAddHoleShapeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Shared by both overloads. The first overload that runs chooses the table key used to
            /// resolve it.
            /// </summary>
            private HoleShapeCommand holeShapeCommand;

            public AddHoleShapeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0, 2 };
            }

            /// <summary>
            /// Delegates with only Library and CurrentMode, so the detail command works from its
            /// own state.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (holeShapeCommand == null)
                    holeShapeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14771)) as HoleShapeCommand;
                holeShapeCommand.AddHoleShape(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// There are no arguments to escape, so the text is one fixed string-table entry.
            /// </summary>
            public string GetCommandString()
            {
                return (StringTable.GetString(14758));
            }

            /// <summary>
            /// The isMesh flag is forwarded unchanged; no branch on it is taken here.
            /// </summary>
            public CommandResponse Exucecute(int targetID, bool isMesh)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (holeShapeCommand == null)
                    holeShapeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14743)) as HoleShapeCommand;
                // The edit must finish before the record is built, so the history entry follows
                // the change it describes.
                holeShapeCommand.AddHoleShape(commandManager.Library, targetID, isMesh, commandManager.CurrentMode);
                // Worked example: targetID 5 and isMesh true give string 14746 + "5" + string
                // 14732 + "True" + string 14730. The bool's ToString yields "True" or "False".
                var command = StringTable.GetString(14746) + targetID + StringTable.GetString(14732) + isMesh + StringTable.GetString(14730);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Command);
                // Runs after the record is entered. The parameterless overload never reaches a
                // call like this.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, bool isMesh)
            {
                // Prefix 14728, Escape(targetID, isMesh), then suffix 14842.
                return (StringTable.GetString(14728) + CommandAnalyzer.Escape(targetID, isMesh) + StringTable.GetString(14842));
            }
        }

        /// <summary>
        /// Adds an image through one overload that delegates the edit, enters a Catetaker record
        /// and calls After.
        /// </summary>
        public class AddImageCommand : IPCBAddImageCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Resolved on the first Exucecute and reused afterwards.
            /// </summary>
            private ImageCommand2 imageCommand;

            public AddImageCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 8 };
            }

            /// <summary>
            /// Places image imageName from path, sized width by height, on the given layer and
            /// layerType at (pointX, pointY).
            /// </summary>
            public CommandResponse Exucecute(string path, string imageName, long width, long height, int layer, string layerType, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (imageCommand == null)
                    imageCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14840)) as ImageCommand2;
                // Receives the path and name exactly as given; this method neither checks nor
                // alters them.
                imageCommand.AddImageData(commandManager.Library, path, imageName, width, height, layer, layerType, pointX, pointY, commandManager.CurrentMode);
                // Worked example: width 100 and height 50 appear as "100" and "50" between
                // separator entries. The path, imageName and layerType strings are inserted as-is,
                // without CommandAnalyzer.Escape.
                string command = StringTable.GetString(14831) + path + StringTable.GetString(14804) + imageName + StringTable.GetString(14800) + width + StringTable.GetString(14813) + height + StringTable.GetString(14813) + layer + StringTable.GetString(14811) + layerType + StringTable.GetString(14800) + pointX + StringTable.GetString(14813) + pointY + StringTable.GetString(14808);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Command);
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(string path, string imageName, long width, long height, int layer, string layerType, long pointX, long pointY)
            {
                // Same argument order as the record above, but here each value goes through
                // CommandAnalyzer.Escape, between prefix 14790 and suffix 14796.
                return (StringTable.GetString(14790) + CommandAnalyzer.Escape(path, imageName, width, height, layer, layerType, pointX, pointY) + StringTable.GetString(14796));
            }
        }

        /// <summary>
        /// Adds length dimensions. The overload without targetID only delegates; the targetID
        /// overload also records the call and calls After. Both overloads share one cached detail
        /// command.
        /// </summary>
        public class AddLengthDimensionCommand : IPCBAddLengthDimensionCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Shared by both overloads; the first overload that runs chooses whether key 14794 or
            /// 14609 resolves it.
            /// </summary>
            private LengthDimensionCommand2 lengthDimensionCommand;

            public AddLengthDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 25, 26 };
            }

            /// <summary>
            /// Dimensions the item identified by targetInstanceId with the given text, arrow,
            /// tolerance and zero-suppression settings, then returns without recording anything.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                if (lengthDimensionCommand == null)
                    lengthDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14794)) as LengthDimensionCommand2;
                // Arguments pass through in parameter order. targetInstanceId sits between
                // lengthDimensionType and zeroSuppression, and that position must be kept in sync
                // with the record string and GetCommandString.
                lengthDimensionCommand.AddLengthDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Prefix 14631, the escaped arguments in parameter order, then suffix 14611.
                return StringTable.GetString(14631) + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(14611);
            }

            /// <summary>
            /// Takes the same arguments as the overload above plus a leading targetID.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // Skipped when the shorter overload has already filled the field.
                if (lengthDimensionCommand == null)
                    lengthDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14609)) as LengthDimensionCommand2;
                // Like the shorter overload's call, but with targetID inserted right after
                // Library.
                lengthDimensionCommand.AddLengthDimension(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                // Concatenated in parameter order with the values in plain text. Worked example:
                // targetID 7 and targetInstanceId 12 place "7" right after prefix 14606 and "12"
                // after the lengthDimensionType name.
                var command = StringTable.GetString(14606) + targetID + StringTable.GetString(14714) + fontName + StringTable.GetString(14695) + textSizeX + StringTable.GetString(14692) + textSizeY + StringTable.GetString(14692) + textPitch + StringTable.GetString(14692) + displayDigit + StringTable.GetString(14692) + displayUnit + StringTable.GetString(14714) + header + StringTable.GetString(14690) + footer + StringTable.GetString(14695) + textLineThickness + StringTable.GetString(14692) + dimensionLineThickness + StringTable.GetString(14692) + arrowSize + StringTable.GetString(14692) + dimensionTextAngleType + StringTable.GetString(14692) + dimensionTextAlignType + StringTable.GetString(14692) + dimensionArrowType + StringTable.GetString(14692) + dimensionArrowAlignType + StringTable.GetString(14692) + pointX + StringTable.GetString(14692) + pointY + StringTable.GetString(14692) + layer + StringTable.GetString(14714) + layerType + StringTable.GetString(14695) + lengthDimensionType + StringTable.GetString(14692) + targetInstanceId + StringTable.GetString(14692) + zeroSuppression + StringTable.GetString(14714) + upper_tolerance + StringTable.GetString(14690) + lower_tolerance + StringTable.GetString(14695) + tolerance_text_scale + StringTable.GetString(14702);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Command);
                // Runs only after both the edit and the Catetaker entry.
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Prefix 14700, the escaped arguments starting with targetID, then suffix 14680.
                return StringTable.GetString(14700) + CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(14680);
            }
        }

        public partial class AddLineCommand : IPCBAddLineCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Null until the first Exucecute; after that it is reused for every call from this
            /// instance.
            /// </summary>
            private AddLineCommand2 lineCommand;

            /// <summary>
            /// Stores the owning manager. The detail command is resolved later, on the first
            /// Exucecute.
            /// </summary>
            public AddLineCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 8, 9 };
            }

            /// <summary>
            /// Adds a line from (startX, startY) to (endX, endY) with the given lineType, thickness
            /// and layer. It returns right after delegating, without a Catetaker entry or a call to
            /// After.
            /// </summary>
            public CommandResponse Exucecute(long startX, long startY, long endX, long endY, LineType lineType, long thickness, int layer, string layerType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;

                // Resolved from the table for commandManager.EditType at the time of the first
                // call.
                if (lineCommand == null)
                    lineCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetTable(StringTable.GetString(14662)) as AddLineCommand2;
                // Coordinates and thickness are passed through as long values without any checks
                // here; a zero-length line (start equal to end) is also passed on unchanged.
                lineCommand.AddLine(commandManager.Library, startX, startY, endX, endY, lineType, thickness, layer, layerType, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(long startX, long startY, long endX, long endY, LineType lineType, long thickness, int layer, string layerType)
            {
                // Prefix 14670, the eight arguments escaped in parameter order, then suffix 14517.
                return (StringTable.GetString(14670) + CommandAnalyzer.Escape(startX, startY, endX, endY, lineType, thickness, layer, layerType) + StringTable.GetString(14517));
            }
        }
    }
}
