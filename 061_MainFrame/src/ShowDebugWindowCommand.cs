/*
 * Singleton command that shows the main window's debug window, but only when it is called with no
 * parameters and ApplicationPath.IS_DEBUG is set.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

internal sealed class ShowDebugWindowCommand : CommandBase
{
    /// <summary>
    /// The single instance, built on the first GetInstance call and shared by every later caller.
    /// </summary>
    static ShowDebugWindowCommand _instance = null;

    private ShowDebugWindowCommand() { }

    public static ShowDebugWindowCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ShowDebugWindowCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Any parameter returns Error without checking the debug flag.
        if (ope.Parameters.Count == 0)
        {
            return ShowDebugWindowIfEnabled(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowDebugWindowIfEnabled(IRenranoWindow renranoWindow)
    {
        // When the flag is not set, nothing is shown and the method just returns.
        if (Renrano.Utility.Const.ApplicationPath.IS_DEBUG)
            renranoWindow.ShowDebugWindow();
        return MainFrameOprationResult.Error;
    }

    public override string ToString() { return ResourceStrings.LookupString(19733); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
