/*
 * Keeps the scene's picking data in step with the selection state. ClearPickedTransformCommand
 * drops the stored picking matrices. The model and object variants run identical code: they
 * rebuild the picked model's full modelview by replaying its parent and own placement on top of
 * the matrices saved at pick time. They then unproject the saved window position through it to get
 * the picked point in that model's local coordinates. Every path ends by running the Refresh
 * command so the view reflects the new picking state.
 */
using OpenTK.Graphics.OpenGL;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal abstract class PickTransformCommand
{
    /// <summary>
    /// None of the implementations here read w or h; the viewport comes from the saved
    /// pickedTransformMatrixes instead.
    /// </summary>
    public abstract OperationResult UpdatePicking(ISolidDataCore iSolidCore, int w, int h);
    public abstract SolidDetailCmdExecuteType PickExecuteType { get; }
}
internal sealed class ClearPickedTransformCommand : PickTransformCommand
{
    private static ClearPickedTransformCommand instance;
    private ClearPickedTransformCommand() { }
    public static ClearPickedTransformCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ClearPickedTransformCommand();
        }
        return instance;
    }
    public override OperationResult UpdatePicking(ISolidDataCore iSolidCore, int w, int h)
    {
        // After this, pickedTransformMatrixes is null, and the coordinate-picking commands below
        // dereference it, so they must not run until it is assigned again.
        iSolidCore.DataManager.SolidScene.pickedTransformMatrixes = null;
        iSolidCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType PickExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
}
internal sealed class PickModelCoordinatesCommand : PickTransformCommand
{
    private static PickModelCoordinatesCommand instance;
    private PickModelCoordinatesCommand() { }
    public static PickModelCoordinatesCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new PickModelCoordinatesCommand();
        }
        return instance;
    }
    public override OperationResult UpdatePicking(ISolidDataCore iSolidCore, int w, int h)
    {
        // The current matrix mode is saved and the modelview stack pushed so the temporary matrix
        // built here leaves OpenGL's state as it was; the pop and the mode restore below undo
        // both.
        MatrixMode cm = glp.CurrentMatrixMode;
        GL.MatrixMode(MatrixMode.Modelview);
        GL.PushMatrix();
        GL.LoadMatrix(iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Modelview);
        // Parent placement is multiplied in before the model's own, so the resulting matrix maps
        // the model's local space through its parent into eye space.
        iSolidCore.DataManager.SolidScene.pickedModel.ApplyParentPosition();
        iSolidCore.DataManager.SolidScene.pickedModel.ApplyPosition();
        double[] viewMatrix = glp.CurrentModelviewMatrixDouble;
        GL.PopMatrix();
        GL.MatrixMode(cm);
        // A new array is allocated on every call, so any reference to the previous
        // pickedObjectCoord keeps its old values.
        iSolidCore.DataManager.SolidScene.pickedObjectCoord = new double[3];
        // UnProject reads 16 values from each matrix and 4 from the viewport, starting at the
        // referenced first element. It writes the x, y and z of the point whose window position
        // (x, y, depth) was saved at pick time.
        Glu.UnProject(
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[0],
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[1],
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[2],
            ref viewMatrix[0],
            ref iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Projection[0],
            ref iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Viewport[0],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[0],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[1],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[2]);
        iSolidCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType PickExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
}
internal sealed class PickObjectCoordinatesCommand : PickTransformCommand
{
    private static PickObjectCoordinatesCommand instance;
    private PickObjectCoordinatesCommand() { }
    public static PickObjectCoordinatesCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new PickObjectCoordinatesCommand();
        }
        return instance;
    }
    public override OperationResult UpdatePicking(ISolidDataCore iSolidCore, int w, int h)
    {
        MatrixMode cm = glp.CurrentMatrixMode;
        GL.MatrixMode(MatrixMode.Modelview);
        GL.PushMatrix();
        GL.LoadMatrix(iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Modelview);
        iSolidCore.DataManager.SolidScene.pickedModel.ApplyParentPosition();
        iSolidCore.DataManager.SolidScene.pickedModel.ApplyPosition();
        double[] viewMatrix = glp.CurrentModelviewMatrixDouble;
        GL.PopMatrix();
        GL.MatrixMode(cm);
        iSolidCore.DataManager.SolidScene.pickedObjectCoord = new double[3];
        Glu.UnProject(
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[0],
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[1],
            iSolidCore.DataManager.SolidScene.pickedWindowPosition[2],
            ref viewMatrix[0],
            ref iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Projection[0],
            ref iSolidCore.DataManager.SolidScene.pickedTransformMatrixes.Viewport[0],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[0],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[1],
            ref iSolidCore.DataManager.SolidScene.pickedObjectCoord[2]);
        iSolidCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType PickExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
