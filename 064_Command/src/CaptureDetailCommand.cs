/*
 * Draws the rubber-band fill for an area capture while the mouse moves. When the left button is
 * held and a drawing document is active, it fills the rectangle between the recorded press point
 * and the current logic point, then calls SetDevice. Pan and commit run after that on every call.
 * The shared instance holds no data of its own; all inputs come from the window's DocConfig and
 * DocumentManager.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

internal sealed class CaptureDetailCommand : PointCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call without locking.
    /// </summary>
    private static CaptureDetailCommand instance;

    private CaptureDetailCommand()
    {
    }

    public static CaptureDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new CaptureDetailCommand();
        }

        return instance;
    }

    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        if (window.DocConfig.IsLeftMouseDown)
        {
            IDrawingDocument document = window.DocumentManager.ActiveDrawingDocument;
            if (document != null)
            {
                // x and y arrive as screen coordinates and are converted here; the other corner of
                // the fill is LeftMouseDownDuPoint, used as stored.
                var point = window.GetLogicPoint(new System.Drawing.Point(x, y));
                // The two numeric arguments after the corners are passed through unchanged.
                window.DocumentManager.ActiveDrawingDocument.SetXorFillArea(window.DocConfig.LeftMouseDownDuPoint.X,
                    window.DocConfig.LeftMouseDownDuPoint.Y, point.X, point.Y, 4307199, 14216191);
                window.DocumentManager.ActiveDrawingDocument.SetDevice();
            }
        }

        // This runs whether or not the button is down, and the method returns NONE on every path.
        PanViewCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CAPTURE;
}
