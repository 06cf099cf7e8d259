/*
 * Command that toggles all windows through IRenranoWindow.AllWindowToggleHide, reached through a
 * lazily created single instance.
 */
using Renrano.Utility.Command;
using Renrano.Interface.UI.Window;
using Renrano.Command.MainFrame.Operation;
using Renrano.Utility.Const;

/// <summary>
/// ToggleWindowsCommand
/// </summary>
sealed class ToggleWindowsCommand : CommandBase
{

    #region シングルトン

    private static ToggleWindowsCommand instance;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ToggleWindowsCommand()
    { }

    /// <summary>
    /// インスタンスを取得する
    /// </summary>
    /// <returns>インスタンス</returns>
    public static ToggleWindowsCommand GetInstance()
    {
        if (instance == null) instance = new ToggleWindowsCommand();
        return instance;
    }

    #endregion

    #region オーバーライドメソッド

    public override MainFrameOprationResult Execute(IRenranoWindow control, CommandAnalyzer analys)
    {
        // Only a call with no parameters runs the toggle; any parameter makes the command return
        // Error without touching windows.
        if (analys.Parameters.Count == 0)
        {
            return ToggleAllWindows(control);
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ToggleAllWindows(IRenranoWindow control)
    {
        control.AllWindowToggleHide();
        // Reports OK once AllWindowToggleHide returns, with no check of its effect.
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// コマンドコード文字列
    /// </summary>
    /// <returns>コマンドコード文字列</returns>
    public override string ToString()
    {
        // The command code comes from the resource string table rather than a literal.
        return ResourceStrings.LookupString(20284);
    }

    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.None; }
    }
    #endregion
}
