/*
 * Code-behind for a dialog that edits text sizes. The window itself is the DataContext, so its
 * bindings reach the view model through the VM property. On load, ctlTextW gets focus with its
 * text selected. When ctlTextW loses focus and the view model is chained, TextSizeY is copied from
 * TextSizeX. OK and Cancel are routed commands, and OK lets the view model apply its values before
 * the base window's DoOk produces the result.
 */
using Renrano.UI.DesignConverter.CR5000.ViewModels;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using Renrano.DesignConverter;

namespace Renrano.UI.DesignConverter.CR5000.UI
{
    /// <summary>
    /// PCBTextDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBTextDialog : RenranoWindow, System.IDisposable
    {
        PCBTextViewModels _vm;

        public PCBTextViewModels VM
        {
            get
            {
                return _vm;
            }
        }

        public PCBTextDialog()
        {
            InitializeComponent();

            _vm = new PCBTextViewModels();
            // The DataContext is the window, not _vm, so XAML bindings must go through paths that
            // start with VM.
            this.DataContext = this;

            // SetLogic must run after InitializeComponent, because it subscribes to ctlTextW,
            // which exists only once the XAML has loaded.
            this.SetLogic();

            // コマンドオブジェクトの作成
            this.OKCommand = new System.Windows.Input.RoutedCommand("PCBTextDialog__Dialog.Other.18.0", typeof(PCBTextDialog));
            this.CancelCommand = new System.Windows.Input.RoutedCommand("PCBTextDialog__Dialog.Other.19.0", typeof(PCBTextDialog));

            // コマンドハンドラー

            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.OKCommand, this.OKCommand_Executed, this.OnCanExecute));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.CancelCommand, this.CancelExecuted));

        }

        protected static PCBTextDialog _shownDialog;

        // Regions "コマンドの処理"

        #region "コマンドの処理"

        #region "OK | ToolTip.Dialog.Ok"

        private System.Windows.Input.RoutedCommand _OKCommand;

        /// <summary>
        /// OKコマンドを取得、設定。OKボタン、もしくはショートカットキーが実行された場合に行う処理。
        /// </summary>
        public System.Windows.Input.RoutedCommand OKCommand
        {
            get
            {
                return this._OKCommand;
            }
            set
            {
                this._OKCommand = value;
            }
        }

        private bool OKExecuted()
        {
            return this.DoOk();
        }

        private void OKCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.OKExecuted();
        }

        #endregion

        #region "キャンセル | ToolTip.Dialog.Cancel"

        private System.Windows.Input.RoutedCommand _CancelCommand;

        /// <summary>
        /// Cancelコマンドを取得、設定。キャンセルボタン、もしくはショートカットキーが実行された場合に行う処理。
        /// </summary>
        public System.Windows.Input.RoutedCommand CancelCommand
        {
            get
            {
                return this._CancelCommand;
            }
            set
            {
                this._CancelCommand = value;
            }
        }

        private void CancelExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.DoCancel();
        }

        #endregion

        // OKボタン、Cancelボタンの実行条件
        public void OnCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        #endregion


        #region "回路情報出力"

        private void SetLogic()
        {
            this.Loaded += new System.Windows.RoutedEventHandler(this.BaseDuTextDialogBase_Loaded);

            // # コントロールのイベント設定
            this.ctlTextW.LostFocus += new System.Windows.RoutedEventHandler(this.ctlTextW_LostFocus);
        }

        private void BaseDuTextDialogBase_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.ctlTextW.Focus();
            this.ctlTextW.SelectAll();
        }

        private void ctlTextW_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // When chained, TextSizeY takes the value of TextSizeX; for example, X 2.5 and Y 1.0
            // both become 2.5 once focus leaves ctlTextW. When not chained, Y is left as it is.
            if (this.VM.IsChained)
            {
                this.VM.TextSizeY = this.VM.TextSizeX;
            }
        }

        public override bool DoOk()
        {
            // The view model applies its values first, and base.DoOk then supplies the return
            // value.
            this.VM.DoOK();

            return base.DoOk();
        }
        #endregion

        public override bool CanExecuteOk
        {
            get
            {
                return true;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #region "IDisposable Members"

        void System.IDisposable.Dispose()
        {
            
        }

        #endregion

    }
}
