/*
 * Singleton command that asks the main window to run its menu customization when it is invoked
 * with no parameters.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

/// <summary>
/// メニューのカスタマイズ
/// </summary>
internal sealed class CustomizeMenuCommand : CommandBase
{
    /// <summary>
    /// Created lazily on the first GetInstance call; every later call returns this same object.
    /// </summary>
    static CustomizeMenuCommand _instance = null;

    private CustomizeMenuCommand() { }

    public static CustomizeMenuCommand GetInstance()
    {
        if (_instance == null)
            _instance = new CustomizeMenuCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Any parameter makes the command return Error without touching the window.
        if (ope.Parameters.Count == 0)
        {
            return CustomizeMenu(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult CustomizeMenu(IRenranoWindow renranoWindow)
    {
        renranoWindow.CustomizeMenu();
        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// The display name comes from the resource table, looked up by numeric id.
    /// </summary>
    public override string ToString() { return ResourceStrings.LookupString(19751); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.None;
}
#endregion
