/*
 * Shows a message box and returns a MessageAllResult, with a stub mechanism for running without a
 * dialog. CreateSection_Stab pushes a message and a fixed result onto a stack, and disposing the
 * returned section pops it again. Show first asks CallStab for a stubbed answer and returns it at
 * once when it is not None. Otherwise it uses an Application implementing IMessageAllDialog if one
 * is running, and falls back to a Windows Forms MessageBox whose result is mapped back to
 * MessageAllResult.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Renrano.Utility.Interface;

namespace Renrano.Utility.Dialog
{
    using Type = Renrano.Type;
    public class MessageAllDialog
    {
        /// <summary>
        /// Stack enumeration starts at the most recent push, so newer stubs take priority over
        /// older ones.
        /// </summary>
        static Stack<Pair<string, MessageAllResult>> custom = new Stack<Pair<string, MessageAllResult>>();
        /// <summary>
        /// Counts every Show call, including those answered by a stub.
        /// </summary>
        public static int Times = 0;

        public static IDisposable CreateSection_Stab(string messageBoxText, Type.MessageAllResult ret)
        {
            custom.Push(Pair.New(messageBoxText, ret));
            // The section pops whatever entry is on top, so sections must be disposed in reverse
            // order of creation.
            return new CallbackSection(() => custom.Pop());
        }
        public static Type.MessageAllResult CallStab(string messageBoxText)
        {
            foreach (var item in custom)
            {
                // An entry with a null message matches any text, so it answers every dialog from
                // that point on.
                if (item.Type1 == null)
                {
                    Logger.Default.Out($"メッセージ：{messageBoxText}のダイアログを表示せずに、Return:{item.Type2}を返します。");
                    return item.Type2;
                }
                else
                {
                    if (item.Type1 == messageBoxText)
                    {
                        Logger.Default.Out($"メッセージ：{messageBoxText}のダイアログを表示せずに、Return:{item.Type2}を返します。");
                        return item.Type2;
                    }
                }
            }
            // None means no stub applied, and Show then displays a real dialog.
            return MessageAllResult.None;
        }
        public static Type.MessageAllResult Show(string messageBoxText, MessageDialog.CaptionType captionType)
        {
            return Show(messageBoxText, captionType, MessageBoxButton.OK);
        }
        public static Type.MessageAllResult Show(string messageBoxText)
        {
            return Show(messageBoxText, MessageDialog.CaptionType.None, MessageBoxButton.OK);
        }
        public static Type.MessageAllResult Show(string messageBoxText, MessageDialog.CaptionType captionType, MessageBoxButton button)
        {
            return Show(messageBoxText, captionType, button, null);
        }

        public static Type.MessageAllResult Show(string messageBoxText, MessageDialog.CaptionType captionType, MessageBoxButton button, string option)
        {
            Times++;
            Type.MessageAllResult result = CallStab(messageBoxText);
            if (result != MessageAllResult.None)
            {
                return result;
            }
            if (System.Windows.Application.Current is IMessageAllDialog factory)
            {
                return (factory as IMessageAllDialog).Show(messageBoxText, captionType, button, option);
            }
            else
            {
                // The caption only shows the caption type in brackets, using a fixed Japanese word
                // when the type is None.
                string caption = string.Format("《caption:{0}》", captionType == MessageDialog.CaptionType.None ? "無し" : captionType.ToStringOrNull());
                // Buttons not listed below keep the OK default.
                MessageBoxButtons windows_button = MessageBoxButtons.OK;
                switch (button)
                {
                    case MessageBoxButton.OK:
                        windows_button = MessageBoxButtons.OK;
                        break;
                    case MessageBoxButton.OKCancel:
                        windows_button = MessageBoxButtons.OKCancel;
                        break;
                    case MessageBoxButton.YesNo:
                        windows_button = MessageBoxButtons.YesNo;
                        break;
                    case MessageBoxButton.YesNoCancel:
                        windows_button = MessageBoxButtons.YesNoCancel;
                        break;
                }

                switch (System.Windows.Forms.MessageBox.Show(messageBoxText, caption, windows_button))
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                    // Abort is reported as Cancel.
                    case System.Windows.Forms.DialogResult.Abort:
                        return MessageAllResult.Cancel;
                    case System.Windows.Forms.DialogResult.OK:
                        return MessageAllResult.OK;
                    case System.Windows.Forms.DialogResult.Yes:
                        return MessageAllResult.Yes;
                    case System.Windows.Forms.DialogResult.No:
                        return MessageAllResult.No;
                    case System.Windows.Forms.DialogResult.None:
                    default:
                        return MessageAllResult.None;
                }
            }
        }
    }
}
