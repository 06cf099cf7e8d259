/*
 * Adds an arrow text, choosing the path by argument count. With 25 arguments it describes a new
 * arrow text. With 26 it has the same fields behind a leading integer ID that selects the group to
 * receive it. Execute parses lengths as long and routes to ExecuteArrowText or
 * AddArrowTextToDictionary. ExecuteAtUnitConsideration parses doubles and converts them from the
 * window's unit before calling the AddArrowText command itself. AddArrowTextToDictionary is the
 * only path here that builds the dimension and ArrowText objects directly. It hands them to the
 * group that GetTargetDataDictionaryCommand finds for the ID.
 */
using System;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB;
using Renrano.Utility.Type;
using Renrano.Utility.Debug;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using static Renrano.Utility.Const.ApplicationRole;

internal sealed class AddArrowTextCommand2 : OperationCommand
{
    /// <summary>
    /// Execute maps the argument count to a form. A count other than 25 or 26, or a conversion that
    /// fails, returns Err before any call that touches the design.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The 25-argument form carries no ID. It starts with the text, then position and angle,
        // layer, unit settings, sizes, dimension and arrow styles, color, two leader offsets,
        // name, two attributes and priority.
        if (anal.Parameters.Count == 25)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out string text, out long x, out long y, out long angle, out int layer,
                out UnitType unitType, out string unitTypeFormattedText, out string zeroSupressionFormattedText,
                out long width, out long height, out long lineWidth,
                out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out long arrowStrokeLength, out long arrowHeadSize, out int arrowEdgeCount,
                out string color, out long leaderLineOffset, out long leaderLineOffset1,
                out string name, out string attribute0, out string attribute1, out double priority
                ))
            {
                return OperationResult.Err;
            }
            // The long values go on exactly as parsed, with no unit conversion, unlike in
            // ExecuteAtUnitConsideration.
            return ExecuteArrowText(window, text, x, y, angle, layer,
                unitType, unitTypeFormattedText, zeroSupressionFormattedText,
                width, height, lineWidth,
                textAngleType, textAlignType, arrowType, arrowAlignType, arrowStrokeLength, arrowHeadSize, arrowEdgeCount,
                color, leaderLineOffset, leaderLineOffset1,
                name, attribute0, attribute1, priority,
                mgr);
        }
        else if (anal.Parameters.Count == 26)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out int id, out string text, out long x, out long y, out long angle, out int layer,
                out UnitType unitType, out string unitTypeFormattedText, out string zeroSupressionFormattedText,
                out long width, out long height, out long lineWidth,
                out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out long arrowStrokeLength, out long arrowHeadSize, out int arrowEdgeCount,
                out string color, out long leaderLineOffset, out long leaderLineOffset1,
                out string name, out string attribute0, out string attribute1, out double priority
                ))
            {
                return OperationResult.Err;
            }
            // The parsed ID goes along with the values so the arrow text can be added straight
            // into the group it selects.
            return AddArrowTextToDictionary(window, id, text, x, y, angle, layer,
                unitType, unitTypeFormattedText, zeroSupressionFormattedText,
                width, height, lineWidth,
                textAngleType, textAlignType, arrowType, arrowAlignType, arrowStrokeLength, arrowHeadSize, arrowEdgeCount,
                color, leaderLineOffset, leaderLineOffset1,
                name, attribute0, attribute1, priority,
                mgr);
        }
        else
        {
            return OperationResult.Err;
        }
    }

    /// <summary>
    /// ExecuteAtUnitConsideration accepts the same two argument counts as Execute. Coordinates and
    /// sizes are read as doubles here, because they are given in the window's current unit rather
    /// than in internal units.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 25)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out string text, out double x, out double y, out double angle, out int layer,
                out UnitType unitType, out string unitTypeFormattedText, out string zeroSupressionFormattedText,
                out double width, out double height, out double lineWidth,
                out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out double arrowStrokeLength, out double arrowHeadSize, out int arrowEdgeCount,
                out string color, out double leaderLineOffset, out double leaderLineOffset1,
                out string name, out string attribute0, out string attribute1, out double priority
                ))
            {
                return false;
            }
            // Each of x, y, angle, width, height, lineWidth, both arrow sizes and both leader
            // offsets goes through SomeUnit2Du with window.Environment.Unit. Layer,
            // arrowEdgeCount, priority, the enums and the strings pass through unchanged.
            window.CommandManager.Commands.AddArrowText.Exucecute(text, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, angle), layer,
                unitType, unitTypeFormattedText, zeroSupressionFormattedText,
                UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth),
                textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowStrokeLength), UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowHeadSize), arrowEdgeCount,
                color, UnitConverterD.SomeUnit2Du(window.Environment.Unit, leaderLineOffset), UnitConverterD.SomeUnit2Du(window.Environment.Unit, leaderLineOffset1),
                name, attribute0, attribute1, priority);
            // true is returned as soon as the command call returns.
            return true;
        }
        else if (anal.Parameters.Count == 26)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out int id, out string text, out double x, out double y, out double angle, out int layer,
                out UnitType unitType, out string unitTypeFormattedText, out string zeroSupressionFormattedText,
                out double width, out double height, out double lineWidth,
                out DimensionTextAngleType textAngleType, out DimensionTextAlignType textAlignType, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlignType, out double arrowStrokeLength, out double arrowHeadSize, out int arrowEdgeCount,
                out string color, out double leaderLineOffset, out double leaderLineOffset1,
                out string name, out string attribute0, out string attribute1, out double priority
                ))
            {
                return false;
            }
            // In the ID form the ID is forwarded untouched to the overload that takes it, and the
            // group is not resolved in this method.
            window.CommandManager.Commands.AddArrowText.Exucecute(id, text, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, angle), layer,
                unitType, unitTypeFormattedText, zeroSupressionFormattedText,
                UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth),
                textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowStrokeLength), UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowHeadSize), arrowEdgeCount,
                color, UnitConverterD.SomeUnit2Du(window.Environment.Unit, leaderLineOffset), UnitConverterD.SomeUnit2Du(window.Environment.Unit, leaderLineOffset1),
                name, attribute0, attribute1, priority);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// ExecuteArrowText forwards every parsed value to the AddArrowText command with an ID of -1.
    /// Lengths are expected in the same long units that Execute parsed.
    /// </summary>
    public OperationResult ExecuteArrowText(IPCBDataCore window,
        string text, long x, long y, long angle, int layer,
         UnitType unitType, string unitTypeFormattedText, string zeroSupressionFormattedText,
         long width, long height, long lineWidth,
         DimensionTextAngleType textAngleType, DimensionTextAlignType textAlignType, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignType, long arrowStrokeLength, long arrowHeadSize, int arrowEdgeCount,
         string color, long leaderLineOffset, long leaderLineOffset1, string name, string attribute0, string attribute1, double priority,
        DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.AddArrowText.Exucecute(-1,text, x, y, angle, layer,
            unitType, unitTypeFormattedText, zeroSupressionFormattedText,
            width, height, lineWidth,
            textAngleType, textAlignType, arrowType, arrowAlignType, arrowStrokeLength, arrowHeadSize, arrowEdgeCount,
            color, leaderLineOffset, leaderLineOffset1, name, attribute0, attribute1, priority);
        return OperationResult.Err;
    }

    /// <summary>
    /// AddArrowTextToDictionary builds the arrow text locally instead of going through the
    /// AddArrowText command. It needs a group found for ID.
    /// </summary>
    public OperationResult AddArrowTextToDictionary(IPCBDataCore window, int ID, string text, long x, long y, long angle, int layer,
        UnitType unitType, string unitTypeFormattedText, string zeroSupressionFormattedText,
        long width, long height, long lineWidth,
        DimensionTextAngleType textAngleType, DimensionTextAlignType textAlignType, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignType, long arrowStrokeLength, long arrowHeadSize, int arrowEdgeCount,
        string color, long leaderLineOffset, long leaderLineOffset1, string name, string attribute0, string attribute1, double priority,
        DetailCommandModeManager mgr)
    {

        var Parent = GetTargetDataDictionaryCommand.Instance.Execute(window, ID);
        // Parent is null when no group matches ID, and in that case nothing is created or added.
        if (Parent != null)
        {
            // The argument order for CreateArguments differs from this method's order: attribute0,
            // attribute1 and priority come before the arrow sizes, edge count and color. The
            // leader offsets and the name are left out here, because they go to the ArrowText
            // constructor below.
            var Dimension = AbstractDimension.CreateArguments(text, x, y, angle, 0, DimensionZeroSuppressionType.None, UnitType.mm, unitTypeFormattedText, zeroSupressionFormattedText, width, height, lineWidth, textAngleType, textAlignType, arrowType, arrowAlignType, attribute0, attribute1, priority, arrowStrokeLength, arrowHeadSize, arrowEdgeCount, color);
            // The new ArrowText wraps the dimension together with both leader offsets and the
            // name. window.History is passed to Parent.Add along with it.
            Parent.Add(new ArrowText(Dimension, leaderLineOffset, leaderLineOffset1, name), window.History);
        }

        return OperationResult.Err;
    }

    /// <summary>
    /// Only the 26-argument ID form reports Both. The 25-argument form and any other count report
    /// None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                return CommandEntryType.None;
            case 26:
                return CommandEntryType.Both;
            default:
                return CommandEntryType.None;
        }
    }

    /// <summary>
    /// The display name is looked up in the string table by its numeric key.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(36343);
    }

    /// <summary>
    /// The command is enabled only when Object_.EqualsAny returns false for the execute type of the
    /// current detail mode.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
