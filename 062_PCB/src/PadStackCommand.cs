/*
 * Adds a pad stack to the board data from a command of 11 or 12 values. The 12-value form is the
 * 11-value form preceded by an int layer ID. With longs, the 11-value form goes to the registered
 * AddPadStack command with -1 as the layer, while the 12-value form goes to AddPadStackToTarget.
 * AddPadStackToTarget finds the layer's dictionary, assigns a dummy net when the net name is
 * empty, adds the new PadStack and registers it for net-name recalculation.
 * ExecuteAtUnitConsideration reads doubles, converts x and y with the window's unit and the angle
 * with a unit named in the string table, then calls the registered command.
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

internal sealed class PadStackCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute
        (IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // 11 parameters are the plain form and 12 carry a leading layerID. Any other count, or a
        // failed conversion, returns Success without adding anything.
        switch(anal.Parameters.Count)
        {
            case 11:
            {
                // The 11-value layout is net name, pad stack name, x, y, angle, two flags, guid,
                // file, isFrontOrBack and solderResistAmountType. The 12 case and both unit-aware
                // cases repeat it, so all four must change together.
                if (!ParameterConverter.Instance.
                    ConvertArgs(anal.Parameters,
                        out string netName, out string padStackName,
                        out long x, out long y, out long angle,
                        out bool isWriteAssemblyData,
                        out bool hasNetWire, out string guid, out string file,
                        out int isFrontOrBack, out int solderResistAmountType))
                {
                    return OperationResult.Success;
                }
                else
                {
                    return ExecutePadStack(window,
                        netName, padStackName, x, y, angle,
                        isWriteAssemblyData, hasNetWire, guid, file,
                        isFrontOrBack, solderResistAmountType, mgr);
                }
            }
            case 12:
            {
                if (!ParameterConverter.Instance.
                    ConvertArgs(anal.Parameters,
                        out int layerID,
                        out string netName, out string padStackName,
                        out long x, out long y, out long angle,
                        out bool isWriteAssemblyData,
                        out bool hasNetWire, out string guid, out string file,
                        out int isFrontOrBack, out int solderResistAmountType))
                {
                    return OperationResult.Success;
                }
                else
                {
                    // Unlike the 11 case, this path builds and adds the PadStack itself.
                    return AddPadStackToTarget(window,
                        layerID,
                        netName, padStackName, x, y, angle,
                        isWriteAssemblyData, hasNetWire, guid, file,
                        isFrontOrBack, solderResistAmountType, mgr);
                }
            }
            default:
            {
                return OperationResult.Success;
            }
        }
    }

    
    
    /// <summary>
    /// Returns true after the registered AddPadStack command has been called. It returns false for
    /// an unrecognised count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration
        (IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch(anal.Parameters.Count)
        {
            case 11:
            {
                if (!ParameterConverter.Instance.
                    ConvertArgs(anal.Parameters,
                        out string netName, out string padStackName,
                        out double x, out double y, out double angle,
                        out bool isWriteAssemblyData,
                        out bool hasNetWire, out string guid, out string file,
                        out int isFrontOrBack, out int solderResistAmountType))
                {
                    return false;
                }
                else
                {
                    // x and y are converted with window.Environment.Unit. The angle is converted
                    // with the unit from string table entry 36774 instead, so it does not follow
                    // the window's unit setting.
                    window.CommandManager.Commands.AddPadStack
                        .Exucecute (netName, padStackName,
                            UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, x),
                            UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, y),
                            UnitConverterD.
                                SomeUnit2Du
                                    (StringTable.GetString(36774), angle),
                            isWriteAssemblyData,
                            hasNetWire, guid, file,
                            isFrontOrBack, solderResistAmountType);
                }
                break;
            }
            case 12:
            {
                if (!ParameterConverter.Instance.
                    ConvertArgs(anal.Parameters,
                        out int layerID,
                        out string netName, out string padStackName,
                        out double x, out double y, out double angle,
                        out bool isWriteAssemblyData,
                        out bool hasNetWire, out string guid, out string file,
                        out int isFrontOrBack, out int solderResistAmountType))
                {
                    return false;
                }
                else
                {
                    // This is the same conversion as the 11 case, with layerID passed first
                    // unchanged.
                    window.CommandManager.Commands.AddPadStack
                        .Exucecute (layerID,
                            netName, padStackName,
                            UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, x),
                            UnitConverterD.
                                SomeUnit2Du
                                    (window.Environment
                                        .Unit, y),
                            UnitConverterD.
                                SomeUnit2Du
                                    (StringTable.GetString(36774), angle),
                            isWriteAssemblyData,
                            hasNetWire, guid, file,
                            isFrontOrBack, solderResistAmountType);
                }
                break;
            }
            default:
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Forwards all values unchanged to the registered AddPadStack command with -1 as the layer
    /// argument, then returns Success regardless of that call.
    /// </summary>
    public OperationResult ExecutePadStack
        (IPCBDataCore p, string netName,
        string name,
        long x,
        long y, long angle, bool isWriteAssemblyData,
        bool hasNetWire, string guid,
        string file,
        int isFrontOrBack_, int solderResistAmountType_,
         DetailCommandModeManager detailCommandModeManager)

        
    {
        p.CommandManager.Commands.AddPadStack
            .Exucecute (-1,
                netName, name, x, y, angle, isWriteAssemblyData,
                hasNetWire, guid, file, isFrontOrBack_,
                solderResistAmountType_);
        
        return OperationResult.Success;
    }

    public OperationResult AddPadStackToTarget
        (IPCBDataCore p,
        int layerID,
        string netName,
        string name,
        long x,
        long y, long angle, bool isWriteAssemblyData,
        bool hasNetWire, string guid,
        string file,
        int isFrontOrBack_, int solderResistAmountType_,
        DetailCommandModeManager mgr)
    {
        // The target dictionary is chosen by layerID. A null result ends the method with Success
        // and nothing added.
        var targetDictionary =
            GetTargetDataDictionaryCommand
                .Instance.Execute(p, layerID);
                
        if (targetDictionary == null)
        {
            return OperationResult.Success;
        }
        
        // The PadStack constructor takes the net name, so an empty name is replaced before
        // construction. The replacement is a new name from
        // OptimizeDummyNetCommand.GetNewDummyNet(p, true).
        if (netName.IsEmpty())
        {
            netName = OptimizeDummyNetCommand
                .GetNewDummyNet(p, true);
        }

        // The PadStack is built from the net name, name, position, angle, the two flags, guid and
        // file.
        PadStack padStack =
            new PadStack
                (netName, name,
                    x, y, angle, isWriteAssemblyData,
                    hasNetWire,
                    guid, file);

        // The pad stack is added together with p.History, and only then placed in
        // p.NetMap.RecalcNetName.
        targetDictionary.Add(padStack, p.History);

        p.NetMap.RecalcNetName.Add(padStack);
        
        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker
        (IPCBDataCore window, 
                CommandAnalyzer anal,
                DetailCommandModeManager mgr)
    {
        // 11 parameters map to StrictType and 12 to NoMatchUnit; other counts fall through to
        // StrictType.
        switch(anal.Parameters.Count )
        {
            case 11:
            {
               return CommandEntryType.StrictType;
            }
            case 12:
            {
               return CommandEntryType.NoMatchUnit;
            }
        }
        return CommandEntryType.StrictType;
    }

    public override string ToString()
    {
        return StringTable.GetString(36783);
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
