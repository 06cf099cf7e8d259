/*
 * Opens the port table dialog for one selected port pin. ShowPortAddressDialogs builds a set from
 * directly selected PortPin objects plus the parent pins of selected attribute texts whose
 * attribute is the port address, and acts only when that set holds exactly one pin. It reads the
 * project's bus rule setting, converts it to a bit type, and opens the dialog with the pin's
 * shared pin name and its bus-rule flag. It passes the window when the project is a ghost and the
 * project otherwise. ExecuteAtUnitConsideration dispatches the ShowPortAddress command instead.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Memento;

/// <summary>
/// ポートアドレス表示
/// </summary>
internal sealed class ShowPortAddressCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			return OperationResult.Failed;
		}
		return ShowPortAddressDialogs(window, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			return false;
		}
		window.CommandManager.Commands.ShowPortAddress.Exucecute();
		return true;
	}

	public OperationResult ShowPortAddressDialogs(IDataCore window, DetailCommandModeManager mgr)
	{
		TempDataManager temp = window.TempDataManager;

		// The HashSet counts a pin once when both the pin and its port-address text are selected.
		// For example, pin P plus P's address text gives one entry and the dialog opens, while two
		// distinct pins give two entries and nothing opens.
		var portPins = new System.Collections.Generic.HashSet<PortPin>(temp.SelectedObjects.GetObjects<PortPin>());

		foreach (var attributeText in temp.SelectedObjects.GetObjects<AttributeText>())
		{
			if (attributeText.Attribute != DefinitionedAttribute.PortAddress.ToString())
			{
				continue;
			}
			// Texts not attached to a PortPin are skipped, so they never add to the count.
			if (!(attributeText.Parent is PortPin portPin))
			{
				continue;
			}
			portPins.Add(portPin);
		}

		if (portPins.Count == 1)
		{
			var projectManagerData = window?.ParentProject;   //プロジェクト
			if (projectManagerData != null)
			{
				var busRuleType = projectManagerData.ProjectEnvironment.SOLDAFEN
					.BusRuleSetting.UsingBusRule.ToBusRuleType().ToBitType();

				if (window.ParentProject.IsGhost)
				{
					//ライブラリ編集時はLibrary=nullになることがある
					foreach (PortPin portPin in portPins)
					{
						RenranoModule.UIDialog.PortTableDialog_DoOpen(window, portPin.SharedPinName
							, portPin.GetIsBusRule(busRuleType));
					}
				}
				else
				{
					foreach (PortPin portPin in portPins)
					{
						RenranoModule.UIDialog.PortTableDialog_DoOpen(window.ParentProject, portPin.SharedPinName
							, portPin.GetIsBusRule(busRuleType));
					}
				}
			}
		}

		// Failed is returned whether or not a dialog opened.
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		return CommandEntryType.Null;
	}

	public override string ToString()
	{
		return $"PortAddress";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	//最上位のコマンドは常に無効
	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
