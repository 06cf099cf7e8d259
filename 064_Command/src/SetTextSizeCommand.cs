/*
 * Changes the text size of an object picked by id. When that text is the name of an auto-fitting
 * port pin, it also refits the pin. Execute applies a long size through ApplyTextSize.
 * ExecuteAtUnitConsideration reads a double, converts it from "nm" and hands it to the SetTextSize
 * entry of window.CommandManager.Commands. In the refit, a resized copy of the pin is computed,
 * its length is copied back, and MoveWireSyncCommand receives both the pin and the copy.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Type;
using static Renrano.Utility.Const.ApplicationRole;

sealed class SetTextSizeCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out long size)) break;
				return ApplyTextSize(window, id, size, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out double size)) break;
				window.CommandManager.Commands.SetTextSize.Exucecute(id, UnitConverterD.SomeUnit2Du("nm", size));
				return true;
		}

		return false;
	}

	public OperationResult ApplyTextSize(IDataCore window, int id, long size, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);
			o.BeginMemorizing(window, window.History);
			o.SharedTextSize = size;

			// The refit needs all three conditions: an AttributeText, an attribute that maps to
			// PinName, and a PortPin parent with IsAutoFit set. Otherwise only the size changes.
			if (o is AttributeText at 
				&& at.Attribute.ToDefinitionedAttribute() == DefinitionedAttribute.PinName
				&& o.GetParentObject<PortPin>() is PortPin pp && pp.IsAutoFit)
			{
				pp.BeginMemorizing(window, window.History);
				var newpp = pp.GetResizedPortPinAutoFit();
				// Name alignment is applied to the copy only when its SharedIsAutoFitAlign flag is
				// set, and before the copy is used below.
				if (newpp.SharedIsAutoFitAlign)
				{
					newpp.AlignPortPinName();
				}
				// Only PortLength is written back directly. The pin is memorized before this
				// write, just as the text was memorized before its size write.
				pp.SharedPortLength = newpp.PortLength;
				MoveWireSyncCommand.GetInstance().SyncObjectProperties
					(window, pp, newpp, false);
			}

			ViewRefreshCommand.GetInstance().Execute(window);
			return OperationResult.Done;
		}
		else
		{
			return OperationResult.Failed;
		}
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return (anal.Parameters.Count == 2) ? CommandEntryType.EntryCommand : CommandEntryType.WrongCommand;
	}

	public override string ToString()
	{
		return "Change text size";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
