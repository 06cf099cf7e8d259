/*
 * Opens the combined explorer and LMF dialog when run without arguments; one or more arguments
 * make Execute return Error and nothing opens. The command is a lazily created singleton whose
 * ToString returns its command text and whose LimitState is ViewerLimit.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;

/// <summary>
/// ccmf | Opens the CCM explorer and LMF dialog
/// </summary>
internal sealed class ExplorerLmfCommand : CommandBase
{
    private static ExplorerLmfCommand instance;
    private ExplorerLmfCommand() { }
    /// <summary>
    /// The private constructor forces callers through this method, which creates the instance once
    /// and then keeps returning it.
    /// </summary>
    public static ExplorerLmfCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ExplorerLmfCommand();
        }

        return instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        if (cmd.Parameters.Count == 0)
        {
            return OpenExplorerLmfDialog(window);
        }

        return MainFrameOprationResult.Error;
    }        

    public MainFrameOprationResult OpenExplorerLmfDialog(IRenranoWindow window)
    {
        // Failures while opening are reported to the user by ExceptionTool and not passed on, so
        // the result is OK even when the dialog did not open.
        try
        {
            RenranoModule.UIDialog.Ccm2ExplorerAndLMFDialog_DoOpen();                
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }

        return MainFrameOprationResult.OK;
    }
    

    public override string ToString()
    {
        return "ccmf";
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
