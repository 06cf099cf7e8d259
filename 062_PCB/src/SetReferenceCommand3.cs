/*
 * Sets the reference string on the objects being created. Execute converts a single parameter to a
 * string, and ApplyReference assigns it to every temporary object and then runs Refresh. Unlike
 * the other setters, this command neither reads nor writes a mode setting, so it does not depend
 * on one existing. ExecuteAtUnitConsideration forwards the string to the registered
 * SetCreatingObjectsReference command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 作成するデータの参照先を設定する
/// </summary>
internal sealed class SetReferenceCommand3 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string setreference)) return OperationResult.Failed;
				return ApplyReference(window, setreference, mgr);
			default:
				return OperationResult.Failed;
		}
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string setreference)) return false;

				window.CommandManager.Commands.SetCreatingObjectsReference.Exucecute(setreference);

				return true;
			default:
				return false;
		}
	}

	#region Property Method

	public OperationResult ApplyReference(IPCBDataCore window, string setreference, DetailCommandModeManager mgr)
	{
		// With no temporary objects the loop does nothing, but Refresh still runs and Success is
		// returned.
		foreach(var tempdata in window.TempDataManager.Objects.Objects)
		{
			tempdata.SharedReference = setreference;
		}

		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The parameter count is not checked here, so this always reports a parameter entry, even
		// for one parameter.
		return CommandEntryType.Parameter;
	}
	public override string ToString()
	{
		return "SetCreatingObjectsReference";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
