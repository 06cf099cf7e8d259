/*
 * Handles the _FreeDimension command according to how many parameters were parsed. With no
 * parameters it switches the detail command mode to free-dimension creation. With sixteen it first
 * converts them into name, position, rotation, layer, unit, texts, text sizes and dimension
 * styles, and then enters the same mode. ExecuteAtUnitConsideration is a second entry point that
 * replays the call through the window's FreeDimension command, converting the vertical offset from
 * the environment's display unit on the way. Any other parameter count is rejected.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Factory;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using static Renrano.Utility.IO.CSV;
using Renrano.Utility.Type;

internal sealed class FreeDimensionCommand2 : OperationCommand
{
    public override string ToString()
    {
        return "_FreeDimension";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        
        // Only 0 or 16 parameters are accepted; for example, 15 falls through to the Error return
        // at the end.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterFreeDimensionMode(window, mgr);
            case 16:
                // All sixteen values must convert in this exact order, and if any one fails the
                // whole call returns Error before any mode change. Here offsetY is read as a long,
                // while ExecuteAtUnitConsideration reads it as a double.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name, out long x, out long y, out long rotate, out int layer, out UnitType unit, out string text1, out string text2, out long textHeight, out long textDesc, out long offsetY,
                    out DimensionTextAngleType textAngle, out DimensionTextAlignType textAlign, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlign, out LengthDimensionType type))
                {
                    return OperationResult.Error;
                }
                return EnterFreeDimensionModeWithArgs(window, name, x, y, rotate, layer, unit, text1, text2, textHeight, textDesc, offsetY, textAngle, textAlign, arrowType, arrowAlign, type, mgr);
        }
        
        return OperationResult.Error;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike Execute, this path never touches the mode manager directly. It replays the
        // command through window.CommandManager and reports true once the call has been
        // dispatched.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.FreeDimension.Exucecute();
                return true;
            case 16:
                // offsetY is parsed as a double in the environment's current unit, and SomeUnit2Du
                // converts it before it is passed on. The other lengths are passed exactly as
                // parsed.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name, out long x, out long y, out long rotate, out int layer, out UnitType unit, out string text1, out string text2, out long textHeight, out long textDesc, out double offsetY,
                    out DimensionTextAngleType textAngle, out DimensionTextAlignType textAlign, out DimensionArrowType arrowType, out DimensionArrowAlignType arrowAlign, out LengthDimensionType type))
                {
                    return false;
                }
                window.CommandManager.Commands.FreeDimension.Exucecute(name, x, y, rotate, layer, unit, text1, text2, textHeight, textDesc,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetY), textAngle, textAlign, arrowType, arrowAlign, type);
                return true;
        }
        
        return false;
    }

    /// <summary>
    /// Sets CREATE_FREEDIMENSION as the command mode first and refreshes afterwards, so the redraw
    /// already sees the new mode.
    /// </summary>
    public OperationResult EnterFreeDimensionMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var Mgr_7 = mgr;
        var Constructor_3 = PCBDetailCmdExecuteType.CREATE_FREEDIMENSION;
        System.Action Target_7 = () => window.CommandManager.Commands.Refresh.Exucecute();
        Mgr_7.SetCommandMode(Constructor_3);
        Target_7();
        return OperationResult.Error;

    }
    /// <summary>
    /// Performs the same mode switch followed by a refresh as EnterFreeDimensionMode, for the
    /// sixteen-argument form.
    /// </summary>
    public OperationResult EnterFreeDimensionModeWithArgs(IPCBDataCore window, string Name, long X, long Y,
        long Rotate,  int Layer, UnitType Unit,
        string Text1, string Text2, long TextHeight, long TextDesc, long OffsetY, DimensionTextAngleType TextAngle,
        DimensionTextAlignType TextAlign, DimensionArrowType ArrowType, DimensionArrowAlignType ArrowAlign,
        LengthDimensionType Type, DetailCommandModeManager mgr)
    {
        var Mgr_7 = mgr;
        var Constructor_13 = PCBDetailCmdExecuteType.CREATE_FREEDIMENSION;
        System.Action Target_7 = () => window.CommandManager.Commands.Refresh.Exucecute();
        Mgr_7.SetCommandMode(Constructor_13);
        Target_7();
        return OperationResult.Error;

    }
    
    /// <summary>
    /// Classifies the call: the sixteen-argument form is reported as Entry, while the bare form and
    /// any other count are NonEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;
            case 16:
                return CommandEntryType.Entry;
        }
        return CommandEntryType.NonEntry;
    }

    /// <summary>
    /// The result depends on the EqualsAny extension applied to the current mode's execute type;
    /// the same check is used by every command in these files.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    
}
