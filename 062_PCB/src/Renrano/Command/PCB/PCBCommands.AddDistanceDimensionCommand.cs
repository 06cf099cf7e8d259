/*
 * Adds a distance dimension tied to a target object on a PCB and records the request in the
 * command history. Exucecute checks the application's limit state and fetches a
 * DistanceDimensionCommand2 mode for the current edit type the first time it is needed. That mode
 * builds the dimension; the method then writes a ＠-separated command entry to the library's
 * caretaker and calls After() on the current mode. GetCommandString does no work and only renders
 * the same call as escaped command text.
 */
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public partial class AddDistanceDimensionCommand : Renrano.Interface.Command.IPCBAddDistanceDimensionCommand
        {
            #region PublicMethod

            /// <summary>
            /// Returns Operated once the dimension is added and logged, or UnOperated when the
            /// limit state blocks editing. The text, arrow, tolerance and layer settings and both
            /// target instance/point/layer pairs pass through unchanged.
            /// </summary>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Every branch of the switch returns, so the loop body runs exactly once per call.
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        // Only these three limit states let the command run; any other state falls
                        // to default and nothing is changed or recorded.
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // After the first lookup the executor stays in
                            // distanceDimensionCommand, so later calls skip the edit-type lookup
                            // even if commandManager.EditType has changed since.
                            if (distanceDimensionCommand == null)
                            {
                                // The mode is picked by a string-table key within the settings of
                                // the current edit type. If the mode found is not a
                                // DistanceDimensionCommand2, the as-cast yields null and the next
                                // line throws NullReferenceException.
                                distanceDimensionCommand = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(15612)) as DistanceDimensionCommand2;
                            }
                            // The edit runs before anything is logged, so if this call throws, no
                            // caretaker entry is made and After() is not reached.
                            distanceDimensionCommand.AddDistanceDimensionToTarget(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, targetLayer1, targetLayerType1, targetLayer2, targetLayerType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                            // The text starts with the interface method name and a comma, puts
                            // ",＠," after each value and ends with "＠);". For example, targetID 7
                            // and fontName "A" make the text begin
                            // "IPCBAddDistanceDimensionCommand.Exucecute,7,＠,A,＠,".
                            string catetakerParam = "IPCBAddDistanceDimensionCommand.Exucecute," + targetID.ToString() + ",＠," + fontName + ",＠," + textSizeX.ToString() + ",＠," + textSizeY.ToString() + ",＠," + textPitch.ToString() + ",＠," + displayDigit.ToString() + ",＠," + (displayUnit != null ? displayUnit.ToString() : (string)null) + ",＠," + header + ",＠," + footer + ",＠," + textLineThickness.ToString() + ",＠," + dimensionLineThickness.ToString() + ",＠," + arrowSize.ToString() + ",＠," + (dimensionTextAngleType != null ? dimensionTextAngleType.ToString() : (string)null) + ",＠," + (dimensionTextAlignType != null ? dimensionTextAlignType.ToString() : (string)null) + ",＠," + (dimensionArrowType != null ? dimensionArrowType.ToString() : (string)null) + ",＠," + (dimensionArrowAlignType != null ? dimensionArrowAlignType.ToString() : (string)null) + ",＠," + pointX.ToString() + ",＠," + pointY.ToString() + ",＠," + layer.ToString() + ",＠," + layerType + ",＠," + (lengthDimensionType != null ? lengthDimensionType.ToString() : (string)null) + ",＠," + targetInstanceId1.ToString() + ",＠," + (targetPointType1 != null ? targetPointType1.ToString() : (string)null) + ",＠," + targetInstanceId2.ToString() + ",＠," + (targetPointType2 != null ? targetPointType2.ToString() : (string)null) + ",＠," + targetLayer1.ToString() + ",＠," + targetLayerType1 + ",＠," + targetLayer2.ToString() + ",＠," + targetLayerType2 + ",＠," + (zeroSuppression != null ? zeroSuppression.ToString() : (string)null) + ",＠," + upper_tolerance + ",＠," + lower_tolerance + ",＠," + tolerance_text_scale.ToString() + "＠);";
                            // Enters the text as an Input command in the library's caretaker, only
                            // after the edit call has returned.
                            commandManager.Library.Catetaker.EntryCommand(catetakerParam, CommandEntryType.Input);
                            // Runs the follow-up step of the current mode's inner mode once the
                            // entry is recorded.
                            commandManager.CurrentMode.CurrentMode.After();
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Builds text only: no limit check, no executor lookup and no caretaker entry happen
            /// here.
            /// </summary>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Arguments pass through CommandAnalyzer.Escape and the text ends with ";", so for
                // the same call this string differs in format from the caretaker text built in
                // Exucecute.
                return "IPCBAddDistanceDimensionCommand.Exucecute" + CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, targetLayer1, targetLayerType1, targetLayer2, targetLayerType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ";";
            }

            #endregion
        }
    }
}
