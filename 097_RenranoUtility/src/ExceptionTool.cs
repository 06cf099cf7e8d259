/*
 * Turns an exception into the matching response for the user. Trap_ShowMessage tests the exception
 * against a fixed chain of type checks, and the first match decides what happens: a localized
 * warning or error dialog, the exception's own message, a call to the exception's ShowMessage, or
 * nothing at all, often with a line written to Logger.Default. Anything no branch matches is
 * logged and passed to SendErrorReport, which forwards it to the running WPF application. A static
 * StateCondition shared by every caller can turn handling off; while
 * CreateSection_DisableHandlingException has set it to true, Trap_ShowMessage rethrows instead.
 * Failures while logging or showing dialogs are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Interface;
using MessageCode = System.LM.Message;

namespace Renrano.Utility
{
    /// <summary>
    /// Holds only static members, so its disable flag and its action are process-wide rather than
    /// per instance.
    /// </summary>
    public class ExceptionTool
    {
        /// <summary>
        /// Starts false. Trap_ShowMessage reads it first, and true sends the exception back to the
        /// caller without any dialog or log.
        /// </summary>
        private static StateCondition<bool> s_DisableHandlingException = new StateCondition<bool>(false);

        private static Action<Exception> s_Trap_ShowMessageAction = null;
        /// <summary>
        /// Plain static get and set over s_Trap_ShowMessageAction. Assigning replaces the one
        /// shared value for all callers, and null is accepted.
        /// </summary>
        public static Action<Exception> Trap_ShowMessageAction
        {
            get
            {
                return s_Trap_ShowMessageAction;
            }
            set
            {
                s_Trap_ShowMessageAction = value;
            }
        }

        /// <summary>
        /// Asks the shared StateCondition for a section that changes its state to true and returns
        /// that section as an IDisposable. Code that wants exceptions to reach its own catch
        /// instead of dialogs can hold this section around the call that may throw.
        /// </summary>
        public static IDisposable CreateSection_DisableHandlingException()
        {
            return s_DisableHandlingException.CreateSection_Change(true);
        }

        public static void Trap_ShowMessage(Exception e)
        {
            // Checked before the try, so the rethrow is not caught by the catch-all below and
            // reaches the caller.
            if (s_DisableHandlingException.State)
                throw e;

            try
            {
                // The is checks run in order and stop at the first match, so a type that derives
                // from one tested earlier takes the earlier branch. For example,
                // UnExpectedGerberException is handled by the ShowableMessageException branch.
                if (e is WebUnAuthorizedException)
                {
                    // メッセージを表示しない
                }
                else if (e is WebUnLockedException)
                {
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_TooManyRequests), MessageDialog.CaptionType.Warning);
                }
                else if (e is WebHttp40xException)
                {
                    // HttpStatusCode が判定できる場合はメッセージを表示する
                    string message = "";
                    // Stays 0 when the exception has no Responce, as after the message-only
                    // constructors. 0 matches no case, so the generic notify-error text is shown.
                    System.Net.HttpStatusCode httpStatusCode = 0;
                    WebHttp40xException we = (WebHttp40xException)e;
                    if (we.Responce != null)
                    {
                        // Read from the stored response rather than from the exception's
                        // StatusCode property. The HttpTemporaryResponse constructor sets both
                        // from the same response.
                        httpStatusCode = we.Responce.StatusCode;
                    }
                    // Worked case: status 402 shows the expired-login text, 403 shows the
                    // cannot-do text, and any other code, such as 404 or 429, shows the generic
                    // notify-error text. All three appear as a warning.
                    switch (httpStatusCode)
                    {
                        case System.Net.HttpStatusCode.PaymentRequired:
                            // 402
                            message = System.Renrano_.Message(MessageCode.Mes_FailedLogin_Expired);
                            break;
                        case System.Net.HttpStatusCode.Forbidden:
                            // 403
                            message = System.Renrano_.Message(MessageCode.Mes_Auth_CannotDo);
                            break;
                        default:
                            // 400-499番台では情報が足りないので予定外のエラーとして処理する
                            message = System.Renrano_.Message(MessageCode.Mes_NotifyError);
                            break;
                    }

                    MessageDialog.Show(message, MessageDialog.CaptionType.Warning);
                }
                else if (e is InvalidWebRequestException)
                {
                    Logger.Default.Out(e.ToString());
                    // An empty message gets a fixed server-connection error text. Otherwise the
                    // message is displayed verbatim, so whoever builds this exception controls the
                    // exact text the user sees.
                    if (String_.IsEmpty(e.Message))
                    {
                        // QDB-9676 メッセージが空ならアプリケーション内でエラーメッセージを作る
                        MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_FailedLogin_ServerConnectError), MessageDialog.CaptionType.Error);
                    }
                    else
                    {
                        // サーバから返却されたエラーメッセージを表示
                        MessageDialog.Show(e.Message, MessageDialog.CaptionType.Error);
                    }
                }
                else if (e is WebReadonlyException)
                {
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_FailedWriteIsReadonly), MessageDialog.CaptionType.Error);
                }
                else if (e is InvalidDBVersionException)
                {
                    // The exception's Path is passed as a format argument to the localized text,
                    // and the same combined text is both logged and shown.
                    string msg = System.Renrano_.Message(MessageCode.Mes_Confirm_InvalidDBVersionException, ((InvalidDBVersionException)e).Path);
                    Logger.Default.Out(msg);
                    MessageDialog.Show(msg, MessageDialog.CaptionType.Error);
                }
                else if (e is ReadonlyFileAccessException)
                {
                    string msg = System.Renrano_.Message(MessageCode.Mes_Confirm_ReadonlyFileAccessException, ((ReadonlyFileAccessException)e).Path);
                    Logger.Default.Out(msg);
                    MessageDialog.Show(msg, MessageDialog.CaptionType.Error);
                }
                else if (e is InterruptFileMomentDifferenceException)
                {
                    string msg = System.Renrano_.Message(MessageCode.Mes_Confirm_InterruptFileMomentDifferenceException, ((InterruptFileMomentDifferenceException)e).Path);
                    // Unlike the two branches above, the log line also appends e.ToString(), which
                    // keeps the stack trace and any message given to the two-argument constructor.
                    // The dialog shows only the formatted text.
                    Logger.Default.Out(msg + e.ToString());
                    MessageDialog.Show(msg, MessageDialog.CaptionType.Error);
                }
                else if (e is InvalidUnknownModelException)
                {
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_Confirm_UnknownModel), MessageDialog.CaptionType.Error);
                }
                else if (e is AuthenticationException)
                {
                    // This branch and the next three log and show e.Message as it is. The
                    // OutOfMemoryException branch after them logs the message but shows a fixed
                    // localized text instead.
                    String s = e.Message;
                    Logger.Default.Out(s);
                    MessageDialog.Show(s, MessageDialog.CaptionType.Error);
                }
                else if (e is System.IO.IOException)
                {
                    String s = e.Message;
                    Logger.Default.Out(s);
                    MessageDialog.Show(s, MessageDialog.CaptionType.Error);
                }
                else if (e is UnauthorizedAccessException)
                {
                    String s = e.Message;
                    Logger.Default.Out(s);
                    MessageDialog.Show(s, MessageDialog.CaptionType.Error);
                }
                else if (e is ShowableMessageException)
                {
                    String s = e.Message;
                    Logger.Default.Out(s);
                    MessageDialog.Show(s, MessageDialog.CaptionType.Error);
                }
                else if (e is OutOfMemoryException)
                {
                    String s = e.Message;
                    Logger.Default.Out(s);
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_NotifyOutOfMemoryError), MessageDialog.CaptionType.Error);
                }
                else if (e is QualenixRuntimeException)
                {
                    String s = e.Message;
                    Logger.Default.Out(s);
                    // Pairs two localized strings as the key and value of the button information
                    // handed to MessageDialog.Show along with an OK button. e.Message is only
                    // logged, never shown.
                    KeyValuePair<string, string> buttonInfo = new KeyValuePair<string, string>(System.Renrano_.Message(MessageCode.Mes_QualenixRuntimeLinkMessage), System.Renrano_.Message(MessageCode.Mes_QualenixRuntimeLink_x64));
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_QualenixRuntimeError), MessageDialog.CaptionType.Error, MessageBoxButton.OK, null, buttonInfo);
                }
                else if (e is CancelException)
                {
                    // キャンセルは何も処理しない
                }
                else if (e is TransactionFailedException)
                {
                    // Passes an empty string as the format argument, so the text is built without
                    // any detail from the exception.
                    string msg = System.Renrano_.Message(MessageCode.ErrorCanNotConnectQDB, "");
                    Logger.Default.Out(msg);
                    MessageDialog.Show(msg, MessageDialog.CaptionType.Error);
                }
                else if (e is ApplicationLockException)
                {
                    ApplicationLockException ale = (ApplicationLockException)e;
                    // Starts as the generic cannot-open text with e.Message inserted. The switch
                    // replaces it for the access_qdb and migrate_qdb lock types, and any other
                    // lock type keeps this default.
                    string msg = System.Renrano_.Message(MessageCode.ErrorCanNotOpenQDB, e.Message);
                    switch (ale.LockType)
                    {
                        case Const.ApplicationLock.LockTypes.access_qdb:
                            msg = System.Renrano_.Message(MessageCode.Mes_Confirm_ApplicationLockException_access_qdb);
                            break;
                        case Const.ApplicationLock.LockTypes.migrate_qdb:
                            msg = System.Renrano_.Message(MessageCode.Mes_Confirm_ApplicationLockException_migrate_qdb);
                            break;
                        default:
                            break;
                    }
                    Logger.Default.Out(msg);
                    MessageDialog.Show(msg, MessageDialog.CaptionType.Error);
                }
                else if (e is UnsupportedOperationException)
                {
                    // Here and in the next branch the dialog shows a fixed text, and e.Message is
                    // written to the log only after the dialog call.
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_UnsupportedOperationException), MessageDialog.CaptionType.Error);
                    Logger.Default.Out(e.Message);
                }
                else if (e is FailReadWebPartsBaseException)
                {
                    MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_ErrorReadWebPartsBase), MessageDialog.CaptionType.Error);
                    Logger.Default.Out(e.Message);
                }
                else if (e is CcmUploadQfileException)
                {
                    ((CcmUploadQfileException)e).ShowMessage();
                    // These two Ccm types and the Cpm types below build their own dialog through
                    // ShowMessage. Only the Ccm ones also log their message.
                    Logger.Default.Out(e.Message);
                }
                else if (e is CcmInvalidUploadException)
                {
                    ((CcmInvalidUploadException)e).ShowMessage();
                    Logger.Default.Out(e.Message);
                }
                else if (e is CcmSyncTimeoutException)
                {
                    // 利用不可
                    // CCM全体が大丈夫というわけではないので、メッセージを表示しない
                }
                else if (e is CpmRequestException)
                {
                    ((CpmRequestException)e).ShowMessage();
                }
                else if (e is CpmUploadDuplicateNameErrorException)
                {
                    ((CpmUploadDuplicateNameErrorException)e).ShowMessage();
                }
                else if (e is CpmUploadErrorException)
                {
                    ((CpmUploadErrorException)e).ShowMessage();
                }
                else if (e is CpmDownloadErrorException)
                {
                    ((CpmDownloadErrorException)e).ShowMessage();
                }
                else if (e is CpmUploadFailedByLockingException)
                {
                    ((CpmUploadFailedByLockingException)e).ShowMessage();
                }
                else if (e is CpmUploadFailedByProtectionException)
                {
                    ((CpmUploadFailedByProtectionException)e).ShowMessage();
                }
                else if (e.GetType().FullName == "System.Quadcept_.Resources.QuadceptException")
                {
                    // Reached only when the runtime type's full name equals that string exactly; a
                    // name comparison does not match derived types. The Message then acts as a
                    // code that selects the dialog.
                    switch (e.Message)
                    {
                        // Matches either the AppAutoResource constant or the literal name. Both
                        // show the read-only-file text with an empty path, as a warning.
                        case AppAutoResource.StartupFailed_FailedToOpenQcaFile:
                        case "StartupFailed_FailedToOpenQcaFile":
                            MessageDialog.Show(System.Renrano_.Message(MessageCode.Mes_Confirm_ReadonlyFileAccessException, ""), MessageDialog.CaptionType.Warning);
                            break;
                        case "StartupFailed_SpecifiedUseMyareaWithoutMyarea":
                            // Const.ApplicationPath.UseMyArea picks between the two warnings. True
                            // shows the dedicated text; false shows the cannot-connect text with
                            // the resource string as its argument.
                            if (Const.ApplicationPath.UseMyArea)
                                MessageDialog.Show(System.Renrano_.Message(MessageCode.ErrorUseMyareaWithoutMyarea), MessageDialog.CaptionType.Warning);
                            else
                                MessageDialog.Show(System.Renrano_.Message(MessageCode.ErrorCanNotConnectQDB, AppAutoResource.StartupFailed_SpecifiedUseMyareaWithoutMyarea), MessageDialog.CaptionType.Warning);
                            break;
                        case "StartupFailed_UnexpectedError":
                            // This case and the default give the same result. The resource string
                            // is used as a format, with the start-failure text and e.Message as
                            // arguments; it is shown as an error, and the full exception is
                            // logged.
                            MessageDialog.Show(String_.F(AppAutoResource.StartupFailed_UnexpectedError, System.Renrano_.Message(MessageCode.ErrorCantStartApp), e.Message), MessageDialog.CaptionType.Error);
                            Logger.Default.Out(e.ToString());
                            break;
                        default:
                            MessageDialog.Show(String_.F(AppAutoResource.StartupFailed_UnexpectedError, System.Renrano_.Message(MessageCode.ErrorCantStartApp), e.Message), MessageDialog.CaptionType.Error);
                            Logger.Default.Out(e.ToString());
                            break;
                    }
                }
                else
                {
                    // Every exception that no branch above matches ends here. Its full ToString is
                    // logged before the error report is sent, and an exception from either call is
                    // swallowed by the catch below.
                    Logger.Default.Out(e.ToString());
                    SendErrorReport(e);
                }
            }
            catch { }
        }

        /// <summary>
        /// Does nothing when Application.Current is null or does not implement
        /// IRenranoApplication.
        /// </summary>
        public static void SendErrorReport(Exception e)
        {
            // Direct callers are not covered by the catch-all in Trap_ShowMessage, so an exception
            // thrown by the application's own SendErrorReport reaches them.
            IRenranoApplication app = Application.Current as IRenranoApplication;
            if (app != null)
                app.SendErrorReport(e);
        }
    }
}
