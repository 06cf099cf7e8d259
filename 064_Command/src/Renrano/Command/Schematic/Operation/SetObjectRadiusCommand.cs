/*
 * Sets the radius of one schematic object chosen by id. Execute reads an id and a long radius and
 * calls ApplyRadius. ApplyRadius validates both, records the object's state through
 * BeginMemorizing, writes SharedRadius and refreshes the view. ExecuteAtUnitConsideration reads
 * the radius as a double in the environment unit, converts it and forwards it to the SetRadius
 * command.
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
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class SetObjectRadiusCommand : OperationCommand
	{
		/// <summary>
		/// Only two parameters, an id and a radius, are accepted. Anything else yields Nothing.
		/// </summary>
		public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 2:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id_, out long radius_))
							return Utility.Type.OperationResult.Nothing;

						return ApplyRadius(window, id_, radius_, mgr);
					}
			}
			return Utility.Type.OperationResult.Nothing;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 2:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id_, out double radius_))
					{
						// The radius is converted from the schematic environment's unit by
						// SomeUnit2Du before SetRadius is invoked.
						window.CommandManager.Commands.SetRadius.Exucecute(id_, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, radius_));
						return true;
					}
					return false;
			}
			return false;
		}

		/// <summary>
		/// A negative radius returns Nothing before the id is looked up, while zero passes. An
		/// unknown id also returns Nothing. For example, radius -1 is rejected, and radius 0 on a
		/// known id is stored after BeginMemorizing and returns Complete.
		/// </summary>
		public Utility.Type.OperationResult ApplyRadius(IDataCore window, int id, long radius, DetailCommandModeManager mgr)
		{
			if (radius < 0)
				return Utility.Type.OperationResult.Nothing;

			if (!window.DataManager.AllObjectsContainsKey(id))
				return Utility.Type.OperationResult.Nothing;

			var data = window.DataManager.AllObjectsGetObject(id);

			data.BeginMemorizing(window, window.History);
			data.SharedRadius = radius;
			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		/// <summary>
		/// Entry is returned for the two-parameter form, and None otherwise.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 2)
			{
				return CommandEntryType.Entry;
			}

			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return StaticVariables.StaticDefs.SchematicDef.OperationCommandSetRadius;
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
