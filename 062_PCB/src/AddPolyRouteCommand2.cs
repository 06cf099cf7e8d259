/*
 * Creates a PolyRoute element from a parsed command. Four parameters give net name, width, cap
 * type and a number; five parameters put a target ID in front. ExecuteAtUnitConsideration reads
 * the width as a double in the environment unit, converts only that value and re-issues the
 * AddPolyRoute command. Execute reads the width as a long and calls the AddPolyRoute helpers. The
 * four-value helper re-issues the command with target ID -1, and the five-value helper supplies a
 * dummy net name when none is given, resolves the target dictionary and adds the route with
 * core.History.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Core;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;
using Utility = Renrano.Utility;
using CommandMode = Renrano.Command.PCB.CommandMode;
using Data = Renrano.Data;
using Const = Renrano.Utility.Const;
using Command = Renrano.Command;
using Type = Renrano.Type;

sealed class AddPolyRouteCommand2 : OperationCommand
{
    /// <summary>
    /// Returns Error for counts other than 4 or 5, or when ConvertArgs cannot produce every typed
    /// value, including the LineCapType.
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
                    string netName;
                    long width;
                    Type.LineCapType capType;
                    int number;
                    // Parameter order is net name, width, cap type, number, and the same order is
                    // kept for the helper and the command.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out width, out capType, out number))
                        return AddPolyRoute(window, netName, width, capType, number, mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
            case 5:
                {
                    int ID;
                    string netName;
                    long width;
                    Type.LineCapType capType;
                    int number;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out netName, out width, out capType, out number))
                        return AddPolyRoute(window, ID, netName, width, capType, number, mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
        }

        return Utility.Type.OperationResult.Error ;
    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 4:
                {
                    string netName;
                    double width;
                    Type.LineCapType capType;
                    int number;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out width, out capType, out number))
                    {
                        // capType and number carry no unit, so only the width goes through
                        // SomeUnit2Du.
                        window.CommandManager.Commands.AddPolyRoute.Exucecute(netName, Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), capType, number);
                        return true ;
                    }
                    else
                        return false ;
                }
            case 5:
                {
                    int ID;
                    string netName;
                    double width;
                    Type.LineCapType capType;
                    int number;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out netName, out width, out capType, out number))
                    {
                        // Same as the four-value case, with the parsed ID passed first and left
                        // unconverted.
                        window.CommandManager.Commands.AddPolyRoute.Exucecute(ID, netName, Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), capType, number);
                        return true ;
                    }
                    else
                        return false ;
                }
        }

        return false ;
    }


    public  Utility.Type.OperationResult AddPolyRoute(IPCBDataCore core, string netName, long width , Type.LineCapType capType , int number , CommandMode.DetailCommandModeManager modeManager)
    {
        // The missing target ID is supplied as -1 when the command is re-issued.
        core.CommandManager.Commands.AddPolyRoute.Exucecute(-1, netName, width , capType , number );
        return Utility.Type.OperationResult.Error ;
    }
    public  Utility.Type.OperationResult AddPolyRoute(IPCBDataCore core, int targetId, string netName , long width , Type.LineCapType capType , int number , CommandMode.DetailCommandModeManager modeManager)
    {
        // A null or empty net name is replaced by a new dummy net before the dictionary lookup, so
        // this method never builds a route without a net name. The replacement happens even if the
        // lookup then fails.
        if (string.IsNullOrEmpty(netName))
            netName = Command.PCB.DetailCommand.OptimizeDummyNetCommand.GetNewDummyNet(core, true, null);

        // A null dictionary means the target ID resolved to nothing; then the route is dropped,
        // and Error is returned.
        var dictionary = Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(core, targetId);
        if (dictionary != null)
        {
            // The constructor takes its arguments in the same order as the command parameters.
            PolyRoute route = new PolyRoute(netName , width , capType , number );
            dictionary.Add(route, core.History);
            return Utility.Type.OperationResult.Success;
        }
        return Utility.Type.OperationResult.Error ;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Five parameters yield Memory; four parameters and any other count yield Enter.
        switch (anal.Parameters.Count)
        {
            case 4:
                return Data.Memento.CommandEntryType.Enter;
            case 5:
                return Data.Memento.CommandEntryType.Memory;
        }

        return Data.Memento.CommandEntryType.Enter;
    }

    public override string ToString()
    {
        return "polyRoute";
    }


    public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Const.ApplicationRole.LimitStateType LimitLevel { get => Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
