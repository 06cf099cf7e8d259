/*
 * Reshapes the last two wire segments of a wire that is being created so that they bend toward the
 * mouse. The end of the tail segment moves to the pointer. A break type is chosen from the old
 * outer endpoints and the new point, and the bend point from GetBrokenPoint becomes the joint
 * shared by both segments. Temporary objects are then redrawn between BeforeDrawTemporary and
 * AfterDrawTemporary, and SetDevice is called last.
 */
#region

using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Data;

#endregion

internal sealed class MouseMoveRebreak
{
    private static MouseMoveRebreak? _instance;

    private MouseMoveRebreak()
    {
    }

    public static MouseMoveRebreak GetInst()
    {
        if (_instance == null) _instance = new MouseMoveRebreak();

        return _instance;
    }

    public CommandResult MouseMove(IDataCore core, int x, int y)
    {
        var doc = core.ActiveDocument as ISchDrawingDocument;

            if (doc == null) return CommandResult.Cancel;


            var posL = core.GetDxy(new Point(x, y));

            // An empty result from GetDxy cancels the move before any creation state is checked.
            if (posL.IsEmpty) return CommandResult.Cancel;

        // Nothing is redrawn unless creation is in progress and at least two signal wires exist.
        if (core.DocConfig.CreatingMode == CreatingMode.None ||
            core.TempDataManager.Objects.SignalWireIDs.Count < 2) return CommandResult.Normal;

        var modeSetting = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);

        var mousePoint = core.GetLogicPoint(new Point(x, y));

        core.ActiveDocument.BeforeDrawTemporary();

        var startPrew = core.TempDataManager.Objects[core.TempDataManager.Objects.SignalWireIDs.GetPreTailIndex()];
        var endPrew = core.TempDataManager.Objects[core.TempDataManager.Objects.SignalWireIDs.GetTailIndex()];

        // Both outer endpoints are captured before the tail end is overwritten, because the break
        // type compares this old geometry with the new point.
        var bfStartPoint = new PointL(startPrew.SharedStartPointX, startPrew.SharedStartPointY);
        var bfEndPoint = new PointL(endPrew.SharedEndPointX, endPrew.SharedEndPointY);

        var af = mousePoint;
        endPrew.SharedEndPointX = mousePoint.X;
        endPrew.SharedEndPointY = mousePoint.Y;

        // The chosen type is stored back on the mode setting, so it carries into the next move.
        modeSetting.SharedLineBrokenType = modeSetting.SharedLineBrokenType.GetIndicatedBrokenTypeForSchematic(bfStartPoint, bfEndPoint, af);

        var newstart = Math.Instance.GetBrokenPoint(
            startPrew.SharedStartPointX,
            startPrew.SharedStartPointY,
            endPrew.SharedEndPointX,
            endPrew.SharedEndPointY,
            modeSetting.SharedLineBrokenType.ToString()
        );
        // Writing the bend point to both the pre-tail end and the tail start keeps the two
        // segments joined.
        startPrew.SharedEndPointX = newstart.X;
        startPrew.SharedEndPointY = newstart.Y;
        endPrew.SharedStartPointX = newstart.X;
        endPrew.SharedStartPointY = newstart.Y;

        core.ActiveDocument.DrawTempObjects(
            core.SchematicEnvironment,
            core.DataManager,
            core.TempDataManager
        );

        core.ActiveDocument.AfterDrawTemporary();

        core.ActiveDocument.SetDevice();

        return CommandResult.Normal;
    }
}
