/*
 * Shows application messages through the Application when it implements IMessageDialog and reports
 * itself ready. Otherwise it falls back to a WinForms MessageBox, mapping the WPF button set and
 * result to and from WinForms. Before either, a stack of stubbed answers lets a caller predefine
 * the result for one text, or for all texts, within a disposable section, so Show returns without
 * any window. Every Show overload funnels into the five-argument one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Logger = Renrano.Utility.Debug.Logger;

using Application = System.Windows.Application;
using Renrano.Resources.LanguageStrings;
namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// アプリケーションで利用するメッセージを表示するダイアログのクラスです。
    /// </summary>
    public partial class MessageDialog
    {
        /// <summary>
        /// メッセージダイアログのキャプションの種類の列挙型です。
        /// 今のところ、このパラメータはメッセージボックスのキャプションに反映される予定です。
        /// </summary>
        public enum CaptionType
        {
            Question,
            Error,
            Warning,
            None,
            // Captions that the callers name beside the four above (218 and 23 calls across the parts).
            Information,
            Caution,
            // More caption names of the data layer's calls (each shows its own name in the caption).
            Info,
            Comfirm,
            Attention,
            WARNING,
            Alert,
            Warn,
            Notice,
            // Named by the licence update dialog of 093.
            Success,
            // Names the PCB commands (062) use.
            CONFIRMATION
        }

        /// <summary>
        /// Entries are (message text, answer) pairs, and a null text matches every message. Each
        /// section pops on dispose, so sections have to be closed in reverse order of opening, or a
        /// different entry is removed.
        /// </summary>
        private static Stack<Pair<String, MessageBoxResult>> standby_list = new Stack<Pair<string, MessageBoxResult>>();
        /// <summary>
        /// Incremented by every Show call, whether stubbed or not.
        /// </summary>
        public static int Times = 0;

        public static IDisposable CreateSection_Stab(String messageBoxText, MessageBoxResult ret)
        {
            standby_list.Push(Pair.New(messageBoxText, ret));
            return new Renrano.Utility.CSharp.CallbackSection(() => standby_list.Pop());
        }

        public static MessageBoxResult? CallStab(String messageBoxText)
        {
            // Enumerating a Stack starts at the most recent push, so the innermost section wins.
            // With an outer (null, Yes) and an inner ("Save?", No), "Save?" gets No and any other
            // text gets Yes. Each hit is written to the default logger.
            foreach (var item in standby_list)
            {
                if (item.Type1 == null)
                {
                    Logger.Default.Out(string.Format("{0} => {1}", messageBoxText, item.Type2));
                    return item.Type2;
                }
                else
                {
                    if (item.Type1 == messageBoxText)
                    {
                        Logger.Default.Out(string.Format("{0} => {1}", messageBoxText, item.Type2));
                        return item.Type2;
                    }
                }
            }

            return null;
        }

        #region Show

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="messageBoxText">表示するメッセージです</param>
        /// <param name="captionType">ダイアログのキャプションの種類です。</param>
        /// <returns>押下したボタンです</returns>
        public static System.Windows.MessageBoxResult Show(String messageBoxText, MessageDialog.CaptionType captionType)
        {
            return Show(messageBoxText, captionType, MessageBoxButton.OK);
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="messageBoxText">表示するメッセージです</param>
        /// <returns>押下したボタンです</returns>
        public static System.Windows.MessageBoxResult Show(String messageBoxText)
        {
            return Show(messageBoxText, CaptionType.None, MessageBoxButton.OK);
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="messageBoxText">表示するメッセージです</param>
        /// <param name="captionType">ダイアログのキャプションの種類です。</param>
        /// <param name="button">表示するボタンの組み合わせです。</param>
        /// <returns>押下したボタンです</returns>
        public static System.Windows.MessageBoxResult Show(String messageBoxText, MessageDialog.CaptionType captionType, System.Windows.MessageBoxButton button)
        {
            return Show(messageBoxText, captionType, button, null);
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="messageBoxText">表示するメッセージです</param>
        /// <param name="captionType">ダイアログのキャプションの種類です。</param>
        /// <param name="button">表示するボタンの組み合わせです。</param>
        /// <param name="option">オプションです。</param>
        /// <returns>押下したボタンです</returns>
        public static System.Windows.MessageBoxResult Show(String messageBoxText, MessageDialog.CaptionType captionType, System.Windows.MessageBoxButton button, String option)
        {
            // A default KeyValuePair, with both strings null, is passed when no link is given.
            return Show(messageBoxText, captionType, button, option, new KeyValuePair<string, string>());
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="messageBoxText">表示するメッセージです</param>
        /// <param name="captionType">ダイアログのキャプションの種類です。</param>
        /// <param name="button">表示するボタンの組み合わせです。</param>
        /// <param name="option">オプションです。</param>
        /// <param name="linkMessage">リンクメッセージです。</param>
        /// <returns>押下したボタンです</returns>
        public static System.Windows.MessageBoxResult Show(String messageBoxText, MessageDialog.CaptionType captionType, System.Windows.MessageBoxButton button, String option, KeyValuePair<String, String> linkMessage)
        {
            ++Times;

            // A stubbed answer short-circuits the call, so no dialog appears.
            MessageBoxResult? stab = CallStab(messageBoxText);
            if (stab != null)
                return (MessageBoxResult)stab;

            // IsReady is asked on each call, so the application's own dialog is used only once it
            // reports ready.
            if (Application.Current is IMessageDialog messageDialog && messageDialog.IsReady())
            {
                return (messageDialog.Show(messageBoxText, captionType, button, option, linkMessage));
            }
            else
            {
                /** 現在Winformのメッセージボックスに依存してるので *
                 * メッセージボックスを作成            */

                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                // Any button value without a case here keeps the OK default.
                switch (button)
                {
                    case MessageBoxButton.OK:
                        messageBoxButtons = MessageBoxButtons.OK;
                        break;
                    case MessageBoxButton.OKCancel:
                        messageBoxButtons = MessageBoxButtons.OKCancel;
                        break;
                    case MessageBoxButton.YesNo:
                        messageBoxButtons = MessageBoxButtons.YesNo;
                        break;
                    case MessageBoxButton.YesNoCancel:
                        messageBoxButtons = MessageBoxButtons.YesNoCancel;
                        break;
                }

                // The caption comes from a format string in the login page resources. It is filled
                // with an empty string for None and otherwise with the caption type's text form
                // from ToStringOrNull.
                var caption_str = captionType == CaptionType.None ? string.Format(Messages_LoginPage.Message_LoginPage_Info_Prefix, "") : string.Format(Messages_LoginPage.Message_LoginPage_Info_Prefix, captionType.ToStringOrNull());
                DialogResult result = System.Windows.Forms.MessageBox.Show(messageBoxText, caption_str, messageBoxButtons);
                // Abort is treated as Cancel, and results with no case here, such as Retry or
                // Ignore, become None.
                switch (result)
                {
                    case DialogResult.Cancel:
                    case DialogResult.Abort:
                        return MessageBoxResult.Cancel;
                    case DialogResult.OK:
                        return MessageBoxResult.OK;
                    case DialogResult.Yes:
                        return MessageBoxResult.Yes;
                    case DialogResult.No:
                        return MessageBoxResult.No;
                    default:
                        return MessageBoxResult.None;
                }
            }
        }

        #endregion
    }
}
