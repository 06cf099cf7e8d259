/*
 * Supplies defaults for main frame commands: Execute does nothing and reports OK, and LimitState
 * reports ViewerLimit. Every command in this document overrides Execute, ToString and LimitState.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;


/// <summary>
/// Base class of the main frame commands
/// </summary>
internal class CommandBase
{
    public virtual MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return base.ToString();
    }
    public virtual Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
