/*
 * Handles a pointer event in attribute-text creation mode by panning the view, delegating the
 * attribute text update to its mouse-move action, storing the pointer position and committing,
 * always returning success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 記号属性を入力した
/// </summary>
sealed class AttributeTextHandler : PointCommandBase
{
    /// <summary>
    /// Single instance, created on the first Instance() call.
    /// </summary>
    private static AttributeTextHandler instance;

    private AttributeTextHandler()
    {
    }

    public static AttributeTextHandler Instance()
    {
        if (instance == null)
        {
            instance = new AttributeTextHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_ATTRIBUTETEXT; }
    }
    /// <summary>
    /// 属性テキストを入力する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // 属性テキスト生成
        AttributeTextMouseMoveAction.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // Commit runs last, after the position is stored, in the same order that the bus, circle
        // and arrow handlers use.
        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }

}
