/*
 * Status bar control that serves as its own binding source, exposing cursor coordinates, PCB flip
 * flags, user, current command mode and state, licence indicators and progress as change-notifying
 * properties. Initialize must run after construction: it stores the window, sets up licence
 * indicators unless the role is community, subscribes to active-document changes and registers the
 * control as the main ProgressNavigator server. On each document switch the handler detaches from
 * the previous document's schematic or PCB command manager and environment, then attaches to
 * whichever core is now current, so Mode, State and the flip flags track only the active view.
 * Progress runs either go to a dialog created when Begin is called on the UI thread, or drive the
 * inline bar, with ViewState switching between the command state and the progress text while
 * IsProgressing is set.
 */
using System;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Command.MainFrame;
using Const = Renrano.Utility.Const;

namespace Renrano.UI.StatusBar
{
    public partial class StatusBar :
        System.Windows.Controls.Primitives.StatusBar,
        IStatusBar,
        INotifyPropertyChanged,
        Utility.CSharp.ProgressNavigator.IServer
    {
        #region 定数

        /// <summary>
        /// Property-name strings for the grid and snap selections; the backing fields are
        /// protected, so derived classes can read them directly.
        /// </summary>
        public const string SelectedGridValueProperty = "SelectedGridValue";
        protected long _SelectedGridValue;

        public const string SelectedSnapValueProperty = "SelectedSnapValue";
        protected long _SelectedSnapValue;

        #endregion

        #region フィールド

        /// <summary>
        /// Set by Initialize; until then HasEditableDocument returns false and no document events
        /// are observed.
        /// </summary>
        private RenranoWindow _window = null;

        /// <summary>
        /// Each pair keeps the core a handler was attached to together with the handler, so the
        /// next active-document change can unsubscribe from that same core even though the window
        /// already reports a different one. At most one of the schematic or PCB groups is non-null
        /// at a time.
        /// </summary>
        private Pair<IDataCore, System.Windows.RoutedPropertyChangedEventHandler<DetailCmdExecuteType>> _schModeHandler;
        private Pair<IDataCore, PropertyChangedEventHandler> _schStateHandler;
        private Pair<IPCBDataCore, System.Windows.RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType>> _pcbModeHandler;
        private Pair<IPCBDataCore, PropertyChangedEventHandler> _pcbStateHandler;
        private Pair<IPCBDataCore, PropertyChangedEventHandler> _pcbFlipHandler;

        /// <summary>
        /// Raw cursor coordinates as set by callers; PointX and PointY convert them to the selected
        /// unit only when read.
        /// </summary>
        private double _pointX = 0.0;
        private double _pointY = 0.0;
        private bool _flipX = false;
        private bool _flipY = false;

        private string _user = string.Empty;
        private string _mode = string.Empty;
        private string _state = string.Empty;
        /// <summary>
        /// Text of the running progress step, kept apart from _state so the command state is not
        /// lost while progress text is shown.
        /// </summary>
        private string _progressState = string.Empty;
        /// <summary>
        /// Text actually displayed: a copy of either _state or _progressState, selected by
        /// IsProgressing.
        /// </summary>
        private string _viewState = string.Empty;

        private double _progress = 0.0;

        public const string IsProgressingProperty = "IsProgressing";
        private bool _isProgressing = false;

        /// <summary>
        /// Non-null while a progress dialog owns the current run; TickTack and End then forward to
        /// it instead of using the inline bar.
        /// </summary>
        private ProgressNavigator.IServer _dialogServer;

        #endregion

        #region コンストラクタ

        public StatusBar()
        {
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // this control's own properties as they are created.
            DataContext = this;
            InitializeComponent();

            // Class-level binding on UIElement, so the grid-setting command executed from any UI
            // element, not only from inside the status bar, routes to OnShowGridSettingDialog.
            CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(StatusBarCommands.ShowGridSettingDialogCommand, OnShowGridSettingDialog));
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// Returns this so construction and initialization can be chained. The window's
        /// DocumentManager must exist when this runs, since the document-change subscription is
        /// made here.
        /// </summary>
        public StatusBar Initialize(RenranoWindow window)
        {
            Logger.Default.TraceFunctionEntry();
            _window = window;

            User = Const.ApplicationPath.CurrentUserID;
            // Community role hides both licence indicators and never subscribes to licence
            // messages; other roles subscribe, make the indicators clickable and paint their
            // initial state.
            if (Const.ApplicationRole.IsCommunity())
            {
                ctlLicSch.Visibility = Visibility.Collapsed;
                ctlLicPcb.Visibility = Visibility.Collapsed;
            }
            else
            {
                Messenger.Default.Register<MessageBase>(this, messenger_listerner);
                ctlLicSch.MouseDown += ctlLicSch_MouseDown;
                ctlLicPcb.MouseDown += ctlLicPcb_MouseDown;
                setLicState();
            }

            // Runs on every active-document change. The steps are ordered: first detach every
            // handler of the previous document, then clear the flip flags, then attach to the new
            // core, so no event from an inactive view can update the bar.
            _window.DocumentManager.DocumentService.ActiveDocumentChanged += delegate
            {
                // ここにたどり着いている時点でWindowManagerはわかっているはずなので、DocumentはActiveを拾って問題ない
                if (_schModeHandler != null)
                {
                    // Unsubscribes from the core stored in Type1, the one subscribed earlier, not
                    // from the window's current core.
                    _schModeHandler.Type1.CommandManager.DetailCmdExecuteTypeChanged -= _schModeHandler.Type2;
                    _schModeHandler = null;
                }

                if (_schStateHandler != null)
                {
                    _schStateHandler.Type1.CommandManager.PropertyChanged -= _schStateHandler.Type2;
                    _schStateHandler = null;
                }

                if (_pcbModeHandler != null)
                {
                    _pcbModeHandler.Type1.CommandManager.DetailCmdExecuteTypeChanged -= _pcbModeHandler.Type2;
                    _pcbModeHandler = null;
                }
                if (_pcbStateHandler != null)
                {
                    _pcbStateHandler.Type1.CommandManager.PropertyChanged -= _pcbStateHandler.Type2;
                    _pcbStateHandler = null;
                }
                if (_pcbFlipHandler != null)
                {
                    _pcbFlipHandler.Type1.Environment.PropertyChanged -= _pcbFlipHandler.Type2;
                    _pcbFlipHandler = null;
                }

                // Flip flags are reset here because only the PCB branch sets them; switching to a
                // schematic or to no drawing leaves them false.
                FlipX = false;
                FlipY = false;

                // アクティブでないビューの情報を参照しないように変更
                if (_window.CurrentDataCore != null)
                {
                    // The schematic core is checked first, so when both cores are set only the
                    // schematic side is observed. When neither is set, Mode and State keep their
                    // previous text; only the flip flags were cleared.
                    var schCore = _window.CurrentDataCore;

                    // Mode and State are seeded from the current values because the handlers below
                    // fire only on later changes.
                    Mode = schCore.CommandManager.CurrentType.ToDescription();
                    State = schCore.CommandManager.State;

                    _schStateHandler = new Pair<IDataCore, PropertyChangedEventHandler>
                    {
                        Type1 = schCore,
                        Type2 = (sender_, e_) =>
                        {
                            // nameof yields "State", so only changes of the State property are
                            // copied; other notifications from the command manager are ignored.
                            if (e_.PropertyName == nameof(schCore.CommandManager.State))
                                State = (sender_ as ISchematicCommandManager).State;
                        }
                    };
                    schCore.CommandManager.PropertyChanged += _schStateHandler.Type2;

                    _schModeHandler = new Pair<IDataCore, System.Windows.RoutedPropertyChangedEventHandler<DetailCmdExecuteType>>
                    {
                        Type1 = schCore,
                        Type2 = (sender_, e_) =>
                            {
                                Mode = e_.NewValue.ToDescription();
                            }
                    };
                    schCore.CommandManager.DetailCmdExecuteTypeChanged += _schModeHandler.Type2;
                }
                else if (_window.CurrentPCBDataCore != null)
                {
                    // The PCB path also seeds the flip flags from the environment and observes
                    // three sources: command state, command mode and environment flips.
                    var pcbCore = _window.CurrentPCBDataCore;

                    Mode = pcbCore.CommandManager.CurrentType.ToDescription();
                    State = pcbCore.CommandManager.State;
                    FlipX = pcbCore.Environment.FlipX;
                    FlipY = pcbCore.Environment.FlipY;

                    _pcbStateHandler = new Pair<IPCBDataCore, PropertyChangedEventHandler>
                    {
                        Type1 = pcbCore as IPCBDataCore,
                        Type2 = (sender_, e_) =>
                        {
                            if (e_.PropertyName == nameof(pcbCore.CommandManager.State))
                                State = (sender_ as IPCBCommandManager).State;
                        }
                    };
                    pcbCore.CommandManager.PropertyChanged += _pcbStateHandler.Type2;

                    _pcbModeHandler = new Pair<IPCBDataCore, System.Windows.RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType>>
                    {
                        Type1 = pcbCore as IPCBDataCore,
                        Type2 = (sender_, e_) =>
                                {
                                    // Unlike the schematic side, a PCB mode change also clears
                                    // State, so text from the previous command is not shown until
                                    // the new command reports its own.
                                    Mode = e_.NewValue.ToDescription();
                                    State = string.Empty;
                                }
                    };
                    pcbCore.CommandManager.DetailCmdExecuteTypeChanged += _pcbModeHandler.Type2;

                    _pcbFlipHandler = new Pair<IPCBDataCore, PropertyChangedEventHandler>
                    {
                        Type1 = pcbCore as IPCBDataCore,
                        Type2 = (sender_, e_) =>
                            {
                                // Both names are checked independently, so a notification naming
                                // one flag updates only that flag.
                                if (e_.PropertyName == nameof(PCBEnvironment.FlipX))
                                    FlipX = (sender_ as PCBEnvironment).FlipX;
                                if (e_.PropertyName == nameof(PCBEnvironment.FlipY))
                                    FlipY = (sender_ as PCBEnvironment).FlipY;
                            }
                    };
                    pcbCore.Environment.PropertyChanged += _pcbFlipHandler.Type2;
                }

                // HasEditableDocument has no backing field, so its change is announced explicitly
                // after every switch, whichever branch ran.
                OnPropertyChanged("HasEditableDocument");
            };

            // Registers this control as the main progress server, so ProgressNavigator runs call
            // Begin, TickTack and End below.
            ProgressNavigator.SetupMainServer(this);

            Logger.Default.TraceFunctionExit();
            return this;
        }

        void IStatusBar.MyAreaStatusChanged(params object[] options)
        {
            var value = options.FirstOrDefault().ToStringOrEmpty();

            switch (value)
            {
                case "ObjectState.Selected":
                case "FeedbackObjectState.Selected":
                    break;
                case "ObjectState.Selected&Ghost":
                    break;
                case "FeedbackObjectState.Default":
                    break;
                case "ObjectState.Default":
                    break;
                case "Other":
                    break;

                default:
                    break;
            }
        }

        private void CommandManager_DetailCmdExecuteTypeChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<DetailCmdExecuteType> e)
        {
            Mode = e.NewValue.ToDescription();
        }

        /// <summary>
        /// 編集可能なドキュメントが開かれているか。
        /// スプレッド表は対象外
        /// </summary>
        public bool HasEditableDocument
        {
            get
            {
                // Before Initialize the window is null, so the property is false.
                if (_window == null)
                    return false;

                // Only schematic and PCB drawing documents count; any other active document type,
                // or none, gives false.
                if (_window.DocumentManager.ActiveDocument is ISchDrawingDocument)
                    return true;
                if (_window.DocumentManager.ActiveDocument is IPCBDrawingDocument)
                    return true;

                return false;
            }
        }

        #endregion

        #region プロパティ

        public double PointX
        {
            // The getter converts the stored value to the unit currently selected in
            // UnitTypeConfig and passes it through Floor, while the setter compares raw values, so
            // a change that leaves the floored display unchanged still raises PointX.
            get { return UnitConverterD.Du2SomeUnit(UnitTypeConfig.SelectedUnitType, _pointX).Floor(); }
            set
            {
                if (_pointX != value)
                {
                    _pointX = value;
                    OnPropertyChanged("PointX");
                }
            }
        }

        public double PointY
        {
            get { return UnitConverterD.Du2SomeUnit(UnitTypeConfig.SelectedUnitType, _pointY).Floor(); }
            set
            {
                if (_pointY != value)
                {
                    _pointY = value;
                    OnPropertyChanged("PointY");
                }
            }
        }

        public bool FlipX
        {
            get { return _flipX; }
            set { if (_flipX != value) { _flipX = value; OnPropertyChanged("FlipX"); } }
        }

        public bool FlipY
        {
            get { return _flipY; }
            set { if (_flipY != value) { _flipY = value; OnPropertyChanged("FlipY"); } }
        }

        /// <summary>
        /// Read from AbstractConfig on each access rather than cached in this control.
        /// </summary>
        public UnitTypeConfig UnitTypeConfig { get { return AbstractConfig.UnitType; } }

        public string User
        {
            get { return _user; }
            set { if (_user != value) { _user = value; OnPropertyChanged("User"); } }
        }

        public string Mode
        {
            get { return _mode; }
            set { if (_mode != value) { _mode = value; OnPropertyChanged("Mode"); } }
        }

        public string State
        {
            // While a progress run is active, reading State returns the progress text instead of
            // the command state.
            get { return IsProgressing ? ProgressState : _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;

                    // The new command state reaches ViewState only outside a progress run; during
                    // a run it is held in _state and shown again when IsProgressing turns false.
                    if (!IsProgressing)
                    {
                        ViewState = value;
                    }

                    OnPropertyChanged("State");
                }
            }
        }

        public string ProgressState
        {
            get { return _progressState; }
            set
            {
                if (_progressState != value)
                {
                    _progressState = value;

                    // Mirror image of State: progress text reaches ViewState only while
                    // IsProgressing is true.
                    if (IsProgressing)
                    {
                        ViewState = value;
                    }

                    OnPropertyChanged("ProgressState");
                }
            }
        }

        public string ViewState
        {
            get { return _viewState; }
            set { if (_viewState != value) { _viewState = value; OnPropertyChanged("ViewState"); } }
        }

        /// <summary>
        /// インジケーター用プロパティ
        /// </summary>
        public double Progress
        {
            get { return _progress; }
            // A progress change also raises State, so bindings on State re-read it.
            set { if (_progress != value) { _progress = value; OnPropertyChanged("Progress"); OnPropertyChanged("State"); } }
        }

        public SystemSettingConfig SystemConfig { get { return AbstractConfig.SystemSettingConfig; } }

        #region 定数

        public virtual long SelectedGridValue
        {
            get { return _SelectedGridValue; }
            set
            {
                // Equal values return early, so a repeated selection raises no notification.
                if (value == _SelectedGridValue) return;
                _SelectedGridValue = value;
                OnPropertyChanged("SelectedGridValue");
            }
        }

        public virtual long SelectedSnapValue
        {
            get { return _SelectedSnapValue; }
            set
            {
                if (value == _SelectedSnapValue) return;
                _SelectedSnapValue = value;
                OnPropertyChanged(SelectedSnapValueProperty);
            }
        }

        #endregion

        public bool IsProgressing
        {
            get { return this._isProgressing; }
            set
            {
                if (value == this._isProgressing)
                    return;
                // The flag is stored before ViewState is recomputed, so State in the else branch
                // already returns _state rather than the progress text. Example: with _state
                // "Move" and progress text "Loading", turning on shows "Loading" and turning off
                // shows "Move" again.
                this._isProgressing = value;

                if (value == true)
                {
                    this.ViewState = this.ProgressState;
                }
                else
                {
                    this.ViewState = this.State;
                }

                this.OnPropertyChanged(IsProgressingProperty);
                // IsUserIdVisible and State depend on this flag without their own notifications,
                // so their changes are raised here.
                OnPropertyChanged("IsUserIdVisible");
                OnPropertyChanged("State");
            }
        }


        /// <summary>
        /// The user id is hidden for the duration of a progress run.
        /// </summary>
        public bool IsUserIdVisible
        {
            get { return !this._isProgressing; }
        }

        #endregion

        #region プライベートメソッド

        private void OnShowGridSettingDialog(object sender, ExecutedRoutedEventArgs args)
        {
            // A new dialog is created on every invocation of the command.
            IDialog gridSettingDialog = RenranoModule.UIDialog.CreateGridSettingDialog();
            gridSettingDialog.ShowDialog();
        }

        private void messenger_listerner(MessageBase msg)
        {
            // Background threads post the message to the dispatcher asynchronously so the controls
            // are touched on the UI thread; other threads handle it directly.
            if (Thread.CurrentThread.IsBackground)
                Dispatcher.BeginInvoke(new Action<MessageBase>(_messenger_listerner), msg);
            else
                _messenger_listerner(msg);
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from any sender other than the licence manager singleton are ignored.
            if (LicenceStateManager.Instance != msg.Sender)
                return;

            // Only the two licence-possession targets trigger a repaint; other targets are
            // ignored.
            if (msg.Target.ToStringOrEmpty().EqualsAny("PossessingSchematicLicence", "PossessingPCBLicence"))
                setLicState();
        }

        private void setLicState()
        {
            // Each indicator is set independently from its own possession flag: content comes from
            // the application resource licOn or licOff, which TryFindResource yields as null if
            // absent, and the tooltip explains what editing is allowed.
            if (LicenceStateManager.Instance.PossessingSchematicLicence)
            {
                ctlLicSch.Content = Application.Current.TryFindResource("licOn");
                ctlLicSch.ToolTip = "回路図の編集はライセンスに支障なく行えます";
            }
            else
            {
                ctlLicSch.Content = Application.Current.TryFindResource("licOff");
                ctlLicSch.ToolTip = "  ライブラリの編集は禁止されています。回路図は閲覧のみが可能です。クリックしてライセンスを取り戻してください。";
            }

            if (LicenceStateManager.Instance.PossessingPCBLicence)
            {
                ctlLicPcb.Content = Application.Current.TryFindResource("licOn");
                ctlLicPcb.ToolTip = "基板の編集はライセンスに支障なく行えます";
            }
            else
            {
                ctlLicPcb.Content = Application.Current.TryFindResource("licOff");
                ctlLicPcb.ToolTip = "  フットプリントの編集は禁止されています。基板は閲覧のみが可能です。クリックしてライセンスを取り戻してください。";
            }
        }

        private void ctlLicSch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking requests the opposite of the current possession. The indicator is not
            // repainted here; in this class it is refreshed by the licence-manager message handled
            // in _messenger_listerner.
            LicenceStateManager.Instance.SetSchLicence(!LicenceStateManager.Instance.PossessingSchematicLicence);
        }

        private void ctlLicPcb_MouseDown(object sender, MouseButtonEventArgs e)
        {
            LicenceStateManager.Instance.SetPcbLicence(!LicenceStateManager.Instance.PossessingPCBLicence);
        }

        #endregion

        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region INotifyPropertyChanged 関連

        protected void OnPropertyChanged(string info)
        {
            // The delegate is copied to a local first so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler eventHandler = PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        /// <summary>
        /// Each call gets a new counter with its own navigator; callers dispose it to release that
        /// navigator.
        /// </summary>
        public IProgressCounter CreateProgressCounter(string state, int step)
        {
            return new ProgressCounter(state, step);
        }

        /// <summary>
        /// Adapts integer step counts to the navigator's fractional progress: CurrentStep is stored
        /// as value divided by the step total and read back by multiplying and truncating to int.
        /// Example: with 5 steps, setting 2 stores 0.4, reads back as 2, and TickTack shows it as
        /// 40 on the inline bar.
        /// </summary>
        private class ProgressCounter : IProgressCounter, IDisposable
        {
            private ProgressNavigator.IClient _client;
            private int _steps;

            string IProgressCounter.State
            {
                get { return _client.Navigate; }
                set { _client.Navigate = value; }
            }

            int IProgressCounter.CurrentStep
            {
                get
                {
                    return (int)(_client.CurrentStep * _steps);
                }
                set { _client.CurrentStep = (double)value / _steps; }
            }

            public ProgressCounter(string state, int step)
            {
                _client = ProgressNavigator.CreateNavigator(null);
                _client.Navigate = state;
                // The step total must be non-zero, since it divides every value written to
                // CurrentStep.
                _steps = step;
            }

            void IDisposable.Dispose()
            {
                _client.SafeDispose(false);
                _client = null;
            }
        }

        /// <summary>
        /// ProgressNavigator.
        /// Begin メソッド呼び出しのディスパッチが不要
        /// </summary>
        /// <param name="e"></param>
        void ProgressNavigator.IServer.Begin(Utility.CSharp.ProgressNavigator.Args e)
        {
            // Any dialog left from an earlier run is disposed first, so at most one dialog server
            // exists.
            if (this._dialogServer != null)
            {
                this._dialogServer.SafeDispose(false);
                this._dialogServer = null;
            }

            // On the UI thread a progress dialog takes over the run and the method returns; if no
            // dialog is created, nothing is shown and IsProgressing stays unchanged. The inline
            // status-bar path below is reached only when Begin is called off the UI thread.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                var entity = ProgressNavigator.CreateProgressDialog();
                if (entity != null)
                {
                    this._dialogServer = entity;
                    this._dialogServer.Begin(e);
                }
                return;
            }

            if (Application.Current.Dispatcher.CheckAccess())
                this.ctlProgress.Value = 0;

            // ProgressState is written before IsProgressing so the flag's setter copies the new
            // text into ViewState.
            ProgressState = e.client.Navigate;
            IsProgressing = true;
        }

        /// <summary>
        /// ProgressNavigator.
        /// TickTack メソッド呼び出しのディスパッチが不要
        /// </summary>
        /// <param name="e"></param>
        void ProgressNavigator.IServer.TickTack(Utility.CSharp.ProgressNavigator.Args e)
        {
            if (this._dialogServer != null)
            {
                // Dialog updates are forwarded only from the UI thread; calls from other threads
                // are dropped while a dialog is active.
                if (Application.Current.Dispatcher.CheckAccess())
                    _dialogServer.TickTack(e);
                return;
            }

            // CurrentStep is a fraction scaled to a percentage for the bar, e.g. 0.4 gives 40. The
            // bar is updated only on the UI thread, while ProgressState is updated from any
            // thread.
            if (Application.Current.Dispatcher.CheckAccess())
                this.ctlProgress.Value = (int)(e.client.CurrentStep * 100);

            ProgressState = e.client.Navigate;
        }

        /// <summary>
        /// ProgressNavigator.
        /// End メソッド呼び出しのディスパッチが不要
        /// </summary>
        /// <param name="e"></param>
        void ProgressNavigator.IServer.End(Utility.CSharp.ProgressNavigator.Args e)
        {
            // A dialog run ends by ending and disposing the dialog; IsProgressing is left as is
            // because the inline bar was not used.
            if (this._dialogServer != null)
            {
                this._dialogServer.End(e);
                this._dialogServer.SafeDispose(false);
                this._dialogServer = null;
                return;
            }

            // Clearing the flag restores the command state into ViewState and shows the user id
            // again.
            IsProgressing = false;
        }
    }
}
