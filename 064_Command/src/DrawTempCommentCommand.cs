/*
 * Moves the newest temporary comment in the active document to the cursor and redraws the
 * temporary layer. DrawTempComment first rejects a missing document, then uses GetDxy only as a
 * gate. It writes the logical point from GetLogicPoint into the tail comment's shared point. The
 * update and redraw sit between BeforeDrawTemporary and AfterDrawTemporary, followed by SetDevice.
 */
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Utility.Extension;

/// <summary>
/// 判別が「製図・図面編集作業」の時のカーソル移動押下時時の処理です。
/// </summary>
internal sealed class DrawTempCommentCommand
{
    private static DrawTempCommentCommand instance_;

    /// <summary>
    /// インスタンスを返します。
    /// </summary>
    public static DrawTempCommentCommand GetInstance()
    {
        // The instance is created on the first call, stored, and returned unchanged by every later
        // call.
        DrawTempCommentCommand instance = instance_ == null ? new DrawTempCommentCommand() : instance_;
        instance_ = instance;

        return instance;
    }

    /// <summary>
    /// インスタンス用プライベートコンストラクタです。
    /// </summary>
    private DrawTempCommentCommand()
    {
    }

    /// <summary>
    ///　カーソル移動押下時時の処理を実行します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    public CommandResult DrawTempComment(IDataCore dataCore, int nX, int nY)
    {
        // Without an active document there is nothing to draw on, so the method reports Inhibition
        // instead of Executed.
        if (dataCore.ActiveDocument == null)
            return CommandResult.Inhibition;

        System.Drawing.PointL sharedCenter = dataCore.GetDxy(new System.Drawing.Point(nX, nY));
        // An empty GetDxy result skips the update entirely, yet the method still returns Executed.
        if (!sharedCenter.IsEmpty)
        {
            if (dataCore.TempDataManager.Objects.CommentIDs.Count > 0)
            {
                // Only the comment at the tail index follows the cursor; earlier temporary
                // comments keep their positions.
                int nCnt = dataCore.TempDataManager.Objects.CommentIDs.GetTailIndex();
                AbstractData data = dataCore.TempDataManager.Objects[nCnt];

                dataCore.ActiveDocument.BeforeDrawTemporary();
                // The stored position comes from GetLogicPoint, not from the GetDxy value tested
                // above.
                PointL point = dataCore.GetLogicPoint(new System.Drawing.Point(nX, nY));
                data.SharedPointX = point.X;
                data.SharedPointY = point.Y;
                dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
                dataCore.ActiveDocument.AfterDrawTemporary();
                dataCore.ActiveDocument.SetDevice();
            }
        }

        return CommandResult.Executed;
    }
}
