/*
 * Handles the cutout-object detail mode as a single shared instance. Execute2 acts only while the
 * creating mode is RouteLengthP2PEndPoint. In that case it runs GetTargetObjects, drops the
 * left-button state, clears the drag area and resets the device. In every mode it then refreshes
 * the view and returns Continue. GetTargetObjects resolves targets either from a drag rectangle or
 * from the first navigation object.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using PCBCreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;

internal sealed class CutoutObjectCommand : ExecuteModeBase
{
	/// <summary>
	/// Created on the first GetInstance call. The private constructor keeps every caller on that
	/// one instance.
	/// </summary>
	private static CutoutObjectCommand sm_Instance;

	private CutoutObjectCommand()
	{
	}

	public static CutoutObjectCommand GetInstance()
	{
		if (CutoutObjectCommand.sm_Instance == null)
		{
			CutoutObjectCommand.sm_Instance = new CutoutObjectCommand();
		}
		return CutoutObjectCommand.sm_Instance;
	}

	/// <summary>
	/// Returns null when the button is not dragged past the threshold and there are no navigation
	/// objects. It also returns null when the drag rectangle selects nothing.
	/// </summary>
	private AbstractData[] GetTargetObjects(IPCBDataCore core, int x, int y)
	{
		if (core.Environment.IsLeftMouseDown && SelectCommand2.IsMouseDragBeyondThreshold(core, x, y))
		{
			PointL logicPoint = core.GetLogicPoint(new Point(x, y));
			// The rectangle runs from the logical point where the left button went down to the
			// current cursor position.
			if (MouseUpSelectCommand.Instance.SelectArea(core, core.Environment.LeftMouseDownDuPoint.X, core.Environment.LeftMouseDownDuPoint.Y, logicPoint.X, logicPoint.Y))
			{
				List<AbstractData> objects = new List<AbstractData>();
				// The selection is copied into a new list before Clear, so the returned array
				// still holds the objects once the shared selection is emptied.
				objects.AddRange(core.TempDataManager.SelectedObjects.Objects);
				core.TempDataManager.SelectedObjects.Clear();
				return objects.ToArray();
			}
			return null;
		}
		if (core.TempDataManager.NavigationObjects.Count > 0)
		{
			// Only the first navigation object is used, even when several are present.
			NavigationObject navigationObject = core.TempDataManager.NavigationObjects.First();
			_ = core.DataManager.Objects[core.Environment.CreatingVoidTargetID];
			return new AbstractData[]
			{
				core.DataManager.Objects[navigationObject.TargetID]
			};
		}
		return null;
	}

	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		PCBCreatingMode creatingMode = core.Environment.CreatingMode;
		if (creatingMode == PCBCreatingMode.RouteLengthP2PEndPoint)
		{
			this.GetTargetObjects(core, x, y);
			core.Environment.IsLeftMouseDown = false;
			core.Environment.IsUnCheck_StartArea2MoveObject = false;
			core.ActiveDocument.ClearSelectedArea();
			core.ActiveDocument.SetDevice();
		}
		core.CommandManager.Commands.Refresh.Exucecute(true);
		return OperationResult.Continue;
	}

	public override PCBDetailCmdExecuteType CommandType
	{
		get
		{
			return PCBDetailCmdExecuteType.CREATE_OBJECT_CUTOUT;
		}
	}
}
