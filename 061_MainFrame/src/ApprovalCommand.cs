/*
 * Opens the approval dialog when run with no arguments; any argument makes Execute return Error
 * without opening anything. One shared instance comes from GetInstance, and ToString and
 * LimitState report the command text and the ViewerLimit role limit.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;

/// <summary>
/// approval ccm17 | Opens the CCM approval dialog
/// </summary>
internal sealed class ApprovalCommand : CommandBase
{
    private static ApprovalCommand instance;
    private ApprovalCommand() { }
    /// <summary>
    /// Creates the instance on first use and reuses it afterwards; with a private constructor this
    /// is the only way to obtain the command.
    /// </summary>
    public static ApprovalCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ApprovalCommand();
        }

        return instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        if (cmd.Parameters.Count == 0)
        {
            return OpenApprovalDialog(window);
        }

        return MainFrameOprationResult.Error;
    }        

    public MainFrameOprationResult OpenApprovalDialog(IRenranoWindow window)
    {
        // An exception while opening is shown through ExceptionTool and not rethrown, so the
        // method still returns OK.
        try
        {
            RenranoModule.UIDialog.Ccm2ApprovalDialog_DoOpen();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }

        return MainFrameOprationResult.OK;
    }
    

    public override string ToString()
    {
        return "approval ccm17";
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
