/*
 * When the workspace holds no temporary comment, opens the memo creation dialog, refreshes the
 * view and returns Executed; otherwise it does nothing and returns Border. The instance is created
 * on first use and reused.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Command.Schematic.DetailCommand;

/// <summary>
/// 「[2]コメント作成」の時の左クリック押下時カーソル移動押下時時の処理です。
/// </summary>
internal sealed class OpenMemoCommand
{
    private static OpenMemoCommand instance_;

    /// <summary>
    /// インスタンスを返します。
    /// </summary>
    public static OpenMemoCommand GetInstance()
    {
        OpenMemoCommand instance = instance_ == null ? new OpenMemoCommand() : instance_;
        instance_ = instance;

        return instance;
    }

    /// <summary>
    /// インスタンス用プライベートコンストラクタです。
    /// </summary>
    private OpenMemoCommand()
    {
    }

    /// <summary>
    ///　左クリック押下時カーソル移動押下時時の処理を実行します。
    /// </summary>
    /// <param name="dataCore">処理用PDM作業領域インスタンス</param>
    public CommandResult OpenMemoDialog(IDataCore dataCore, int nX, int nY)
    {
        // nX and nY are not used; the decision rests only on the count of temporary comments.
        if (dataCore.TempDataManager.Objects.CommentIDs.Count == 0)
        {
            CreateMemoOpenDialogCommand.Instance().Execute(dataCore);
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return CommandResult.Executed;
        }
        else
        {
            return CommandResult.Border;
        }
    }
}
