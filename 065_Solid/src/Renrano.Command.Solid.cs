/*
 * Zooms the scene camera from vertical mouse movement through three lazily created singletons, one
 * for each selection state. They differ only in the SolidDetailCmdExecuteType they report. Execute
 * turns the vertical offset between the scene's stored lastPos and the new pointer Y into a
 * multiplicative factor for cam.Zoom, then invalidates the rendering control so the new view is
 * painted. lastPos is only read here, so the caller's update of it decides whether each call sees
 * a per-event or a cumulative offset.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class ZoomNoneSelectedCommand : MultiMouseMoveEntry
{
    private static ZoomNoneSelectedCommand instance;
    private ZoomNoneSelectedCommand() { }
    /// <summary>
    /// Creates the single instance on the first call and returns that same object on every later
    /// call.
    /// </summary>
    public static ZoomNoneSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ZoomNoneSelectedCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int x, int y)
    {
        // With lastPos.Y 100 and y 120, dist is -20 and the factor is 1 + 20 * 0.005 = 1.1; moving
        // up to y 80 gives dist 20 and a factor of 0.9.
        float distX = iSolidCore.DataManager.SolidScene.lastPos.Y - y;
        float dist = distX;
        iSolidCore.DataManager.SolidScene.cam.Zoom(1 + (-dist * 0.005f));
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ZoomExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
}
internal sealed class ZoomModelSelectedCommand : MultiMouseMoveEntry
{
    private static ZoomModelSelectedCommand instance;
    private ZoomModelSelectedCommand() { }
    public static ZoomModelSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ZoomModelSelectedCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int x, int y)
    {
        float distX = iSolidCore.DataManager.SolidScene.lastPos.Y - y;
        float dist = distX;
        iSolidCore.DataManager.SolidScene.cam.Zoom(1 + (-dist * 0.005f));
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ZoomExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
}
internal sealed class ZoomObjectSelectedCommand : MultiMouseMoveEntry
{
    private static ZoomObjectSelectedCommand instance;
    private ZoomObjectSelectedCommand() { }
    public static ZoomObjectSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ZoomObjectSelectedCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int x, int y)
    {
        float distX = iSolidCore.DataManager.SolidScene.lastPos.Y - y;
        float dist = distX;
        iSolidCore.DataManager.SolidScene.cam.Zoom(1 + (-dist * 0.005f));
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ZoomExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
