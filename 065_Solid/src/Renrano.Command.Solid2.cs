/*
 * Shows the scene's context menu at the pointer through a small command hierarchy.
 * ContextMenuCommand fixes the ShowContextMenu call and the selection state a subclass answers to.
 * Three lazily created singletons implement it for no selection, a selected model and a selected
 * object. All three bodies are identical, so the same contextMenuStrip opens whatever is selected.
 * Only ContextMenuExecuteType tells them apart, which lets a caller pick the instance matching the
 * current selection.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Drawing;

internal abstract class ContextMenuCommand
{
    /// <summary>
    /// x and y are pixel coordinates in the rendering control's client area, because the subclasses
    /// pass them straight to ContextMenuStrip.Show with that control as the anchor.
    /// </summary>
    public abstract OperationResult ShowContextMenu(ISolidDataCore iSolidCore, int X, int Y);
    public abstract SolidDetailCmdExecuteType ContextMenuExecuteType { get; }
}
internal sealed class ContextMenuNoneSelectedCommand : ContextMenuCommand
{
    private static ContextMenuNoneSelectedCommand instance;
    private ContextMenuNoneSelectedCommand() { }
    public static ContextMenuNoneSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ContextMenuNoneSelectedCommand();
        }
        return instance;
    }
    public override OperationResult ShowContextMenu(ISolidDataCore iSolidCore, int x, int y)
    {
        int mouseX = x;
        int mouseY = y;
        Point mouse = new Point(mouseX, mouseY);
        // ContextMenuStrip.Show(Control, Point) places the menu relative to the control's client
        // area. A click at (10, 20) inside the control opens the menu 10 pixels right of and 20
        // pixels below the control's top-left corner, wherever the window sits on screen.
        iSolidCore.DataManager.SolidScene.contextMenuStrip.Show(iSolidCore.DataManager.SolidScene.RenderingControl, mouse);
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ContextMenuExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
}
internal sealed class ContextMenuModelSelectedCommand : ContextMenuCommand
{
    private static ContextMenuModelSelectedCommand instance;
    private ContextMenuModelSelectedCommand() { }
    public static ContextMenuModelSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ContextMenuModelSelectedCommand();
        }
        return instance;
    }
    public override OperationResult ShowContextMenu(ISolidDataCore iSolidCore, int x, int y)
    {
        int mouseX = x;
        int mouseY = y;
        Point mouse = new Point(mouseX, mouseY);
        iSolidCore.DataManager.SolidScene.contextMenuStrip.Show(iSolidCore.DataManager.SolidScene.RenderingControl, mouse);
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ContextMenuExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
}
internal sealed class ContextMenuObjectSelectedCommand : ContextMenuCommand
{
    private static ContextMenuObjectSelectedCommand instance;
    private ContextMenuObjectSelectedCommand() { }
    public static ContextMenuObjectSelectedCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ContextMenuObjectSelectedCommand();
        }
        return instance;
    }
    public override OperationResult ShowContextMenu(ISolidDataCore iSolidCore, int x, int y)
    {
        int mouseX = x;
        int mouseY = y;
        Point mouse = new Point(mouseX, mouseY);
        iSolidCore.DataManager.SolidScene.contextMenuStrip.Show(iSolidCore.DataManager.SolidScene.RenderingControl, mouse);
        return OperationResult.OK;
    }
    public override SolidDetailCmdExecuteType ContextMenuExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
