/*
 * Places an image item from an eight-parameter command line giving name, path, x, y, layer, side,
 * width and height. Execute parses position and size as longs, and AddImageData builds an Image
 * and adds it, together with window.History, to the data dictionary returned for index -1.
 * ExecuteAtUnitConsideration parses the same eight values with position and size as doubles. It
 * converts those four through UnitConverterD using window.Environment.Unit and forwards everything
 * to the registered AddImage command. Any other parameter count does nothing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class ImageCommand2 : OperationCommand
{
    /// <summary>
    /// The local names bind by position to AddImageData. Here x is the name, y the path, z and a
    /// the position, b the side, and c and z2 the width and height. A failed conversion still
    /// returns SUCCEED.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                if(!ParameterConverter.Instance
                    .ConvertArgs<string, string, long, long, int, string, long, long>(
                    anal.Parameters,
                    out var x,
                    out var y,
                    out var z,
                    out var a,
                    out var layer,
                    out var b,
                    out var c,
                    out var z2))
                {
                    return OperationResult.SUCCEED;
                }
                return AddImageData(
                        window,
                        x,
                        y,
                        z,
                        a,
                        layer,
                        b,
                        c,
                        z2,
                        mgr);

            default:
                return OperationResult.SUCCEED;
        }
    }

    /// <summary>
    /// Returns true once the line is forwarded. It returns false for a failed conversion or for any
    /// count but eight.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                if (!ParameterConverter.Instance
                     .ConvertArgs<string, string, double, double, int, string, double, double>(
                     anal.Parameters,
                     out var x,
                     out var y,
                     out var z,
                     out var a,
                     out var layer,
                     out var b,
                     out var c,
                     out var z2))
                {
                    return false;
                }
                // Position and size go through the unit converter. Name, path, layer and side pass
                // unchanged, in the same order as the parsed line.
                window.CommandManager.Commands.AddImage.Exucecute(
                    x,
                    y,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, z),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, a),
                    layer,
                    b,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, c),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, z2));

                return true;

            default:
                return false;
        }
    }

    public OperationResult AddImageData(
        IPCBDataCore window,
        string name,
        string path,
        long x,
        long y,
        int layer,
        string side,
        long width,
        long height,
        DetailCommandModeManager mgr)
    {
        // Images take no index parameter, so -1 is passed to choose the target dictionary. A null
        // dictionary skips the add and still reports SUCCEED.
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(window, -1);

        if (dic is not null)
        {
            try
            {
                // The Image constructor takes width and height before layer and side, with a fixed
                // 0 between them. This order differs from the parameter order of this method, so
                // arguments must be placed by name, not by position.
                dic.Add(
                new Image(
                    name,
                    path,
                    x,
                    y,
                    width,
                    height,
                    0,
                    layer,
                    side), window.History);
            }
            catch (Exception e)
            {
                // Any exception from building or adding the image goes to
                // ExceptionTool.Trap_ShowMessage and goes no further, so the method still returns
                // SUCCEED.
                ExceptionTool.Trap_ShowMessage(e);
            }
        }
        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Eight parameters mark a Bulk entry; anything else is None.
        return anal.Parameters.Count switch
        {
            8 => CommandEntryType.Bulk,
            _ => CommandEntryType.None,
        };
    }

    public override string ToString()
    {
        // The display text comes from StringTable by numeric id.
        return StringTable.GetString(35846);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit; }
}
