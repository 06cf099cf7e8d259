/*
 * Sets the line thickness of text, either on one object or as the default for the current
 * text-editing mode. Execute branches on the parameter count. With two parameters, an int ID and a
 * long thickness, it goes to ApplyTextLineThickness. That method calls BeginMemorizing with the
 * history, writes SharedTextLineThickness on the object and refreshes. With one long, it goes to
 * ApplyDefaultTextThickness. That method changes the current mode setting and the objects held in
 * TempDataManager. ExecuteAtUnitConsideration reads the values as doubles in the window's current
 * unit and converts them with SomeUnit2Du before forwarding them to the SetTextLineThickness
 * command.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.Operation;
using BitType = Renrano.Type.PCBDetailCmdExecuteType.BitType;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;

sealed class SetTextLineThicknessCommand2 : OperationCommand
{
    /// <summary>
    /// The values here are taken as longs that are already in internal units. The unit-aware path
    /// below is the one that reads doubles.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplyTextLineThickness(window, id, data, mgr);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long thickness))
                    return OperationResult.CommandNG;
                return ApplyDefaultTextThickness(window, thickness, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // For example, parameters "12" and "0.2" give id 12 and 0.2 in
                // window.Environment.Unit, which SomeUnit2Du converts before the two-argument
                // SetTextLineThickness call.
                if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetTextLineThickness.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, data));
                break;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double thickness))
                    return false;
                // With a single value there is no ID, so only the converted thickness is forwarded
                // to the one-argument overload.
                window.CommandManager.Commands.SetTextLineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplyTextLineThickness(IPCBDataCore window, int id, long data, DetailCommandModeManager cmdmodeMgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;
        var element = window.DataManager.DataDictionary[id];
        element.BeginMemorizing(window, window.History);
        element.SharedTextLineThickness = data;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    /// <summary>
    /// Nothing changes unless the current command type maps to one of the text bit types listed in
    /// the switch; every other type drops straight to the return.
    /// </summary>
    public OperationResult ApplyDefaultTextThickness(IPCBDataCore window, long data, DetailCommandModeManager cmdmodeMgr)
    {
        var targetType = window.CommandManager.CurrentType.ToBitType();
        switch (targetType)
        {
            case BitType.SetText:
            case BitType.ChangeText:
            case BitType.SetFootPrintText:
            case BitType.ChangeFootPrintText:
            case BitType.CutText:
            case BitType.MoveText:
            case BitType.CopyText:
            case BitType.SetAttributeText:
            case BitType.ChangeAttributeText:
                // The mode setting is looked up by the full CurrentType, not by the bit type used
                // for the switch.
                var modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
                // With no mode setting, the break skips the temporary objects, the default and the
                // refresh alike.
                if (modeSetting == null) break;
                // Every object currently in TempDataManager receives the new thickness, so text
                // still being placed updates along with the stored default. No BeginMemorizing
                // call is made on this path.
                foreach (var key in window.TempDataManager.Objects.Keys)
                    window.TempDataManager.Objects[key].SharedTextLineThickness = data;
                modeSetting.SharedTextThickness = data;
                window.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        return OperationResult.CommandNG;
    }


    /// <summary>
    /// Only the two-parameter form gives Yurusii; the one-parameter form and any other count give
    /// Fuyurusii.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Yurusii;
            case 1:
                return CommandEntryType.Fuyurusii;
            default: return CommandEntryType.Fuyurusii;
        }
    }

    public override string ToString() => CommandStringJP.SetTextLineThickness;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
