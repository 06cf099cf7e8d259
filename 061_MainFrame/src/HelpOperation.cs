/*
 * Defines four parameterless main-frame commands: switch to the previous document, switch to the
 * next document, show a system information dialog, and show a version information dialog. Each
 * command is a singleton derived from CommandBase and is created the first time GetInstance is
 * called. Each Execute rejects any parameters with MainFrameOprationResult.Error. Otherwise it
 * hands off to one public action method that returns OK. The two switch commands pass a direction
 * to the window's SwitchDocument, and the two info commands create a dialog through the UIDialog
 * module and show it. The version command also has UpdateVersion, which runs the installer-based
 * update and reports failures in message dialogs.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using Renrano.Utility;
using static System.LM;
using System.Net;
using static Renrano.Utility.ExceptionTool;

/// <summary>
/// 他ウィンドウ画面切り替えコマンド
/// </summary>
internal sealed class PreviousDocumentCommand : CommandBase
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static PreviousDocumentCommand _Instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private PreviousDocumentCommand()
    { }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static PreviousDocumentCommand GetInstance()
    {
        // The instance is created on the first request and reused afterwards; the private
        // constructor makes this the only way to obtain one.
        _Instance ??= new();

        return _Instance;
    }

    /// <summary>
    /// パラメーター指定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="commandAnalyzer"></param>
    /// <returns></returns>
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer commandAnalyzer)
    {
        // Any parameter makes the command return Error without switching; for example one argument
        // gives Error, while zero arguments runs SwitchToPreviousDocument.
        return commandAnalyzer.Parameters.Count == 0 ? SwitchToPreviousDocument(window) : MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 回路､色設定､フィルター設定の画面から切り替え
    /// </summary>
    /// <param name="window"></param>
    /// <returns></returns>
    public MainFrameOprationResult SwitchToPreviousDocument(IRenranoWindow window)
    {
        // Only the direction is passed; which document becomes active is decided by the window's
        // SwitchDocument.
        window.SwitchDocument(SwitchDirection.Prev);

        // OK is returned unconditionally once SwitchDocument returns, so the result does not say
        // whether a switch took place.
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        // Fixed display name of the command; it does not change with the active document.
        return "Switch to Schematic";
    }

    /// <summary>
    /// コマンドに負荷がかかるので制限を設定
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            // ViewerLimit, the same value that every command in this file returns.
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// 他ウィンドウ画面切り替えコマンド
/// </summary>
internal sealed class NextDocumentCommand : CommandBase
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static NextDocumentCommand _Instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private NextDocumentCommand()
    { }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static NextDocumentCommand GetInstance()
    {
        // Same lazy singleton as the previous-document command.
        _Instance ??= new();

        return _Instance;
    }

    /// <summary>
    /// パラメーター指定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="commandAnalyzer"></param>
    /// <returns></returns>
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer commandAnalyzer)
    {
        // As with the previous-document command, any parameter gives Error and zero parameters
        // performs the switch.
        return commandAnalyzer.Parameters.Count == 0 ? SwitchToNextDocument(window) : MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 回路､色設定､フィルター設定の画面から切り替え
    /// </summary>
    /// <param name="window"></param>
    /// <returns></returns>
    public MainFrameOprationResult SwitchToNextDocument(IRenranoWindow window)
    {
        // Mirrors SwitchToPreviousDocument with the Next direction.
        window.SwitchDocument(SwitchDirection.Next);

        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return "Switch to Footprint";
    }

    /// <summary>
    /// コマンドに負荷がかかるので制限を設定
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// システム情報表示コマンド
/// </summary>
internal sealed class SystemInfoCommand : CommandBase
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static SystemInfoCommand _Instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private SystemInfoCommand()
    { }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static SystemInfoCommand GetInstance()
    {
        _Instance ??= new();

        return _Instance;
    }

    /// <summary>
    /// パラメーター指定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="commandAnalyzer"></param>
    /// <returns></returns>
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer commandAnalyzer)
    {
        // Zero parameters show the dialog; any parameter returns Error without showing it.
        return commandAnalyzer.Parameters.Count == 0 ? ShowSystemInfo(window) : MainFrameOprationResult.Error;
    }

    /// <summary>
    /// システム情報表示
    /// </summary>
    /// <param name="window"></param>
    /// <returns></returns>
    public MainFrameOprationResult ShowSystemInfo(IRenranoWindow window)
    {
        // The dialog is obtained from the shared UIDialog module rather than constructed here.
        var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateSystemInfoDialog();

        dialog.ShowDialog();

        // OK is returned after ShowDialog returns; its result is ignored, so how the dialog was
        // closed does not matter.
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return "Help About";
    }

    /// <summary>
    /// コマンドに負荷がかからないので制限を解除
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            // Returns ViewerLimit, like the document-switch commands.
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}

/// <summary>
/// ソフトウェア更新コマンド
/// </summary>
internal sealed class VersionInfoCommand : CommandBase
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static VersionInfoCommand _Instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private VersionInfoCommand()
    { }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static VersionInfoCommand GetInstance()
    {
        _Instance ??= new();

        return _Instance;
    }

    /// <summary>
    /// アップデート実行
    /// </summary>
    /// <param name="product"></param>
    public void UpdateVersion(Product product)
    {
        try
        {
            // Any exception from the installer-based version change is caught here and reported to
            // the user rather than propagated to the caller.
            Helper.ChangeVersionByInstaller(product);
        }
        catch (Exception ex)
        {
            // Web failures are handled separately so their status can be shown; for example a
            // WebException with status Timeout shows that status and its message, then returns
            // without the generic handling below.
            if (ex is WebException webException)
            {
                MessageDialog.Show(Renrano_.Message(Message.Failed_to_download_installer_with_error_0_1).F(webException.Status, webException.Message), MessageDialog.CaptionType.Error);

                return;
            }

            // Any other exception first shows the connect-to-the-Internet message, then is handed
            // to Trap_ShowMessage.
            MessageDialog.Show(Renrano_.Message(Message.Connect_to_the_Internet), MessageDialog.CaptionType.Error);

            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// パラメーター指定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="commandAnalyzer"></param>
    /// <returns></returns>
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer commandAnalyzer)
    {
        // Execute only opens the version dialog; UpdateVersion is not called from this path.
        return commandAnalyzer.Parameters.Count == 0 ? ShowVersionInfo(window) : MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 最新バージョンの確認
    /// </summary>
    /// <param name="window"></param>
    /// <returns></returns>
    public MainFrameOprationResult ShowVersionInfo(IRenranoWindow window)
    {
        var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateVersionInfoDialog();

        dialog.ShowDialog();

        // OK regardless of how the version dialog was closed.
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        // Fixed display name of this command.
        return "Soft Update";
    }

    /// <summary>
    /// コマンドに負荷がかからないので制限を解除
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
