/*
 * Sets the footprint type of an object chosen by ID. For footprint objects made into jumpers or
 * test lands, it also offers to register the footprint's path in the matching environment list.
 * Execute and ExecuteAtUnitConsideration parse the same two arguments. The first applies them
 * through ApplyFootPrintType, and the second forwards them to the registered
 * Commands.SetFootPrintType. ApplyFootPrintType records history, sets the type, and then may show
 * a Yes/No question before the final refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetFootPrintTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out FootPrintType type))
                {
                    return OperationResult.Associate;
                }
                return this.ApplyFootPrintType(window, id, type, mgr);
            default:
                return OperationResult.Associate;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out FootPrintType type))
                {
                    return false;
                }
                window.CommandManager.Commands.SetFootPrintType.Exucecute(id, type);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Every path ends with a refresh and returns Associate, including an unknown ID or a declined
    /// prompt.
    /// </summary>
    public OperationResult ApplyFootPrintType(IPCBDataCore window, int id, FootPrintType type, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Associate;
        }
        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // History is captured before SharedFootPrintType changes, so the earlier type is what gets
        // stored.
        abstractData.BeginMemorizing(window, window.History);
        abstractData.SharedFootPrintType = type;
        // Objects that are not FootPrint get only the type change, because the list handling below
        // needs a footprint's Path and Name.
        if (!(abstractData is FootPrint footPrint))
        {
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Associate;
        }
        string path = footPrint.Path;
        string name = footPrint.Name;
        List<ExtensionSettingFootPrint> list = new List<ExtensionSettingFootPrint>();
        string text = string.Empty;
        // Only the Jumper and TestLand bit types pick a list and a message. Any other type keeps
        // the empty list created above and exits at the count check.
        switch (type.ToBitType())
        {
            case FootPrintType.BitType.Jumper:
                list = window.Environment.JumperSetting.JumperFootPrints;
                text = Renrano_.Message(LanguageMessages.Message.JumperFootPrints_Confirmation);
                break;
            case FootPrintType.BitType.TestLand:
                list = window.Environment.TestLandSetting.TestLandFootPrints;
                text = Renrano_.Message(LanguageMessages.Message.TestLandFootPrints_Confirmation);
                break;
        }
        // The prompt appears only when the chosen list already has at least one entry, so an empty
        // jumper or test-land list is never offered a first entry here.
        if (list.Count <= 0)
        {
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Associate;
        }
        bool flag = false;
        // Paths are compared with string.Equals, an ordinal, case-sensitive match. Name is not
        // compared.
        foreach (ExtensionSettingFootPrint item in list)
        {
            if (item.Path.Equals(path))
            {
                flag = true;
                break;
            }
        }
        if (flag)
        {
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Associate;
        }
        // On Yes the footprint is appended as available under its own name and path. On No nothing
        // is added, but the type set above stays.
        if (MessageDialog.Show(text, MessageDialog.CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
        {
            list.Add(new ExtensionSettingFootPrint
            {
                IsAvailable = true,
                Name = name,
                Path = path
            });
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Associate;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "SETFOOTPRINTTYPE";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
