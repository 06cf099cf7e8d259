using Renrano.Command.Gerber.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Left-button press in the selected-object mode, kept as a lazy singleton like the drag mode
/// (SelectedObjectDragMode). It records where the press was, on screen and in drawing units, for the
/// drag (marquee box, move threshold) and the release (zoom out on a click, pan on a drag) to read.
/// </summary>
internal sealed class SelectedObjectDetailHandler : DetailCommandHandler
{
    static SelectedObjectDetailHandler _instance;

    SelectedObjectDetailHandler()
    {
    }

    public static SelectedObjectDetailHandler GetInstance()
    {
        if (_instance == null)
        {
            _instance = new SelectedObjectDetailHandler();
        }
        return _instance;
    }

    public override OperationResult ExecuteDetail(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        window.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
        window.Environment.LeftMouseDownDuPoint = window.GetLogicPoint(new System.Drawing.Point(x, y));
        window.Environment.IsLeftMouseDown = true;
        // Cleared by the drag once the pointer moves farther than the activation distance.
        window.Environment.IsUnCheck_StartArea2MoveObject = true;
        return OperationResult.Success;
    }

    public override GerberDetailCmdExecuteType HandledType => GerberDetailCmdExecuteType.SELECTED_OBJECT;
}
