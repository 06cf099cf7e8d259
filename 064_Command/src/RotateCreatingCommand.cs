/*
 * Rotates the objects being created or moved, using either the current base point or explicit
 * coordinates. Execute picks the path by parameter count: none uses the base point, and two are
 * parsed as long coordinates. ExecuteAtUnitConsideration parses doubles instead, converts them
 * from the document's unit and forwards them through the command manager's rotate command. The
 * coordinate path rotates either the parallel-signal-wire interpolation data or each eligible
 * temporary object. It then refreshes the temporary connection lines and the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using Renrano.Command.Schematic;

#region Class

internal sealed class RotateCreatingCommand : OperationCommand
{
	#region Method

	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return RotateCreatingAtPoint(window, mgr);
			case 2:
				// Both parameters must convert to long; if either fails, ERROR is returned and
				// nothing rotates.
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
					return OperationResult.ERROR;
				else
					return RotateCreatingAtCoordinates(window, x, y, mgr);
			default:
				return OperationResult.ERROR;
		}
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.RotateCreatingObjects.Exucecute();
				return true;
			case 2:
				// Values arrive in the environment's unit and pass through SomeUnit2Du before
				// being forwarded, while the zero-parameter case forwards with no arguments.
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
					return false;
				window.CommandManager.Commands.RotateCreatingObjects.Exucecute(
					UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
					UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
				return true;
			default:
				return false;
		}
	}

	public OperationResult RotateCreatingAtPoint(IDataCore window, DetailCommandModeManager mgr)
	{
		// Rotates nothing itself: it takes the base point from RotateMirrorCommands and re-issues
		// the rotate command with that point's coordinates.
		PointL vec = RotateMirrorCommands.GetCurrentBasePoint(window);
		window.CommandManager.Commands.RotateCreatingObjects.Exucecute(vec.X, vec.Y);
		return OperationResult.ERROR;
	}

	public OperationResult RotateCreatingAtCoordinates(IDataCore window, long mx, long my, DetailCommandModeManager mgr)
	{
		var vec = new PointL(mx, my);

		// In parallel-signal-wire creation mode only the interpolation data is rotated, and the
		// temporary objects are left untouched.
		bool isParallelSignalWire = mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);

		if (isParallelSignalWire)
		{
			if (window.DocConfig.IsWireInterpolationing)
			{
				window.DocConfig.MoveWireInterpolationDatas.RotateAngle(vec);
				// Replays a mouse move at the last recorded mouse point, so the interpolated wire
				// is recomputed with its new angle.
				window.CommandManager.Commands.MouseMove.Exucecute(
					window.DocConfig.OldMousePoint.X,
					window.DocConfig.OldMousePoint.Y);
			}
		}
		else
		{
			// Counted once before the loop, so labels are skipped whenever two or more temporary
			// objects exist. For example, with a label plus a block, only the block rotates.
			bool isMoreObjects = window.TempDataManager.Objects.Keys.Count() > 1;
			foreach (int key in window.TempDataManager.Objects.Keys)
			{
				var data = window.TempDataManager.Objects[key];
				// Do not rotate module port
				if (data.ObjectType.Equals(ItemType.DevicePortItem))
					continue;
				// A device block is skipped only when it also exists in the document and its
				// handle type lacks the Move flag; a block held only in temporary data still
				// rotates.
				if (data.ObjectType.Equals(ItemType.DeviceBlockItem))
				{
					// Do not rotate unmain module
					if ((window.DataManager.Objects.AllObjectsContainsKey(data.ID)) &&
						(!window.DataManager.Objects[data.ID].HandleType.HasFlag(ItemHandleType.Move)))
						continue;
				}
				else if (data.ObjectType.Equals(ItemType.LabelItem))
				{
					if (isMoreObjects)
						continue;
				}
				data.Rotate(vec);
			}

			if (window.DocConfig.IsWireInterpolationing)
			{
				window.DocConfig.MoveWireInterpolationDatas.RotateAngle(vec);
				// Wires are rotated and moved after the objects so they follow the objects' new
				// positions.
				InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, vec);
			}
		}

		// Runs after either branch, so the temporary connection lines match the rotated state
		// before the view is refreshed.
		new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
		ViewRefreshCommand.GetInstance().Execute(window);

		return OperationResult.NONE;
	}

	/// <summary>
	/// Every parameter count yields NORMAL.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.NORMAL;
			case 2:
				return CommandEntryType.NORMAL;
			default:
				return CommandEntryType.NORMAL;
		}
	}

	public override string ToString()
	{
		return "回転　Y";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	#endregion Method
	#region PropertyMethod

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

	#endregion PropertyMethod
}

#endregion Class
