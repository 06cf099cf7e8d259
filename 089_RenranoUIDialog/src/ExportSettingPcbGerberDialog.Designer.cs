using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.CodeDom.Compiler;

namespace Renrano.UI.Dialog
{
    public partial class ExportSettingPcbGerberDialog : System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.ContentControl ctl_setting_root;
        internal Renrano.UI.Dialog.SystemSetting.SettingPanel.GerberSettingControl ctl_setting_control;
        private bool _contentLoaded;
        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Renrano.UI.Dialog;component/dialog/exportsettingpcbgerberdialog/exportsettin" +
                    "gpcbgerberdialog.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
                this.ctl_setting_root = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 2:
                this.ctl_setting_control = ((Renrano.UI.Dialog.SystemSetting.SettingPanel.GerberSettingControl)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
