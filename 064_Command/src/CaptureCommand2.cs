/*
 * Shows a capture dialog for a mouse rectangle. On input, it takes the rectangle from the
 * left-button press point to the current point, clears the pressed-button state, redraws the view,
 * then shows a modal capture dialog for that rectangle. The handler is a single instance created
 * on first request.
 */
using System.Drawing;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CaptureCommand2 : FreeLineHandlerBase
{
	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.CAPTURE;
		}
	}

	public static CaptureCommand2 Instance()
	{
		if (CaptureCommand2.instance == null)
		{
			CaptureCommand2.instance = new CaptureCommand2();
		}
		return CaptureCommand2.instance;
	}

	private CaptureCommand2()
	{
	}

	public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager manager)
	{
		// Both corners are copied into locals before ReleaseLeftMouseCommand runs, so the dialog
		// receives the press point as it was read at this moment.
		Point startPoint = dataCore.DocConfig.LeftMouseDownPoint;
		Point endPoint = new Point(x, y);
		ReleaseLeftMouseCommand.GetInstance().Execute(dataCore);
		ViewRefreshCommand.GetInstance().Execute(dataCore);
		// The using block disposes the dialog once ShowDialog returns; NOT_OPERATION is returned
		// whatever the user chose.
		using (ICaptureDialog dialog = RenranoModule.UIDialog.CreateCaptureDialog(dataCore, startPoint, endPoint))
		{
			dialog.ShowDialog();
		}
		return OperationResult.NOT_OPERATION;
	}

	private static CaptureCommand2 instance;
}
