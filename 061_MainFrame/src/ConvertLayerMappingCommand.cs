/*
 * Shows the CSiEDA layer mapping conversion dialog, and only for a call without parameters;
 * anything else returns Error. ShowConvertLayerMappingDialog creates a converter for the window,
 * gives it to the dialog from the UI dialog module, and shows that dialog modally.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Converter.CSiEDA.App;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ConvertLayerMappingCommand : CommandBase
{
    private static ConvertLayerMappingCommand _instance;
    private ConvertLayerMappingCommand() { }
    public static ConvertLayerMappingCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ConvertLayerMappingCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return ShowConvertLayerMappingDialog(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowConvertLayerMappingDialog(IRenranoWindow qcWindow)
    {
        // Both objects are disposed in reverse order when ShowDialog returns: the dialog first,
        // then the converter it was using. OK is returned regardless of the dialog outcome.
        using (var convert = new CSiEDA6Converter(qcWindow))
        using (var dialog = RenranoModule.UIDialog.CreateCSiEDAConvertLayerMappingDialog(convert))
            dialog.ShowDialog();

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CSiEDA6ConvertLayerMapping";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
