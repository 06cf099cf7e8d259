/*
 * Keeps at most one modeless message-list dialog per window, keyed by the window's Shadow string
 * in a static dictionary shared by all calls. The DoOpen overloads default to OK buttons and no
 * caption type. DoOpen closes any existing dialog for that window, creates a new one and shows it
 * only when it has messages. DoClose and SetVisibility look up the same entry, and SetVisibility
 * drops the entry when the dialog has no window handle or throws. Show trims the unused caption
 * column and the link before display.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using Renrano.Type;
    using Renrano.Data.Interface;
    using Renrano.Utility.Interface;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Utility;
    using Renrano.Utility.Extension;

    public class ModelessMessageListDialog : MessageListDialog, IModelessMessageListDialog
    {
        /// <summary>
        /// Static, so entries are shared by every window and outlive any single call. Entries are
        /// removed only by DoClose or SetVisibility, so a dialog closed some other way stays stored
        /// until one of those runs.
        /// </summary>
        private static Dictionary<string, ModelessMessageListDialog> dialogs = new Dictionary<string, ModelessMessageListDialog>();

        /// <summary>
        /// Explicit implementation that forwards IDialog.DialogResult to the window's own
        /// DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// Returns null for a null window or when nothing is stored under the window's Shadow.
        /// </summary>
        public static ModelessMessageListDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window != null)
            {
                string shadow = window.Shadow;
                if (dialogs.ContainsKey(shadow))
                {
                    return dialogs[shadow];
                }
            }

            return null;
        }

        public static void DoOpen(IDataCoreInfoBase window)
        {
            DoOpen(window, MessageListDialog_ButtonType.OK);
        }

        public static void DoOpen(IDataCoreInfoBase window, MessageListDialog_ButtonType buttontype)
        {
            DoOpen(window, buttontype, MessageCaptionType.None);
        }

        public static void DoOpen(IDataCoreInfoBase window, MessageListDialog_ButtonType buttontype, MessageCaptionType captiontype)
        {
            // Closing first means a reopen replaces any previous dialog with a new one built from
            // the given button and caption types.
            DoClose(window);
            if (window == null)
            {
                return;
            }

            string shadow = window.Shadow;
            ModelessMessageListDialog value = dialogs.At(shadow);
            if (value != null)
            {
                if (value.IsVisible)
                {
                    value.Activate();
                    return;
                }
            }

            // The new dialog is stored even when ShowIfAny shows nothing because the list is
            // empty, so GetInstance can still return it.
            dialogs[shadow] = new ModelessMessageListDialog(buttontype, captiontype);
            dialogs[shadow].ShowIfAny();
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
            {
                return;
            }

            string shadow = window.Shadow;
            ModelessMessageListDialog value = dialogs.At(shadow);
            if (value != null)
            {
                value.Close();
                dialogs[shadow] = null;
                dialogs.Remove(shadow);
            }
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
            {
                return;
            }

            string shadow = window.Shadow;
            ModelessMessageListDialog value = dialogs.At(shadow);
            if (value != null)
                try
                {
                    // A zero handle means the dialog has no native window any more, so the stale
                    // entry is dropped instead of having its visibility changed.
                    if (value.Hwnd != IntPtr.Zero)
                    {
                        value.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else
                    {
                        dialogs[shadow] = null;
                        dialogs.Remove(shadow);
                    }
                }
                catch (Exception)
                {
                    // Any failure while touching the dialog is handled the same way, by discarding
                    // the entry.
                    dialogs[shadow] = null;
                    dialogs.Remove(shadow);
                }
        }

        private ModelessMessageListDialog(MessageListDialog_ButtonType buttontype, MessageCaptionType captiontype) : base(buttontype, captiontype)
        { }

        /// <summary>
        /// Returns true only when the list holds at least one message and the dialog was shown.
        /// </summary>
        public bool ShowIfAny()
        {
            if (this.ListMessages.Any())
            {
                this.Show();

                return true;
            }

            return false;
        }

        public new void Show()
        {
            // Hide the caption type column when no item has a caption type.
            if (this.ListMessages.Any(m => m.CaptionType != MessageCaptionType.None) == false)
            {
                // For example, if every item has MessageCaptionType.None, a width of 0 hides the
                // column.
                this.ctlCaptionTypeColumn.Width = 0;
            }

            // Hide HyperLink
            if (String_.IsEmpty(this.LinkMessage))
            {
                this.ctlLinkContent.Visibility = Visibility.Collapsed;
            }

            ((IRenranoWindow)this).Show();
        }
    }
}
