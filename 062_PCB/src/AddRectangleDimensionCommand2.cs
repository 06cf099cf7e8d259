/*
 * Turns an AddRectangleDimension command line into a RectangleDimension object in a target data
 * dictionary. As with the other add commands, 25 arguments mean no id and 26 mean a leading int
 * id. Execute takes drawing-unit longs. ExecuteAtUnitConsideration takes doubles and converts most
 * lengths from the window's unit before re-issuing the command through CommandManager. The
 * 25-value AddRectangleDimension overload re-issues the command with id -1, so the dimension is
 * constructed only in the overload that takes an id, which reorders its arguments for
 * AbstractDimension.CreateArguments.
 */
using Renrano.Command.PCB.CommandMode;
using System;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;

/// <summary>
/// A sealed command whose name style, ViewerLimit role level and enabling rule match the other add
/// commands in this document.
/// </summary>
sealed class AddRectangleDimensionCommand2 : OperationCommand
{
    /// <summary>
    /// Reads the 25 or 26 values in the order of the ConvertArgs type list: uniqueName first, then
    /// position and size. canvasHeight is read as an int, while canvasX, canvasY and canvasWidth
    /// are longs. Failed conversion or any other count returns OK with nothing added.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                if (!ParameterConverter.Instance.ConvertArgs<string, long, long, long, int, UnitType, string, string, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, long, long, int, string, PadDimensionType, int, DimensionZeroSuppressionType, string, string, double>
                    (anal.Parameters, out string uniqueName, out long canvasX, out long canvasY, out long canvasWidth, out int canvasHeight, out UnitType textParameterUnit, out string font, out string text, out long textHeight, out long textWidth, out long textAngle, out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType,
                    out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out long dimensionDistance, out long dimensionExtensionDistance, out int dimensionLayer,
                    out string dimensionID, out PadDimensionType padDimensionType, out int dimensionDrillNo, out DimensionZeroSuppressionType dimensionZeroSuppression, out string output, out string belongID, out double numerator))
                {
                    return OperationResult.OK;
                }

                // Forwards to the overload without an id, which re-issues the command with -1 in
                // front.
                return AddRectangleDimension(window, uniqueName, canvasX, canvasY, canvasWidth, canvasHeight, textParameterUnit, font, text, textHeight, textWidth, textAngle, textAngleType,
                     textAlignType, arrowType, arrowAlignType, dimensionDistance, dimensionExtensionDistance, dimensionLayer, dimensionID,
                     padDimensionType, dimensionDrillNo, dimensionZeroSuppression, output, belongID, numerator, mgr);

            case 26:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, long, long, long, int, UnitType, string, string, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, long, long, int, string, PadDimensionType, int, DimensionZeroSuppressionType, string, string, double>
                    (anal.Parameters, out int id, out uniqueName, out canvasX, out canvasY, out canvasWidth, out canvasHeight, out textParameterUnit, out font, out text, out textHeight, out textWidth, out textAngle, out textAngleType, out textAlignType,
                    out arrowType, out arrowAlignType, out dimensionDistance, out dimensionExtensionDistance, out dimensionLayer,
                    out dimensionID, out padDimensionType, out dimensionDrillNo, out dimensionZeroSuppression, out output, out belongID, out numerator))
                {
                    return OperationResult.OK;
                }
                // The leading id selects the target dictionary in the id-taking overload below.
                return AddRectangleDimension(window, id, uniqueName, canvasX, canvasY, canvasWidth, canvasHeight, textParameterUnit, font, text, textHeight, textWidth, textAngle, textAngleType, textAlignType,
                    arrowType, arrowAlignType, dimensionDistance, dimensionExtensionDistance, dimensionLayer, dimensionID,
                    padDimensionType, dimensionDrillNo, dimensionZeroSuppression, output, belongID, numerator, mgr);
            default:
                return OperationResult.OK;
        }
    }

    /// <summary>
    /// Converts canvasX, canvasY, canvasWidth, textHeight, textWidth, textAngle, dimensionDistance
    /// and dimensionExtensionDistance from window.Environment.Unit to drawing units. canvasHeight,
    /// textParameterUnit, the enum and string values, the layer, the drill number and numerator
    /// pass through as read. Returns false on failed conversion or on any count other than 25 or
    /// 26.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                if (!ParameterConverter.Instance.ConvertArgs<string, double, double, double, int, UnitType, string, string, double, double, double, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, double, double, int, string, PadDimensionType, int, DimensionZeroSuppressionType, string, string, double>
                    (anal.Parameters, out string uniqueName, out double canvasX, out double canvasY, out double canvasWidth, out int canvasHeight, out UnitType textParameterUnit, out string font, out string text, out double textHeight, out double textWidth, out double textAngle, out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType,
                    out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out double dimensionDistance, out double dimensionExtensionDistance, out int dimensionLayer,
                    out string dimensionID, out PadDimensionType padDimensionType, out int dimensionDrillNo, out DimensionZeroSuppressionType dimensionZeroSuppression, out string output, out string belongID, out double numerator))
                {
                    return false;
                }

                // textParameterUnit is sent as read and is not used for any conversion here;
                // window.Environment.Unit alone drives the conversions.
                window.CommandManager.Commands.AddRectangleDimension.Exucecute(uniqueName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasWidth), canvasHeight, textParameterUnit, font, text, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeight),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textAngle), textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, dimensionDistance), UnitConverterD.SomeUnit2Du(window.Environment.Unit, dimensionExtensionDistance), dimensionLayer,
                    dimensionID, padDimensionType, dimensionDrillNo, dimensionZeroSuppression, output, belongID, numerator);
                return true;
            case 26:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, double, double, double, int, UnitType, string, string, double, double, double, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, double, double, int, string, PadDimensionType, int, DimensionZeroSuppressionType, string, string, double>
                    (anal.Parameters, out int id, out uniqueName, out canvasX, out canvasY, out canvasWidth, out canvasHeight, out textParameterUnit, out font, out text, out textHeight, out textWidth, out textAngle, out textAngleType, out textAlignType,
                    out arrowType, out arrowAlignType, out dimensionDistance, out dimensionExtensionDistance, out dimensionLayer,
                    out dimensionID, out padDimensionType, out dimensionDrillNo, out dimensionZeroSuppression, out output, out belongID, out numerator))
                {
                    return false;
                }

                // Applies the same conversions as the 25-value form, with the id passed through
                // first.
                window.CommandManager.Commands.AddRectangleDimension.Exucecute(id, uniqueName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasWidth), canvasHeight, textParameterUnit, font, text, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeight),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textAngle), textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, dimensionDistance), UnitConverterD.SomeUnit2Du(window.Environment.Unit, dimensionExtensionDistance), dimensionLayer,
                    dimensionID, padDimensionType, dimensionDrillNo, dimensionZeroSuppression, output, belongID, numerator);
                return true;
            default:
                return false;

        }
    }

    /// <summary>
    /// Puts -1 in front of the 25 values and re-issues the command, so the id-taking overload
    /// builds the object. The parameter names are only positional; the Execute call above shows
    /// which value lands in each.
    /// </summary>
    public OperationResult AddRectangleDimension(IPCBDataCore p, string x, long y, long ab, long @as, int by, UnitType db, string @do, string dx, long dy, long ep, long id, DimensionTextAngleType @if, DimensionTextAlignType @in, DimensionArrowType io,
        DimensionArrowAlignType @is, long mm, long on, int @or, string ps, PadDimensionType sp, int th, DimensionZeroSuppressionType add, string and, string arc, double arg, DetailCommandModeManager bbx)
    {
        p.CommandManager.Commands.AddRectangleDimension.Exucecute(-1, x, y, ab, @as, by, db, @do, dx, dy, ep, id, @if, @in, io, @is, mm, on, @or, ps, sp, th, add, and, arc, arg);

        return OperationResult.OK;
    }



    /// <summary>
    /// Position x is the target id; y through bbx are the 25 values in the order Execute passes
    /// them, from uniqueName to numerator.
    /// </summary>
    public OperationResult AddRectangleDimension(IPCBDataCore p, int x, string y, long ab, long @as, long by, int db, UnitType @do, string dx, string dy, long ep, long id, long @if, 
        DimensionTextAngleType @in, DimensionTextAlignType io, DimensionArrowType @is,
        DimensionArrowAlignType mm, long on, long @or, int ps, string sp, PadDimensionType th, int add, DimensionZeroSuppressionType and, string arc, string arg, double bbx, DetailCommandModeManager dev)
    {

        // A null dictionary for id x means nothing is added, and OK is still returned.
        AbstractDataDictionary dic = GetTargetDataDictionaryCommand.Instance.Execute(p, x);

        if (dic != null)
        {

            p.DataManager.DataDictionary.AllObjectsContainsKey(add);
            // The values are not passed in arrival order. The zero-suppression value (and) comes
            // right after canvasHeight (db). Output, belongID and numerator (arc, arg, bbx) come
            // before dimensionDistance, dimensionExtensionDistance, dimensionLayer and dimensionID
            // (on, @or, ps, sp). The pad dimension type (th) and drill number (add) are left out.
            // Moving a value in this list changes which field of the dimension receives it.
            AbstractDimension.AbstractDimensionArguments multiCursolCrossByCenterDimensionDataArguments = AbstractDimension.CreateArguments(y, ab, @as, by, db, and, @do, dx, dy, ep, id, @if, @in, io, @is, mm, arc, arg, bbx, on, @or, ps, sp);

            // The pad dimension type and drill number left out of CreateArguments go to the
            // RectangleDimension constructor, and the new object is added to the dictionary
            // together with p.History.
            dic.Add(new RectangleDimension(multiCursolCrossByCenterDimensionDataArguments, th, add), p.History);
        }
        return OperationResult.OK;
    }

    /// <summary>
    /// Twenty-six values, which carry an explicit id, are classed as Memento; 25 values or any
    /// other count are classed as Command.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                return CommandEntryType.Command;
            case 26:
                return CommandEntryType.Memento;
            default:
                return CommandEntryType.Command;
        }
    }
    public override String ToString()
    {
        return "AddRectangleDimension";
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }

    /// <summary>
    /// Uses the same rule as the other commands: disabled only while EqualsAny() on the current
    /// mode's DetailCmdExecuteType returns true.
    /// </summary>
    public override Boolean IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        {
            return false;
        }
        else
        {
            return true;
        }
    }
}
