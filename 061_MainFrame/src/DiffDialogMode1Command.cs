/*
 * Singleton command that opens the diff dialog in PCB-to-PCB mode when it is invoked with no
 * parameters. An exception from opening the dialog is shown to the user instead of propagating,
 * GCs.RunGC is called afterwards, and OK is returned in both cases.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

internal sealed class DiffDialogMode1Command : CommandBase
{
    static DiffDialogMode1Command _instance = null;

    private DiffDialogMode1Command() { }

    public static DiffDialogMode1Command GetInstance()
    {
        if (_instance == null)
            _instance = new DiffDialogMode1Command();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // With any parameter the dialog is not opened and Error is returned.
        if (ope.Parameters.Count == 0)
        {
            return OpenDiffDialogMode1(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult OpenDiffDialogMode1(IRenranoWindow renranoWindow)
    {
        try
        {
            Renrano.Interface.RenranoModule.UIDialog.DiffDialog_DoOpen(Renrano.Interface.UI.Dialog.Type.DiffImageMode.DiffModePcbToPcbAll);
        }
        catch (Exception x) { Renrano.Utility.ExceptionTool.Trap_ShowMessage(x); }
        // Runs after the try block whether or not the dialog threw, so this call follows both the
        // normal and the failing path.
        Renrano.Utility.GCs.RunGC();
        return MainFrameOprationResult.OK;
    }

    public override string ToString() { return ResourceStrings.LookupString(19627); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
