/*
 * Hosts the item window settings dialog. The constructor builds a private Messenger, subscribes to
 * it, and passes it together with three child controls and the web cache to an
 * ItemWindowSettingViewModel, which becomes the DataContext. The view model closes the dialog by
 * sending messages with Target "Apply" or "Cancel", which the listener maps to DoOk and DoCancel.
 * DoOk saves through the view model before the base OK handling runs.
 */
using System;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.ItemWindowDialog
{
    /// <summary> アイテムウィンドウの設定ダイアログ </summary>
    public partial class ItemWindowSettingDialog : IDisposable, IItemWindowSettingDialog
    {
        /// <summary> メッセージクラス </summary>
        private Messenger _messenger;

        private ItemWindowSettingViewModel _usingModel;

        #region コンストラクタ

        /// <summary> コンストラクタ </summary>
        public ItemWindowSettingDialog(Renrano.Type.ItemWindowType itemtype, IItemWindowWebCache webcache)
        {
            InitializeComponent();
            _messenger = new Messenger();
            // Subscribing before the view model is built means any message it sends from its
            // constructor is already handled.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            _usingModel = new ItemWindowSettingViewModel(itemtype, _messenger, ctlClickAction, ctlDoubleClickAction, ctlSettingControl, webcache);
            this.DataContext = _usingModel;
        }

        #endregion コンストラクタ

        #region プロパティ

        /// <summary> ダイアログの結果 </summary>
        bool? IDialog.DialogResult
        {
            // This forwards to the base class's DialogResult so that callers using IDialog read
            // and set the window's own result.
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion プロパティ

        #region イベントハンドラ

        /// <summary> メッセージ受信部 </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Messages with any other Target are ignored.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "Apply":
                    {
                        this.DoOk();
                        break;
                    }

                case "Cancel":
                    {
                        this.DoCancel();
                        break;
                    }
            }
        }

        #endregion イベントハンドラ

        #region 公開メソッド

        /// <summary> OKボタンクリック時の処理を実行する </summary>
        public override bool DoOk()
        {
            // After Dispose has cleared the view model, Save is skipped, but the base OK handling
            // still runs.
            _usingModel?.Save();
            // OKボタンクリック時の処理
            return base.DoOk();
        }

        /// <summary> Dispose </summary>
        void IDisposable.Dispose()
        {
            // The DataContext is cleared first so bindings release the view model before the field
            // reference is dropped.
            this.DataContext = null;
            _usingModel = null;
        }

        #endregion 公開メソッド
    }
}
