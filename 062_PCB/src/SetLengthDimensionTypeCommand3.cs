/*
 * Command that takes one parameter, converts it to a LengthDimensionType and writes it to the
 * settings of the current command type and to every temporary object being created. Execute checks
 * the parameter count and the conversion, then calls ApplyLengthDimensionType. That method updates
 * the setting, copies the value onto each TempDataManager object, raises a property-changed
 * notification on the environment mode and runs Refresh. ExecuteAtUnitConsideration parses the
 * parameter the same way but hands the value to the registered
 * SetCreatingObjectsLengthDimensionType command instead of applying it here.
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
/// 作成するデータの長さ詳細を設定する
/// </summary>
internal sealed class SetLengthDimensionTypeCommand3 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Only exactly one parameter is accepted; zero, two or more parameters fail before any
		// conversion is tried.
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LengthDimensionType setLengthDimensionType)) return OperationResult.Failed;
				return ApplyLengthDimensionType(window, setLengthDimensionType, mgr);
			default:
				return OperationResult.Failed;
		}
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LengthDimensionType setLengthDimensionType)) return false;

				// Dispatches through the command registry under the same name that ToString
				// returns, rather than calling ApplyLengthDimensionType directly.
				window.CommandManager.Commands.SetCreatingObjectsLengthDimensionType.Exucecute(setLengthDimensionType);

				return true;
			default:
				return false;
		}
	}

	#region Property Method

	public OperationResult ApplyLengthDimensionType(IPCBDataCore window, LengthDimensionType setLengthDimensionType, DetailCommandModeManager mgr)
	{
		// Without a mode setting for the current command type nothing is changed, neither the
		// setting nor the temporary objects.
		var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
		switch (setting)
		{
			case null:
				return OperationResult.Failed;
			default:
				setting.SharedLengthDimensionType = setLengthDimensionType;

				foreach (var item in window.TempDataManager.Objects.Keys)
				{
					window.TempDataManager.Objects[item].SharedLengthDimensionType = setLengthDimensionType;
				}

				window.Environment.Mode.OnPropertyChanged(nameof(setting.SharedLengthDimensionType));

				window.CommandManager.Commands.Refresh.Exucecute();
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
		return "SetCreatingObjectsLengthDimensionType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
