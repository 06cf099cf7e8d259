/*
 * Places a junction under a freshly issued ID. Execute accepts exactly four parameters (X, Y, net
 * name, wire colour). AddJunctionAutoId draws a new ID from the IDManager singleton, runs the
 * registered add-junction-with-ID command and maps its IsOprated flag to Success or Fail.
 * ExecuteAtUnitConsideration reads X and Y as doubles, converts them from the window's unit and
 * re-issues them through the registered add-junction command; the colour is read as a long in both
 * forms. Nothing is entered or logged.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

/// <summary>
/// 回路図のジャンクションを配置するコマンド
/// </summary>
internal sealed class AddJunctionCommand2 : OperationCommand
{
    #region GetSquare
    /// <summary>
    /// コマンドを実行する．
    /// </summary>
    /// <param name="window">操作するドキュメント</param>
    /// <param name="anal">解析済みのコマンド</param>
    /// <returns>実行結果</returns>
    /// <param name="mgr">コマンドの管理者</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        if (num == 4)
        {
            // A parse failure and a wrong count both give Fail, and no ID is drawn in either case.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long PointX, out long PointY, out string netName, out long WireColor))
            {
                return AddJunctionAutoId(window, PointX, PointY, netName, WireColor, mgr);
            }
            return OperationResult.Fail;
        }
        return OperationResult.Fail;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        if (num == 4)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double PositionX, out double PositionY, out string netName, out long WireColor))
            {
                // Only the two coordinates are unit-converted; the net name and colour pass
                // through unchanged, and true is returned whatever the re-issued command reports.
                window.CommandManager.Commands.AddJunction.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, PositionX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, PositionY), netName, WireColor);
                return true;
            }
            return false;
        }
        return false;
    }
    public OperationResult AddJunctionAutoId(IDataCore window, long PointX, long PointY, string netName, long color, DetailCommandModeManager mgr)
    {
        // An ID is consumed even when the ID-taking command later refuses the junction.
        int id = IDManager.Instance.GetUniqueID();
        // The outcome depends solely on the IsOprated flag of the ID-taking command's result.
        if (window.CommandManager.Commands.AddJunctionWithID.Exucecute(id,PointX,PointY,netName,color).IsOprated)
            return OperationResult.Success;
        else
            return OperationResult.Fail;
    }
    #endregion
    /// <summary>
    /// コマンドを入力として受けて，エントリ対象かを判別させる
    /// </summary>
    /// <param name="window">コマンドのレシーバ</param>
    /// <param name="anal">解析済みのコマンド</param>
    /// <param name="mgr">コマンド操作グループ</param>
    /// <returns>エントリーのタイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.NoEntry;
    }
    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// 回路図のジャンクションを配置するコマンドのステートメントを返す
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        return SchematicString.AddJunction_SN;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 配置コマンドの許可状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
