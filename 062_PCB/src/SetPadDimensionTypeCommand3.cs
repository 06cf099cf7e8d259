/*
 * Sets the pad-dimension type for objects being created. One parameter is converted to a
 * PadDimensionType, stored in the current command type's mode setting and copied to every
 * temporary object. A property-changed notification and a Refresh follow.
 * ExecuteAtUnitConsideration forwards the parsed value to the registered
 * SetCreatingObjectsPadDimensionType command.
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
/// 作成するデータのパッド詳細を設定する
/// </summary>
internal sealed class SetPadDimensionTypeCommand3 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				// A conversion failure returns Failed without touching the mode setting or any
				// temporary object.
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PadDimensionType setPadDimensionType)) return OperationResult.Failed;
				return ApplyPadDimensionType(window, setPadDimensionType, mgr);
			default:
				return OperationResult.Failed;
		}
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PadDimensionType setPadDimensionType)) return false;

				window.CommandManager.Commands.SetCreatingObjectsPadDimensionType.Exucecute(setPadDimensionType);

				return true;
			default:
				return false;
		}
	}

	#region Property Method

	public OperationResult ApplyPadDimensionType(IPCBDataCore window, PadDimensionType setPadDimensionType, DetailCommandModeManager mgr)
	{
		// Failed is returned only when no mode setting exists for the current command type; once
		// the value is applied, the method reports Success.
		var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
		switch (setting)
		{
			case null:
				return OperationResult.Failed;
			default:
				setting.SharedPadDimensionType = setPadDimensionType;

				foreach (var item in window.TempDataManager.Objects.Keys)
				{
					window.TempDataManager.Objects[item].SharedPadDimensionType = setPadDimensionType;
				}

				// The notification and the Refresh both come after every temporary object has been
				// updated.
				window.Environment.Mode.OnPropertyChanged(nameof(setting.SharedPadDimensionType));

				window.CommandManager.Commands.Refresh.Exucecute();
				break;
		}
		
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly one parameter makes this an operation entry; other counts stay parameter
		// entries.
		if (anal.Parameters.Count == 1) return CommandEntryType.Operation;

		return CommandEntryType.Parameter;
	}
	public override string ToString()
	{
		return "SetCreatingObjectsPadDimensionType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
