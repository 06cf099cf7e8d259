/*
 * Adds a connection point to the board data from a command of exactly three values: x, y and an
 * isFrontOrBack integer. Execute reads them as longs and adds the point itself through
 * AddConnectionPoint. ExecuteAtUnitConsideration reads them as doubles in the window's unit,
 * converts them with UnitConverterD and passes them to the registered AddConnectionPoint command.
 */
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;

internal sealed class ConnectionPointCommand2 : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute
        (IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		// Only the three-parameter form is acted on. With any other count, or when conversion
		// fails, nothing is added and Success is still returned.
		if(anal.Parameters.Count == 3)
		{
			if (!ParameterConverter.Instance.
				ConvertArgs(anal.Parameters,
					out long fx,
					out long fy, 
					out int isFrontOrBack ))
			{
				return OperationResult.Success;
			}
			else
			{
				return AddConnectionPoint(window,
					fx, fy,
					isFrontOrBack, mgr);
			}
		}
		else
		{
			return OperationResult.Success;
		}
    }

    
    
    /// <summary>
    /// Returns true only after the converted values have been passed on. It returns false for a
    /// wrong count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration
        (IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

		if(anal.Parameters.Count == 3)
		{
			if (!ParameterConverter.Instance.
				ConvertArgs(anal.Parameters,
					out double fx,
					out double fy, 
					out int isFrontOrBack ))
			{
				return false;
			}
			else
			{
                window.CommandManager.Commands.AddConnectionPoint
                    .Exucecute (UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, fx),
                            UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, fy),
					isFrontOrBack);
			}
		}
		else
		{
			return false;
		}
        return true;
    }

	public OperationResult AddConnectionPoint
		(IPCBDataCore p, 
		long fx, 
		long fy, 
		int isFrontOrBack,
		DetailCommandModeManager detailCommandModeManager)
	 {
        
        // The layer argument passed here is -1. A null dictionary ends the method with Success and
        // no point added.
        var targetDictionary =
            GetTargetDataDictionaryCommand
                .Instance.Execute(p, -1);
                
        if (targetDictionary == null)
        {
            return OperationResult.Success;
        }
        
        // The new point is added together with p.History.
        targetDictionary.Add(
			new ConnectionPoint(fx, fy, isFrontOrBack), 
			p.History);
		return OperationResult.Success;
	}

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker
        (IPCBDataCore window, 
                CommandAnalyzer anal,
                DetailCommandModeManager mgr)
    {
		// Three parameters, the only form Execute acts on, map to NoMatchUnit; every other count
		// maps to StrictType.
		if(anal.Parameters.Count == 3)
		{
			return CommandEntryType.NoMatchUnit;
		}
		else
		{
			return CommandEntryType.StrictType;
		}
    }

    public override string ToString()
    {
        return StringTable.GetString(36755);
    }
    
    public override bool IsEnable
        (IPCBDataCore window, 
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
