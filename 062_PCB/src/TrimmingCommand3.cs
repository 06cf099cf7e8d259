/*
 * Mouse-move handler for the trimming mode. Unless the current TrimmingMode is in its
 * select-fixed-shape state, it shows the trimming navigator and refreshes only the rectangle that
 * the navigator returns.
 */
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Type;

internal sealed class TrimmingCommand3 : DetailCommandBase
{
    private static TrimmingCommand3 _instance;

    private TrimmingCommand3() { }

    public static TrimmingCommand3 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new TrimmingCommand3();
        }
        return _instance;
    }

    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        MoveScreenCommand.Instance.Execute(dataCore, x, y);

        bool isSelectFixedShapeState = (commandMode.CurrentMode as TrimmingMode).IsSelectFixedShapeState();
        if(!isSelectFixedShapeState)
        {
            // トリミングナビゲーター表示・描画
            RectangleL? navigater = CreateTrimmingNavigaterCommand.Instance.Execute(dataCore, x, y);
            // No full redraw happens here. With no navigator rectangle, or in the
            // select-fixed-shape state, only the MoveScreenCommand and SetScreenPointCommand calls
            // act on the screen.
            if(navigater != null)
            {
                dataCore.ActiveDocument.Refresh(dataCore, dataCore.DataManager, dataCore.TempDataManager, (RectangleL)navigater);
            }
        }

        SetScreenPointCommand.Instance.Execute(dataCore, x, y);

        return OperationResult.Cancel;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.TRIMMING;
}
