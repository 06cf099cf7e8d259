/*
 * Pointer handlers for the 3D scene, one singleton per detail mode. A left press stores its point
 * in the scene's lastPos, and each left move rotates the camera by the distance from lastPos and
 * then replaces it. A press must therefore come before the first move for that move to be measured
 * from the right point. Middle drags delegate to a pan or move command chosen by the mode. The
 * three press classes and the three move classes differ only in the Type they report.
 */
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Left press, in every detail mode: records the press point (SolidScene.lastPos), the point that the drag
/// handlers (rotate, pan, zoom) measure from.
/// </summary>
internal abstract class LeftMouseDownCommandSelection : ILeftMouseDownCommandSelection
{
    /// <summary>
    /// Reports the mode the handler belongs to. Execute does not read it, so every mode gets the
    /// same press behaviour.
    /// </summary>
    public abstract SolidDetailCmdExecuteType Type { get; }

    public OperationResult Execute(ISolidDataCore iSolidCore, int x, int y)
    {
        // Overwrites whatever point the last drag left behind, so the next move measures from this
        // press and not from where the previous drag ended.
        iSolidCore.DataManager.SolidScene.lastPos = new Point(x, y);
        return OperationResult.OK;
    }
}

internal sealed class Lib1LeftMouseDownCommandSelection : LeftMouseDownCommandSelection
{
    private static Lib1LeftMouseDownCommandSelection instance;
    /// <summary>
    /// One instance, made on the first request and reused for every later one.
    /// </summary>
    public static Lib1LeftMouseDownCommandSelection GetInstance() => instance ?? (instance = new Lib1LeftMouseDownCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.NONE_SELECTED;
}

internal sealed class Lib2LeftMouseDownCommandSelection : LeftMouseDownCommandSelection
{
    private static Lib2LeftMouseDownCommandSelection instance;
    public static Lib2LeftMouseDownCommandSelection GetInstance() => instance ?? (instance = new Lib2LeftMouseDownCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_MODEL;
}

internal sealed class Lib3LeftMouseDownCommandSelection : LeftMouseDownCommandSelection
{
    private static Lib3LeftMouseDownCommandSelection instance;
    public static Lib3LeftMouseDownCommandSelection GetInstance() => instance ?? (instance = new Lib3LeftMouseDownCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_OBJECT;
}

/// <summary>
/// Left drag, in every detail mode: orbits the camera about its centre by the drag since the last point (half a
/// degree a pixel; across turns, down tilts) and takes the new point as the last one.
/// </summary>
internal abstract class LeftMouseMoveCommandSelection : ILeftMouseMoveCommandSelection
{
    public abstract SolidDetailCmdExecuteType Type { get; }

    public OperationResult Execute(ISolidDataCore iSolidCore, int x, int y)
    {
        var scene = iSolidCore.DataManager.SolidScene;
        // Horizontal step: from lastPos.X 200 to x 190, RotateH gets (200 - 190) * 0.5 = 5. Moving
        // right instead gives a negative value, so the sign follows the drag direction.
        scene.cam.RotateH((scene.lastPos.X - x) * 0.5f);
        // Vertical step works the same way: from lastPos.Y 100 to y 110, RotateV gets (100 - 110)
        // * 0.5 = -5.
        scene.cam.RotateV((scene.lastPos.Y - y) * 0.5f);
        // Storing the point after both rotations makes every step incremental. Without it, each
        // event would re-apply the whole distance since the press, and the rotation would grow
        // faster the longer the drag lasts.
        scene.lastPos = new Point(x, y);
        // Asks the rendering control to redraw so the rotated camera appears.
        scene.RenderingControl.Invalidate();
        return OperationResult.OK;
    }
}

internal sealed class Lib1LeftMouseMoveCommandSelection : LeftMouseMoveCommandSelection
{
    private static Lib1LeftMouseMoveCommandSelection instance;
    public static Lib1LeftMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib1LeftMouseMoveCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.NONE_SELECTED;
}

internal sealed class Lib2LeftMouseMoveCommandSelection : LeftMouseMoveCommandSelection
{
    private static Lib2LeftMouseMoveCommandSelection instance;
    public static Lib2LeftMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib2LeftMouseMoveCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_MODEL;
}

internal sealed class Lib3LeftMouseMoveCommandSelection : LeftMouseMoveCommandSelection
{
    private static Lib3LeftMouseMoveCommandSelection instance;
    public static Lib3LeftMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib3LeftMouseMoveCommandSelection());
    public override SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_OBJECT;
}

/// <summary>
/// Middle drag: hands on to the right-drag handler of the same detail mode (pan the camera; with an object picked,
/// move the object).
/// </summary>
internal sealed class Lib1MiddleMouseMoveCommandSelection : IMiddleMouseMoveCommandSelection
{
    private static Lib1MiddleMouseMoveCommandSelection instance;
    public static Lib1MiddleMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib1MiddleMouseMoveCommandSelection());
    public SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.NONE_SELECTED;
    /// <summary>
    /// The pointer coordinates are passed on unchanged, so the pan command receives them exactly as
    /// a right drag would.
    /// </summary>
    public OperationResult Execute(ISolidDataCore iSolidCore, int x, int y) => PanCameraNoneSelectedCommand.GetInstance().Execute(iSolidCore, x, y);
}

internal sealed class Lib2MiddleMouseMoveCommandSelection : IMiddleMouseMoveCommandSelection
{
    private static Lib2MiddleMouseMoveCommandSelection instance;
    public static Lib2MiddleMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib2MiddleMouseMoveCommandSelection());
    public SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_MODEL;
    /// <summary>
    /// With a model selected, the pan goes through the model-selected variant, not the
    /// none-selected one.
    /// </summary>
    public OperationResult Execute(ISolidDataCore iSolidCore, int x, int y) => PanCameraModelSelectedCommand.GetInstance().Execute(iSolidCore, x, y);
}

internal sealed class Lib3MiddleMouseMoveCommandSelection : IMiddleMouseMoveCommandSelection
{
    private static Lib3MiddleMouseMoveCommandSelection instance;
    public static Lib3MiddleMouseMoveCommandSelection GetInstance() => instance ?? (instance = new Lib3MiddleMouseMoveCommandSelection());
    public SolidDetailCmdExecuteType Type => SolidDetailCmdExecuteType.SELECT_OBJECT;
    /// <summary>
    /// Only in SELECT_OBJECT mode does a middle drag move the picked object; in the other two modes
    /// it pans the camera.
    /// </summary>
    public OperationResult Execute(ISolidDataCore iSolidCore, int x, int y) => TranslatePickedObjectCommand.GetInstance().Execute(iSolidCore, x, y);
}
