/*
 * Opens the CSiEDA library conversion dialog when the command has no parameters, and returns Error
 * otherwise. ShowConvertLibraryDialog pairs a window-bound CSiEDA6Converter with the library
 * conversion dialog and runs that dialog modally.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Converter.CSiEDA.App;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ConvertLibraryCommand : CommandBase
{
    private static ConvertLibraryCommand _instance;
    private ConvertLibraryCommand() { }
    public static ConvertLibraryCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ConvertLibraryCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return ShowConvertLibraryDialog(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowConvertLibraryDialog(IRenranoWindow qcWindow)
    {
        // The nested using blocks keep the converter alive until the modal dialog has closed and
        // been disposed; the method then returns OK without looking at the dialog result.
        using (var convert = new CSiEDA6Converter(qcWindow))
        using (var dialog = RenranoModule.UIDialog.CreateCSiEDAConvertLibraryDialog(convert))
            dialog.ShowDialog();

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CSiEDA6ConvertLibrary";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
