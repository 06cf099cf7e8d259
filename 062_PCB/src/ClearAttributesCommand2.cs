/*
 * Removes attributes from a footprint picked by integer id, in one of two forms chosen by argument
 * count. With one argument (id), every attribute except the Reference attribute is removed. With
 * two arguments (id, name), only the attributes with that name are removed. A request that names
 * Reference itself is rejected. Both forms look the object up in DataManager.Objects, require
 * PCBItemType.FootPrint, and call BeginMemorizing before they change anything.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class ClearAttributesCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                {
                    return RemoveAttributesExceptReference(window, id, mgr);
                }
                return OperationResult.ARGUMENT_ERROR;
            case 2:
                // The id variable declared in case 1 is reused here as an out target, because both
                // cases share one switch scope.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out string att))
                {
                    return RemoveAttributesByName(window, id, att, mgr);
                }
                return OperationResult.ARGUMENT_ERROR;
            default:
                return OperationResult.ARGUMENT_ERROR;
        }
    }

    /// <summary>
    /// Follows the same argument rules as Execute but sends the parsed values to the registered
    /// ClearAttributes command. It returns false for any other count or for a failed parse.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                {
                    window.CommandManager.Commands.ClearAttributes.Exucecute(id);
                    return true;
                }
                break;
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out string att))
                {
                   window.CommandManager.Commands.ClearAttributes.Exucecute(id, att);
                    return true;
                }
                break;
        }
        return false;
    }
    /// <summary>
    /// Keeps only attributes whose Name equals DefinitionedAttribute.Reference.ToString(). For
    /// example, [Reference, Value, Package] becomes [Reference]. An object that is missing or is
    /// not a footprint gives ARGUMENT_ERROR before BeginMemorizing is called.
    /// </summary>
    public OperationResult RemoveAttributesExceptReference(IPCBDataCore window, int id, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        AbstractData d = window.DataManager.Objects[id];
        // The type is checked through ItemType first, so the later `as FootPrint` cast is expected
        // to yield a FootPrint.
        if (d.ItemType.Equals(PCBItemType.FootPrint) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        d.BeginMemorizing(window, window.History);
        FootPrint ar = d as FootPrint;
        // Removal loops over an array snapshot, not over Attributes itself, so Remove never
        // changes the sequence being iterated.
        FootPrintHasAttribute[] atts = ar.Attributes.ToArray();
        for (int i = 0; i < atts.Length; i++)
        {
            FootPrintHasAttribute a = atts[i];
            if (a.Name != DefinitionedAttribute.Reference.ToString())
            {
                ar.Attributes.Remove(a);
            }
        }
        return OperationResult.SUCCESS;
    }
    /// <summary>
    /// Removes every attribute whose Name matches attributeName exactly. For example, "Value" on
    /// [Reference, Value, Value] leaves [Reference]. If no attribute matches, the call still
    /// returns SUCCESS after BeginMemorizing, with nothing removed.
    /// </summary>
    public OperationResult RemoveAttributesByName(IPCBDataCore window, int id,string attributeName, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        AbstractData d = window.DataManager.Objects[id];
        if (d.ItemType.Equals(PCBItemType.FootPrint) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        // This guard keeps the Reference attribute from ever being removed through this path.
        if (attributeName == DefinitionedAttribute.Reference.ToString())
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        d.BeginMemorizing(window, window.History);
        FootPrint ar = d as FootPrint;
        FootPrintHasAttribute[] atts = ar.Attributes.ToArray();
        for (int i = 0; i < atts.Length; i++)
        {
            FootPrintHasAttribute a = atts[i];
            if (a.Name == attributeName)
            {
                ar.Attributes.Remove(a);
            }
        }
        return OperationResult.SUCCESS;
    }

    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both shapes that Execute accepts are HISTORICAL. Any other count is NON_HISTORICAL.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.HISTORICAL;
            case 2:
                return CommandEntryType.HISTORICAL;
            default:
                return CommandEntryType.NON_HISTORICAL;
        }
    }

    public override string ToString()
    {
        return "アトリビュートクリアコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
