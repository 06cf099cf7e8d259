/*
 * Places an image under a caller-supplied ID. Execute accepts exactly seven parameters (ID, file,
 * explanation, X, Y, height, width) with integer geometry. AddImageData rejects an ID already in
 * the object store, then builds an Image and adds it with the window's history. Exceptions raised
 * while constructing or adding the image are caught, shown through ExceptionTool and reported as
 * Fail. ExecuteAtUnitConsideration reads the geometry as doubles, converts it from the window's
 * unit and re-issues it through the registered add-image-with-ID command.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ID付きで画像を配置するコマンド
/// </summary>
internal sealed class AddImageDataCommand : OperationCommand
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
        // The seven-parameter layout differs from AddImageCommand's six-parameter form only by the
        // leading ID.
        int num1 = 7;

        if (parameterCount == num1)
        {//ID系
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string File, out string explanation, out long LocationX, out long LocationY, out long Height, out long Width))
                return OperationResult.Fail;
            return AddImageData(window, ID, File, explanation, LocationX,LocationY,Height,Width, mgr);
        }
        return OperationResult.Fail;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;
        int num1 = 7;

        if (parameterCount == num1)
        {//ID系
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string File, out string explanation, out double LocationX, out double LocationY, out double Height, out double Width))
                return false;
            // All four geometry values are converted with the window's current unit; true is
            // returned once parsing succeeds, whatever the re-issued command reports.
            window.CommandManager.Commands.AddImageWithID.Exucecute(ID, File, explanation, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, LocationX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, LocationY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Height), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Width));
            return true;
        }
        return false;
    }
    public OperationResult AddImageData(IDataCore window, int id,string File, string Explanation, long LocationX, long LocationY, long Height, long Width, DetailCommandModeManager mgr)
    {
        // A duplicate ID fails before any Image is built, so neither the exception path nor the
        // history is touched.
        if (window.DataManager.Objects.ContainsKey(id))
            return OperationResult.Fail;
        try
        {
            // The trailing 0 is passed to Image as it stands. An exception thrown while building
            // or adding the image is shown to the user, and the method then returns Fail.
            window.DataManager.Objects.Add(new Image(id, File, Explanation, LocationX, LocationY, Height, Width, 0), window.History);
        }
        catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); return OperationResult.Fail; }
        return OperationResult.Success;
    }
    #endregion
    /// <summary>
    /// コマンドを入力として受けて，エントリ対象かを判別させる
    /// コレだけはエントリしてIDを完結させたい
    /// </summary>
    /// <param name="window">コマンドのレシーバ</param>
    /// <param name="anal">解析済みのコマンド</param>
    /// <param name="mgr">コマンド操作グループ</param>
    /// <returns>エントリーのタイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;

        // Entry and logging are tied to the same seven-parameter count Execute accepts, so the
        // recorded command keeps its ID.
        if (parameterCount == 7)
            return CommandEntryType.EntryAndLog;
        else
            return CommandEntryType.NoEntry;
    }
    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        // This returns the same statement constant as AddImageCommand, so both commands share one
        // statement name.
        return SchematicString.AddImage_SN;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Uses the same viewer-limit placement permission as the other add commands here.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
