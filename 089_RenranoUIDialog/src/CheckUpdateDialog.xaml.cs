/*
 * Yes/No dialog that shows a localized message with the version passed to the constructor inserted
 * into it. The dialog also has a check box whose visibility and initial state come from the
 * constructor, and the check box is read back through IsNotConfirm. Window size and position are
 * not saved.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.IO;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CheckUpdateDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CheckUpdateDialog : RenranoWindow, ICheckUpdateDialog
    {
        public string NewVersion;

        public CheckUpdateDialog(bool _ShowNotConfirm, bool _NotConfirm, string _NewVersion)
        {
            InitializeComponent();
            // Collapsing the check box only hides it. It still receives _NotConfirm, so
            // IsNotConfirm returns that value unchanged.
            if (!_ShowNotConfirm)
            {
                ctlNotConfirm.Visibility = Visibility.Collapsed;
            }
            ctlNotConfirm.IsChecked = _NotConfirm;
            NewVersion = _NewVersion;
            InitializeEvent();
            DataContext = this;
        }

        private void InitializeEvent()
        {
            // The texts are filled in on Loaded, after NewVersion has been assigned, so the
            // message includes the version.
            this.Loaded += (sender, e) => {
                ctlText.Text = global::System.Renrano_.Message((LM.Message)193, NewVersion);
                ctlNotConfirm.Content = global::System.Renrano_.Message((LM.Message)1204);
            };
            ctlYes.Click += (sender, e) => DoOk();
            ctlNo.Click += (sender, e) => DoCancel();
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Passes a localized string to Process.Start with a null second argument.
            global::Renrano.Utility.IO.Process.Start(global::System.Renrano_.Message((LM.String)1205), null);
        }

        public bool IsNotConfirm => ((bool?)ctlNotConfirm.IsChecked).Value;

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;
    }
}
