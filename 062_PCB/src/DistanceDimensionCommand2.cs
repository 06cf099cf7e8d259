/*
 * Adds a distance dimension to the PCB data, choosing the command form by parameter count alone.
 * With 32 values it describes the dimension, and with 33 a leading integer also picks a target
 * data dictionary. Execute reads lengths as raw long values. The 32-value form goes to the
 * AddDistanceDimension command with -1 in the leading slot, while the 33-value form is built into
 * a DistanceDimension here and added to the looked-up dictionary with the window's History.
 * ExecuteAtUnitConsideration reads the same lists with lengths as doubles, passes each length
 * through UnitConverterD.SomeUnit2Du with the environment's unit, and hands everything to
 * AddDistanceDimension.
 */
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
using System;

/// <summary>
/// The overridden entry points that take parameters read only the count and values of
/// anal.Parameters. The two public helpers take values that are already converted, so they can be
/// called without any text parsing.
/// </summary>
internal sealed class DistanceDimensionCommand2 : OperationCommand
{
    /// <summary>
    /// Picks the form by parameter count alone. A list of any other length, or one whose values
    /// fail to convert, adds nothing yet still returns OperationResult.Success, so a caller cannot
    /// tell a skipped command from a completed one by the result.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        // The two counts differ only by the leading dictionary number, so a new parameter must be
        // added to both forms and every count checked in this class must move with it.
        switch (c)
        {
            // The 32 values, in order: name, start x, y, z, start layer and its UnitType, start
            // target and sub-target, end x, y, z, text angle and alignment, arrow type and
            // alignment, arrow stroke width, added line gap, extension line count and last entry,
            // length dimension type, end layer, start and end target point type and number, end
            // target, start connection number and name, zero suppression, decimal places, offset
            // and scale.
            case 32:
                // ConvertArgs fills the out variables in the order they are declared, so this
                // order must match the order the values appear in the command. The variables
                // declared here are shared by the 33-value case below, which reuses them instead
                // of declaring its own.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, 
                                                             out string name, 
                                                             out long startX, 
                                                             out long startY, 
                                                             out long startZ, 
                                                             out int startLayer, 
                                                             out UnitType startLayerType, 
                                                             out string startTarget, 
                                                             out string startSubTarget, 
                                                             out long endX, 
                                                             out long endY, 
                                                             out long endZ, 
                                                             out DimensionTextAngleType textAngle, 
                                                             out DimensionTextAlignType textAlign,
                                                             out DimensionArrowType arrowType, 
                                                             out DimensionArrowAlignType arrowAlign, 
                                                             out long arrowStrokeWidth, 
                                                             out long addLineGap, 
                                                             out int extensionLineNum, 
                                                             out string extensionLineLast, 
                                                             out LengthDimensionType lengthDimensionType,
                                                             out int endLayer, 
                                                             out TargetPointType startTargetPointType, 
                                                             out int startTargetPointNum, 
                                                             out TargetPointType endTargetPointType, 
                                                             out int endTargetPointNum, 
                                                             out string endTarget, 
                                                             out int startConnectionNum, 
                                                             out string startConnectionName, 
                                                             out DimensionZeroSuppressionType zeroSuppressionType,
                                                             out string decimalPlace,
                                                             out string offset,
                                                             out double scale))
                    return OperationResult.Success;
                // Lengths go on exactly as parsed, with no unit conversion, unlike in
                // ExecuteAtUnitConsideration.
                return Execute_(window,
                                name,
                                startX,
                                startY,
                                startZ,
                                startLayer,
                                startLayerType,
                                startTarget,
                                startSubTarget,
                                endX,
                                endY,
                                endZ,
                                textAngle,
                                textAlign,
                                arrowType,
                                arrowAlign,
                                arrowStrokeWidth,
                                addLineGap,
                                extensionLineNum,
                                extensionLineLast,
                                lengthDimensionType,
                                endLayer,
                                startTargetPointType,
                                startTargetPointNum,
                                endTargetPointType,
                                endTargetPointNum,
                                endTarget,
                                startConnectionNum,
                                startConnectionName,
                                zeroSuppressionType,
                                decimalPlace,
                                offset,
                                scale,
                                mgr);
            // 33 values: a leading integer naming the target data dictionary, followed by the same
            // 32 values in the same order.
            case 33:
                // Only id is declared anew; every other out reuses a variable from the 32-value
                // case, so the two lists must be kept in step when one changes.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, 
                                                             out int id, 
                                                             out name, 
                                                             out startX, 
                                                             out startY, 
                                                             out startZ, 
                                                             out startLayer, 
                                                             out startLayerType, 
                                                             out startTarget, 
                                                             out startSubTarget, 
                                                             out endX,
                                                             out endY, 
                                                             out endZ,
                                                             out textAngle, 
                                                             out textAlign,
                                                             out arrowType,
                                                             out arrowAlign, 
                                                             out arrowStrokeWidth,
                                                             out addLineGap, 
                                                             out extensionLineNum, 
                                                             out extensionLineLast, 
                                                             out lengthDimensionType, 
                                                             out endLayer,
                                                             out startTargetPointType,
                                                             out startTargetPointNum, 
                                                             out endTargetPointType,
                                                             out endTargetPointNum, 
                                                             out endTarget,
                                                             out startConnectionNum, 
                                                             out startConnectionName,
                                                             out zeroSuppressionType,
                                                             out decimalPlace,
                                                             out offset,
                                                             out scale))
                    return OperationResult.Success;
                // Unlike the 32-value form, this one does not forward to AddDistanceDimension. The
                // dictionary lookup, argument packing and History entry all happen in
                // AddDistanceDimensionToTarget.
                return AddDistanceDimensionToTarget(window,
                                id,
                                name,
                                startX,
                                startY,
                                startZ,
                                startLayer,
                                startLayerType,
                                startTarget,
                                startSubTarget,
                                endX,
                                endY,
                                endZ,
                                textAngle,
                                textAlign,
                                arrowType,
                                arrowAlign,
                                arrowStrokeWidth,
                                addLineGap,
                                extensionLineNum,
                                extensionLineLast,
                                lengthDimensionType,
                                endLayer,
                                startTargetPointType,
                                startTargetPointNum,
                                endTargetPointType,
                                endTargetPointNum,
                                endTarget,
                                startConnectionNum,
                                startConnectionName,
                                zeroSuppressionType,
                                decimalPlace,
                                offset,
                                scale,
                                mgr);
            // Any other count, including zero, is ignored and still reported as Success.
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Takes the same two forms as Execute, but coordinates and the two widths are read as doubles.
    /// The result says whether anything was forwarded: false for an unknown count or a failed
    /// conversion, true once AddDistanceDimension has been called.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        switch (c)
        {
            // Same 32-value layout as in Execute, except the eight lengths are read into double
            // variables, named with a trailing underscore, so they can be converted before use.
            case 32:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out string name,
                                                             out double startX_,
                                                             out double startY_,
                                                             out double startZ_,
                                                             out int startLayer,
                                                             out UnitType startLayerType,
                                                             out string startTarget,
                                                             out string startSubTarget,
                                                             out double endX_,
                                                             out double endY_,
                                                             out double endZ_,
                                                             out DimensionTextAngleType textAngle,
                                                             out DimensionTextAlignType textAlign,
                                                             out DimensionArrowType arrowType,
                                                             out DimensionArrowAlignType arrowAlign,
                                                             out double arrowStrokeWidth_,
                                                             out double addLineGap_,
                                                             out int extensionLineNum,
                                                             out string extensionLineLast,
                                                             out LengthDimensionType lengthDimensionType,
                                                             out int endLayer,
                                                             out TargetPointType startTargetPointType,
                                                             out int startTargetPointNum,
                                                             out TargetPointType endTargetPointType,
                                                             out int endTargetPointNum,
                                                             out string endTarget,
                                                             out int startConnectionNum,
                                                             out string startConnectionName,
                                                             out DimensionZeroSuppressionType zeroSuppressionType,
                                                             out string decimalPlace,
                                                             out string offset,
                                                             out double scale))
                    return false;
                // Only eight values pass through UnitConverterD.SomeUnit2Du with
                // window.Environment.Unit: start x, y, z, end x, y, z, arrow stroke width and
                // added line gap. Layers, counts, point numbers and scale go on unchanged, so any
                // new length parameter must be wrapped the same way. This call uses the overload
                // without a leading id, whereas Execute_ passes -1 there.
                window.CommandManager.Commands.AddDistanceDimension.Exucecute(
                    name,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startX_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startY_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startZ_),
                    startLayer,
                    startLayerType,
                    startTarget,
                    startSubTarget,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endX_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endY_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endZ_),
                    textAngle,
                    textAlign,
                    arrowType,
                    arrowAlign,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowStrokeWidth_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, addLineGap_),
                    extensionLineNum,
                    extensionLineLast,
                    lengthDimensionType,
                    endLayer,
                    startTargetPointType,
                    startTargetPointNum,
                    endTargetPointType,
                    endTargetPointNum,
                    endTarget,
                    startConnectionNum,
                    startConnectionName,
                    zeroSuppressionType,
                    decimalPlace,
                    offset,
                    scale);
                // True only means the call was made; whether AddDistanceDimension actually created
                // anything is not checked here.
                return true;
            // Same layout with the leading dictionary number, which is forwarded unconverted as
            // the first argument.
            case 33:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, 
                                                             out int id, 
                                                             out name, 
                                                             out startX_,
                                                             out startY_, 
                                                             out startZ_,
                                                             out startLayer,
                                                             out startLayerType,
                                                             out startTarget, 
                                                             out startSubTarget,
                                                             out endX_,
                                                             out endY_, 
                                                             out endZ_,
                                                             out textAngle, 
                                                             out textAlign,
                                                             out arrowType,
                                                             out arrowAlign,
                                                             out arrowStrokeWidth_, 
                                                             out addLineGap_,
                                                             out extensionLineNum,
                                                             out extensionLineLast,
                                                             out lengthDimensionType, 
                                                             out endLayer,
                                                             out startTargetPointType, 
                                                             out startTargetPointNum,
                                                             out endTargetPointType, 
                                                             out endTargetPointNum,
                                                             out endTarget, 
                                                             out startConnectionNum,
                                                             out startConnectionName, 
                                                             out zeroSuppressionType, 
                                                             out decimalPlace, 
                                                             out offset, 
                                                             out scale))
                    return false;
                // The lengths are converted exactly as in the 32-value case; only the extra
                // leading id differs.
                window.CommandManager.Commands.AddDistanceDimension.Exucecute(id,
                    name,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startX_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startY_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, startZ_),
                    startLayer,
                    startLayerType,
                    startTarget,
                    startSubTarget,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endX_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endY_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, endZ_),
                    textAngle,
                    textAlign,
                    arrowType,
                    arrowAlign,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowStrokeWidth_),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, addLineGap_),
                    extensionLineNum,
                    extensionLineLast,
                    lengthDimensionType,
                    endLayer,
                    startTargetPointType,
                    startTargetPointNum,
                    endTargetPointType,
                    endTargetPointNum,
                    endTarget,
                    startConnectionNum,
                    startConnectionName,
                    zeroSuppressionType,
                    decimalPlace,
                    offset,
                    scale);
                return true;
            // Any other count returns false, so nothing is run.
            default:
                return false;
        }
    }

    /// <summary>
    /// Forwards the 32 raw values to AddDistanceDimension with -1 in the leading slot, the slot the
    /// 33-value form fills with a dictionary number. It reports Success once that call returns.
    /// </summary>
    public OperationResult Execute_(IPCBDataCore p,
                                    string name,
                                    long startX,
                                    long startY,
                                    long startZ,
                                    int startLayer,
                                    UnitType startLayerType,
                                    string startTarget,
                                    string startSubTarget,
                                    long endX,
                                    long endY,
                                    long endZ,
                                    DimensionTextAngleType textAngle,
                                    DimensionTextAlignType textAlign,
                                    DimensionArrowType arrowType,
                                    DimensionArrowAlignType arrowAlign,
                                    long arrowStrokeWidth,
                                    long addLineGap,
                                    int extensionLineNum,
                                    string extensionLineLast,
                                    LengthDimensionType lengthDimensionType,
                                    int endLayer,
                                    TargetPointType startTargetPointType,
                                    int startTargetPointNum,
                                    TargetPointType endTargetPointType,
                                    int endTargetPointNum,
                                    string endTarget,
                                    int startConnectionNum,
                                    string startConnectionName,
                                    DimensionZeroSuppressionType zeroSuppressionType,
                                    string decimalPlace,
                                    string offset,
                                    double scale,
                                    DetailCommandModeManager _)
    {
        p.CommandManager.Commands.AddDistanceDimension.Exucecute(-1, name, startX, startY, startZ, startLayer, startLayerType, startTarget, startSubTarget, endX, endY, endZ, textAngle, textAlign, arrowType, arrowAlign, arrowStrokeWidth, addLineGap, extensionLineNum, extensionLineLast, lengthDimensionType, endLayer, startTargetPointType, startTargetPointNum, endTargetPointType, endTargetPointNum, endTarget, startConnectionNum, startConnectionName, zeroSuppressionType, decimalPlace, offset, scale);
        return OperationResult.Success;
    }

    /// <summary>
    /// Looks up the data dictionary numbered dictNum through GetTargetDataDictionaryCommand and
    /// packs the shared dimension settings with AbstractDimension.CreateArguments. It then adds a
    /// DistanceDimension built from those arguments plus the distance-specific values, handing
    /// p.History to Add along with it. Success is returned in every case that does not throw.
    /// </summary>
    public OperationResult AddDistanceDimensionToTarget(IPCBDataCore p,
                                    int dictNum,
                                    string name,
                                    long startX,
                                    long startY,
                                    long startZ,
                                    int startLayer,
                                    UnitType startLayerType,
                                    string startTarget,
                                    string startSubTarget,
                                    long endX,
                                    long endY,
                                    long endZ,
                                    DimensionTextAngleType textAngle,
                                    DimensionTextAlignType textAlign,
                                    DimensionArrowType arrowType,
                                    DimensionArrowAlignType arrowAlign,
                                    long arrowStrokeWidth,
                                    long addLineGap,
                                    int extensionLineNum,
                                    string extensionLineLast,
                                    LengthDimensionType lengthDimensionType,
                                    int endLayer,
                                    TargetPointType startTargetPointType,
                                    int startTargetPointNum,
                                    TargetPointType endTargetPointType,
                                    int endTargetPointNum,
                                    string endTarget,
                                    int startConnectionNum,
                                    string startConnectionName,
                                    DimensionZeroSuppressionType zeroSuppressionType,
                                    string decimalPlace,
                                    string offset,
                                    double scale,
                                    DetailCommandModeManager _)
    {
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(p, dictNum);
        // When no dictionary is found for dictNum, nothing is built or added, and Success is still
        // returned.
        if (dic is null)
            return OperationResult.Success;
        // CreateArguments takes its values in its own order, not the command's:
        // zeroSuppressionType comes right after startLayer, and decimalPlace, offset and scale
        // come before arrowStrokeWidth, addLineGap and the extension line values. Values are
        // matched by position, so swapping two of the same type here would still compile.
        var args = AbstractDimension.CreateArguments(name,
                                                     startX,
                                                     startY,
                                                     startZ,
                                                     startLayer,
                                                     zeroSuppressionType,
                                                     startLayerType,
                                                     startTarget,
                                                     startSubTarget,
                                                     endX,
                                                     endY,
                                                     endZ,
                                                     textAngle,
                                                     textAlign,
                                                     arrowType,
                                                     arrowAlign,
                                                     decimalPlace,
                                                     offset,
                                                     scale,
                                                     arrowStrokeWidth,
                                                     addLineGap,
                                                     extensionLineNum,
                                                     extensionLineLast);
        // The values CreateArguments does not take go to the DistanceDimension constructor
        // instead: length dimension type, end layer, both target point types and numbers, end
        // target, and the start connection number and name.
        dic.Add(new DistanceDimension(args,
                                      lengthDimensionType,
                                      endLayer,
                                      startTargetPointType,
                                      startTargetPointNum,
                                      endTargetPointType,
                                      endTargetPointNum,
                                      endTarget,
                                      startConnectionNum,
                                      startConnectionName), p.History);
        return OperationResult.Success;
    }

    /// <summary>
    /// Only the 33-value form, which adds to an explicitly chosen dictionary, reports
    /// CommandEntryType.LastestEntry. The 32-value form and every other count report None, so the
    /// counts here must agree with those in Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 32:
                return CommandEntryType.None;
            case 33:
                return CommandEntryType.LastestEntry;
            default:
                break;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// ToString yields the command's name as a fixed string rather than the type name.
    /// </summary>
    public override string ToString() => "adddimexta";

    /// <summary>
    /// The result depends only on mgr's current mode: the command is enabled when that mode's
    /// DetailCmdExecuteType.EqualsAny() returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
