/*
 * Runs batch printing for a project in one of two ways: with no parameters it asks the user for a
 * batch setting and an output folder through dialogs, and with a path and a setting index it
 * prints straight away through the UI dialog module. Execute8 chooses the way from the parameter
 * count. The single shared instance is created on the first call to Instance() and reused after
 * that.
 */
using Renrano.Command.Project.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using System;

#region JOBPrint
internal sealed class BatchPrintCommand : ProjectCommandBase
{
    private static BatchPrintCommand instance = null;
    private BatchPrintCommand() { }

    public static BatchPrintCommand Instance() => instance ?? (instance = new BatchPrintCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        // Zero parameters means the interactive route. Two parameters must convert to a string and
        // an int, in that order. Any other count, or a failed conversion, gives Error.
        switch (analyzer.Parameters.Count)
        {
            case 0: return this.ExecuteBatchPrint(manager);
            case 2: 
                if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string path, out int settingIndex) == false) return ProjectOperationResult.Error;
                return this.PrintBatch(manager, path, settingIndex);
            default: return ProjectOperationResult.Error;
        }
    }

    public ProjectOperationResult ExecuteBatchPrint(IProjectManager manager)
    {
        var dialog = RenranoModule.UIDialog.CreateSelectBatchPrintDialog(manager);
        // ShowDialog returns a nullable bool, so a null result counts as not confirmed. Every
        // early exit below still returns OK, so cancelling, a negative index or a failed
        // validation is not reported as an error.
        if(dialog.ShowDialog().GetValueOrDefault())
        {
            var index = dialog.GetBatchSettingIndex();
            if (index < 0) return ProjectOperationResult.OK;

            if (!RenranoModule.UIDialog.BatchPrint_validate(manager, null, index)) return ProjectOperationResult.OK;

            using(var opendialog = FileDialog.CreateFolderBrowserDialog())
            {
                if (opendialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen folder and the index from the first dialog go to the manager's
                    // BatchPrint command.
                    manager.Commands.BatchPrint.Exucecute(opendialog.FileName, index);
                }
            }
        }

        return ProjectOperationResult.OK;
    }

    public ProjectOperationResult PrintBatch(IProjectManager manager, string path, int index)
    {
        // This route shows no selection or validation dialog. The print result alone decides
        // between OK and an error message followed by Error.
        var schematic_result = RenranoModule.UIDialog.BatchPrint_execute(manager, path, index);
        // This message is shown only when the print fails.
        if (!schematic_result)
        {
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.AND_Check_Error_14), MessageDialog_CaptionType.Error);
            return ProjectOperationResult.Error;
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "BatchPrint";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
