/*
 * Pans the camera from a mouse drag through CameraDragCommand singletons. The two here, for no
 * selection and for a selected model, run the same body and differ only in CameraExecuteType. Each
 * call measures the pointer's offset from the scene's stored lastPos and moves the camera along
 * its view plane by an amount proportional to the camera's distance from the center. It then
 * invalidates the rendering control to repaint.
 */
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal abstract class CameraDragCommand
{
    public abstract OperationResult Execute(ISolidDataCore iSolidCore, int X, int Y);
    public abstract SolidDetailCmdExecuteType CameraExecuteType { get; }
}
internal sealed class PanCameraNoneSelectedCommand : CameraDragCommand
{
    private static PanCameraNoneSelectedCommand instance;
    private PanCameraNoneSelectedCommand() { }
    public static PanCameraNoneSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new PanCameraNoneSelectedCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int X, int Y)
    {
        // distY holds the horizontal delta and distX the vertical delta with Y flipped, so upward
        // pointer motion is positive.
        float distY = X - iSolidCore.DataManager.SolidScene.lastPos.X;
        float distX = iSolidCore.DataManager.SolidScene.lastPos.Y - Y;
        float distance = iSolidCore.DataManager.SolidScene.cam.GetDistanceFromCenter();
        // Scaling by the camera's distance makes the pan step proportional to how far out the
        // camera is. At distance 500, a 10-pixel move right gives 500 * 0.001 * -10 = -5 along the
        // first axis; at distance 50 the same move gives -0.5.
        iSolidCore.DataManager.SolidScene.cam.TranslateOnViewWithCenter(distance * 0.001f * -distY, distance * 0.001f * -distX, 0);
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType CameraExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
}
internal sealed class PanCameraModelSelectedCommand : CameraDragCommand
{
    private static PanCameraModelSelectedCommand instance;
    private PanCameraModelSelectedCommand() { }
    public static PanCameraModelSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new PanCameraModelSelectedCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int X, int Y)
    {
        float distY = X - iSolidCore.DataManager.SolidScene.lastPos.X;
        float distX = iSolidCore.DataManager.SolidScene.lastPos.Y - Y;
        float distance = iSolidCore.DataManager.SolidScene.cam.GetDistanceFromCenter();
        iSolidCore.DataManager.SolidScene.cam.TranslateOnViewWithCenter(distance * 0.001f * -distY, distance * 0.001f * -distX, 0);
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType CameraExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
}
