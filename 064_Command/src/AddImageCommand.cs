/*
 * Places an image under a freshly issued ID. Execute takes exactly six parameters (file,
 * explanation, X, Y, height, width) with integer geometry. AddImageAutoId draws a new ID from the
 * IDManager singleton, then runs the registered add-image-with-ID command and maps its IsOprated
 * flag to Success or Fail. ExecuteAtUnitConsideration takes the same six values with double
 * geometry, converts them from the window's unit and re-issues them through the registered
 * add-image command. IsEntryCatetaker returns NoEntry for every input.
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
/// 画像を配置するコマンド
/// </summary>
internal sealed class AddImageCommand : OperationCommand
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
        int parameterCount = anal.Parameters.Count;
        // Six is the only accepted count; any other count fails without parsing.
        int num1 = 6;

        if (parameterCount == num1)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string File, out string explanation, out long LocationX, out long LocationY, out long Height, out long Width))
                return OperationResult.Fail;
            return AddImageAutoId(window, File, explanation, LocationX, LocationY, Height, Width, mgr);
        }
        return OperationResult.Fail;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;
        int num1 = 6;

        if (parameterCount == num1)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string File, out string explanation, out double LocationX, out double LocationY, out double Height, out double Width))
                return false;
            // The converted values go to the registered add-image command rather than straight to
            // AddImageAutoId, and true is returned once parsing succeeds regardless of that
            // command's result.
            window.CommandManager.Commands.AddImage.Exucecute(File, explanation, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, LocationX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, LocationY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Height), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Width));
            return true;
        }
        return false;
    }
    public OperationResult AddImageAutoId(IDataCore window, string File, string Explanation, long LocationX, long LocationY, long Height, long Width, DetailCommandModeManager mgr)
    {
        // A new ID is drawn on every call, including calls whose add is later refused.
        int id = IDManager.Instance.GetUniqueID();
                
        // Placement is delegated to the ID-taking command with the new ID; only its IsOprated flag
        // decides the result.
        if(window.CommandManager.Commands.AddImageWithID.Exucecute(id,File,Explanation,LocationX,LocationY,Height,Width).IsOprated)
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
        // This command is not entered or logged for any parameter count.
        return CommandEntryType.NoEntry;
    }
    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// 画像を配置するコマンドのステートメントを返す
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        return SchematicString.AddImage_SN;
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
