/*
 * Starts a new pair of zero-length temporary lines at the clicked logical point. The lines use the
 * current mode's line type and thickness and the document's temporary line colour. Before adding
 * them, each of the last two lines is removed if it has no length. Classical creating mode is
 * switched to BesideCross, followed by a view refresh.
 */
using System.Collections.Generic;
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Utility.Extension;

/// <summary>
/// 判別が「[1] 始点指定」の時の左クリック押下時カーソル移動押下時の処理です。
/// </summary>
internal sealed class PlaceTempLineCommand
{
    private static PlaceTempLineCommand instance_;

    /// <summary>
    /// インスタンスを返します。
    /// </summary>
    public static PlaceTempLineCommand GetInstance()
    {
        PlaceTempLineCommand instance = instance_ == null ? new PlaceTempLineCommand() : instance_;
        instance_ = instance;

        return instance;
    }

    /// <summary>
    /// インスタンス用プライベートコンストラクタです。
    /// </summary>
    private PlaceTempLineCommand()
    {
    }

    /// <summary>
    ///　左クリック押下時カーソル移動押下時の処理を実行します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    public CommandResult PlaceTempLines(IDataCore dataCore, int nX, int nY)
    {
        PointL point = dataCore.GetLogicPoint(new System.Drawing.Point(nX, nY));
        AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        // With at least two lines, the pre-tail and tail lines are checked separately, so a
        // previous click that produced no segment leaves no empty lines behind.
        if (dataCore.TempDataManager.Objects.LineIDs.Count >= 2)
        {
            AbstractData fromLine;
            AbstractData toLine;

            fromLine = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs.GetPreTailIndex()];
            toLine = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs.GetTailIndex()];
            if (!fromLine.IsHaveLengthLine())
                dataCore.TempDataManager.Objects.Remove(fromLine);
            if (!toLine.IsHaveLengthLine())
                dataCore.TempDataManager.Objects.Remove(toLine);
        }
        // Both new lines start and end at the click point. For example, a click at logical
        // (100,40) adds two lines from (100,40) to (100,40).
        for (int i = 0; i <= 1; i++)
            dataCore.TempDataManager.Objects.Add(new Line(modeSetting.SharedLineType,
            dataCore.DocConfig.SharedTempLineColor, modeSetting.SharedThickness, point.X, point.Y, point.X, point.Y));

        // Only Classical mode is switched; any other mode is left as is and no refresh is made.
        if (dataCore.DocConfig.CreatingMode == CreatingMode.Classical)
        {
            dataCore.DocConfig.CreatingMode = CreatingMode.BesideCross;
            ViewRefreshCommand.GetInstance().Execute(dataCore);
        }

        return CommandResult.Executed;
    }
}
