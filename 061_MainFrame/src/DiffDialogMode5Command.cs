/*
 * Singleton command that opens the diff dialog for Gerber-to-Gerber comparison when called without
 * parameters, trapping errors from the dialog and calling GCs.RunGC afterwards.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

/// <summary>
/// 差分表示
/// </summary>
internal sealed class DiffDialogMode5Command : CommandBase
{
    /// <summary>
    /// The one shared instance, created on the first GetInstance call and never replaced.
    /// </summary>
    static DiffDialogMode5Command _instance = null;

    private DiffDialogMode5Command() { }

    public static DiffDialogMode5Command GetInstance()
    {
        if (_instance == null)
            _instance = new DiffDialogMode5Command();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Only the parameterless form is supported; any parameter returns Error and the dialog
        // stays closed.
        if (ope.Parameters.Count == 0)
        {
            return OpenDiffDialogMode5(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Opens the diff viewer in Gerber-to-Gerber mode. Exceptions are shown to the user instead of
    /// propagating, so the result is always OK.
    /// </summary>
    public MainFrameOprationResult OpenDiffDialogMode5(IRenranoWindow renranoWindow)
    {
        try
        {
            Renrano.Interface.RenranoModule.UIDialog.DiffDialog_DoOpen(Renrano.Interface.UI.Dialog.Type.DiffImageMode.DiffModeGerberToGerberAll);
        }
        catch (Exception x) { Renrano.Utility.ExceptionTool.Trap_ShowMessage(x); }
        // Called after the try/catch, so it runs even when opening the dialog failed and the error
        // was shown.
        Renrano.Utility.GCs.RunGC();
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// The display name is read from the resource table by numeric id rather than written as a
    /// literal.
    /// </summary>
    public override string ToString() { return ResourceStrings.LookupString(19702); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
