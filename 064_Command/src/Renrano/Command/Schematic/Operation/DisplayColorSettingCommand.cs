/*
 * Opens the display colour settings through the project command channel. Execute accepts only a
 * call with no parameters and calls OpenDisplayColorSetting. That method sends a Project-header
 * Invoke command naming DisplayColorSetting and reports Success. ExecuteAtUnitConsideration runs
 * the registered DisplayColorSetting command instead. The remaining overrides give the command
 * name, a Permission entry type and the viewer limit level.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using System;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class DisplayColorSettingCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Any parameter at all makes the call fail, so "DisplayColorSetting" with arguments
			// does nothing.
			if (anal.Parameters.Count == 0)
			{
				return OpenDisplayColorSetting(window, mgr);
			}
			return OperationResult.Fail;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 0)
			{
				// This goes through the command registry rather than straight to
				// OpenDisplayColorSetting.
				window.CommandManager.Commands.DisplayColorSetting.Exucecute();
				return true;
			}
			return false;
		}

		public OperationResult OpenDisplayColorSetting(IDataCore dataCore, DetailCommandModeManager mgr)
		{
			// The command string is the Project header text followed by
			// ":Invoke,DisplayColorSetting", sent with an empty argument array. Success is
			// reported without checking what Send does with it.
			dataCore.CommandManager.Send(CommandHeader.Project.ToString() + ":Invoke,DisplayColorSetting", new object[0]);
			return OperationResult.Success;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return CommandEntryType.Permission;
		}

		public override string ToString()
		{
			// The returned name must match the name used for the registered command and in the
			// invoke string.
			return "DisplayColorSetting";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
	}
}
