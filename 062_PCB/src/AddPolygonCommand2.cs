/*
 * Creates a Polygon element from a parsed command of two or three parameters. The two-value form
 * is a number and a text; the three-value form puts a target ID in front. Neither value has a
 * unit, so ExecuteAtUnitConsideration parses the same types as Execute and re-issues the
 * AddPolygon command with them unchanged. Execute calls the helpers: the two-value one re-issues
 * the command with target ID -1, and the three-value one resolves the target dictionary and adds
 * the Polygon together with core.History.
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

sealed class AddPolygonCommand2 : OperationCommand
{
    /// <summary>
    /// A count other than 2 or 3, or a failed conversion, returns Error and nothing is created.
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
            case 2:
                {
                    int number;
                    string text;
                    // The order is number then text, matching the Polygon constructor below.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out number, out text))
                        return AddPolygon(window, number, text, mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
            case 3:
                {
                    int ID;
                    int number;
                    string text;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out number, out text))
                        return AddPolygon(window, ID, number, text, mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
        }

        return Utility.Type.OperationResult.Error ;
    }


    /// <summary>
    /// Returns true once the command has been re-issued and false on a wrong count or a failed
    /// parse. No unit conversion takes place here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                {
                    int number;
                    string text;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out number, out text))
                    {
                        window.CommandManager.Commands.AddPolygon.Exucecute(number, text);
                        return true ;
                    }
                    else
                        return false ;
                }
            case 3:
                {
                    int ID;
                    int number;
                    string text;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out number, out text))
                    {
                        window.CommandManager.Commands.AddPolygon.Exucecute(ID, number, text);
                        return true ;
                    }
                    else
                        return false ;
                }
        }

        return false ;
    }


    public  Utility.Type.OperationResult AddPolygon(IPCBDataCore core, int number, string text , CommandMode.DetailCommandModeManager modeManager)
    {
        // Re-issues the command with target ID -1 for the form that carries no ID.
        core.CommandManager.Commands.AddPolygon.Exucecute(-1, number, text );
        return Utility.Type.OperationResult.Error ;
    }
    public  Utility.Type.OperationResult AddPolygon(IPCBDataCore core, int targetId, int number , string text , CommandMode.DetailCommandModeManager modeManager)
    {
        // A null result means targetId has no target dictionary; the Polygon is then not built and
        // Error is returned.
        var dictionary = Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(core, targetId);
        if (dictionary != null)
        {
            Polygon polygon = new Polygon(number , text);
            dictionary.Add(polygon, core.History);
            return Utility.Type.OperationResult.Success;
        }
        return Utility.Type.OperationResult.Error ;
    }

    /// <summary>
    /// Three parameters give Memory; two parameters and any other count give Enter.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return Data.Memento.CommandEntryType.Enter;
            case 3:
                return Data.Memento.CommandEntryType.Memory;
        }

        return Data.Memento.CommandEntryType.Enter;
    }

    public override string ToString()
    {
        return "polygon";
    }


    public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Const.ApplicationRole.LimitStateType LimitLevel { get => Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
