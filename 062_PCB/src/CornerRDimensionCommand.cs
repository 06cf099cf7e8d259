/*
 * Adds a corner-R dimension to PCB data from a parsed command, and the parameter count picks the
 * form: 24 values describe the dimension, and 25 add a leading target index. Execute reads
 * coordinates and sizes as long and passes them on unchanged. The 24-value path goes through the
 * command manager's AddCornerRDimension. The 25-value path builds the CornerRDimension itself and
 * adds it to the dictionary resolved for the index, along with core.History.
 * ExecuteAtUnitConsideration reads sizes as double, converts them from the window's unit, and
 * sends both forms to AddCornerRDimension.
 */
using System;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Has no fields, so every member works only from its arguments and the IPCBDataCore passed in.
/// </summary>
internal sealed class CornerRDimensionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the count of parameters selects the branch; the values are checked only when
        // ConvertArgs tries to parse them, in order, into the typed outputs.
        var code = anal.Parameters.Count;

        switch (code)
        {
            case 24:
                // If any of the 24 values fails to convert, nothing is added and the result is
                // still Successful.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out string name, out long x, out long y, out long length, out int precision,
                    out UnitType unit, out string prefix, out string suffix, out long textHeight, out long textWidth, out long textStyle, out DimensionTextAngleType textAngle,
                    out DimensionTextAlignType textAlign, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlign, out long arrowLength, out long arrowWidth,
                    out int layer, out string tag, out int ownerId, out DimensionZeroSuppressionType zeroSuppression, out string textFont, out string textFormat, out double textScale))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return ExecuteCornerRDimension(window, name, x, y, length, precision, unit, prefix, suffix, textHeight, textWidth, textStyle, textAngle, textAlign, arrowType, arrowAlign, arrowLength, arrowWidth, layer, tag, ownerId, zeroSuppression, textFont, textFormat, textScale, mgr);
                }
            case 25:
                // Same list as the 24-value form shifted by one, with the first value parsed as
                // the target index handed to PlaceCornerRDimension.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex,
                    out string nameArg, out long xArg, out long yArg, out long lengthArg, out int precisionArg, out UnitType unitArg, out string prefixArg,
                    out string suffixArg, out long textHeightArg, out long textWidthArg, out long textStyleArg, out DimensionTextAngleType textAngleArg, out DimensionTextAlignType textAlignArg,
                    out DimensionArrowType arrowTypeArg, out DimensionArrowAlignType arrowAlignArg, out long arrowLengthArg, out long arrowWidthArg, out int layerArg, out string tagArg, out int ownerIdArg, out DimensionZeroSuppressionType zeroSuppressionArg,
                    out string textFontArg, out string textFormatArg, out double textScaleArg))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return PlaceCornerRDimension(window, targetIndex, nameArg, xArg, yArg, lengthArg, precisionArg, unitArg, prefixArg, suffixArg, textHeightArg, textWidthArg, textStyleArg, textAngleArg, textAlignArg, arrowTypeArg, arrowAlignArg, arrowLengthArg, arrowWidthArg, layerArg, tagArg, ownerIdArg, zeroSuppressionArg, textFontArg, textFormatArg, textScaleArg, mgr);
                }
            // Any count other than 24 or 25 adds nothing and reports Successful.
            default:
                return OperationResult.Successful;
        }
    }
    /// <summary>
    /// Returns true only when the parameters parsed and the add command was issued, and false for a
    /// parse failure or any count other than 24 or 25.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int code = anal.Parameters.Count;
        switch (code)
        {
            case 24:

                // Here x, y, length, text height and width, and arrow length and width are parsed
                // as double in the window's current unit. textStyle stays long and, like
                // precision, layer, ownerId and textScale, is passed on unconverted.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out string name, out double x, out double y, out double length, out int precision, out UnitType unit,
                    out string prefix, out string suffix, out double textHeight, out double textWidth, out long textStyle, out DimensionTextAngleType textAngle, out DimensionTextAlignType textAlign,
                   out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlign, out double arrowLength, out double arrowWidth, out int layer, out string tag, out int ownerId,
                   out DimensionZeroSuppressionType zeroSuppression, out string textFont, out string textFormat, out double textScale))
                {
                    // Each double value goes through UnitConverterD.SomeUnit2Du with
                    // window.Environment.Unit. This call has no index argument, while
                    // ExecuteCornerRDimension puts -1 in that position.
                    window.CommandManager.Commands.AddCornerRDimension.Exucecute(
                        name, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, length), precision, unit, prefix, suffix,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeight),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidth), textStyle, textAngle, textAlign, arrowType, arrowAlign,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowLength), UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowWidth), layer, tag, ownerId, zeroSuppression, textFont, textFormat, textScale
                        );
                    return true;
                }
                else
                {
                    return false;
                }
            case 25:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex, out string nameArg,
                    out double xArg, out double yArg, out double lengthArg, out int precisionArg, out UnitType unitArg, out string prefixArg,
                    out string suffixArg, out double textHeightArg, out double textWidthArg, out long textStyleArg, out DimensionTextAngleType textAngleArg,
                    out DimensionTextAlignType textAlignArg, out DimensionArrowType arrowTypeArg, out DimensionArrowAlignType arrowAlignArg, out double arrowLengthArg, out double arrowWidthArg,
                    out int layerArg, out string tagArg, out int ownerIdArg, out DimensionZeroSuppressionType zeroSuppressionArg, out string textFontArg, out string textFormatArg, out double textScaleArg))
                {
                    // The 25-value form forwards targetIndex to the command manager, whereas
                    // Execute handles the same count by calling PlaceCornerRDimension directly.
                    window.CommandManager.Commands.AddCornerRDimension.Exucecute(targetIndex,
                        nameArg, UnitConverterD.SomeUnit2Du(window.Environment.Unit, xArg), UnitConverterD.SomeUnit2Du(window.Environment.Unit, yArg),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, lengthArg),
                        precisionArg, unitArg, prefixArg, suffixArg, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeightArg),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidthArg), textStyleArg, textAngleArg, textAlignArg, arrowTypeArg, arrowAlignArg, UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowLengthArg),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowWidthArg), layerArg, tagArg, ownerIdArg, zeroSuppressionArg, textFontArg, textFormatArg, textScaleArg
                        );
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                return false;
        }

    }
    /// <summary>
    /// Sends the dimension through the command manager rather than adding it to a dictionary here.
    /// </summary>
    public OperationResult ExecuteCornerRDimension(
        IPCBDataCore core, string name, long x, long y, long length, int precision,
                   UnitType unit, string prefix, string suffix, long textHeight, long textWidth, long textStyle, DimensionTextAngleType textAngle, DimensionTextAlignType textAlign,
                   DimensionArrowType arrowType, DimensionArrowAlignType arrowAlign, long arrowLength, long arrowWidth, int layer, string tag, int ownerId, DimensionZeroSuppressionType zeroSuppression, string textFont, string textFormat, double textScale,
                    DetailCommandModeManager modeManager)
    {
        // -1 fills the target-index slot, and all values are passed exactly as given, with no unit
        // conversion.
        core.CommandManager.Commands.AddCornerRDimension.Exucecute(-1,
            name, x, y, length, precision, unit, prefix, suffix, textHeight, textWidth, textStyle, textAngle, textAlign, arrowType, arrowAlign, arrowLength, arrowWidth, layer, tag, ownerId, zeroSuppression, textFont, textFormat, textScale);
        return OperationResult.Successful;
    }
    public OperationResult PlaceCornerRDimension(
        IPCBDataCore core, int targetIndex,
        string name, long x, long y, long length, int precision,
                   UnitType unit, string prefix, string suffix, long textHeight, long textWidth, long textStyle, DimensionTextAngleType textAngle, DimensionTextAlignType textAlign,
                   DimensionArrowType arrowType, DimensionArrowAlignType arrowAlign, long arrowLength, long arrowWidth, int layer, string tag, int ownerId, DimensionZeroSuppressionType zeroSuppression, string textFont, string textFormat,
                    double textScale,
                    DetailCommandModeManager modeManager)
    {
        // Resolves the destination dictionary for targetIndex. When it is null nothing is added
        // and the method still returns Successful.
        var dest = GetTargetDataDictionaryCommand.Instance.Execute(core, targetIndex);
        // The break makes the body run at most once, so the loop acts as a null check on dest.
        while (dest != null)
        {
            var dest2 = dest;
            core.DataManager.DataDictionary.AllObjectsContainsKey(ownerId);
            // CreateArguments takes values in a different order from this method's parameters.
            // zeroSuppression follows precision, and textFont, textFormat and textScale come
            // before arrowLength and arrowWidth, so keep that order when editing this call.
            var args = AbstractDimension.CreateArguments(name, x, y, length, precision, zeroSuppression, unit, prefix, suffix, textHeight, textWidth, textStyle,
             textAngle, textAlign, arrowType, arrowAlign, textFont, textFormat, textScale, arrowLength, arrowWidth, layer, tag);
            // ownerId goes to the CornerRDimension constructor rather than into args, and Add
            // receives core.History with the new dimension.
            dest2.Add(new CornerRDimension(args, ownerId), core.History);
            break;
        }


        return OperationResult.Successful;
    }
    /// <summary>
    /// Every count, including 24 and 25, yields ISEnter.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var code = anal.Parameters.Count;
        switch (code)
        {
            case 24:
                return CommandEntryType.ISEnter;
            case 25:
                return CommandEntryType.ISEnter;
            default:
                return CommandEntryType.ISEnter;
        }
    }

    public override string ToString()
    {
        return "Path.AddLargeCornerRDimension";
    }

    /// <summary>
    /// Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// ViewerLimit here, where DesignRuleAreaCommand2 uses CommunityLimit.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

}
