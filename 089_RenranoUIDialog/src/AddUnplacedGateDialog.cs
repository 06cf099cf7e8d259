/*
 * Runs a dialog that chooses where unplaced gates go and how many gate rows to allow, restoring
 * the last choices when it opens and saving them on OK. The window creates a Messenger, hands it
 * to the view model it uses as DataContext, and listens for the messages that the view model's OK
 * and Cancel commands send. An "ok" message sets a true dialog result and a "cancel" message
 * closes the window. Callers then read GateRowLimit, IsGateRowLimitEnabled and FourWayType, which
 * the window forwards from the view model.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.Data.Extension;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Dialog.PartsObjects;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    // 未配置ゲート追加ダイアログウィンドウ
    public partial class AddUnplacedGateDialog
        : CustomWindow_RenranoWindow
        , IDisposable
        , IAddUnplacedGateDialog
        , IDialog
        , IFactoryProduct
    {
        AddUnplacedGateDialogViewModel _viewModel;
        Messenger _messenger;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddUnplacedGateDialog()
        {
            this.InitializeComponent();
            this._messenger = new Messenger();
            // The listener is registered before the view model is built and set as DataContext,
            // and it filters each message by comparing its sender with DataContext.
            this._messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            this._viewModel = new AddUnplacedGateDialogViewModel(this._messenger);
            this.DataContext = this._viewModel;
        }

        /// <summary>
        /// Drops only the view model and the binding, so GateRowLimit, IsGateRowLimitEnabled and
        /// FourWayType must be read before disposal or they hit a null view model.
        /// </summary>
        void IDisposable.Dispose()
        {
            this._viewModel = null;
            this.DataContext = null;
        }

        public int GateRowLimit => this._viewModel.GateRowLimit;

        public bool IsGateRowLimitEnabled => this._viewModel.IsGateRowLimitEnabled;

        public FourWayType FourWayType => this._viewModel.GetFourWayType();

        // メッセージ受信
        private void _messenger_listerner(MessageBase msg)
        {
            if (this.DataContext != msg.Sender)
            {
                return;
            }
            // The target is turned into text for the comparison, and a target other than "ok" or
            // "cancel" does nothing.
            var target = msg.Target.ToStringOrEmpty();
            if (target == "ok")
            {
                this.DialogResult = true;
            }
            else if (target == "cancel")
            {
                // Cancel only closes the window and sets no result, and the view model saves no
                // settings on this path.
                this.Close();
            }
        }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }

    /// <summary>
    /// 未配置ゲート追加ダイアログビューモデル
    /// </summary>
    public partial class AddUnplacedGateDialogViewModel : MementoBase
    {
        int _placePositionSelectedIndex = 0;
        int _gateRowLimit = 10;
        bool _isGateRowLimitEnabled;
        RelayCommand _okCommand;
        RelayCommand _cancelCommand;
        Messenger _messenger;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="messenger"></param>
        public AddUnplacedGateDialogViewModel(Messenger messenger)
        {
            this._messenger = messenger;
            this._load_ui();
        }

        // 4Way種別を取得
        public FourWayType GetFourWayType()
        {
            // Index 1 maps to Bottom, and every other index maps to Left, for example 0, or -1
            // when nothing is selected.
            return this.PlacePositionSelectedIndex == 1 ? FourWayType.Bottom : FourWayType.Left;
        }

        // Uiロード
        private void _load_ui()
        {
            // When LoadUI returns no cache, the field defaults stay. Otherwise each value is read
            // back under the key it was saved with, with 0, false and 10 as the fallbacks passed.
            var cache = this.LoadUI();
            if (cache is not null)
            {
                this.PlacePositionSelectedIndex = cache.GetMetaValue("PlacePositionSelectedIndex").OrDefault(0);
                this.IsGateRowLimitEnabled = cache.GetMetaValue("IsGateRowLimitEnabled").OrDefault(false);
                this.GateRowLimit = cache.GetMetaValue("GateRowLimit").OrDefault(10);
            }
        }

        // Uiセーブ
        private void _save_ui()
        {
            // Values are stored as text from ToString, for example a limit of 25 as "25" and true
            // as "True", which _load_ui converts back. Save runs only after all three keys are
            // set.
            var cache = this.SaveUI();
            if (cache is not null)
            {
                cache.SetMetaValue("PlacePositionSelectedIndex", this.PlacePositionSelectedIndex.ToString());
                cache.SetMetaValue("IsGateRowLimitEnabled", this.IsGateRowLimitEnabled.ToString());
                cache.SetMetaValue("GateRowLimit", this.GateRowLimit.ToString());
                cache.Save();
            }
        }
    }

    /// <summary>
    /// 未配置ゲート追加ダイアログビューモデル
    /// </summary>
    public partial class AddUnplacedGateDialogViewModel : MementoBase
    {
        #region PlacePositionSelectedIndex
        /// <summary>
        /// These names equal the literal cache keys used in _load_ui and _save_ui.
        /// </summary>
        public const string PlacePositionSelectedIndexPropertyName = "PlacePositionSelectedIndex";
        public int PlacePositionSelectedIndex
        {
            get => this._placePositionSelectedIndex;
            set => Set(PlacePositionSelectedIndexPropertyName, ref _placePositionSelectedIndex, value);
        }
        #endregion

        #region IsGateRowLimitEnabled
        public const string IsGateRowLimitEnabledPropertyName = "IsGateRowLimitEnabled";
        public bool IsGateRowLimitEnabled
        {
            get => this._isGateRowLimitEnabled;
            set => Set(IsGateRowLimitEnabledPropertyName, ref _isGateRowLimitEnabled, value);
        }
        #endregion

        #region GateRowLimit
        public const string GateRowLimitPropertyName = "GateRowLimit";
        public int GateRowLimit
        {
            get => this._gateRowLimit;
            set => Set(GateRowLimitPropertyName, ref _gateRowLimit, value);
        }
        #endregion

        #region OkCommand
        public RelayCommand OkCommand
        {
            // The command is built on first access, then cached, and it can always execute.
            get => this._okCommand
                ?? (
                    this._okCommand = new RelayCommand(
                        () =>
                        {
                            // Settings are stored before "ok" is sent, so the window's result is
                            // set only after the choices are saved.
                            this._save_ui();
                            this._messenger?.Send(new MessageBase(this, "ok"));
                        }
                        , () => true
                    )
                );
        }
        #endregion

        #region CancelCommand
        public RelayCommand CancelCommand
        {
            get => this._cancelCommand
                ?? (
                    this._cancelCommand = new RelayCommand(
                        () => this._messenger?.Send(new MessageBase(this, "cancel"))
                        , () => true
                    )
                );
        }
        #endregion
    }
}
