/*
 * Sets the line type for objects being created. One parameter is converted to a LineType.
 * ApplyLineType writes it to the mode setting of the current command type, copies it onto every
 * temporary object, raises a property-changed notification and runs Refresh.
 * ExecuteAtUnitConsideration parses the same parameter but forwards the value to the registered
 * SetCreatingObjectsLineType command.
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
/// 作成するデータの線種を設定する
/// </summary>
internal sealed class SetLineTypeCommand2 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType setLineType)) return OperationResult.Failed;
				return ApplyLineType(window, setLineType, mgr);
			default:
				return OperationResult.Failed;
		}
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType setLineType)) return false;

				window.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(setLineType);

				return true;
			default:
				return false;
		}
	}

	#region Property Method

	public OperationResult ApplyLineType(IPCBDataCore window, LineType setLineType, DetailCommandModeManager mgr)
	{
		// A missing mode setting stops the command before any temporary object is touched, so the
		// stored setting and the temporary objects are updated together.
		var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
		switch (setting)
		{
			case null:
				return OperationResult.Failed;
			default:
				setting.SharedLineType = setLineType;

				// Each temporary object is reached through its key and receives the same line type
				// as the stored setting.
				foreach (var item in window.TempDataManager.Objects.Keys)
				{
					window.TempDataManager.Objects[item].SharedLineType = setLineType;
				}

				window.Environment.Mode.OnPropertyChanged(nameof(setting.SharedLineType));

				window.CommandManager.Commands.Refresh.Exucecute();
				break;
		}
		
		return OperationResult.Failed; 
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// One parameter makes the entry an operation; any other count, such as zero, leaves it as
		// a parameter entry.
		if (anal.Parameters.Count == 1) return CommandEntryType.Operation;

		return CommandEntryType.Parameter;
	}
	public override string ToString()
	{
		return "SetCreatingObjectsLineType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
