/*
 * Places a label under a freshly issued ID. Execute accepts exactly thirteen parameters, parsed in
 * order as target, Rid, contents, X, angle, four flags, distance, obliqueness, inclination and
 * alignment. AddLabelAutoId draws a new ID from the IDManager singleton, runs the registered
 * add-label-with-ID command and maps its IsOprated flag to Success or Fail.
 * ExecuteAtUnitConsideration reads the four length-like values as doubles and converts them before
 * re-issuing them through the registered add-label command. Nothing is entered or logged.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

/// <summary>
/// 回路図のラベルを配置するコマンド
/// </summary>
internal sealed class AddLabelCommand : OperationCommand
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
        if (num == 13)
        {
            // Only X, distance, obliqueness and inclination are longs; angle stays a uint, and the
            // flags and alignment are passed on as parsed.
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string target, out string Rid, out string contents, out long LocationX, out uint Angle, out bool textType, out bool Color, out bool Flip, out bool HighLightWire, out long Distance, out long Obliqueness, out long Inclination, out Align Align))
                return OperationResult.Fail;
            return AddLabelAutoId(window, target, Rid, contents, LocationX, Angle, textType, Color, Flip, HighLightWire, Distance, Obliqueness, Inclination, Align, mgr);
        }
        return OperationResult.Fail;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        if (num == 13)
        {
            // The double form changes the type of the same four values only; angle is still read
            // as a uint and is not converted.
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string target, out string Rid, out string contents, out double LocationX, out uint Angle, out bool textType, out bool Color, out bool Flip, out bool HighLightWire, out double Distance, out double Obliqueness, out double Inclination, out Align Align))
                return false;
            // LocationX is converted from the fixed unit name "du" and Inclination from "deg",
            // while Distance and Obliqueness use the window's current unit; true is returned once
            // parsing succeeds.
            window.CommandManager.Commands.AddLabel.Exucecute(target, Rid, contents, UnitConverterD.SomeUnit2Du("du", LocationX), Angle, textType, Color, Flip, HighLightWire, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Distance), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, Obliqueness), UnitConverterD.SomeUnit2Du("deg", Inclination), Align);
            return true;
        }
        return false;
    }
    /// <summary>
    /// The third argument, named LineTypeArgs here, receives the label contents parsed in Execute
    /// and forwards them in the same position.
    /// </summary>
    public OperationResult AddLabelAutoId(IDataCore window, string target, string Rid, string LineTypeArgs, long LocationX, uint Angle, bool textType, bool Color, bool Flip, bool HighLight, long Distance, long Obliqueness, long Inclination, Align Align, DetailCommandModeManager mgr)
    {
        // A new ID is drawn on each call and is consumed even if the add is refused.
        int newId = IDManager.Instance.GetUniqueID();
                
        if (window.CommandManager.Commands.AddLabelWithID.Exucecute(newId, target, Rid, LineTypeArgs, LocationX, Angle, textType, Color, Flip, HighLight, Distance, Obliqueness, Inclination, Align).IsOprated)
            return OperationResult.Success;
        else
            return OperationResult.Fail;
    }

    #endregion

    #region remote

    /// <summary>
    /// コマンドを入力として受けて，エントリするか
    /// </summary>
    /// <returns>エントリー判別</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns NoEntry for every parameter count.
        return CommandEntryType.NoEntry;
    }

    #endregion

    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// 回路図のラベルを配置するコマンドのステートメントを返す
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        return SchematicString.AddLabel_SN;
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
