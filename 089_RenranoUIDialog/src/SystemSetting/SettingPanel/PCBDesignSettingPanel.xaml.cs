/*
 * Hosts the PCB design settings page of the system settings dialog. It builds a
 * PCBDesignSettingViewModel over the environment's design setting, binds it as the DataContext,
 * and answers the dialog's save, load and OK calls. A Messenger created here is handed to the view
 * model, so notifications from that side come back into _messenger_listerner. The listener turns a
 * "Changed" target into a property-change notification for VisibleNoMountMark. DoOK is where
 * edited values are written back into the setting object.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Interaction logic for PCBDesignSettingPanel.xaml
    /// </summary>
    public partial class PCBDesignSettingPanel : AbstractSettingPanel
    {
        #region メンバ変数

        /// <summary>
        /// Created per panel and passed to the view model, and through it to the no-mount mark view
        /// model, so all three talk over the same instance.
        /// </summary>
        Messenger _messenger;

        private PCBDesignSettingViewModel _test;
        #endregion

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="window">親ウィンドウ。任意のデータコアを保持しているとアクセスしやすくて便利。</param>
        /// <param name="config">MainFrameの設定情報。</param>
        public PCBDesignSettingPanel(IPCBDataCore window, PCBEnvironment config, EditType type)
        {
            InitializeComponent();
            _messenger = new Messenger();
            // Registration happens before the view model is built, so the listener is already in
            // place when the view model's constructor starts sending messages while it loads
            // values.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            _test = new PCBDesignSettingViewModel(window, config.PCBDesignSetting, type, _messenger);
            this.DataContext = _test;
        }

        #region オーバーライド

        /// <summary>
        /// 保存対象の要素を表します。
        /// </summary>
        public override List<string> TargetElements { get { return TargetElements_static; } }

        /// <summary>
        /// 保存対象の要素を表します。
        /// </summary>
        public static List<string> TargetElements_static { get { return new List<string> { "Design" }; } }

        /// <summary>
        /// Default保存処理
        /// </summary>
        /// <returns>保存できたかどうか(falseの場合は保存キャンセル)</returns>
        public override bool SaveDefault()
        {
            // Nothing is written here, and the result is always true.
            return true;
        }

        /// <summary>
        /// Default読込処理
        /// </summary>
        /// <returns>読み込めたかどうか(falseの場合は読込キャンセル)</returns>
        public override bool ReadDefault()
        {
            this.OnPropertyChanged("VisibleNetColor");
            return true;
        }

        /// <summary>
        /// OK処理
        /// 設定値の保存やビューの変更等
        /// </summary>
        /// <returns>OKが押せたかどうか(falseならOK押せずに再度OK押下を促す)</returns>
        public override bool DoOK()
        {
            // Copies the edited values back into the setting object and requests a refresh through
            // SaveSetting. The result is always true, so OK is never held back.
            _test.SaveSetting();
            return true;
        }

        /// <summary>
        /// OKが押せる状態か取得します
        /// </summary>
        /// <returns>OKが押せる状態ならTrue</returns>
        public override bool CanDoOK()
        {
            // Always true, so the OK button is enabled regardless of the entered values.
            return true;
        }

        /// <summary>
        /// ダイアログの名称を取得します。
        /// </summary>
        public override string Name
        {
            get { return LM.GetResource(LM.String.PCB設定); }
        }

        /// <summary>
        /// ダイアログのファイル拡張タイプを取得します。Cancel時の復帰に使います。
        /// </summary>
        public override ExtensionType FileExtension
        {
            get { return ExtensionType.config; }
        }

        /// <summary>
        /// Messengerからの通知受取用関数。
        /// </summary>
        /// <param name="msg">メッセージビュー</param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Any target other than "Changed" falls through to the default branch and is ignored.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "Changed": // the target PCBNoMountMarkSettingPanelViewModel sends on each change
                    this.OnPropertyChanged("VisibleNoMountMark");
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
