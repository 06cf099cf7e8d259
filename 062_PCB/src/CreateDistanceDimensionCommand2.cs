/*
 * Switches the editor into distance-dimension creation mode, from either an empty command or one
 * with exactly 16 parameters. Execute parses the 16 values with coordinate, offset and width
 * fields as long and calls the matching EnterDistanceDimensionMode overload. Both overloads set
 * CREATE_DISTANCEDIMENSION and refresh. ExecuteAtUnitConsideration parses those fields as double
 * instead and converts each length with the environment's unit converter. It then passes
 * everything to the window's DistanceDimension command. IsEntryCatetaker marks only the
 * 16-parameter form as SELECTED.
 */
using System;
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

/// <summary>
/// Operation DistanceDimension
/// </summary>
sealed class CreateDistanceDimensionCommand2 : OperationCommand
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
        // Exactly two parameter counts are accepted, 0 and 16; anything else, such as 15 or 17,
        // returns ERROR.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return EnterDistanceDimensionMode(window, mgr);
                }
            case 16:
                {
                    // The out values come back in a fixed order: name, start X and Y, end X, layer
                    // ID, unit, font type, font size, offset X and Y, line width, then five enum
                    // style values; a failed conversion returns ERROR before the mode changes.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string Name, out long StPointX, out long StPointY, out long EndPointX, out int LayerID, out UnitType Unit, out string FontType, out string FontSize, out long OffsetX, out long OffsetY, out long LineWidth, out DimensionTextAngleType TextAngle, out DimensionTextAlignType TextAlign, out DimensionArrowType ArrowType, out DimensionArrowAlignType ArrowAlign, out LengthDimensionType DimensionType))
                        return OperationResult.ERROR;
                    return EnterDistanceDimensionMode(window, Name, StPointX, StPointY, EndPointX, LayerID, Unit, FontType, FontSize, OffsetX, OffsetY, LineWidth, TextAngle, TextAlign, ArrowType, ArrowAlign, DimensionType, mgr);
                }
            default:
                {
                    return OperationResult.ERROR;
                }
        }
    }

    /// <summary>
    /// 処理を記述
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // This method mirrors Execute's parameter counts, but it forwards work to the window's
        // DistanceDimension command instead of switching modes itself.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.DistanceDimension.Exucecute();
                    return true;
                }
            case 16:
                {
                    // The same 16-field layout is parsed here, but coordinates, offsets and line
                    // width are read as double rather than long, so fractional values reach the
                    // unit conversion below intact.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string Name, out double StPointX, out double StPointY, out double EndPointX, out int LayerID, out UnitType Unit, out string FontType, out string FontSize, out double OffsetX, out double OffsetY, out double LineWidth, out DimensionTextAngleType TextAngle, out DimensionTextAlignType TextAlign, out DimensionArrowType ArrowType, out DimensionArrowAlignType ArrowAlign, out LengthDimensionType DimensionType))
                        return false;
                    // Six values pass through SomeUnit2Du: start X, start Y, end X, offset X,
                    // offset Y and line width; the name, layer ID, unit, font strings and enums
                    // pass through unchanged.
                    window.CommandManager.Commands.DistanceDimension.Exucecute(Name, window.Environment.Unit.SomeUnit2Du(StPointX), window.Environment.Unit.SomeUnit2Du(StPointY), window.Environment.Unit.SomeUnit2Du(EndPointX), LayerID, Unit, FontType, FontSize, window.Environment.Unit.SomeUnit2Du(OffsetX), window.Environment.Unit.SomeUnit2Du(OffsetY), window.Environment.Unit.SomeUnit2Du(LineWidth), TextAngle, TextAlign, ArrowType, ArrowAlign, DimensionType);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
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
        // The entry type depends only on the parameter count: the zero-argument mode entry is
        // IGNORE and the full 16-value form is SELECTED.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return CommandEntryType.IGNORE;
                }
            case 16:
                {
                    return CommandEntryType.SELECTED;
                }
            default:
                {
                    return CommandEntryType.IGNORE;
                }
        }
    }

    /// <summary>
    /// 文字列化
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "DistanceDimension";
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
        // returns true; it is called with no candidate values.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 利用制限状態の取得（権限システム）
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    #region 個別処理

    /// <summary>
    /// 処理1
    /// 引数無し
    /// 距離寸法の作成モードへ移行
    /// </summary>
    /// <param name="p">編集中の図面データ情報へのインターフェース</param>
    /// <returns></returns>
    public OperationResult EnterDistanceDimensionMode(IPCBDataCore p, DetailCommandModeManager x)
    {
        DetailCommandModeManager mgr = x;
        PCBDetailCmdExecuteType il = PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION;

        // The mode is set before Refresh, so the redraw happens with CREATE_DISTANCEDIMENSION
        // current.
        mgr.SetCommandMode(il);
        p.CommandManager.Commands.Refresh.Exucecute();
        // ERROR is returned on this path even though the mode was entered.
        return OperationResult.ERROR;
    }

    /// <summary>
    /// 処理2
    /// 引数有り
    /// 距離寸法の作成モードへ移行
    /// </summary>
    /// <param name="p">編集中の図面データ情報へのインターフェース</param>
    /// <param name="Name">　寸法の名前</param>
    /// <param name="StPointX">始点</param>
    /// <param name="StPointY">始点</param>
    /// <param name="EndPointX">終点</param>
    /// <param name="LineWidth">線の太さ</param>
    /// <param name="LayerID">レイヤのID</param>
    /// <returns></returns>
    public OperationResult EnterDistanceDimensionMode(IPCBDataCore p, string Name, long StPointX, long StPointY, long EndPointX, int LayerID, UnitType Unit, string FontType, string FontSize, long OffsetX, long OffsetY, long LineWidth, DimensionTextAngleType TextAngle, DimensionTextAlignType TextAlign, DimensionArrowType ArrowType, DimensionArrowAlignType ArrowAlign, LengthDimensionType DimensionType, DetailCommandModeManager x)
    {
        DetailCommandModeManager mgr = x;
        PCBDetailCmdExecuteType il = PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION;

        // This overload sets the same CREATE_DISTANCEDIMENSION mode as the parameterless one, and
        // then refreshes in the same way.
        mgr.SetCommandMode(il);
        p.CommandManager.Commands.Refresh.Exucecute();
        // This overload also returns ERROR after the mode switch.
        return OperationResult.ERROR;
    }

    #endregion

}
