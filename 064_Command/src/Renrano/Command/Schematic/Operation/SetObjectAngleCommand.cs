/*
 * Sets one rotation angle on every selected schematic object. Execute parses the single parameter
 * as a long and calls ApplyAngle. ApplyAngle applies SetAngle to ordinary selected objects inside
 * a sheet-wide entry section, defers objects in the frame id set to a nested section, and then
 * refreshes the view. ExecuteAtUnitConsideration reads a double instead, converts it and forwards
 * it to SetSelectedObjectsAngle.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using System.Linq;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.Helper;
using Renrano.Data;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class SetObjectAngleCommand : OperationCommand
	{
		/// <summary>
		/// Only one parameter is accepted. A count other than one, or a value that is not a long,
		/// returns Nothing.
		/// </summary>
		public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle_))
							return Utility.Type.OperationResult.Nothing;

						return ApplyAngle(window, angle_, mgr);
					}
			}
			return Utility.Type.OperationResult.Nothing;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle_))
					{
						// The angle is converted from the fixed UnitDeg definition rather than
						// from the environment unit that the coordinate commands use.
						window.CommandManager.Commands.SetSelectedObjectsAngle.Exucecute(UnitConverterD.SomeUnit2Du(StaticVariables.StaticDefs.SchematicDef.UnitDeg, angle_));
						return true;
					}
					return false;
			}
			return false;
		}

		/// <summary>
		/// Frame ids are collected during the loop and angled last. For example, selection 3, 8
		/// with 3 in a frame calls SetAngle(8) first, then SetAngle(3) inside the nested section.
		/// An empty selection still refreshes and returns Complete.
		/// </summary>
		public Utility.Type.OperationResult ApplyAngle(IDataCore window, long angle, DetailCommandModeManager mgr)
		{
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				var frameIDs_ = window.CreateIdsetInFrameObject();
				var names_ = new System.Collections.Generic.List<int>();
				foreach (var id in window.TempDataManager.SelectedObjects.Keys)
				{
					if (frameIDs_.Contains(id))
					{
						names_.Add(id);
						continue;
					}
					window.CommandManager.Commands.SetAngle.Exucecute(id, angle);
				}

				if (0 < names_.Count)
				{
					// The dirty flag is set before the deferred frame objects are changed under
					// the nested section.
					window.IsDirty = true;
					using (window.CreateSection_NoneEntryCommand())
					{
						foreach (var id in names_)
							window.CommandManager.Commands.SetAngle.Exucecute(id, angle);
					}
				}
			}

			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		/// <summary>
		/// SheetMultiCatetake is returned for exactly one parameter, which mirrors Execute, and
		/// None otherwise.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 1)
			{
				return CommandEntryType.SheetMultiCatetake;
			}

			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return StaticVariables.StaticDefs.SchematicDef.OperationCommandSetSelectedObjectsAngle;
		}

		/// <summary>
		/// Unavailable only while the current mode's execute type is MOVE_OBJECT.
		/// </summary>
		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT);
		}

		public override ApplicationRole.LimitStateType LimitLevel
		{
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}
	}
}
