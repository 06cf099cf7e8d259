/*
 * Keeps an advisory lock next to a file in a sibling ".lock" file whose key/value fields record
 * session token, host name, user signature, user ID and creation time. IsLockedFile reads those
 * fields to report who holds the lock. Lock writes them, optionally clearing an existing lock
 * first, and shows a dialog naming the holder when it cannot lock. UnLock releases the lock when
 * the caller owns the signature or forces it, asking for confirmation when dialogs are allowed.
 * All three methods act only on paths that parse as file URIs. IsLockedResult carries the holder
 * details and compares them with the current user signature.
 */
using Path = System.IO.Path;
using System;
using System.Collections.Generic;

using System.IO;
using System.Net;
using System.Threading;
using System.Windows;

using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Debug;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.IO
{
    public class PartsFileProjectIO
    {
        /// <summary>
        /// ファイルがロックされているかを返します。
        /// </summary>
        /// <param name="filePath">対象のファイル。拡張子は省略してもOK</param>
        /// <param name="sessionToken">アプリケーションのトークン</param>
        /// <param name="userSignature">ユーザーの識別子</param>
        /// <returns></returns>
        public static IsLockedResult IsLockedFile(string filePath, string sessionToken = "", string userSignature = "")
        {
            // A fresh result has Locked false, and it is returned unchanged for a null path, a
            // non-file URI or an unreadable lock.
            var r = new IsLockedResult();

            if (filePath != null)
            {
                // The Uri constructor throws UriFormatException for a relative path, so callers
                // must pass an absolute path.
                if (new Uri(filePath).IsFile)
                {
                    var lock_path = filePath;
                    // Example: "C:\p\a.proj" becomes "C:\p\a.proj.lock", while "C:\p\a.lock" is
                    // kept as it is.
                    if (Path.GetExtension(filePath) != ".lock") lock_path += ".lock";

                    var filelock = new FileLock(lock_path);
                    // Both calls must succeed before any field is read; otherwise the result stays
                    // unlocked.
                    if (filelock.IsLocked() && filelock.Touch())
                    {
                        var host_name = filelock.Fields.At("lock-host_name");
                        var user_id = filelock.Fields.At("lock-user_id");
                        // Lock stores UTC ticks; FromBinary treats plain non-negative ticks as
                        // Kind Unspecified, and ToLocalTime treats Unspecified as UTC, so the
                        // value comes back as local creation time, with 0 as the fallback.
                        var created_at = DateTime.FromBinary(filelock.Fields.At("created_at_ticks").OrDefault<long>(0)).ToLocalTime();

                        var locked_footer_message_of_click = Renrano_.Message(LM.Message.Mes_GetLockedInfoTemplate, host_name, user_id, Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, created_at));//"{0} ({1}) - {2}";

                        r.Locked_signature = filelock.Fields.At("lock-user_signature");
                        r.Locked_session = filelock.Fields.At("lock-session");
                        r.Locked_footer_message = locked_footer_message_of_click;
                        // The original path is kept, not the ".lock" path, because
                        // ShowFailedLockMessage shows it as the file name.
                        r.FilePath = filePath;
                        r.Locked = true;
                    }
                }
            }

            return r;
        }
        /// <summary>
        /// ファイルをロックします。
        /// </summary>
        /// <param name="filePath">ロック対象のファイル。拡張子は省略しても良い。</param>
        /// <param name="force">強制ロックかどうか</param>
        /// <param name="silent">失敗してもダイアログ表示しないか</param>
        /// <returns></returns>
        public static bool Lock(string filePath, bool force = false, bool silent = false)
        {
            if (filePath != null)
            {
                if (new Uri(filePath).IsFile)
                {
                    var lock_path = filePath;
                    if (Path.GetExtension(filePath) != ".lock") lock_path += ".lock";

                    var filelock = new FileLock(lock_path);

                    try
                    {
                        // The time is read once so that the formatted "created_at" and the
                        // "created_at_ticks" fields describe the same moment.
                        var create_time = DateTime.Now;
                        if (force)
                        {
                            // A forced lock first clears any existing lock, whoever owns it.
                            filelock.UnLock(true, 1, 100);
                        }
                        //強制ロックでない状態でロック済みならエラー
                        if (force || filelock.IsLocked() == false)
                        {
                            filelock.Lock(new Dictionary<string, string>() {
                            { "model", "" },
                            { "created_at", Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, create_time) },
                            { "created_at_ticks", create_time.ToUniversalTime().Ticks.ToString() },
                            { "lock-session", ApplicationPath.CurrentSessionToken },
                            { "lock-host_name", Dns.GetHostName() },
                            { "lock-user_signature", ApplicationPath.CurrentUserSignature },
                            { "lock-user_id", ApplicationPath.CurrentUserID },
                        }, 1, 100);
                            // True only after the lock write returns without throwing.
                            return true;
                        }
                    }
                    catch { }

                    // In silent mode every failure returns false with no dialog, including one
                    // where the current user already holds the lock.
                    if (silent == false)
                    {
                        try
                        {
                            // Fields already loaded are reused; otherwise Touch is tried before
                            // the holder can be read.
                            if (filelock.Fields != null || filelock.Touch())
                            {
                                // A lock held under another signature is reported with the holder
                                // details; a lock under the current signature counts as already
                                // held, so true is returned.
                                if (filelock.Fields.At("lock-user_signature") != ApplicationPath.CurrentUserSignature)
                                {
                                    var host_name = filelock.Fields.At("lock-host_name");
                                    var user_id = filelock.Fields.At("lock-user_id");
                                    var created_at = DateTime.FromBinary(filelock.Fields.At("created_at_ticks").OrDefault<long>(0)).ToLocalTime();

                                    var locked_footer_message_of_click = Renrano_.Message(LM.Message.Mes_GetLockedInfoTemplate, host_name, user_id, Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, created_at));//"{0} ({1}) - {2}";

                                    string message = "";

                                    string fileName = filePath;

                                    string notice = $"{Renrano_.Message(LM.Message.Mes_FailedOpenBecauseOfObjectLocked, message, fileName)}\r\n\r\n{locked_footer_message_of_click}";

                                    MessageDialog.Show(notice, MessageDialog.CaptionType.Alert, MessageBoxButton.OK);
                                    return false;
                                }
                                return true;
                            }
                        }
                        catch { }
                        // Reached when the lock fields cannot be read or reading them throws, so
                        // only a generic failure dialog can be shown.
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_FailedGetFileLock), MessageDialog.CaptionType.Alert, MessageBoxButton.OK);
                    }
                    return false;
                }
            }

            return false;
        }

        public static bool UnLock(string filePath, bool force = false, bool silent = false)
        {
            if (filePath.IsEmpty() == false)
            {
                if (new Uri(filePath).IsFile)
                {
                    // Unlike the other two methods, filePath itself is rewritten to the lock path
                    // here.
                    if (Path.GetExtension(filePath) != ".lock") filePath += ".lock";
                    var filelock = new FileLock(filePath);
                    bool unlock_dial = silent == false;

                    try
                    {
                        // A file that is not locked, or whose lock cannot be read, leads to false
                        // without changing anything.
                        if (filelock.IsLocked() && filelock.Touch())
                        {
                            var host_name = filelock.Fields.At("lock-host_name");
                            var user_id = filelock.Fields.At("lock-user_id");
                            var user_signature = filelock.Fields.At("lock-user_signature");
                            var created_at = DateTime.FromBinary(filelock.Fields.At("created_at_ticks").OrDefault<long>(0)).ToLocalTime();

                            var locked_footer_message_of_click = Renrano_.Message(LM.Message.Mes_GetLockedInfoTemplate, host_name, user_id, Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, created_at));//"{0} ({1}) - {2}";

                            // Confirmation is asked only for a forced unlock with dialogs allowed;
                            // a forced silent unlock goes straight to removal.
                            if (force && unlock_dial)
                            {
                                string notice;
                                // A lock with a non-empty "model" field is never forced open;
                                // locks written by Lock above store an empty model, so they reach
                                // the confirmation instead.
                                if (filelock.Fields.At("model").IsEmpty() == false)
                                {
                                    //modelは廃止
                                    MessageDialog.Show($"{Renrano_.Message(LM.Message.Mes_FailedUnLockBecauseOfObjectLocked)}\r\n\r\n{locked_footer_message_of_click}", MessageDialog.CaptionType.Question, MessageBoxButton.OK);
                                    return false;
                                }
                                else
                                {
                                    notice = $"{Renrano_.Message(LM.Message.Mes_ConfirmOpenBecauseOfObjectLocked)}\r\n\r\n{locked_footer_message_of_click}";
                                    if (user_signature == ApplicationPath.CurrentUserSignature)
                                    {
                                        notice = $"{Renrano_.Message(LM.Message.Mes_ConfirmOpenBecauseOfObjectLockedWithMine)}\r\n\r\n{locked_footer_message_of_click}";
                                    }
                                    // Declining the confirmation leaves the lock in place and
                                    // returns false.
                                    if (MessageDialog.Show(notice, MessageDialog.CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) return false;
                                }
                            }

                            bool is_signature_owner = filelock.Fields.At("lock-user_signature") == ApplicationPath.CurrentUserSignature;
                            // Without force, only the signature owner may remove the lock; anyone
                            // else gets false with no dialog.
                            if (force || is_signature_owner)
                            {
                                try
                                {
                                    filelock.UnLock(force, 1, 100);
                                    return true;
                                }
                                catch (ConflictException)
                                {
                                    if (silent == false)
                                        MessageDialog.Show($"{Renrano_.Message(LM.Message.Mes_FailedUnLockBecauseOfObjectLocked)}\r\n\r\n{locked_footer_message_of_click}", MessageDialog.CaptionType.Question, MessageBoxButton.OK);
                                    // The rethrow, like those below, is caught by the outer
                                    // handler, which logs it, so the caller sees false rather than
                                    // an exception.
                                    throw;
                                }
                                catch (IOException ex)
                                {
                                    if (silent == false)
                                        MessageDialog.Show($"{Renrano_.Message(LM.Message.Mes_FailedUnLock)}\r\n\r\n{ex.Message}", MessageDialog.CaptionType.Question, MessageBoxButton.OK);
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    if (silent == false)
                                        MessageDialog.Show($"{Renrano_.Message(LM.Message.Mes_FailedUnLock)}\r\n\r\n{ex.Message}", MessageDialog.CaptionType.Question, MessageBoxButton.OK);
                                    throw;
                                }

                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Logging is the only trace of a failure here; execution then falls
                        // through to return false.
                        Logger.Default.Out(e.ToString());
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Filled by IsLockedFile; a default instance reports no lock and empty holder details.
        /// </summary>
        public class IsLockedResult
        {
            /// <summary>
            /// ロックされているか否か
            /// </summary>
            public bool Locked;
            /// <summary>
            /// ロックの付加情報
            /// </summary>
            public string Locked_footer_message;
            /// <summary>
            /// ロックをかけた人のsignature
            /// </summary>
            public string Locked_signature;
            /// <summary>
            /// ロックをかけた人のsession
            /// </summary>
            public string Locked_session;

            public string FilePath;

            /// <summary>
            /// 現在のsignatureと同じか
            /// </summary>
            /// <returns></returns>
            public bool IsLockedWithCurrentSignature()
            {
                // An unlocked result is never reported as held by the current user, even if the
                // signatures compare equal.
                return Locked && Locked_signature == ApplicationPath.CurrentUserSignature;
            }
            /// <summary>
            /// ロック失敗の表示
            /// </summary>
            public void ShowFailedLockMessage()
            {
                bool is_own = Locked_signature == ApplicationPath.CurrentUserSignature;
                // A lock held by the current user is not reported as a failure, so no dialog
                // appears.
                if (is_own) return;

                string message = "";

                string fileName = FilePath;

                // The first placeholder receives an empty string and the second the original file
                // path, followed by the holder details built in IsLockedFile.
                string notice = $"{Renrano_.Message(LM.Message.Mes_FailedOpenBecauseOfObjectLocked, message, fileName)}\r\n\r\n{Locked_footer_message}";

                MessageDialog.Show(notice, MessageDialog.CaptionType.Alert, MessageBoxButton.OK);
            }
        }
    }
}
