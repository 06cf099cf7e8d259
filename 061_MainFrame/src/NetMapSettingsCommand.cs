/*
 * Singleton command that opens the net map settings dialog for the given window when invoked
 * without parameters.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

internal sealed class NetMapSettingsCommand : CommandBase
{
    /// <summary>
    /// The single instance, created on the first GetInstance call and returned on every later one.
    /// </summary>
    static NetMapSettingsCommand _instance = null;

    private NetMapSettingsCommand() { }

    public static NetMapSettingsCommand GetInstance()
    {
        if (_instance == null)
            _instance = new NetMapSettingsCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // A non-empty parameter list returns Error and the dialog is not opened.
        if (ope.Parameters.Count == 0)
        {
            return OpenNetMapSettings(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult OpenNetMapSettings(IRenranoWindow renranoWindow)
    {
        // The window itself is passed to the dialog opener.
        Renrano.Interface.RenranoModule.UIDialog.NetMapSettingsDialog_DoOpen(renranoWindow);
        // OK once the dialog has opened; the result does not reflect the dialog outcome.
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// The display name is looked up in the resource table by numeric id.
    /// </summary>
    public override string ToString() { return ResourceStrings.LookupString(19723); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
