/*
 * Adds a free dimension on a PCB between an explicit start point and end point, rather than
 * between target objects. Exucecute checks the application's limit state and fetches an
 * AddFreeDimensionCommand2 executor for the current edit type on first use. It passes the full set
 * of text, arrow, tolerance and layer settings to that executor and then returns; it makes no
 * caretaker entry and does not call After(). GetCommandString renders the same call as escaped
 * command text.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Text;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public partial class AddFreeDimensionCommand : Renrano.Interface.Command.IPCBAddFreeDimensionCommand
        {
            #region Fields

            /// <summary>
            /// The owning command manager; supplies edit type, library and current mode.
            /// </summary>
            PCBCommandManager commandManager;

            /// <summary>
            /// Set once to a fixed list in the constructor and held unchanged.
            /// </summary>
            List<int> targetModes;

            /// <summary>
            /// Stays null until the first permitted call and is reused after that.
            /// </summary>
            AddFreeDimensionCommand2 freeDimensionCommand;

            #endregion

            #region Constructor

            /// <summary>
            /// parent must be non-null, because Exucecute reads EditType, Library and CurrentMode
            /// from it.
            /// </summary>
            public AddFreeDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                targetModes = new List<int>() { 28, 29 };
            }

            #endregion

            #region PublicMethod

            /// <summary>
            /// Returns Operated after the executor runs, or UnOperated when the limit state is not
            /// one of the three allowed values.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                while (true)
                {
                    // The switch returns in every branch, so the loop body runs once.
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // Once cached, the executor is kept even if commandManager.EditType
                            // later changes.
                            if (freeDimensionCommand == null)
                            {
                                // If the mode found is not an AddFreeDimensionCommand2, the
                                // as-cast yields null and the next line throws
                                // NullReferenceException.
                                freeDimensionCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(16127)) as AddFreeDimensionCommand2;
                            }
                            // startX/startY and endX/endY give the measured span directly;
                            // pointX/pointY and layer are passed alongside them unchanged.
                            freeDimensionCommand.ExecuteFreeDimensionCommand(commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, startX, startY, endX, endY, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                            // Returns as soon as the executor call finishes, with no command text
                            // recorded here.
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Builds text only; no limit check or executor call happens.
            /// </summary>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Escaped arguments follow the method name in parameter order, closed by ";".
                return "IPCBAddFreeDimensionCommand.Exucecute" + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, startX, startY, endX, endY, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ";";
            }

            #endregion
        }
    }
}
