/*
 * Creates a RouteRestrictedArea element from a parsed command of four or five parameters. The
 * four-value form is a long value, a flag, a number and a second flag; the five-value form puts a
 * target ID first. ExecuteAtUnitConsideration parses the same types as Execute, including the
 * value as a long, and re-issues the AddRouteRestrictedArea command without any unit conversion.
 * The four-value helper re-issues that command with target ID -1, and the five-value helper
 * resolves the target dictionary and adds the area with core.History. Unlike the other add
 * commands here, every parameter count is entered as Enter.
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

sealed class AddRouteRestrictedAreaCommand : OperationCommand
{
    /// <summary>
    /// A count other than 4 or 5, or a failed parse, gives Error before anything is created.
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
            case 4:
                {
                    long value;
                    bool flag1;
                    int number;
                    bool flag2;
                    // ConvertArgs fills value, flag1, number and flag2 in that order, so the input
                    // must list the number between the two flags.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value, out flag1 , out number , out flag2 ))
                        return AddRouteRestrictedArea(window, value, flag1 , number , flag2 , mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
            case 5:
                {
                    int ID;
                    long value;
                    bool flag1;
                    int number;
                    bool flag2;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out value, out flag1 , out number , out flag2 ))
                        return AddRouteRestrictedArea(window, ID, value, flag1 , number , flag2 , mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
        }

        return Utility.Type.OperationResult.Error ;
    }


    /// <summary>
    /// The value stays a long and is not passed through SomeUnit2Du, so it reaches the command as
    /// typed. For example, 500 is sent as 500 whatever window.Environment.Unit is.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 4:
                {
                    long value;
                    bool flag1;
                    int number;
                    bool flag2 ;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value, out flag1 , out number , out flag2 ))
                    {
                        window.CommandManager.Commands.AddRouteRestrictedArea.Exucecute(value, flag1 , number , flag2 );
                        return true ;
                    }
                    else
                        return false ;
                }
            case 5:
                {
                    int ID;
                    long value;
                    bool flag1;
                    int number;
                    bool flag2 ;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out value, out flag1 , out number , out flag2 ))
                    {
                        window.CommandManager.Commands.AddRouteRestrictedArea.Exucecute(ID, value, flag1 , number , flag2 );
                        return true ;
                    }
                    else
                        return false ;
                }
        }

        return false ;
    }


    public  Utility.Type.OperationResult AddRouteRestrictedArea(IPCBDataCore core, long value, bool flag1, int number , bool flag2 , CommandMode.DetailCommandModeManager modeManager)
    {
        // Re-issues the command with target ID -1, keeping the parameter order value, flag1,
        // number, flag2.
        core.CommandManager.Commands.AddRouteRestrictedArea.Exucecute(-1, value, flag1, number , flag2 );
        return Utility.Type.OperationResult.Error ;
    }
    public  Utility.Type.OperationResult AddRouteRestrictedArea(IPCBDataCore core, int targetId, long value , bool flag1 , int number , bool flag2 , CommandMode.DetailCommandModeManager modeManager)
    {
        var dictionary = Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(core, targetId);
        if (dictionary != null)
        {
            // The constructor takes flag2 before number, the reverse of the command's parameter
            // order. For example, input 500, true, 3, false builds RouteRestrictedArea(500, true,
            // false, 3).
            RouteRestrictedArea area = new RouteRestrictedArea(value, flag1 , flag2 , number );
            dictionary.Add(area, core.History);
            return Utility.Type.OperationResult.Success;
        }
        // Returns Error when the target ID has no dictionary.
        return Utility.Type.OperationResult.Error ;
    }

    /// <summary>
    /// The four-value form, the five-value form and any other count all return Enter, so this
    /// command is never entered as Memory.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 4:
                return Data.Memento.CommandEntryType.Enter;
            case 5:
                return Data.Memento.CommandEntryType.Enter;
        }

        return Data.Memento.CommandEntryType.Enter;
    }

    public override string ToString()
    {
        return "routeRestrictedArea";
    }


    /// <summary>
    /// Enabled unless EqualsAny() on the current mode's DetailCmdExecuteType is true. Every command
    /// in these files uses the same check.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Const.ApplicationRole.LimitStateType LimitLevel { get => Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
