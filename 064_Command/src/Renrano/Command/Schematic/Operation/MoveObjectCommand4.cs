/*
 * Moves one schematic object, or one of its indexed points, to given coordinates and keeps pin
 * nets connected. Execute picks the operation from the parameter count: three values call
 * MoveObjectTo, and four call SetObjectPointAt. ExecuteAtUnitConsideration takes the same shapes
 * as doubles in the environment unit, converts them and forwards them to the SetPoint command
 * overloads. MoveObjectTo either builds a wire move action for net-named objects or sets the
 * position and calls ConnectPinNets. ConnectPinNets recurses from pin points to their parent pins
 * and from groups to their visible pins.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class MoveObjectCommand4 : OperationCommand
	{
		/// <summary>
		/// Does nothing unless the manager reports a net-edit document. A pin point delegates to
		/// its parent pin, and a point with no parent is ignored. A pin gets connections set on
		/// each of its net points. A group recurses into each inner pin.
		/// </summary>
		public static void ConnectPinNets(IDataCore sheet, AbstractData data, DetailCommandModeManager mgr)
		{
			if (!mgr.IsNetEditDocument)
				return;

			if (data.ObjectType.Equals(Type.ItemType.PinPointItem))
			{
				if (data.Parent == null)
				{
					return;
				}

				var pin = data.Parent as AbstractPin;
				ConnectPinNets(sheet, pin, mgr);
			}
			else if (Renrano.Data.Helper.ObjectChecker.IsPinObject(data))
			{
				var pin = data as AbstractPin;
				// Connections are set only when the pin is unconnected in both the committed
				// objects and the temporary objects.
				if (!NetLogic.Instance.IsConnectedPin(sheet.DataManager.Objects, pin) && !NetLogic.Instance.IsConnectedPin(sheet.TempDataManager.Objects, pin))
				{
					foreach (var point in pin.NetPoints)
					{
						NetLogic.Instance.SetPointConnection(sheet, point);
					}
				}
			}
			else if (ObjectChecker.IsGroupObject(data))
			{
				// Iterates over an array copy of the group's pin shape ids, and invisible pins are
				// skipped.
				int[] idArray_ = data.SharedInnerObjects.AllPinShapeIDs.ToArray();
				for (int i_ = 0; i_ < idArray_.Length; i_++)
				{
					int id_ = idArray_[i_];
					var pin = data.SharedInnerObjects[id_] as AbstractPin;
					if (!pin.SharedVisible)
						continue;

					ConnectPinNets(sheet, pin, mgr);
				}
			}
		}

		/// <summary>
		/// Three parameters are read as id, x, y. Four are read as id, point index, x, y. Any other
		/// count, or a failed conversion, yields Nothing.
		/// </summary>
		public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 3:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id_, out long x_, out long y_))
							return Utility.Type.OperationResult.Nothing;

						return this.MoveObjectTo(window, id_, x_, y_, mgr);
					}
				case 4:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id_, out int point_, out long x_, out long y_))
							return Utility.Type.OperationResult.Nothing;

						return this.SetObjectPointAt(window, id_, point_, x_, y_, mgr);
					}
			}
			return Utility.Type.OperationResult.Nothing;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 3:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id_, out double x_, out double y_))
					{
						// Both coordinates are converted from the schematic environment's unit by
						// SomeUnit2Du before SetPoint is invoked.
						window.CommandManager.Commands.SetPoint.Exucecute(id_, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x_), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y_));
						return true;
					}
					return false;
				case 4:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id_, out int point_, out x_, out y_))
					{
						window.CommandManager.Commands.SetPoint.Exucecute(id_, point_, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x_), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y_));
						return true;
					}
					return false;
			}
			return false;
		}

		/// <summary>
		/// Returns Nothing if the id is unknown or MoveCommand.CanDragObject refuses the object.
		/// BeginMemorizing is called before any coordinate is written.
		/// </summary>
		public OperationResult MoveObjectTo(IDataCore window, int id, long x, long y, DetailCommandModeManager mgr)
		{
			if (!window.DataManager.AllObjectsContainsKey(id))
				return Utility.Type.OperationResult.Nothing;

			var data = window.DataManager.AllObjectsGetObject(id);
			if (!MoveCommand.CanDragObject(window, data))
				return Utility.Type.OperationResult.Nothing;

			data.BeginMemorizing(window, window.History);

			// The wire-move path is taken only when the command manager is not in MOVE_OBJECT,
			// Catetakeing is false and the object has a non-empty net name. Otherwise the position
			// is set directly and pin nets are connected.
			if (!window.CommandManager.CurrentType.Equals(Type.DetailCmdExecuteType.MOVE_OBJECT) && !window.Catetaker.Catetakeing && !string.IsNullOrEmpty(data.SharedNetName))
			{
				// The move action is created before SharedPointX and SharedPointY change, and it
				// is invoked only after both are written.
				var unconnect = InterpolationWireMover.GetInstance().CreateMoveAction(window, data, new PointL(x, y));
				data.SharedPointX = x;
				data.SharedPointY = y;
				unconnect.Invoke();
			}
			else
			{
				data.SharedPointX = x;
				data.SharedPointY = y;
				ConnectPinNets(window, data, mgr);
			}

			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		public OperationResult SetObjectPointAt(IDataCore window, int id, int point, long x, long y, DetailCommandModeManager mgr)
		{
			if (!window.DataManager.AllObjectsContainsKey(id))
				return Utility.Type.OperationResult.Nothing;

			var data = window.DataManager.AllObjectsGetObject(id);
			// Rejects an index past the end. For example, with two stored points, index 2 returns
			// Nothing. Negative indexes are not tested here.
			if (data.SharedPointXs.Count <= point)
				return Utility.Type.OperationResult.Nothing;

			data.BeginMemorizing(window, window.History);

			// Coordinates are written and the cache cleared only when a value differs. The view is
			// refreshed and Complete returned either way.
			if (data.SharedPointXs[point] != x || data.SharedPointYs[point] != y)
			{
				data.SharedPointXs[point] = x;
				data.SharedPointYs[point] = y;
				data.ClearCache();
			}
			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		/// <summary>
		/// Both accepted parameter counts, 3 and 4, give Entry. Any other count gives None.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 3:
					return CommandEntryType.Entry;
				case 4:
					return CommandEntryType.Entry;
			}
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return StaticVariables.StaticDefs.SchematicDef.OperationCommandMoveObject;
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel
		{
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}
	}
}
