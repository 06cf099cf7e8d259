/*
 * Single-button dialog whose only result besides closing is the check box state read through
 * IsNotConfirm. Window size and position are not saved.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CheckMeriyoFontDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CheckMeriyoFontDialog : RenranoWindow, ICheckMeriyoFontDialog
    {
        public string NewVersion;

        public CheckMeriyoFontDialog()
        {
            // The check box is not preset here, so it starts in the state defined by the markup.
            InitializeComponent();
            InitializeEvent();
            DataContext = this;
        }

        private void InitializeEvent()
        {
            // OK is the only button wired here, and it calls DoOk.
            ctlOk.Click += (sender, e) => DoOk();
        }

        public bool IsNotConfirm => ((bool?)ctlNotConfirm.IsChecked).Value;

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;
    }
}
