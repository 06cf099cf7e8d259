/*
 * Shows the batch export setting list for the current project and stores edits back into the
 * project. The project's CpmIO must be a ProjectCpmIO; otherwise the command does nothing and
 * still returns OK. Settings are converted from the project's model into a BatchSetting, edited
 * through the dialog, and converted back only when the dialog asks for them to be applied.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.IO;
using Renrano.Data.IO.CPM.Converter;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ExportBatchSettingsCommand : CommandBase
{
    private static ExportBatchSettingsCommand _instance;
    private ExportBatchSettingsCommand() { }
    public static ExportBatchSettingsCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ExportBatchSettingsCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return ExportBatchSettings(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ExportBatchSettings(IRenranoWindow qcWindow)
    {
        Renrano.Data.Force.BatchSetting setting = null;
        var projectCpmIO = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;
        if (projectCpmIO == null)
            return MainFrameOprationResult.OK;

        // Any exception from conversion, the dialog or saving is shown as a message, and the
        // command still returns OK.
        try
        {
            setting = SettingModelConverter.ConvertBack(projectCpmIO.GetSetting()) as Renrano.Data.Force.BatchSetting;
            using (var dialog = RenranoModule.UIDialog.CreateBatchExportSettingListDialog(setting))
            {
                dialog.ShowDialog();
                // When NeedApplySetting is false, the edited BatchSetting is discarded and the
                // project keeps the settings it already had.
                if (dialog.NeedApplySetting)
                {
                    projectCpmIO.SetSetting(SettingModelConverter.Convert(setting));
                }
            }
        }
        catch (System.Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CpmSetBatchSetting";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
