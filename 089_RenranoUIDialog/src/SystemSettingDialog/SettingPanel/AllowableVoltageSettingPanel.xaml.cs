using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.AllowableVoltageSetting;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static System.LM;
using static System.Renrano_;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// 許容電圧設定
    /// </summary>
    public class AllowableVoltageSettingPanel : AbstractSettingPanel, IComponentConnector
    {
        public override List<string> TargetElements => TargetElements_static;

        public static List<string> TargetElements_static => new List<string> { "許容電圧" };

        private readonly IRenranoWindow _window;
        private readonly Messenger _messenger;
        private readonly ProjectEnvironment _tempProjectEnvironment;
        private AllowableVoltageSettingPanelViewModel vm;

        internal Renrano.UserControlLibrary.ListViewEx ctlListView;
        internal System.Windows.Controls.GridView HeaderGridView;
        private bool _contentLoaded;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window"></param>
        /// <param name="config"></param>
        public AllowableVoltageSettingPanel(IRenranoWindow window, ProjectEnvironment config)
        {
            InitializeComponent();

            _window = window;
            _tempProjectEnvironment = config;

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            vm = new AllowableVoltageSettingPanelViewModel(_messenger, _tempProjectEnvironment);

            DataContext = vm;
         
            ctlListView.RegistryCalcAction();
        }

        /// <summary>
        /// メッセージ受け取り
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // メッセージのターゲット、問い合わせキー
            if (msg.Target.ToStringOrEmpty() == "編集を終了する")
            {
                OnPropertyChanged("FixEditValue");
            }
        }

        private void FixEditValue(ProjectEnvironmentSOLDAFEN targetEnv)
        {
            //Vmの値を反映させる処理
            vm?.SaveSetting();
        }

        /// <summary>
        /// 全選択、解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            var next = false;

            foreach (var item in vm.Settings)
            {
                if (!item.IsEnabled)
                {
                    next = true;
                }
            }

            foreach (var i in vm.Settings)
            {
                i.IsEnabled = next;
            }
        }

        /// <summary>
        /// 初期値に戻す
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
            OnPropertyChanged("ReadDefaultSteReadDefaultInvalidWireLayerKeepoutting");
            return true;
        }

        public override bool DoOK()
        {
            FixEditValue(_tempProjectEnvironment.SOLDAFEN);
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
            FixEditValue(env.SOLDAFEN);
            return true;
        }

        /// <summary>
        /// Name
        /// </summary>
        public override string Name => GetResource(LM.String.AllowableVoltageSetting);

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
            var resourceLocater = new System.Uri("/QuadceptUI;V1.0.0.0;component/system/settingdialog/settingpanel/allowablevoltagesettingpanel.xaml", System.UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ctlListView = (Renrano.UserControlLibrary.ListViewEx)target;
                    return;
                case 2:
                    HeaderGridView = (System.Windows.Controls.GridView)target;
                    return;
                case 3:
                    var gridViewColumnHeader = (GridViewColumnHeader)target;
                    gridViewColumnHeader.Click += GridViewColumnHeader_Click;
                    return;
                default:
                    _contentLoaded = true;
                    return;
            }
        }

        #endregion
    }
}
