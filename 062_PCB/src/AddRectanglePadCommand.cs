/*
 * Adds a rectangular pad to an existing pad stack from an 8-argument command: stack ID, layer, pad
 * name, X, Y, end-cap X, end-cap Y and rotation. Execute takes integer values and calls
 * AddRectanglePad, which edits the data. ExecuteAtUnitConsideration instead reads the coordinates
 * as doubles in the environment's current unit. It converts them and re-issues the request through
 * the SetRectanglePadToPadStack command. IsEntryCatetaker records history only for the 8-argument
 * form, which is the same argument count that both execute paths accept.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// パッドセットに矩形を追加するコマンドを表します。
/// </summary>
sealed class AddRectanglePadCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Only the 8-argument form is handled. Any other count, or a failed conversion, returns
        // OperationResult.NONE. That is the same value a successful add returns, so the result
        // does not tell the caller whether anything changed.
        switch (anal.Parameters.Count)
        {
            //PadStackのID、レイヤー、pad名、位置Ｘ、位置Ｙ、endcapＸ、endcapＹ、回転
            case 8: 
                int id, layer; string name; long pointX, pointY, endCapX, endCapY; long rotate;
                // ConvertArgs fills the out values in argument order and reports success as a
                // whole. If it fails, none of the values are used and nothing is added.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out layer, out name, out pointX, out pointY, out endCapX, out endCapY,out rotate)) { return OperationResult.NONE; }
                return AddRectanglePad(window, id, layer, name, pointX, pointY, endCapX, endCapY,rotate,mgr);

            default: return OperationResult.NONE;
        }
    }
    /// <summary>
    /// スクリプトコマンドを実行します。
    /// </summary>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //PadStackのID、レイヤー、pad名、位置Ｘ、位置Ｙ、endcapＸ、endcapＹ、回転
            case 8:
                int id, layer; string name; double pointX, pointY, endCapX, endCapY;long rotate;
                // A failed conversion breaks out of the switch and falls through to return false.
                // The method returns true only after the converted values have been dispatched.
                // Each coordinate is passed through UnitConverterD.SomeUnit2Du with
                // window.Environment.Unit, while the rotation is passed unchanged.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out layer, out name, out pointX, out pointY, out endCapX, out endCapY, out rotate)) { break; }
                window.CommandManager.Commands.SetRectanglePadToPadStack.Exucecute(id, layer, name, UnitConverterD.SomeUnit2Du(window.Environment.Unit, pointX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, pointY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, endCapX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, endCapY),rotate);
                return true;
        }
        return false;
    }


    /// <summary>
    /// 指定したパッドスタックに矩形パッドを追加
    /// </summary>
    /// <param name="id"></param>
    /// <param name="layer"></param>
    /// <param name="name"></param>
    /// <param name="pointX"></param>
    /// <param name="pointY"></param>
    /// <param name="endCapX"></param>
    /// <param name="endCapY"></param>
    /// <returns></returns>
    public OperationResult AddRectanglePad(IPCBDataCore window, int id, int layer, string name, long pointX, long pointY, long endCapX, long endCapY, long rotate, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The ID must exist in the data dictionary before the cast. An ID that exists but is not a
        // PadStack is turned away by the null check that follows.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) { return OperationResult.NONE; }
        var data = window.DataManager.DataDictionary[id] as PadStack;
        if (data==null) { return OperationResult.NONE; }
        // The section returned here is disposed when the block ends. It wraps the deletion of any
        // old pad, the addition of the new pad and the net-name queueing.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // GetPad looks up a pad by layer and name. If one already exists, it is deleted first,
            // so the new rectangle replaces it rather than sitting alongside it under the same
            // key.
            var oldpad = data.GetPad(layer, name);
            if(oldpad!=null)
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, oldpad.ID);
            data.SharedInnerObjects.Add(
                new RectanglePad( pointX, pointY, endCapX, endCapY,rotate, layer, name),
                window.History);
            window.NetMap.RecalcNetName.Add(data);
        }
        // Dimension targets are fixed for the whole pad stack only after the section has closed.
        FixDimensionTargetsCommand.Execute(window, data);
        return OperationResult.NONE;
    }

    /// <summary>
    /// このコマンドを履歴に登録するかどうかを返します。
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // History entry depends only on the argument count. An 8-argument call is therefore marked
        // ENTRY even if its values later fail to convert.
        if (anal.Parameters.Count == 8)
            return CommandEntryType.ENTRY;
        return CommandEntryType.NO_ENTRY;
    }
    /// <summary>
    /// 文字列に変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.GetString(52947);
    }
    /// <summary>
    /// コマンドが実行可能かどうかを返します。
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
