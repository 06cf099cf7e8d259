/*
 * Drags the picked model across the view as the SELECT_OBJECT CameraDragCommand singleton. Execute
 * converts the stored last pointer position and the new one from top-left window pixels to
 * OpenGL's bottom-left convention. It pairs both with the depth saved at pick time and hands them
 * to TranslateOnWindow before repainting.
 */
using OpenTK.Graphics.OpenGL;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using OpenTK;

internal sealed class TranslatePickedObjectCommand : CameraDragCommand
{
    private static TranslatePickedObjectCommand instance;
    private TranslatePickedObjectCommand() { }
    public static TranslatePickedObjectCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new TranslatePickedObjectCommand();
        }
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore iSolidCore, int X, int Y)
    {
        double lastX = iSolidCore.DataManager.SolidScene.lastPos.X;
        // With a 600-pixel-high control, window Y 0 becomes 599 and Y 599 becomes 0, matching
        // OpenGL's bottom-left origin.
        double lastY = iSolidCore.DataManager.SolidScene.RenderingControl.ClientSize.Height - 1 - iSolidCore.DataManager.SolidScene.lastPos.Y;
        double z = iSolidCore.DataManager.SolidScene.pickedWindowPosition[2];
        double x = X;
        double y = iSolidCore.DataManager.SolidScene.RenderingControl.ClientSize.Height - 1 - Y;
        double newZ = z;
        // x, y and newZ are passed by reference, but their values after the call are not used
        // here.
        iSolidCore.DataManager.SolidScene.pickedModel.TranslateOnWindow(
            iSolidCore.DataManager.SolidScene.pickedTransformMatrixes,
            lastX,
            lastY,
            z,
            ref x,
            ref y,
            ref newZ,
            iSolidCore.DataManager.SolidScene.pickedObjectCoord);
        iSolidCore.DataManager.SolidScene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType CameraExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
