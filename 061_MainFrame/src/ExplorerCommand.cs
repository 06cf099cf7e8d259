/*
 * Opens the explorer dialog when run with no arguments and returns Error if any argument is given.
 * GetInstance hands out one lazily created shared instance, while ToString gives the command text
 * and LimitState reports ViewerLimit.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;

/// <summary>
/// ccm17 | Opens the CCM explorer dialog
/// </summary>
internal sealed class ExplorerCommand : CommandBase
{
    private static ExplorerCommand instance;
    private ExplorerCommand() { }
    /// <summary>
    /// Lazily creates the single instance on the first call; later calls return the same object.
    /// </summary>
    public static ExplorerCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ExplorerCommand();
        }

        return instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        if (cmd.Parameters.Count == 0)
        {
            return OpenExplorerDialog(window);
        }

        return MainFrameOprationResult.Error;
    }        

    public MainFrameOprationResult OpenExplorerDialog(IRenranoWindow window)
    {
        try
        {
            // The open call is given null as its argument. Any exception is shown by ExceptionTool
            // and swallowed, so OK is returned either way.
            RenranoModule.UIDialog.Ccm2ExplorerDialog_DoOpen(null);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }

        return MainFrameOprationResult.OK;
    }
    

    public override string ToString()
    {
        return "ccm17";
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
