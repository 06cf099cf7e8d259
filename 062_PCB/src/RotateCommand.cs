/*
 * Sets an object's rotation to an absolute angle, chosen by ID. Execute parses an ID and an
 * integer angle and passes them to RotateObject. RotateObject checks the ID and refuses locked
 * objects. It then records undo history and turns the object about its center by the difference to
 * the wanted angle. Finally it fixes dimension targets and puts net names back in the
 * recalculation set. ExecuteAtUnitConsideration takes the angle as a double in degrees, converts
 * it, and sends it through the SetAngle command instead.
 */
using System;

using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

using Math = Renrano.Utility.Math;
using Renrano.Data.Gerber;

internal sealed class RotateCommand : OperationCommand
{
    public OperationResult RotateObject(IPCBDataCore p, int id, long value, DetailCommandModeManager x)
    {
        // The ID must be known as an object, attribute text or text ID, and also in the data
        // dictionary; otherwise nothing changes.
        if (p.DataManager.Objects.ContainsKey(id) is false
            && p.DataManager.Objects.AllAttributeTextIDs.Contains(id) is false
            && p.DataManager.Objects.AllTextIDs.Contains(id) is false)
        {
            return OperationResult.FAILED_NONROLLBACK;
        }

        if (p.DataManager.DataDictionary.AllObjectsContainsKey(id) is false)
        {
            return OperationResult.FAILED_NONROLLBACK;
        }

        AbstractData target = p.DataManager.DataDictionary[id];

        if (target.SharedIsLocked)
        {
            return OperationResult.FAILED_NONROLLBACK;
        }

        // History recording begins before any change so the rotation can be undone.
        target.BeginMemorizing(p, p.History, false);

        // Each affected object leaves the net-name recalculation set here and is added back only
        // after rotation and dimension fix-up.
        foreach (AbstractData data in target.EnumObjects())
        {
            p.NetMap.RecalcNetName.Remove(data);
        }

        //角度を丸め込む。
        //ミラー時は設定値と現在値で角度計算を逆になるため、逆時計回りとして計算
        if (target.SharedMirror is false)
        {
            // The wanted angle is absolute, so only the difference is applied; for example,
            // current 30 and value 90 turn by NormalizeAngle(60), or by NormalizeAngle(-60) when
            // mirrored.
            target.Rotate(target.CenterPoint(), Math.Instance.NormalizeAngle(value - target.SharedAngle), false);
        }
        else                                   //鏡写しは 回転の加算減算処理が 反転 するため
        {
            target.Rotate(target.CenterPoint(), Math.Instance.NormalizeAngle(target.SharedAngle - value), false);
        }

        FixDimensionTargetsCommand.Execute(p, target);

        foreach (AbstractData data in target.EnumObjects())
        {
            p.NetMap.RecalcNetName.Add(data);
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.FAILED_NONROLLBACK;
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long value):
                return RotateObject(window, id, value, mgr);
        }

        return OperationResult.FAILED_NONROLLBACK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double value):
                // Degrees are converted to the internal angle unit before SetAngle is invoked.
                window.CommandManager.Commands.SetAngle.Exucecute(id, UnitConverterD.SomeUnit2Du("deg", value));
                return true;
        }

        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters make this command a hook entry; any other count is a normal
        // entry.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.HOOK;
        }

        return CommandEntryType.NORMAL;
    }

    public override string ToString()
    {
        return "SETANG";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() is false;
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
