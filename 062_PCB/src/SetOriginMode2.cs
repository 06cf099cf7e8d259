/*
 * Sets the custom move origin to the clicked point in logical coordinates. When the move origin
 * dialog exists, it also pushes the same X and Y into the dialog's view model so the two agree.
 */
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class SetOriginMode2 : PressModeBase
{
	private static SetOriginMode2 instance;

	private SetOriginMode2()
	{
	}

	public static SetOriginMode2 GetInstance()
	{
		bool flag = SetOriginMode2.instance == null;
		if (flag)
		{
			SetOriginMode2.instance = new SetOriginMode2();
		}
		return SetOriginMode2.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		// Screen pixels are converted to logical board coordinates before they are stored.
		PointL logicPoint = ((IDataCoreBase)p).GetLogicPoint(new Point(x, y));
		p.Environment.CustomMoveOriginX = logicPoint.X;
		p.Environment.CustomMoveOriginY = logicPoint.Y;
		// When no dialog instance is returned, only the environment values change.
		IMoveOriginDialog moveOriginDialog = Renrano.Interface.RenranoModule.UIDialog.MoveOriginDialog_GetInstance(p);

		bool flag = moveOriginDialog != null;
		if (flag)
		{
			moveOriginDialog.SyncViewmodel(logicPoint.X, logicPoint.Y);
		}

		return OperationResult.InputFinish;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SET_ORIGIN;
}
