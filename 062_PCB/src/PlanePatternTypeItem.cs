/*
 * Sets the plane drawing pattern type stored on one object chosen by ID. Execute takes exactly two
 * parameters, converts them together into an int ID and a PlanePatternType, and calls
 * SetObjectPlanePatternType. ExecuteAtUnitConsideration parses the same pair but dispatches
 * through the command manager's SetPlanePatternType command. Any object in the data dictionary is
 * accepted, and its item type is not checked.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 指定オブジェクトの面の描画パターンを指定するコマンド
/// </summary>
internal sealed class PlanePatternTypeItem : OperationCommand
{
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="window">情報取得先のインタフェース</param>
    /// <param name="anal">コマンドを分解したものが格納されるクラス</param>
    /// <param name="mgr">命令モード管理者</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                {
                    int inID;
                    PlanePatternType sharedType;
                    // The ID and the pattern type are converted in one ConvertArgs call, and the
                    // command fails if that call fails.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out inID, out sharedType))
                    {
                        return SetObjectPlanePatternType(window, inID, sharedType, mgr);
                    }
                    return OperationResult.Failure;
                }
            //不正なコマンド
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                {
                    int inID;
                    PlanePatternType sharedType;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out inID, out sharedType))
                    {
                        // There is no unit conversion, since neither value is a length.
                        window.CommandManager.Commands.SetPlanePatternType.Exucecute(inID, sharedType);
                        return true;
                    }
                    return false;
                }
            //不正なコマンド
            default:
                return false;
        }
    }
    /// <summary>
    /// 指定IDのオブジェクトに描画パターンを設定する
    /// </summary>
    /// <param name="data">情報取得先のインタフェース</param>
    /// <returns>処理結果</returns>
    public OperationResult SetObjectPlanePatternType(IPCBDataCore data, int inID, PlanePatternType type, DetailCommandModeManager mgr)
    {
        // An unknown ID returns here, before anything is memorized or changed.
        bool isOn = data.DataManager.DataDictionary.AllObjectsContainsKey(inID);
        if(!isOn)
        {
            return OperationResult.Failure;
        }
        AbstractData msg = data.DataManager.DataDictionary[inID];
        // BeginMemorizing runs before SharedPlanePatternType is assigned, so it starts from the
        // object's previous pattern type.
        msg.BeginMemorizing(data, data.History, false); ;
        msg.SharedPlanePatternType = type;

        // The refresh follows only a successful lookup and assignment.
        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            // Exactly two parameters give a Command entry, and any other count gives a
            // LocalCommand.
            case 2:
                {
                    return CommandEntryType.Command;
                }
            //不正なコマンド
            default:
                return CommandEntryType.LocalCommand;
        }
    }
    public override string ToString()
    {
        return "SetPlanePatternType";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled while EqualsAny() on the current mode's DetailCmdExecuteType
        // returns true.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        {
            return false;
        }
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
