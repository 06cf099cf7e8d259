/*
 * Shows a small dialog with an object's link state. The constructor reloads the object's link
 * status and copies its unlinked-symbol and unlinked-footprint flags into a new view model. The
 * window's size and position are not saved, and DoOk does nothing.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.Win32;
    using System;
    using Typ = Renrano.Type;
    using Obj = Renrano.UI.Dialog.PartsObjects;


    /// <summary>
    /// ダイアログ
    /// </summary>
    public partial class WatchPartsLinkDialog : RenranoWindow, IWatchPartsLinkDialog, IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// Both overrides return false, so this dialog's size and position are not kept between
        /// openings.
        /// </summary>
        protected override bool IsSaveWindowSize { get { return false; } }
        protected override bool IsSaveWindowPosition { get { return false; } }

        /// <summary>
        /// 部品リンク監視エディタ
        /// </summary>
        internal WatchPartsLinkDialog(Obj.ObjectImpl obj)
        {
            InitializeComponent();
            //
            obj.ReloadLinkStatus(true);
            // The flags are read only once here, after the reload, so later changes to the object
            // do not reach this view model.
            this.DataContext = new WatchPartsLinkDialogViewModel()
            {
                IsUnlinkedSymbol = obj.IsUnlinkedSymbol,
                IsUnlinkedFootPrint = obj.IsUnlinkedFootPrint,
            };
        }

        void IDisposable.Dispose()
        {
            DataContext = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Returns false without setting DialogResult, so the OK path leaves the window open.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
