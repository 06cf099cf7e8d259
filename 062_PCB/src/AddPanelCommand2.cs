/*
 * Turns a parsed text command into a new Panel on the PCB data. Execute and
 * ExecuteAtUnitConsideration both choose a branch by parameter count: six values carry no target
 * ID, and seven put an ID first. ExecuteAtUnitConsideration reads the coordinates as doubles in
 * the user's unit, converts them and calls window.CommandManager.Commands.AddPanel.Exucecute.
 * Execute reads raw long values and calls the AddPanel helpers. The six-value helper re-issues the
 * same command with target ID -1, while the seven-value helper looks up the target dictionary and
 * adds the Panel together with core.History.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Core;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Utility = Renrano.Utility;
using CommandMode = Renrano.Command.PCB.CommandMode;
using Data = Renrano.Data;
using Const = Renrano.Utility.Const;
using Command = Renrano.Command;

sealed class AddPanelCommand2 : OperationCommand
{
    /// <summary>
    /// Parses the parameters as long values that need no further conversion. A count other than 6
    /// or 7, or a failed ConvertArgs, gives Error without touching any data.
    /// </summary>
    public override Utility.Type.OperationResult Execute( IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        //---------------------------------
        // 返り値
        //---------------------------------
        //  0 : 正常終了
        //  1 : 要素作成
        //  2 : エラー
        //---------------------------------
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 6:
                {
                    string text1, text2;
                    long x, y, value;
                    bool flag;
                    // The order is fixed: the two strings, then x, y, the value and the flag.
                    // ConvertArgs must succeed for all six before anything is added.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text1, out text2, out x, out y, out value, out flag))
                        return AddPanel(window, text1, text2, x, y, value, flag, mgr);
                    else
                        return Utility.Type.OperationResult.Error;
                }
            case 7:
                {
                    int ID;
                    string text1, text2;
                    long x, y, value;
                    bool flag;
                    // Same layout with the target ID in front, so a seven-value call such as 3, a,
                    // b, 100, 200, 50, true sends ID 3 to the helper.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out text1, out text2, out x, out y, out value, out flag))
                        return AddPanel(window, ID, text1, text2, x, y, value, flag, mgr);
                    else
                        return Utility.Type.OperationResult.Error;
                }
        }

        return Utility.Type.OperationResult.Error;
    }


    /// <summary>
    /// Variant for input typed in the user's unit: values are read as doubles and converted before
    /// the command is re-issued. Returns false on a wrong count or a failed parse.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 6:
                {
                    string text1, text2;
                    double x, y, value;
                    bool flag;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text1, out text2, out x, out y, out value, out flag))
                    {
                        // x and y are converted from window.Environment.Unit, but the last value
                        // is divided by 10000 and converted as mm. For example, 25000 becomes 2.5
                        // before SomeUnit2Du is applied.
                        window.CommandManager.Commands.AddPanel.Exucecute(text1, text2, Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), Utility.Converter.UnitConverterD.SomeUnit2Du(Renrano.Type.UnitType.mm, value / 10000.0), flag);
                         return true ;
                    }
                    else
                        return false ;
                }
            case 7:
                {
                    int ID;
                    string text1, text2;
                    double x, y, value;
                    bool flag;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out text1, out text2, out x, out y, out value, out flag))
                    {
                        window.CommandManager.Commands.AddPanel.Exucecute(ID, text1, text2, Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), Utility.Converter.UnitConverterD.SomeUnit2Du(Renrano.Type.UnitType.mm, value / 10000.0), flag);
                        return true ;
                    }
                    else
                        return false ;
                }
        }

        return false ;
    }


    /// <summary>
    /// Forwards the six-value form to the AddPanel command with target ID -1 in place of an ID.
    /// </summary>
    public  Utility.Type.OperationResult AddPanel(IPCBDataCore core, string text1, string text2, long x, long y, long value, bool flag, CommandMode.DetailCommandModeManager modeManager)
    {
        core.CommandManager.Commands.AddPanel.Exucecute(-1, text1, text2, x, y, value, flag);
        return Utility.Type.OperationResult.Error ;
    }
    public  Utility.Type.OperationResult AddPanel(IPCBDataCore core, int targetId, string text1, string text2, long x, long y, long value, bool flag, CommandMode.DetailCommandModeManager modeManager)
    {
        // A null dictionary means the target ID resolved to nothing; then nothing is added, and
        // the result is Error.
        var dictionary = Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(core, targetId);
        if (dictionary != null)
        {
            // Unlike the other elements built by these commands, Panel is constructed with
            // core.ProjectPath as its first argument.
            Panel panel = new Panel(core.ProjectPath, text1, text2, x, y, value, flag);
            dictionary.Add(panel, core.History);
            return Utility.Type.OperationResult.Success;
        }
        return Utility.Type.OperationResult.Error ;
    }

    /// <summary>
    /// Seven parameters, which include a target ID, yield Memory; six parameters and any other
    /// count yield Enter.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                return Data.Memento.CommandEntryType.Enter;
            case 7:
                return Data.Memento.CommandEntryType.Memory;
        }

        return Data.Memento.CommandEntryType.Enter;
    }

    public override string ToString()
    {
        return "panel";
    }


    public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Const.ApplicationRole.LimitStateType LimitLevel { get => Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
