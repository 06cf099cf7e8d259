/*
 * Handles the length-dimension command in two ways. Execute parses its arguments as long values
 * and switches the detail command mode manager into length-dimension creation.
 * ExecuteAtUnitConsideration parses the same arguments as doubles, converts the length values from
 * the window's current unit and forwards everything to the window's LengthDimension command. Both
 * paths accept exactly zero or eighteen parameters and reject any other count, and
 * IsEntryCatetaker reports EXE only for the eighteen-argument form.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

sealed class LengthDimensionCommand3 : Renrano.Command.PCB.Operation.OperationCommand
{
    
    /// <summary>
    /// Dispatches on the parameter count. With none, the mode is entered directly. With eighteen,
    /// every argument must convert to the listed types, in order, before the mode is entered. Any
    /// other count, for example 17, returns Fail without touching the mode.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0: return this.EnterLengthDimensionMode(window, mgr);
            case 18:
                // The type list fixes the argument order: name, start X, start Y, end X, option,
                // unit, unit text, fixed display text, start distance, end distance and width,
                // followed by seven enum values. Those are text angle, text alignment, arrow type,
                // arrow alignment, and the length, circle and pad dimension types. A single failed
                // conversion aborts with Fail.
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, long, long, long, int, UnitType, string, string, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, LengthDimensionType, CircleDimensionType, PadDimensionType>(anal.Parameters, out var lineName, out var p_lengthDimensionPointStartXValue, out var p_lengthDimensionPointStartYValue, out var p_lengthDimensionPointEndXValue, out var p_lengthDimensionOption, out var p_lengthDimensionUnit, out var p_lengthDimensionUnitString, out var p_lengthDimensionFixedDisplayString, out var p_lengthDimensionPointStartDistance, out var p_lengthDimensionPointEndDistance, out var p_lengthDimensionWidth, out var angle, out var dimensionTextAlignment, out var dimensionArrowType, out var dimensionArrowAlignment, out var lengthDimensionType, out var circleDimensionType, out var padDimensionType)) return OperationResult.Fail;
                return this.EnterLengthDimensionMode(window, lineName, p_lengthDimensionPointStartXValue, p_lengthDimensionPointStartYValue, p_lengthDimensionPointEndXValue, p_lengthDimensionOption, p_lengthDimensionUnit, p_lengthDimensionUnitString, p_lengthDimensionFixedDisplayString, p_lengthDimensionPointStartDistance, p_lengthDimensionPointEndDistance, p_lengthDimensionWidth, angle, dimensionTextAlignment, dimensionArrowType, dimensionArrowAlignment, lengthDimensionType, circleDimensionType, padDimensionType, mgr);                    
            default: return OperationResult.Fail;
        }
    }
    
    /// <summary>
    /// Unlike Execute, this path runs the command through window.CommandManager instead of changing
    /// the mode manager itself. It returns true when the command ran, and false for a conversion
    /// failure or an unsupported count.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0:
                window.CommandManager.Commands.LengthDimension.Exucecute();
                return true;
            case 18:
                // Numeric values are read as doubles here, so fractional values given in
                // window.Environment.Unit survive until they are converted.
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, double, double, double, int, UnitType, string, string, double, double, double, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, LengthDimensionType, CircleDimensionType, PadDimensionType>(anal.Parameters, out var lineName, out var p_lengthDimensionPointStartXValue, out var p_lengthDimensionPointStartYValue, out var p_lengthDimensionPointEndXValue, out var p_lengthDimensionOption, out var p_lengthDimensionUnit, out var p_lengthDimensionUnitString, out var p_lengthDimensionFixedDisplayString, out var p_lengthDimensionPointStartDistance, out var p_lengthDimensionPointEndDistance, out var p_lengthDimensionWidth, out var angle, out var dimensionTextAlignment, out var dimensionArrowType, out var dimensionArrowAlignment, out var lengthDimensionType, out var circleDimensionType, out var padDimensionType)) return false;
                // Only six values pass through UnitConverterD.SomeUnit2Du with
                // window.Environment.Unit: start X, start Y, end X, start distance, end distance
                // and width. The option, unit, strings and enums are passed through unchanged.
                window.CommandManager.Commands.LengthDimension.Exucecute(lineName, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, p_lengthDimensionPointStartXValue), Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, p_lengthDimensionPointStartYValue), Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, p_lengthDimensionPointEndXValue), p_lengthDimensionOption, p_lengthDimensionUnit, p_lengthDimensionUnitString, p_lengthDimensionFixedDisplayString, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, p_lengthDimensionPointStartDistance), Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, p_lengthDimensionPointEndDistance), Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit,p_lengthDimensionWidth), angle, dimensionTextAlignment, dimensionArrowType, dimensionArrowAlignment, lengthDimensionType, circleDimensionType, padDimensionType);
                return true;
            default:return false;
        }
    }

    /// <summary>
    /// Sets CREATE_LENGTHDIMENSION on the mode manager, executes Refresh after the mode change, and
    /// returns OperationResult.Fail.
    /// </summary>
    public OperationResult EnterLengthDimensionMode(IPCBDataCore window,DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Fail;
    }

    /// <summary>
    /// Overload reached from Execute with the eighteen converted values. Its body performs the same
    /// mode switch and Refresh as the parameterless overload and also returns OperationResult.Fail.
    /// </summary>
    public OperationResult EnterLengthDimensionMode(IPCBDataCore window, string lineName, long startX, long startY, long endX, int option, UnitType unit, string unitString, string fixedDisplayString, long startDistance, long endDistance, long width, DimensionTextAngleType angle, DimensionTextAlignType textAlignment, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignment, LengthDimensionType lengthDimensionType, CircleDimensionType circleDimensionType, PadDimensionType padDimensionType, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Fail;
    }
    /// <summary>
    /// Only exactly eighteen parameters give EXE. The bare command and every other count give NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0: return CommandEntryType.NONE;
            case 18: return CommandEntryType.EXE;
            default: return CommandEntryType.NONE;
        }
    }
    
    public override string ToString()
    {
        return "@LENGTHDIMENSION";
    }

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The array handed to EqualsAny is empty, so the result rests entirely on how EqualsAny
		// treats an empty list of modes.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { }); 
	}
    
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
