/*
 * Places a text label. With no parameters, Execute runs the select tool and the label dialog, and
 * enters CREATE_LABEL mode when the dialog reports OK_DO_NOTHING. With exactly ten parameters, it
 * builds a temporary Label at the last pointer position and stores it as the only object in
 * TempDataManager. ExecuteAtUnitConsideration reads the same ten values with fractional sizes,
 * converts both sizes with UnitConverterD.SomeUnit2Du and passes them to the Label command entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ラベルを追加するためのコマンドクラスです。
/// </summary>
sealed class PlaceLabelCommand : OperationCommand
{
    /// <summary>
    /// Only 0 or 10 parameters are accepted; counts such as 1 or 9 return COMMAND_IS_FAULT.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return OperationResult.COMMAND_IS_FAULT;
            case 0:
                return PlaceLabelFromDialog(window, mgr);
            case 10:
                // The ten values are read in a fixed order: text, font name, font size, frame
                // colour, bold, italic, underline, strikethrough, frame size and frame alignment;
                // a failed conversion of any of them fails the command.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    string label
                    , out string fontName
                    , out long fontSize
                    , out uint frameColor
                    , out bool bold
                    , out bool italic
                    , out bool underLine
                    , out bool strikethrough
                    , out long frameSize
                    , out Align frameAlign))
                    return PlaceLabel(
                        window
                        , label
                        , fontName
                        , fontSize
                        , frameColor
                        , bold
                        , italic
                        , underLine
                        , strikethrough
                        , frameSize
                        , frameAlign
                        , mgr);
                return OperationResult.COMMAND_IS_FAULT;
        }
    }

    /// <summary>
    /// Returns true when a Label command call was made, and false for an unsupported count or a
    /// failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Label.Exucecute();
                return true;
            case 10:
                // Font and frame sizes are parsed as double here, and each is converted by
                // SomeUnit2Du from the unit given by its own StringTable entry before the call,
                // whereas Execute passes its long sizes to Label unconverted.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    string label
                    , out string fontName
                    , out double fontSize
                    , out uint frameColor
                    , out bool bold
                    , out bool italic
                    , out bool underLine
                    , out bool strikethrough
                    , out double frameSize
                    , out Align frameAlign))
                {
                    window.CommandManager.Commands.Label.Exucecute(
                        label
                        , fontName
                        , UnitConverterD.SomeUnit2Du(StringTable.gby(34653), fontSize)
                        , frameColor
                        , bold
                        , italic
                        , underLine
                        , strikethrough
                        , UnitConverterD.SomeUnit2Du(StringTable.gby(34654), frameSize)
                        , frameAlign);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Ten parameters report Enter to the Catetaker; the dialog form and other counts report
    /// ImmediatelyPost.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                return CommandEntryType.ImmediatelyPost;
            case 10:
                return CommandEntryType.Enter;
            default:
                return CommandEntryType.ImmediatelyPost;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34727);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// ラベル挿入モードで選択ツールを実行します。
    /// </summary>
    public OperationResult PlaceLabelFromDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        CommandResponse select = window.CommandManager.Commands.Select.Exucecute();
        //ラベル挿入ダイアログを起動
        CommandResult result = CreateLabelOpenDialogCommand.Instance().Execute(window);
        // Only OK_DO_NOTHING from the dialog command counts as success; any other result fails
        // without changing the mode or refreshing the view.
        if (result == CommandResult.OK_DO_NOTHING)
        {
            DetailCommandModeManager mgr0 = mgr;
            mgr0.SetCommandMode(DetailCmdExecuteType.CREATE_LABEL);
        }
        else
        {
            return OperationResult.COMMAND_IS_FAULT;
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// ラベル挿入モードで選択ツールを実行し、取得した情報を使ってコマンドを実行します。
    /// </summary>
    /// <param name="window">データコアのインスタンス</param>
    /// <param name="label">ラベルに表示する文字列</param>
    /// <param name="fontname">フォント名</param>
    /// <param name="fontsize">フォントサイズ</param>
    /// <param name="framecolor">枠線の色</param>
    /// <param name="bold">太字にするかどうか</param>
    /// <param name="italic">斜体にするかどうか</param>
    /// <param name="underline">下線を引くかどうか</param>
    /// <param name="strikethrough">打ち消し線を引くかどうか</param>
    /// <param name="framesize">枠線の幅</param>
    /// <param name="framealign">枠線の形</param>
    /// <param name="mgr">マネージャー</param>
    /// <returns>コマンドの実行結果</returns>
    public OperationResult PlaceLabel(IDataCore window, string label, string fontname, long fontsize, uint framecolor, bool bold, bool italic, bool underline, bool strikethrough, long framesize, Align framealign, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager mgr0 = mgr;
        mgr0.SetCommandMode(DetailCmdExecuteType.CREATE_LABEL);
        {
            PointL location = window.GetOldPoint();
            // Label's constructor takes the style flags as underline, italic, strikethrough, bold,
            // not in this method's order of bold, italic, underline, strikethrough, so the
            // arguments are reordered here; keep the two orders matched if either signature
            // changes. The object initializer then assigns PointX and PointY from the same
            // location after the constructor has run.
            Label label0 = new Label(
                string.Empty
                , label
                , fontname
                , fontsize
                , framecolor
                , underline
                , italic
                , strikethrough
                , bold
                , location.X
                , location.Y
                , framesize
                , framealign)
            {
                PointX = location.X,
                PointY = location.Y
            };
            // Clearing first leaves the new label as the only temporary object, replacing whatever
            // was held before.
            window.TempDataManager.Clear();
            window.TempDataManager.Objects.Add(label0);
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }
}
