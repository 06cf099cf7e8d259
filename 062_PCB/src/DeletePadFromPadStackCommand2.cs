/*
 * Removes pads from one layer of a pad stack. Two parameters (stack ID, layer ID) remove every pad
 * on that layer, and a third parameter (pad name) removes just that pad. Both paths look the ID up
 * in DataManager.DataDictionary, require a PadStack, and require the layer (and name) in
 * SharedInnerObjects.LayerObjects. Removals are recorded in p.History, after which
 * FixTempObjectsCommand.DeleteDimensionWithDeletedTarget deletes dimensions left without a target.
 * ExecuteAtUnitConsideration forwards the same parsed values to the window's DeletePadFromPadStack
 * command, and IsEntryCatetaker marks both forms CUSTOM.
 */
using Renrano.Data.Memento;
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

/// <summary>
/// Operation DeletePadFromPadStack
/// </summary>
sealed class DeletePadFromPadStackCommand2 : OperationCommand
{

    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the form: 2 clears a whole layer and 3 removes one named pad;
        // any other count leaves the switch and returns ERROR.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Both values must convert to int; if either fails, nothing is looked up or
                    // removed.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out int layerID))
                        return OperationResult.ERROR;
                    return RemoveAllPadsOnLayer(window, ID, layerID, mgr);
                }
            case 3:
                {
                    // The third value is taken as a string pad name and is matched later against
                    // the layer's dictionary keys.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out int layerID, out string PinName))
                        return OperationResult.ERROR;
                    return RemovePadFromLayer(window, ID, layerID, PinName, mgr);
                }
        }

        return OperationResult.ERROR;
    }

    /// <summary>
    /// 処理を記述
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out int layerID))
                        return false;
                    // No unit conversion is needed here, because every argument is an ID or a name
                    // rather than a length.
                    window.CommandManager.Commands.DeletePadFromPadStack.Exucecute(ID, layerID);
                    return true;
                }
            case 3:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out int layerID, out string PinName))
                        return false;
                    window.CommandManager.Commands.DeletePadFromPadStack.Exucecute(ID, layerID, PinName);
                    return true;
                }
        }
        return false;
    }

    /// <summary>
    /// 疑似対象コマンドの登録あり
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both accepted forms register as CUSTOM, and every other count is IGNORE.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    return CommandEntryType.CUSTOM;
                }
            case 3:
                {
                    return CommandEntryType.CUSTOM;
                }
        }
        return CommandEntryType.IGNORE;
    }

    /// <summary>
    /// 文字列化
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // This text is the name this command reports.
        return "DeletePadFromPadStack";
    }

    /// <summary>
    /// 実行可能判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled whenever EqualsAny on the current mode's detail execute type
        // returns true.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 利用制限状態の取得（権限システム）
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    #region 個別処理

    /// <summary>
    /// 処理2
    /// 指定したIDのパッドスタックから指定した面のパッドをすべて削除
    /// </summary>
    /// <param name="p">PCB描画情報へのインターフェース</param>
    /// <param name="ID">パッドスタックのID</param>
    /// <param name="layerID">レイヤのID</param>
    /// <returns></returns>
    public OperationResult RemoveAllPadsOnLayer(IPCBDataCore p, int ID, int layerID, DetailCommandModeManager x)
    {
        //指定したIDのパッドスタックオブジェクトがなければ何もしない
        if (!p.DataManager.DataDictionary.AllObjectsContainsKey(ID))
            return OperationResult.ERROR;

        // The cast uses `as`, so an ID that belongs to some other kind of object gives null, which
        // the next check turns into ERROR instead of an exception.
        PadStack ps = p.DataManager.DataDictionary[ID] as PadStack;

        //パッドスタックでなければ何もしない
        if (ps == null)
            return OperationResult.ERROR;

        //指定した層にパッドがなくなったら何もしない
        if (!ps.SharedInnerObjects.LayerObjects.ContainsKey(layerID))
            return OperationResult.ERROR;

        // The keys are copied to an array first, so the loop can keep going even if RemovePad
        // removes entries from that same dictionary; enumerating Keys directly would throw on such
        // a change.
        string[] names = ps.SharedInnerObjects.LayerObjects[layerID].Keys.ToArray();
        for (int i = 0; i < names.Length; i++)
        {
            string item = names[i];
            // There is one RemovePad call per name, each recorded in p.History; a layer holding
            // three pads leads to three calls.
            ps.RemovePad(layerID, item, p.History);
        }

        //削除した影響で属さなくなった寸法が存在する場合
        FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(p);

        // ERROR is returned after a completed removal as well, the same as on the early exits.
        return OperationResult.ERROR;
    }

    /// <summary>
    /// 処理3
    /// 指定したIDのパッドスタックオブジェクトから指定したパッドだけ削除
    /// </summary>
    /// <param name="p">PCB描画情報へのインターフェース</param>
    /// <param name="ID">パッドスタックのID</param>
    /// <param name="layerID">レイヤのID</param>
    /// <param name="PinName">パッド名</param>
    /// <returns></returns>
    public OperationResult RemovePadFromLayer(IPCBDataCore p, int ID, int layerID, string PinName, DetailCommandModeManager x)
    {
        //指定したIDのパッドスタックオブジェクトがなければ何もしない
        if (!p.DataManager.DataDictionary.AllObjectsContainsKey(ID))
            return OperationResult.ERROR;

        PadStack ps = p.DataManager.DataDictionary[ID] as PadStack;

        //パッドスタックでなければ何もしない
        if (ps == null)
            return OperationResult.ERROR;

        //指定した層にパッドがなくなったら何もしない
        if (!ps.SharedInnerObjects.LayerObjects.ContainsKey(layerID)
            || !ps.SharedInnerObjects.LayerObjects[layerID].ContainsKey(PinName))
            return OperationResult.ERROR;

        // The layer and name were both confirmed above, but GetPad can still return null, in which
        // case nothing is removed and the dimension cleanup still runs.
        AbstractPad activePad = ps.GetPad(layerID, PinName, false);
        if (activePad != null)
        {
            // This path removes through SharedInnerObjects.Remove with the history, whereas the
            // whole-layer path calls ps.RemovePad for each name.
            ps.SharedInnerObjects.Remove(activePad, p.History);
        }

        //削除した影響で属さなくなった寸法が存在する場合
        FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(p);

        // As in the whole-layer path, ERROR is returned whether or not a pad was removed.
        return OperationResult.ERROR;
    }

    #endregion

}
