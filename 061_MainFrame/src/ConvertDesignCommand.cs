/*
 * Opens the CSiEDA design conversion dialog for the window when no parameters are given; any
 * parameter makes Execute return Error. ShowConvertDesignDialog binds a CSiEDA6Converter to the
 * window, passes it to the dialog built by the UI dialog module, and waits on ShowDialog.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Converter.CSiEDA.App;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ConvertDesignCommand : CommandBase
{
    private static ConvertDesignCommand _instance;
    private ConvertDesignCommand() { }
    public static ConvertDesignCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ConvertDesignCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return ShowConvertDesignDialog(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowConvertDesignDialog(IRenranoWindow qcWindow)
    {
        // The converter is created before the dialog and disposed after it, so it stays alive for
        // the whole modal session; the result is OK whatever the user does in the dialog.
        using (var convert = new CSiEDA6Converter(qcWindow))
        using (var dialog = RenranoModule.UIDialog.CreateCSiEDAConvertDesignDialog(convert))
            dialog.ShowDialog();

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CSiEDA6Convert";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
