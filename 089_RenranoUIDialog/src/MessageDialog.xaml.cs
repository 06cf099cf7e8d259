/*
 * Shows a modal message box and returns the chosen button as a MessageBoxResult. The static Show
 * overloads first give a stub hook the chance to answer; if it doesn't, they run
 * ShowDialogInternal on the application dispatcher. ShowDialogInternal creates the window, picks
 * an owner, calls SetDialogParameter to set up the text, link, buttons, focus and icon, and shows
 * the window modally. The owner comes from static state that CreateSectionUseOwner changes, and
 * SetDialogParameter may replace it when the thread is modal. The command handlers record Result
 * and close the window, and the text's first size change fixes the window size.
 */
using MessageBoxResult = System.Windows.MessageBoxResult;
using IOProcess = Renrano.Utility.IO.Process;

#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Shell;
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Interface;
using Renrano.Utility.IO;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Win32;

#endregion

namespace Renrano.UI.Dialog
{
    public partial class MessageDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IMessageDialog
    {
        /// <summary>
        /// Command texts come from localized resources in the static constructor; the
        /// CommandBinding_ handlers below set Result to match and close the window.
        /// </summary>
        public static readonly RoutedUICommand OK,
                                               Yes,
                                               No,
                                               Cancel;

        /// <summary>
        /// Static owner state shared by every dialog, changed through CreateSectionUseOwner and
        /// read once per ShowDialogInternal call.
        /// </summary>
        private static readonly StateCondition<RenranoWindow> _owner = new StateCondition<RenranoWindow>(null, null);
        /// <summary>
        /// Captions are resolved once, when the class is first used; Information32x32 has no entry.
        /// </summary>
        private static readonly Dictionary<MessageDialog_CaptionType, string> _defaultCaption
            = new Dictionary<MessageDialog_CaptionType, string>
              {
                  {MessageDialog_CaptionType.Question, LM.GetResource(LM.Message.Question)},
                  {MessageDialog_CaptionType.Information, LM.GetResource(LM.Message.Application_Information)},
                  {MessageDialog_CaptionType.Error, LM.GetResource(LM.Message.Error)},
                  {MessageDialog_CaptionType.Waning, LM.GetResource(LM.Message.Application_Warning)}
              };

        /// <summary>
        /// Starts as None and stays None if the window closes without a command handler running;
        /// ShowDialogInternal then picks a result from the button set.
        /// </summary>
        private MessageBoxResult _result;

        static MessageDialog()
        {
            OK = new RoutedUICommand(Renrano_.Message(LM.String.OK_ShortAccessKey), nameof(OK), typeof(MessageDialog));
            Cancel = new RoutedUICommand(Renrano_.Message(LM.String.Cancel), nameof(Cancel), typeof(MessageDialog));
            Yes = new RoutedUICommand(Renrano_.Message(LM.String.Yes_AccessKey), nameof(Yes), typeof(MessageDialog));
            No = new RoutedUICommand(Renrano_.Message(LM.String.No_Accesskey), nameof(No), typeof(MessageDialog));
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        /// <summary>
        /// Private, so instances come only from ShowDialogInternal. Key handlers go on each button
        /// so Y and N work while a button has focus.
        /// </summary>
        private MessageDialog()
        {
            InitializeComponent();
            ctlOk.KeyDown += Any_KeyDown;
            ctlCancel.KeyDown += Any_KeyDown;
            ctlYes.KeyDown += Any_KeyDown;
            ctlNo.KeyDown += Any_KeyDown;

            // Used once to size the window to the laid-out message; the handler removes itself.
            ctlText.SizeChanged += CtlText_SizeChanged;

            // Ctrl+C copies only the message text, not the link text or URL.
            KeyDown += (sender, e) => { 
                if (KeyState.Instance.IsControlKeyDown && e.Key == Key.C) {
                    new WrapperClipBoard().SetText(ctlText.Text);
                }
            };
        }

        /// <summary>
        /// Each dialog sizes and places itself from its content, so nothing is saved between
        /// dialogs.
        /// </summary>
        protected override bool IsSaveWindowSize => false;
        protected override bool IsSaveWindowPosition => false;

        private MessageBoxResult Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public static MessageBoxResult Show(string messageBoxText, MessageDialog_CaptionType captionType)
        {
            // Each shorter overload fills in defaults: an OK button, no focus option, and a
            // default link pair whose null Key keeps the link hidden.
            return Show(messageBoxText, captionType, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, MessageDialog_CaptionType captionType,
                                            MessageBoxButton button)
        {
            return Show(messageBoxText, captionType, button, null);
        }

        public static MessageBoxResult Show(string messageBoxText, MessageDialog_CaptionType captionType,
                                            MessageBoxButton button, string option)
        {
            return Show(messageBoxText, captionType, button, option, default(KeyValuePair<string, string>));
        }

        public static MessageBoxResult Show(string messageBoxText, MessageDialog_CaptionType captionType,
                                                   MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage)
        {
            // When the stub hook returns a value, that value is returned and no window is created.
            var stabResult = global::Renrano.Utility.Dialog.MessageDialog.CallStab(messageBoxText);
            if (stabResult.HasValue) {
                return stabResult.Value;
            }

            var result = MessageBoxResult.None;
            var act = new Action(
                () => { result = ShowDialogInternal(messageBoxText, captionType, button, option, linkMessage); });

            // Invoke blocks the calling thread until the dialog closes; the lambda writes the
            // result into the captured local.
            var da = Application.Current.Dispatcher;
            if (da.CheckAccess() == false) {
                da.Invoke(act);
            } else {
                result = ShowDialogInternal(messageBoxText, captionType, button, option, linkMessage);
            }
            return result;
        }

        /// <summary>
        /// Dialogs shown until the returned object is disposed use this owner. An owner that is not
        /// a RenranoWindow is stored as null.
        /// </summary>
        public static IDisposable CreateSectionUseOwner(IRenranoWindow owner)
        {
            var disposer = _owner.CreateSection_Change(owner as RenranoWindow);
            return new CallbackSection(() => {disposer?.Dispose();});
        }

        private static MessageBoxResult ShowDialogInternal(string messageBoxText,
                                                           MessageDialog_CaptionType captionType,
                                                           MessageBoxButton button, string option,
                                                           KeyValuePair<string, string> linkMessage)
        {
            var dlg = new MessageDialog();

            Cursor cursor = null;
            try {
                // A foreground thread's override cursor, such as a busy cursor, is cleared so the
                // normal pointer shows over the dialog, and is put back after the dialog closes
                // normally.
                var isbg = Thread.CurrentThread.IsBackground;
                if (!isbg && Mouse.OverrideCursor != null) {
                    cursor = Mouse.OverrideCursor;
                    Mouse.OverrideCursor = null;
                }

                var owner = _owner.State;
                if (owner != null) {
                    dlg.Owner = owner;
                    // The dialog copies this flag from its owner, so closing it behaves like
                    // closing the owner.
                    dlg.SuppressActivateMainWindowOnClosed = owner.SuppressActivateMainWindowOnClosed;
                }

                SetDialogParameter(messageBoxText, captionType, button, option, linkMessage, dlg);

                ((IRenranoWindow)dlg).ThrowableShowDialog();

                if (cursor != null) {
                    Mouse.OverrideCursor = cursor;
                }
            }
            catch {
                //キャンセルで抜けた場合
            }

            // OKCancel and YesNoCancel preset Cancel in SetDialogParameter, so None here usually
            // means a plain OK or YesNo dialog closed without a button, for example by the title
            // bar. OK maps to OK and YesNo maps to No.
            if (dlg.Result == MessageBoxResult.None) {
                switch (button) {
                    case MessageBoxButton.OK:
                        return MessageBoxResult.OK;

                    case MessageBoxButton.OKCancel:
                        return MessageBoxResult.Cancel;

                    case MessageBoxButton.YesNo:
                        return MessageBoxResult.No;

                    case MessageBoxButton.YesNoCancel:
                        return MessageBoxResult.Cancel;
                }
            }
            return dlg.Result;
        }

        private static void SetDialogParameter(string messageBoxText, MessageDialog_CaptionType captionType,
                                               MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage,
                                               MessageDialog dialog)
        {

            // The title is always the application name; the caption type only chooses the icon.
            dialog.ctlText.Text = messageBoxText;
            dialog.Title = LM.GetResource(LM.Message.Renrano_);
            // The link area appears only when a Key is given; the URL is kept in ctlLinkUrl for
            // Hyperlink_Click.
            if (linkMessage.Key != null) {
                dialog.ctlLinkContent.Visibility = Visibility.Visible;
                dialog.ctlLinkMessage.Text = linkMessage.Key;
                dialog.ctlLinkUrl.Text = linkMessage.Value;
            }

            UIElement focus = null;
            switch (button) {
                case MessageBoxButton.OK:
                    dialog.ctlYes.Visibility = Visibility.Collapsed;
                    dialog.ctlNo.Visibility = Visibility.Collapsed;
                    dialog.ctlCancel.Visibility = Visibility.Collapsed;
                    focus = dialog.ctlOk;
                    break;

                case MessageBoxButton.OKCancel:
                    // Preset so that closing the window without pressing a button counts as
                    // Cancel.
                    dialog.Result = MessageBoxResult.Cancel;
                    dialog.ctlYes.Visibility = Visibility.Collapsed;
                    dialog.ctlNo.Visibility = Visibility.Collapsed;
                    focus = dialog.ctlOk;
                    break;

                case MessageBoxButton.YesNo:
                    dialog.ctlOk.Visibility = Visibility.Collapsed;
                    dialog.ctlCancel.Visibility = Visibility.Collapsed;
                    focus = dialog.ctlYes;
                    break;

                case MessageBoxButton.YesNoCancel:
                    dialog.Result = MessageBoxResult.Cancel;
                    dialog.ctlOk.Visibility = Visibility.Collapsed;
                    focus = dialog.ctlYes;
                    break;
            }

            // "positive" focuses OK, "negative" focuses No and "neutral" focuses Cancel. Any other
            // value, including null, focuses the button set's default, which is OK or Yes.
            switch (option) {
                case "positive":
                    dialog.ctlOk.Focus();
                    break;

                case "negative":
                    dialog.ctlNo.Focus();
                    break;

                case "neutral":
                    dialog.ctlCancel.Focus();
                    break;

                default:
                    focus?.Focus();
                    break;
            }

            // Waning and any type not listed leave the key empty, so the icon is collapsed.
            // Information32x32 uses the same icon as Information.
            var key = "";
            switch (captionType) {
                case MessageDialog_CaptionType.Question:
                    key = "IconQuestion";
                    break;

                case MessageDialog_CaptionType.Information:
                    key = "IconInformation";
                    break;

                case MessageDialog_CaptionType.Information32x32:
                    key = "IconInformation";
                    break;

                case MessageDialog_CaptionType.Error:
                    key = "IconError";
                    break;
            }

            if (key != "") {
                dialog.ctlIcon.Content = Application.Current.TryFindResource(key);
            } else {
                dialog.ctlIcon.Visibility = Visibility.Collapsed;
            }

            // On a modal thread, the owner from _owner is replaced by the first visible window
            // found when walking Application.Current.Windows backwards.
            if (Application.Current != null && Application.Current.MainWindow != null
                && ComponentDispatcher.IsThreadModal) {
                foreach (var window in Application.Current.Windows.OfType<Window>().Reverse()) {
                    if (window.IsVisible == false) {
                        continue;
                    }

                    //ステータスウィンドウは除く
                    if (window.GetType().FullName.Contains("StatusWindow")) {
                        continue;
                    }

                    dialog.Owner = window;
                    break;
                }
            }

            // Forces a redraw after the visibility and content changes above.
            dialog.InvalidateVisual();
        }

        private void CommandBinding_OK(object sender, ExecutedRoutedEventArgs e)
        {
            Result = MessageBoxResult.OK;
            Close();
        }

        private void CommandBinding_Cancel(object sender, ExecutedRoutedEventArgs e)
        {
            Result = MessageBoxResult.Cancel;
            Close();
        }

        private void CommandBinding_Yes(object sender, ExecutedRoutedEventArgs e)
        {
            Result = MessageBoxResult.Yes;
            Close();
        }

        private void CommandBinding_No(object sender, ExecutedRoutedEventArgs e)
        {
            Result = MessageBoxResult.No;
            Close();
        }

        /// <summary>
        /// Y and N act only when the matching button is visible, so these keys do nothing in an OK
        /// or OKCancel dialog.
        /// </summary>
        private void Any_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key) {
                case Key.Y:
                    if (ctlYes.Visibility != Visibility.Visible) {
                        break;
                    }
                    Yes.Execute(sender, this);
                    break;

                case Key.N:
                    if (ctlNo.Visibility != Visibility.Visible) {
                        break;
                    }
                    No.Execute(sender, this);
                    break;
            }
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Opens the URL given in linkMessage.Value through the utility process starter.
            if (ctlLinkUrl.Text != null) {
                IOProcess.Start(ctlLinkUrl.Text, null);
            }
        }

        #region IDialog Members

        /// <summary>
        /// Explicit interface member that maps IDialog.DialogResult onto the window's own
        /// DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        /// <summary>
        /// Collapsed buttons have an ActualWidth of 0, so only visible buttons count. The row width
        /// assumes they all match the first button's width, with a 10 gap between them. Example:
        /// two 75-wide buttons give 160. A 32-wide icon gives 52, and 300-wide text makes 352. The
        /// larger of 352 and 160 plus 90 is 442, which is above the 391 floor. Height is the text
        /// height plus the first button's Height plus 100, with a floor of 144.
        /// </summary>
        private void CtlText_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var buttons = new[] { ctlOk, ctlCancel, ctlYes, ctlNo }
                .Where(button => button.ActualWidth > 0);
            var width = buttons.First().ActualWidth * buttons.Count()
                        + 10 * (buttons.Count() - 1);
            var width0 = ctlIcon.ActualWidth + 20;
            var width1 = e.NewSize.Width + width0;
            var old = Width;
            var width2 = width1 > width ? width1 : width;
            var width3 = width2 + 90;
            var height = e.NewSize.Height + buttons.First().Height + 100;

            Width = width3 > 391 ? width3 : 391;
            Height = height > 144 ? height : 144;

            // The computed size becomes the minimum too, so the user can't shrink the window below
            // its content.
            MinWidth = Width;
            MinHeight = Height;

            // Shifts the window left by half of its growth, so it keeps the same horizontal
            // center.
            Left -= (Width - old) * 0.5;

            // Removed after the first call, so later text reflows don't resize or move the window
            // again.
            this.ctlText.SizeChanged -= CtlText_SizeChanged;
        }
    }
}
