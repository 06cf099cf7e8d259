/*
 * Pans the view by object or by area. One integer parameter centres the screen on that object and
 * selects it. Four long parameters clear the cursor and centre on the area they describe. The
 * unit-aware path parses the same counts and forwards them to the window's Pan command, converting
 * four values from the window's unit first. Any other count fails or declines.
 */
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using Renrano.Data.Memento;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class PanDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 1:
        int num1;
        // A single argument that does not parse as int makes the command fail without panning.
        return !ParameterConverter.Instance.ConvertArgs<int>((IEnumerable<string>) anal.Parameters, out num1) ? OperationResult.FAILDED : this.PlaceObjects(window, num1, mgr);
      case 4:
        long getVal1;
        long getVal2;
        long getVal3;
        long getVal4;
        return !ParameterConverter.Instance.ConvertArgs<long, long, long, long>((IEnumerable<string>) anal.Parameters, out getVal1, out getVal2, out getVal3, out getVal4) ? OperationResult.FAILDED : this.PlaceObjects(window, getVal1, getVal2, getVal3, getVal4, mgr);
      default:
        return OperationResult.FAILDED;
    }
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 1:
        int num;
        if (ParameterConverter.Instance.ConvertArgs<int>((IEnumerable<string>) anal.Parameters, out num))
        {
          // Returning true marks the input as handled. A failed parse breaks out to the final
          // false, like any unsupported count.
          window.CommandManager.Commands.Pan.Exucecute(num);
          return true;
        }
        break;
      case 4:
        double getVal1;
        double getVal2;
        double getVal3;
        double getVal4;
        if (ParameterConverter.Instance.ConvertArgs<double, double, double, double>((IEnumerable<string>) anal.Parameters, out getVal1, out getVal2, out getVal3, out getVal4))
        {
          // Each of the four values is converted from the window's current unit with SomeUnit2Du
          // before being passed, in the order they were given.
          window.CommandManager.Commands.Pan.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, getVal1), UnitConverterD.SomeUnit2Du(window.Environment.Unit, getVal2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, getVal3), UnitConverterD.SomeUnit2Du(window.Environment.Unit, getVal4));
          return true;
        }
        break;
    }
    return false;
  }

  public OperationResult PlaceObjects(IPCBDataCore window, int get, DetailCommandModeManager mgr)
  {
    // Centering and selection run inside one multi-entry section. Disposing it closes the section
    // before the refresh.
    IDisposable multiEntryCommand = window.CreateSection_SheetMultiEntryCommand();
    using (multiEntryCommand)
    {
      Renrano.Type.Command.CommandResult commandResult = ScreenCenterer.GetInstance().CenterOnObject(window, get);
      // The Select command runs before SelectObjects, which is then given only the requested
      // object.
      window.CommandManager.Commands.Select.Exucecute();
      ((IPCBCommandsExpansion) window.CommandManager.Commands).SelectObjects.Exucecute(true, false, new int[] { get });
    }
    window.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.SUCCEEDED;
  }

  public OperationResult PlaceObjects(IPCBDataCore window, long get1, long get2, long get3, long get4, DetailCommandModeManager mgr)
  {
    IDisposable multiEntryCommand = window.CreateSection_SheetMultiEntryCommand();
    using (multiEntryCommand)
    {
      window.ActiveDocument.ClearCursor();
      // The parsed values are passed as first, third, second, fourth, so parameter order on the
      // command line differs from the CenterOnArea argument order.
      ScreenCenterer.GetInstance().CenterOnArea(window, get1, get3, get2, get4);
    }
    window.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.SUCCEEDED;
  }

  public override CommandEntryType IsEntryCatetaker(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Every parameter count, including 1 and 4, maps to BASETYPE.
    switch (anal.Parameters.Count)
    {
      case 1:
        return CommandEntryType.BASETYPE;
      case 4:
        return CommandEntryType.BASETYPE;
      default:
        return CommandEntryType.BASETYPE;
    }
  }

  public override string ToString() => StringTable.GetString(59643);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
