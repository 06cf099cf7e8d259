/*
 * Deletes one object by ID in two forms: a single ID, or an ID followed by two flags. The
 * one-parameter form issues the DeleteObject command again with both flags set to true. The
 * three-parameter form checks that the ID exists and removes it through the DeleteObjects command.
 * ExecuteAtUnitConsideration parses the same two shapes and dispatches DeleteObject without
 * calling the local methods.
 */
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;
using Renrano.AutoRouter;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class DeleteObjectCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Counts other than one and three fail, and a parameter that cannot be converted also ends
		// in Failed.
		if (count != 1)
		{
			if (count != 3)
			{
				return OperationResult.Failed;
			}
			int id;
			bool firstFlag;
			bool secondFlag;
			if (ParameterConverter.Instance.ConvertArgs<int, bool, bool>(anal.Parameters, out id, out firstFlag, out secondFlag))
			{
				return this.DeleteObject(window, id, firstFlag, secondFlag, mgr);
			}
		}
		else
		{
			int id;
			if (ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
			{
				return this.DeleteObject(window, id, mgr);
			}
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 1)
		{
			if (count != 3)
			{
				return false;
			}
			int id;
			bool firstFlag;
			bool secondFlag;
			if (ParameterConverter.Instance.ConvertArgs<int, bool, bool>(anal.Parameters, out id, out firstFlag, out secondFlag))
			{
				window.CommandManager.Commands.DeleteObject.Exucecute(id, firstFlag, secondFlag);
				return true;
			}
			return false;
		}
		else
		{
			int id;
			if (ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
			{
				window.CommandManager.Commands.DeleteObject.Exucecute(id);
				return true;
			}
			return false;
		}
	}

	public OperationResult DeleteObject(IDataCore window, int id, DetailCommandModeManager mgr)
	{
		window.CommandManager.Commands.DeleteObject.Exucecute(id, true, true);
		return OperationResult.Failed;
	}

	public OperationResult DeleteObject(IDataCore window, int id, bool firstFlag, bool secondFlag, DetailCommandModeManager mgr)
	{
		// An ID not found by AllObjectsContainsKey fails without deleting anything.
		if (window.DataManager.Objects.AllObjectsContainsKey(id))
		{
			// Without a parent project the delete runs directly. With one, it runs inside the
			// project's CreateSection_LazyLibrariesGC section, which the using block disposes
			// after the delete even if it throws.
			if (window.ParentProject == null)
			{
				// secondFlag becomes DeleteObjects' first argument, and the single ID is wrapped
				// in a one-element array.
				window.CommandManager.Commands.DeleteObjects.Exucecute(secondFlag, new int[]
				{
					id
				});
			}
			else
			{
				using (((IProjectManagerData)window.ParentProject).CreateSection_LazyLibrariesGC())
				{
					window.CommandManager.Commands.DeleteObjects.Exucecute(secondFlag, new int[]
					{
						id
					});
				}
			}
			return OperationResult.Completed;
		}
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Only the three-parameter form allows appending; one parameter or any other count starts
		// a new command.
		if (count != 1)
		{
			if (count == 3)
			{
				return CommandEntryType.APPEND_ALLOW;
			}
			return CommandEntryType.NEW_COMMAND;
		}
		else
		{
			return CommandEntryType.NEW_COMMAND;
		}
	}

	public override string ToString()
	{
		return Resources.Command_Name_Delete_Objects;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
