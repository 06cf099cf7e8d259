/*
 * Exports part coordinates from a PCB view, either through an option dialog or to a path taken
 * from the arguments, and can then start the produced files. Execute takes no arguments for the
 * dialog path, or a path and a bool for the direct path. Both paths wrap an ExportPartCoordinate
 * command and its option in ExecuteExport. Each also passes a callback that asks for confirmation
 * and then hands every produced file to Renrano.Utility.IO.Process.Start.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using static Renrano.Utility.Type.OperationResult;

sealed class ExportPartCoordinateCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments convert to the path and isDialog, in that order; an unconvertible pair or
        // any other count returns Fail.
        switch(anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isDialog))
                {
                    return ExportPartCoordinateToFile(window, path, isDialog, mgr);
                }
                break;
            case 0:
                return ExportPartCoordinateWithDialog(window, mgr);
            default:
                break;
        }
        return Fail;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Forwards the same argument shapes to the window's ExportPartCoordinate command entry;
        // false means no shape matched.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isDialog))
                {
                    window.CommandManager.Commands.ExportPartCoordinate.Exucecute(path, isDialog);
                    return true;
                }
                break;
            case 0:
                window.CommandManager.Commands.ExportPartCoordinate.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }
    
    public OperationResult ExportPartCoordinateWithDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Files are started only after the user answers Yes to the warning prompt; any other
        // answer returns without starting any.
        Action<IEnumerable<string>, IEnumerable<IExportFileWarning>> onSucceed = (p, x) => 
        {
            var ret = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MNU_ExecExport), MessageDialog_CaptionType.WARNING, MessageBoxButton.YesNo,
               Message.MsgExOut_Warning + Message.FAB_MSG24);
            if (ret != MessageBoxResult.Yes)
                return;
            foreach (var file in p)
            {
                Renrano.Utility.IO.Process.Start(file, null);
            }
        };

        var option = new ExportPartCoordinateOptionGetter(window).GetOptionByDialog();
        // A null option from the dialog returns Fail before the command and operation are built.
        if (option == null) return OperationResult.Fail;
        var command = new ExportPartCoordinate(window);
        var operation = new ExecuteExport(window, command, option);

        return operation.Execute(true, onSucceed) ? OperationResult.Success : OperationResult.Fail;
    }

    public OperationResult ExportPartCoordinateToFile(IPCBDataCore window, string path, bool isDialog, DetailCommandModeManager mgr)
    {
        // All settings come from the window environment; only the path comes from the arguments.
        var option = new ExportPcbPartCoordinateOption(path, window.Environment.PartCoordinateSetting);

        Action<IEnumerable<string>, IEnumerable<IExportFileWarning>> onSucceed = (p, x) => 
        {
            // isDialog gates only this follow-up prompt and file start; the export itself always
            // receives true as its first argument.
            if (!isDialog) return;
            var ret = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MNU_ExecExport), MessageDialog_CaptionType.WARNING, MessageBoxButton.YesNo,
                   Message.MsgExOut_Warning + Message.FAB_MSG24);
            if (ret != MessageBoxResult.Yes)
                return;
            foreach (var file in p)
            {
                Renrano.Utility.IO.Process.Start(file, null);
            }
        };

        var command = new ExportPartCoordinate(window);
        var operation = new ExecuteExport(window, command, option);

        // The operation's bool result becomes Success or Fail.
        return operation.Execute(true, onSucceed) ? OperationResult.Success : OperationResult.Fail;
    }


    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both listed counts and the default yield CANT.
        switch (anal.Parameters.Count)
        {
            case 2:
            case 0:
                return Renrano.Data.Memento.CommandEntryType.CANT;
            default:
                return Renrano.Data.Memento.CommandEntryType.CANT;
        }
    }


    public override string ToString()
    {
        return "PartCoordinateExportPCBCommand";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Same enable rule as the other export commands here.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
