/*
 * Two operation commands act on the current selection. DeleteSelectedObjectsCommand deletes all
 * selected objects inside one multi-entry sheet section, leaves selected mode and refreshes the
 * view. MoveObjectsCommand starts moving the selection and works only from selected mode. In cut
 * mode it also carries labels lying on selected wires of the same net and drops selected children.
 * For net objects outside cut mode, it sets plus snapping and builds wire interpolation so
 * connected wires follow. For both commands, Execute does the work directly, while
 * ExecuteAtUnitConsideration forwards to the window's matching command.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class DeleteSelectedObjectsCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return DeleteSelected(window, mgr);
		}
		return OperationResult.NG;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.DeleteSelectedObjects.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult DeleteSelected(IDataCore window, DetailCommandModeManager mgr)
	{
		// The keys are taken into an array before deletion changes the selection; an empty
		// selection returns NG without opening any section.
		int[] ids = window.TempDataManager.SelectedObjects.Keys.ToArray();
		if (ids.Length == 0)
		{
			return OperationResult.NG;
		}
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			using (CommandAnalyzer.Instance.CreateSection_FastAnalyze())
			{
				var schematicCommandsExpansion = (ISchematicCommandsExpansion)window.CommandManager.Commands;
				var parentProject = (IProjectManagerData)window.ParentProject;
				// With a parent project, deletion runs inside its lazy libraries GC section;
				// otherwise the same delete and deselect steps run without it.
				if (parentProject != null)
				{
					using (parentProject.CreateSection_LazyLibrariesGC())
					{
						schematicCommandsExpansion.DeleteObjects.Exucecute(true, true, ids);
						NoneSelectedCommand2.GetInstance().Execute(window, mgr);
					}
				}
				else
				{
					schematicCommandsExpansion.DeleteObjects.Exucecute(true, true, ids);
					NoneSelectedCommand2.GetInstance().Execute(window, mgr);
				}
			}
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.OK;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.ENTRY;
		}
		return CommandEntryType.NONE;
	}

	public override string ToString()
	{
		return StringTable.gby(32913);
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Deleting is disabled while the current mode is moving objects.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}

internal sealed class MoveObjectsCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// A single parameter must convert to bool and selects cut mode; any other count, or a
		// failed conversion, gives NG.
		switch (anal.Parameters.Count)
		{
		case 0:
			return ExecuteMove(window, mgr);
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var result))
			{
				return ExecuteMove(window, result, mgr);
			}
			return OperationResult.NG;
		}
		default:
			return OperationResult.NG;
		}
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
			return true;
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var result))
			{
				window.CommandManager.Commands.MoveSelectedObjects.Exucecute(result);
				return true;
			}
			return false;
		}
		default:
			return false;
		}
	}

	/// <summary>引数なし</summary>
	public OperationResult ExecuteMove(IDataCore window, DetailCommandModeManager mgr)
	{
		// Without a parameter, cut mode follows whether Alt is held at call time.
		return ExecuteMove(window, KeyState.Instance.IsAltKeyDown, mgr);
	}

	/// <summary>移動エントリー</summary>
	public OperationResult ExecuteMove(IDataCore window, bool isCutMode, DetailCommandModeManager mgr)
	{
		bool isCurrentModeSelected = mgr.CurrentType.Equals(DetailCmdExecuteType.SELECTED);
		// Moving is possible only from selected mode; any other mode returns NG before anything
		// changes.
		if (!isCurrentModeSelected) return OperationResult.NG;
		var result = OperationResult.NG;
		DocumentConfig docCfg = window.DocConfig;
		bool tempCutMode = isCutMode;
		docCfg.IsCutMoving = tempCutMode;
		if (isCutMode)
		{
			// In a cut move, labels that are not already selected get a whole-object handle so
			// they move too. A label qualifies when its net name matches a selected signal wire
			// and its point lies on that wire's segment.
			foreach (var item in window.TempDataManager.SelectedObjects.SignalWireValues)
			{
				foreach (var item2 in window.DataManager.Objects.LabelIDs)
				{
					var label = window.DataManager.Objects[item2];
					if (window.TempDataManager.SelectedObjects.ContainsKey(label.ID))
					{
						continue;
					}
					if (item.SharedNetName != label.SharedNetName)
					{
						continue;
					}
					if (!CrossTest.Instance.CheckOnLine(item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY, label.SharedPointX, label.SharedPointY))
					{
						continue;
					}
					window.TempDataManager.AddHandle(label, ItemHandleType.Whole);
				}
			}
			// Selected objects that have a parent are removed; ToArray takes a snapshot so the
			// removal does not alter the sequence being walked.
			foreach (var item in (from data in window.TempDataManager.SelectedObjects.Objects
								  where data.Parent != null
								  select data).ToArray())
			{
				window.TempDataManager.SelectedObjects.Remove(item);
			}
		}

		// Handles are recalculated after the selection changed and before the move command uses
		// them.
		window.TempDataManager.SelectedObjects.ReCalcMultiHandles();

		CommandResult ret = MoveCommand.GetInstance().RunMoveCommand(window, mgr);
		if (ret == CommandResult.OK)
		{
			result = OperationResult.OK;
		}

		// hasNetObject is set only outside cut mode, so cut moves never take the wire
		// interpolation branch below.
		bool hasNetObject = false;
		if (isCutMode)
		{
			((NetNameLogic)window.NetNameLogic).ResetTempObjectsNetNames();
			foreach (var data in window.TempDataManager.SelectedObjects.Objects)
			{
				// In cut mode every remaining selected object is moved whole.
				data.HandleType = ItemHandleType.Whole;
			}
		}
		else
		{
			foreach(var data in window.TempDataManager.SelectedObjects.Objects)
			{
				if (ObjectChecker.IsNetObject(data))
				{
					hasNetObject = true;
				}
			}
		}

		if (hasNetObject)
		{
			window.DocConfig.SetSnapMode(SnapMode.Plus);
			var mvPoint = window.DocConfig.MoveStartPoint;
			// Net points of all selected objects are gathered into a set to drop duplicates. If
			// the move start point is among them, a custom signal snap is installed.
			var points = new HashSet<PointL>();
			foreach (var data in window.TempDataManager.SelectedObjects.Objects)
			{
				var linePoints = data.NetPoints;
				if (linePoints != null)
				{
					foreach (var point in linePoints)
					{
						points.Add(point);
					}
				}
			}
			foreach (PointL point in points)
			{
				if (point != mvPoint) { continue; }
				window.DocConfig.CustomSnap = new CustomSignalSnap(window);
				break;
			}
			// Interpolation data is built from the selection and then applied at the move start
			// point.
			window.DocConfig.MoveWireInterpolationDatas = WireMoveInterpolator.GetInstance().BuildMoveData(window, window.TempDataManager.SelectedObjects.Objects);
			InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, window.DocConfig.MoveStartPoint);
		}
		else
		{
			// Cleared so data from an earlier net move does not carry over.
			window.DocConfig.MoveWireInterpolationDatas = null;
		}
			
		// The cursor is drawn at the last mouse point only when the always-shown cursor setting is
		// on and the move command returned OK.
		if (AbstractConfig.DrawSettingConfig.CursorType == DrawSettingConfig.CursorTypes.AllTime && result == OperationResult.OK)
		{
			PointL point = window.GetOldPoint();
			window.ActiveDocument.SetCursor(point.X, point.Y, window.SchematicEnvironment.Colors.CursorColor);
		}
		// Connection lines and the view are updated whether or not the move succeeded; the
		// returned result is OK only if RunMoveCommand returned OK.
		new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
		
		ViewRefreshCommand.GetInstance().Execute(window);
		return result;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			// The parameterless form is not treated as an entry, while the one-argument form is.
			return CommandEntryType.NONE;
		case 1:
			return CommandEntryType.ENTRY;
		default:
			return CommandEntryType.NONE;
		}
	}

	public override string ToString()
	{
		return StringTable.gby(33007);
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
