/*
 * Sets the broken-line style for objects being created and reshapes the geometry in progress to
 * match it. After one LineBrokenType parameter is parsed, ApplyLineBrokenType stores it in the
 * current command type's mode setting. When temporary objects exist, it then adjusts them
 * according to the detail command mode: it trims route segments, recomputes the bend point between
 * the last two split lines, or replays the mouse position for the area-creating modes. The applied
 * path ends by replaying the last mouse position and raising a property-changed notification.
 * ExecuteAtUnitConsideration only parses the value and forwards it to the registered
 * SetCreatingObjectsLineBrokenType command.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 作成するデータの折れ線詳細を設定する
/// </summary>
internal sealed class SetLineBrokenTypeCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineBrokenType setLineBrokenType)) return OperationResult.Failed;
				return ApplyLineBrokenType(window, setLineBrokenType, mgr);
			default:
				return OperationResult.Failed;
		}
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineBrokenType setLineBrokenType)) return false;

				window.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(setLineBrokenType);

				return true;
			default:
				return false;
		}
	}

	#region Property Method

	public OperationResult ApplyLineBrokenType(IPCBDataCore window, LineBrokenType setLineBrokenType, DetailCommandModeManager mgr)
	{
		var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
		switch (setting)
		{
			case null:
				return OperationResult.Failed;
			default:
				setting.SharedLineBrokenType = setLineBrokenType;

				// The mode-specific adjustments below run only when at least one temporary object
				// exists; the setting itself is already stored either way.
				if (window.TempDataManager.Objects.Keys.Any())
				{
					if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ROUTE))
					{
						if (window.TempDataManager.RouteNodes.Count != 0)
						{
							// Only the last route node is reshaped. Its trailing segments are
							// removed until fewer than three remain, so five segments become two
							// after three removals. The mouse move then replays the last known
							// pointer position with the third argument set to true.
							var drawinginfo = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
							while (drawinginfo.EditingSegments.Count >= 3)
							{
								drawinginfo.RemoveSegment(window, drawinginfo.EditingSegments[drawinginfo.EditingSegments.Count - 1]);
							}

							window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);
						}
					}
					else if (mgr.CurrentType.EqualsAny(PCBDetailCmdExecuteType.SPLIT_COPPER))
					{
						// With at least two temporary lines, the second-to-last line and the last
						// line are treated as the two legs of a bend. The new corner is computed
						// from the first leg's start and the second leg's end under the chosen
						// style. It is written to both the first leg's end and the second leg's
						// start, so the legs stay joined. With three lines, indices 1 and 2 are
						// used.
						var lineObjects = window.TempDataManager.Objects.Lines.ToArray();
						var lineCount = lineObjects.Length;
						if (lineCount >= 2)
						{
							var lineDataX = lineObjects[lineCount - 2];
							var lineDataY = lineObjects[lineCount - 1];

							var brightLine = Renrano.Utility.Math.Instance.GetBrokenPoint(lineDataX.SharedStartPointX, lineDataX.SharedStartPointY, lineDataY.SharedEndPointX, lineDataY.SharedEndPointY, setLineBrokenType.ToString());
							lineDataX.SharedEndPointX = brightLine.X;
							lineDataX.SharedEndPointY = brightLine.Y;

							lineDataY.SharedStartPointX = brightLine.X;
							lineDataY.SharedStartPointY = brightLine.Y;
						}
					}
					else if (mgr.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_POLYGON, PCBDetailCmdExecuteType.CREATE_CUTOUT, PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA, PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA))
					{
						// For these area-creating modes the mouse move is replayed without the
						// third argument that the route branch and the final call pass.
						window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);
					}
				}

				// Runs whether or not temporary objects exist, replaying the last pointer position
				// after any mode-specific adjustment made above.
				window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);

				window.Environment.Mode.OnPropertyChanged(nameof(setting.SharedLineBrokenType));
				break;
		}
		
		return OperationResult.Failed; 
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 1) return CommandEntryType.Operation;

		return CommandEntryType.Parameter;
	}
	public override string ToString()
	{
		return "SetCreatingObjectsLineBrokenType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
