using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.BusRuleSetting;
using Renrano.Utility.Extension;
using static System.LM;
using static System.Renrano_;
using MessageBase = Renrano.Utility.Wpf.MessageBase;
using Messenger = Renrano.Utility.Wpf.Messenger;
using Window = System.Windows.Window;


namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class BusRuleSettingPanel : AbstractSettingPanel, IComponentConnector
    {

        public override List<string> TargetElements => TargetElements_static;

        public static List<string> TargetElements_static => new List<string> { "ビアー" };

        private Messenger _messenger;
        private readonly ProjectEnvironment _tempProjectEnvironment;

        //BindingRootクラス。
        private BusRuleSettingPanelViewModel vm;

        private bool _contentLoaded;

        public BusRuleSettingPanel(IRenranoWindow window, IProjectManager project, ProjectEnvironment config)
        {
            InitializeComponent();

            _tempProjectEnvironment = config;

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            vm = new BusRuleSettingPanelViewModel(_messenger, _tempProjectEnvironment);

            DataContext = vm;
           
        }

        /// <summary>
        /// メッセージ受け取り
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(Renrano.Utility.Wpf.MessageBase msg)
        {
            // メッセージのターゲット、問い合わせキー
            if (msg.Target.ToStringOrEmpty() == "編集を行う")
            {
                OnPropertyChanged("_fix_edit_value");
            }
        }

        private void _fix_edit_value()
        {
            //Vmの値を反映させる処理
            vm?.SaveSetting();
        }

        /// <summary>
        /// 既定値へをクリックされた際のメソッドIF
        /// </summary>
        /// <returns></returns>
        public override bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// 既定値へをクリックされた際のメソッドIF
        /// </summary>
        /// <returns></returns>
        public override bool ReadDefault()
        {
            //VMのDefault値を読み込ませて、View上に再反映させる処理。
            OnPropertyChanged("将来的にNameviewModel内での読み込みに変更する");
            return true;
        }

        public override bool DoOK()
        {
            _fix_edit_value();
            return true;
        }

        public override bool CanDoOK()
        {
            return true;
        }

        /// <summary>
        /// projectへの反映
        /// </summary>
        /// <param name="env"></param>
        /// <returns></returns>
        public override bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            _fix_edit_value();

            return true;
        }

        /// <summary>
        /// Nameデータの宣言
        /// </summary>
        public override string Name => GetResource(LM.String.BusRuleSetting);

        /// <summary>
        /// config
        /// </summary>
        public override Type.ExtensionType FileExtension => Type.ExtensionType.config;

        #region IComponentConnector

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            var resourceLocater = new System.Uri("/QuadceptUI;V1.0.0.0;component/System/SettingDialog/SettingPanel/BusRuleSettingPanel.xaml", System.UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }

        #endregion

    }
}
