/*
 * Turns an AddRectangle command line into a rectangle object in a target data dictionary. Execute
 * and ExecuteAtUnitConsideration both choose the form by argument count: 11 values mean no target
 * id, and 12 values mean a leading int id. The unit path converts coordinates from display units
 * and hands them back to CommandManager.Commands.AddRectangle.Exucecute. The 11-value AddRectangle
 * overload likewise re-issues the command with -1 in front. In this class a Rectangle is therefore
 * built only in the overload that takes an id.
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
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Command.PCB.Operation;

/// <summary>
/// 概要：長方形を作成するコマンドクラス
/// </summary>
sealed class AddRectangleCommand2 : OperationCommand
{
    /// <summary>
    /// Takes values that are already in drawing units, read as long integers. If argument
    /// conversion fails, or the count is neither 11 nor 12, it returns OperationResult.OK without
    /// adding anything, so the result does not distinguish a rejected line from a completed one.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //canvasLBX canvasLBY canvasWidth canvasHeight     lineWidth, contour, lineType dashLength gapLength property uniqueName
            case 11:
                // The arguments are read in the order given by the comment above; the two values
                // after lineType land in dashStep and dashLength. A false result from ConvertArgs
                // drops the whole command.
                if (!ParameterConverter.Instance.ConvertArgs<long, long, long, long, long, bool, LineType, long, long, int, string>
                   (anal.Parameters, out long canvasLBX, out long canvasLBY, out long canvasWidth, out long canvasHeight, out long lineWidth, out bool contour, out LineType lineType, out long dashStep, out long dashLength, out int property, out string uniqueName))
                {
                    return OperationResult.OK;
                }

                // Goes through the 13-parameter overload, which does not build the rectangle
                // itself but re-enters the command with id -1.
                return AddRectangle(window, canvasLBX, canvasLBY, canvasWidth, canvasHeight, lineWidth, contour, lineType, dashStep, dashLength, property, uniqueName, mgr);
            case 12:
                //id（）	canvasLBX canvasLBY canvasWidth canvasHeight     lineWidth, contour, lineType dashLength gapLength property uniqueName
                if (!ParameterConverter.Instance.ConvertArgs<int, long, long, long, long, long, bool, LineType, long, long, int, string>
                   (anal.Parameters, out int id, out canvasLBX, out canvasLBY, out canvasWidth, out canvasHeight, out lineWidth, out contour, out lineType, out dashStep, out dashLength, out property, out uniqueName))
                {
                    return OperationResult.OK;
                }

                // The id selects the data dictionary that receives the rectangle; see the overload
                // whose first value is an int.
                return AddRectangle(window, id, canvasLBX, canvasLBY, canvasWidth, canvasHeight, lineWidth, contour, lineType, dashStep, dashLength, property, uniqueName, mgr);

            default:
                return OperationResult.OK;
        }
    }

    /// <summary>
    /// Handles the same two forms as Execute, but numbers arrive as doubles in the user's unit and
    /// are converted to drawing units with UnitConverterD.SomeUnit2Du before the command is issued.
    /// Returns true only when a command was issued; bad arguments or any other count give false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //canvasLBX canvasLBY canvasWidth canvasHeight     lineWidth, contour, lineType dashLength gapLength property uniqueName
            case 11:
                if (!ParameterConverter.Instance.ConvertArgs<double, double, double, double, double, bool, LineType, double, double, int, string>
                   (anal.Parameters, out double canvasLBX, out double canvasLBY, out double canvasWidth, out double canvasHeight, out double lineWidth, out bool contour, out LineType lineType, out double dashStep, out double dashLength, out int property, out string uniqueName))
                {
                    return false;
                }
                // Position, size and dash values are read in the window's current unit. The line
                // width is always read in UnitType.mm, whatever that setting is.
                window.CommandManager.Commands.AddRectangle.Exucecute(
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasLBX),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasLBY),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasWidth),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasHeight),
                    UnitConverterD.SomeUnit2Du(UnitType.mm, lineWidth),
                    contour,
                    lineType,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, dashStep),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, dashLength),
                    property,
                    uniqueName);
                return true;
            case 12:
                //id（）	canvasLBX canvasLBY canvasWidth canvasHeight     lineWidth, contour, lineType dashLength gapLength property uniqueName
                if (!ParameterConverter.Instance.ConvertArgs<int, double, double, double, double, double, bool, LineType, double, double, int, string>
                   (anal.Parameters, out int id, out canvasLBX, out canvasLBY, out canvasWidth, out canvasHeight, out lineWidth, out contour, out lineType, out dashStep, out dashLength, out property, out uniqueName))
                {
                    return false;
                }
                // The 12-value form passes its id first and unconverted, followed by the same
                // conversions as the 11-value form.
                window.CommandManager.Commands.AddRectangle.Exucecute(
                    id,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasLBX),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasLBY),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasWidth),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, canvasHeight),
                    UnitConverterD.SomeUnit2Du(UnitType.mm, lineWidth),
                    contour,
                    lineType,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, dashStep),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, dashLength),
                    property,
                    uniqueName);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// 概要：作図単位の座標でrectangleオブジェクトを生成する
    /// </summary>
    public OperationResult AddRectangle(IPCBDataCore p, long x, long y, long ab, long  //canvasLBX canvasLBY canvasWidth canvasHeight  
      @as, long by, bool db, LineType @do, long dx, long dy, int ep, string id, DetailCommandModeManager @if)  //  lineWidth, contour, lineType dashLength gapLength property uniqueName
    {
        // Re-issues the command through CommandManager with -1 in front of the 11 values, so the
        // 12-value path does the work. The trailing comments on the parameter list give the
        // meaning of each position.
        p.CommandManager.Commands.AddRectangle.Exucecute(-1, x, y, ab, @as, by, db, @do, dx, dy, ep, id);

        return OperationResult.OK;
    }



    /// <summary>
    /// Position x is the target id, followed by the 11 rectangle values in the order of the
    /// trailing comments.
    /// </summary>
    public OperationResult AddRectangle(IPCBDataCore p, int x, long y, long ab, long //id（）    canvasLBX canvasLBY canvasWidth canvasHeight  
      @as, long by, long db, bool @do, LineType dx, long dy, long ep, int id, string @if, DetailCommandModeManager @in) //  lineWidth, contour, lineType dashLength gapLength property uniqueName
    {
        // When y or ab is zero, the method returns before any lookup. For example, y = 0 with any
        // other values adds no rectangle and still returns OK.
        if (y == 0)
        {
            return OperationResult.OK;
        }
        if (ab == 0)
        {
            return OperationResult.OK;
        }

        // Looks up the dictionary for id x; a null result means nothing is added, and OK is still
        // returned.
        AbstractDataDictionary c = GetTargetDataDictionaryCommand.Instance.Execute(p, x);
        if (c != null)
        {
            // The 11 rectangle values reach the Rectangle constructor in the order they arrived.
            Rectangle r = new Rectangle(y, ab, @as, by, db, @do, dx, dy, ep, id, @if);
            c.Add(r, p.History);
        }
        return OperationResult.OK;
    }

    /// <summary>
    /// The 12-value form, which carries an explicit id, is classed as Memento; 11 values and any
    /// unexpected count are classed as Command.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                return CommandEntryType.Command;
            case 12:
                return CommandEntryType.Memento;
            default:
                return CommandEntryType.Command;
        }
    }
    public override String ToString()
    {
        return "AddRectangle";
    }

    /// <summary>
    /// This command is limited at the ViewerLimit role level.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }

    /// <summary>
    /// Disabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns true; the
    /// window and arguments play no part.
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
