/*
 * Runs the CSiEDA conversion dialog for other data when called with no parameters; any parameter
 * gives Error. ShowConvertOthersDialog constructs a converter for the window and hands it to the
 * dialog that the UI dialog module creates for this case.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Converter.CSiEDA.App;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ConvertOthersCommand : CommandBase
{
    private static ConvertOthersCommand _instance;
    private ConvertOthersCommand() { }
    public static ConvertOthersCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ConvertOthersCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return ShowConvertOthersDialog(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowConvertOthersDialog(IRenranoWindow qcWindow)
    {
        // The dialog depends on the converter, so the converter's using block encloses the
        // dialog's, and both are released after ShowDialog. The return value is OK in every case.
        using (var convert = new CSiEDA6Converter(qcWindow))
        using (var dialog = RenranoModule.UIDialog.CreateCSiEDAConvertOthersDialog(convert))
            dialog.ShowDialog();
        
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CSiEDA6ConvertOthers";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
