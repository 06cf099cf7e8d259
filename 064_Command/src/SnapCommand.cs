/*
 * Sets the snap value of the window's schematic environment, either through a dialog or from one
 * parameter. Execute writes a parsed long straight into SchematicEnvironment.Snap and refreshes.
 * ExecuteAtUnitConsideration reads a double in the environment's unit, converts it with
 * UnitConverterD.SomeUnit2Du and sends it to the SetSnap command. With no parameter, Execute shows
 * the change-snap dialog and ExecuteAtUnitConsideration runs SetSnap without a value.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Type;
using ItemType = Renrano.Type.ItemType;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// スナップ値を設定します。
/// </summary>
internal sealed class SnapCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //要素数0:ダイアログ表示
        if (anal.Parameters.Count == 0)
        {
            return this.ShowChangeSnapDialog(window, mgr);
        }

        //スナップ値指定パターン
        if (anal.Parameters.Count == 1)
        {
            // The parameter is read as a long with no unit conversion, unlike the path below.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long snapValue))
            {
                return this.SetSnapValue(window, snapValue, mgr);
            }
        }

        //不正
        return OperationResult.Illegal;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //要素数0:スナップコマンド発行
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.SetSnap.Exucecute();
            return true;
        }

        //要素数1:単位を考慮してスナップコマンド発行
        if (anal.Parameters.Count == 1)
        {
            // A fractional value such as 2.5 is accepted here and converted from the environment's
            // unit before SetSnap receives it.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double dSnapVal))
            {
                window.CommandManager.Commands.SetSnap.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, dSnapVal));
                return true;
            }
        }

        //不正
        return false;
    }

    public OperationResult SetSnapValue(IDataCore window, long snap, DetailCommandModeManager mgr)
    {
        // This writes Snap directly rather than through the SetSnap command, and Refresh follows
        // the write.
        window.SchematicEnvironment.Snap = snap;
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Completed;
    }

    public OperationResult ShowChangeSnapDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        //ダイアログを生成
        IChangeSnapDialog changeSnapDialog = RenranoModule.UIDialog.CreateChangeSnapDialog(window.SchematicEnvironment.Unit, window.SchematicEnvironment.Snap);

        //ダイアログの表示
        if (changeSnapDialog.ShowDialog() == true)
        {
            long readValue = changeSnapDialog.SelectedValue;

            //スナップコマンド呼出
            if (readValue >= 0)
            {
                window.CommandManager.Commands.SetSnap.Exucecute(readValue);
            }
        }
        return OperationResult.Illegal;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return Remember, so the parameter count does not affect the answer.
        if (anal.Parameters.Count == 0)
        {
            return CommandEntryType.Remember;
        }
        return CommandEntryType.Remember;
    }
    public override string ToString()
    {
        return "cc";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
