/*
 * Rotates or mirrors the selected objects around a pivot computed from the non-wire items among
 * them. The public entry points only choose the mode and whether items turn individually, and
 * RotateOrMirror does the work. Inside one sheet multi-entry section, it prepares a move from the
 * pivot, adds wire interpolation when nets are selected, and runs the matching creating-objects
 * command. It then applies the wire moves and rebuilds the selection from the old keys plus newly
 * created labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using AD = Renrano.Data.AbstractData;
using ADS = System.Collections.Generic.IEnumerable<Renrano.Data.AbstractData>;

internal sealed class RotateMirrorCommands
{
	public static void CreateRotated(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.Normal, false);
	public static void CreateRotatedIndividually(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.Normal, true);
	public static void CreateAutoFitOff(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.AutoFitOff, false);
	public static void CreateAutoFitOffIndividually(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.AutoFitOff, true);
	/// <summary>
	/// Repeat and Second pass the same arguments as CreateAutoFitOff, so all three behave alike.
	/// </summary>
	public static void CreateAutoFitOffRepeat(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.AutoFitOff, false);
	public static void CreateAutoFitOffSecond(IDataCore core, MirrorRotateType type) => RotateOrMirror(core, type, CreateMode.AutoFitOff, false);
	
	private static void RotateOrMirror(IDataCore core, MirrorRotateType type, CreateMode mode, bool individually)
	{
		PointLClass rotatePoint;
		
		// Only in Normal mode with several objects selected, labels not lying on a selected signal
		// wire of their net are dropped from the selection first.
		if (mode == CreateMode.Normal && core.TempDataManager.SelectedObjects.Objects.Count > 1)
		{
			var labelsOnWires = GetLabelsOnWires(core.TempDataManager.SelectedObjects.LabelValues, core.TempDataManager.SelectedObjects.SignalWireValues).ToArray();
			var detachedLabels = core.TempDataManager.SelectedObjects.LabelValues.Where(label => !labelsOnWires.Contains(label)).ToArray();
			foreach (var label in detachedLabels)
			{
				core.TempDataManager.SelectedObjects.Remove(label);
			}
		}
		
		var objects = GetSelectedNonWireObjects(core);
		var flag = objects.Any();
		// With no non-wire object selected there is no pivot; Normal mode only refreshes, and
		// AutoFitOff does nothing.
		if (!flag)
		{
			if (mode == CreateMode.Normal)
			{
				core.CommandManager.Commands.Refresh.Exucecute();
			}
			return;
		}
		
		rotatePoint = core.TempDataManager.SelectedObjects.GetRotatePoint(core.SnapStep, objects);
		
		using (core.CreateSection_SheetMultiEntryCommand())
		{
			core.TempDataManager.SelectedObjects.ReCalcMultiHandles();
			
			// The command manager must be a SchematicCommandManager, since the as-cast result is
			// used directly.
			MoveCommand.GetInstance().PrepareMoveCommand(core, true, (PointL)rotatePoint, (core.CommandManager as SchematicCommandManager).CurrentMode);
			
			var hasNetObject = core.TempDataManager.SelectedObjects.Objects.Any(item => ObjectChecker.IsNetObject(item));
			// Interpolation data is built only when a net object is selected and is otherwise
			// reset to null, so earlier data is not left in place.
			if (hasNetObject)
			{
				core.DocConfig.MoveWireInterpolationDatas = WireMoveInterpolator.GetInstance().BuildMoveData(core, core.TempDataManager.SelectedObjects.Objects);
			}
			else
			{
				core.DocConfig.MoveWireInterpolationDatas = null;
			}
			
			// Keys are copied before the TempDataManager.Clear below, so the selection can be
			// restored afterwards.
			var selectedKeys = core.TempDataManager.SelectedObjects.Keys.ToArray();
			IDManager.Instance.GetUniqueID();
			int maxLabelId;
			// This is the largest label ID before the operation, and later any label whose ID
			// exceeds it is selected as one this operation created. Example: existing IDs 3 and 7
			// give 7, so a label 12 appearing afterwards gets selected. With no labels,
			// int.MaxValue makes that later check select none.
			if (core.DataManager.Objects.LabelIDs.Any())
			{
				var max = core.DataManager.Objects.LabelIDs.Max();
				maxLabelId = max;
			}
			else
			{
				maxLabelId = int.MaxValue;
			}
			if (mode == CreateMode.Normal)
			{
				if (individually)
				{
					// Individually, only the two rotate kinds have a command; the mirror kinds
					// match no case and run nothing.
					switch (type.ToBitType())
					{
						case MirrorRotateType.BitType.Rotate: core.CommandManager.Commands.RotateCreatingObjectsIndividually.Exucecute(); break;
						case MirrorRotateType.BitType.RotateClockwise: core.CommandManager.Commands.RotateCreatingObjectsClockwiseIndividually.Exucecute(); break;
					}
				}
				else
				{
					switch (type.ToBitType())
					{
						case MirrorRotateType.BitType.Rotate: core.CommandManager.Commands.RotateCreatingObjects.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.RotateClockwise: core.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.Mirror: core.CommandManager.Commands.MirrorCreatingObjects.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.MirrorVertical: core.CommandManager.Commands.MirrorCreatingObjectsVertical.Exucecute(rotatePoint.X, rotatePoint.Y); break;
					}
				}
			}
			else
			{
				if (individually)
				{
					switch (type.ToBitType())
					{
						case MirrorRotateType.BitType.Rotate: core.CommandManager.Commands.RotateCreatingObjectsAutoFitOffIndividually.Exucecute(); break;
						case MirrorRotateType.BitType.RotateClockwise: core.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOffIndividually.Exucecute(); break;
					}
				}
				else
				{
					switch (type.ToBitType())
					{
						case MirrorRotateType.BitType.Rotate: core.CommandManager.Commands.RotateCreatingObjectsAutoFitOff.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.RotateClockwise: core.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOff.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.Mirror: core.CommandManager.Commands.MirrorCreatingObjectsAutoFitOff.Exucecute(rotatePoint.X, rotatePoint.Y); break;
						case MirrorRotateType.BitType.MirrorVertical: core.CommandManager.Commands.MirrorCreatingObjectsVerticalAutoFitOff.Exucecute(rotatePoint.X, rotatePoint.Y); break;
					}
				}
			}
			
			MoveWireSyncCommand.GetInstance().ApplyMoveWires(core);
			
			core.TempDataManager.Clear();
			core.CommandManager.Commands.Select.Exucecute();
			foreach (var key in selectedKeys)
			{
				if (core.DataManager.AllObjectsContainsKey(key))
				{
					core.CommandManager.Commands.SelectObject.Exucecute(key);
				}
			}
			// Only Normal mode selects new labels, while AutoFitOff restores just the original
			// keys.
			if (mode == CreateMode.Normal && core.DataManager.Objects.LabelIDs.Any())
			{
				foreach (var labelId in core.DataManager.Objects.LabelIDs.Where(id => maxLabelId < id))
				{
					if (core.DataManager.AllObjectsContainsKey(labelId))
					{
						core.CommandManager.Commands.SelectObject.Exucecute(labelId);
					}
				}
			}
			// The shared pivot is kept on the new selection only for a group operation, since the
			// individual commands take no point.
			if (!individually)
			{
				core.TempDataManager.SelectedObjects.SetRotatePoint(rotatePoint);
			}
		}
		core.CommandManager.Commands.Refresh.Exucecute();
	}
	
	/// <summary>
	/// 入力したラベルのうち、同じネット名の信号線上にあるラベルを返す
	/// </summary>
	private static ADS GetLabelsOnWires(ADS labels, ADS wires)
	{
		// A label lying on several matching wires is yielded once per wire; the caller only tests
		// membership, so repeats do no harm.
		foreach (AD label in labels)
		{
			var sameNetWires = wires.Where(wire => wire.SharedNetName == label.SharedNetName);
			
			foreach (AD wire in sameNetWires)
			{
				if (!CrossTest.Instance.CheckOnLine(wire.SharedStartPointX, wire.SharedStartPointY, wire.SharedEndPointX, wire.SharedEndPointY, label.SharedPointX, label.SharedPointY)) continue;
				yield return label;
			}
		}
	}
	
	/// <summary>
	/// Selected keys missing from the data manager are skipped, and signal wires, buses and
	/// junctions are left out; an empty selection gives an empty list.
	/// </summary>
	public static List<AD> GetSelectedNonWireObjects(IDataCore core)
	{
		List<AD> result = new List<AD>();
		if (!core.TempDataManager.SelectedObjects.Keys.Any())
		{
			return result;
		}
		foreach (var key in core.TempDataManager.SelectedObjects.Keys)
		{
			if (core.DataManager.Objects.AllObjectsContainsKey(key))
			{
				AD item = core.DataManager.Objects[key];
				if (!item.ObjectType.EqualsAny(ItemType.SignalWireItem, ItemType.BusItem, ItemType.JunctionItem))
				{
					result.Add(item);
				}
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// While a move is in progress, the current move point is the base; otherwise the base is the
	/// point from GetOldPoint.
	/// </summary>
	public static PointL GetCurrentBasePoint(IDataCore core)
	{
		if (core.CommandManager.CurrentType == DetailCmdExecuteType.MOVE_OBJECT)
		{
			return core.DocConfig.MoveNowPoint;
		}
		return core.GetOldPoint();
	}
	
	/// <summary>
	/// Normal enables label filtering, label reselection and the empty-selection refresh, while
	/// AutoFitOff selects the AutoFitOff command variants.
	/// </summary>
	private enum CreateMode
	{
		Normal = 0,
		AutoFitOff = 1
	}
}
