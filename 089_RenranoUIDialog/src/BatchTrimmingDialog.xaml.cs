/*
 * Shows a modeless batch trimming settings window, keeping at most one per data core in a static
 * dictionary keyed by the data core's Shadow string. DoOpen creates or reactivates the window,
 * while DoClose and SetVisibility act on the tracked instance. The constructor seeds a
 * TrimmingSettingsViewModel from the saved BatchTrimmingDialogConfig and from the command
 * manager's mode properties. It then wires reactive subscriptions and radio button handlers so
 * that changes flow back to the command manager. On deactivation and on execute, the chosen
 * trimming type and its length are copied into the PCB environment, and on close the values are
 * written back to the config.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BatchTrimmingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchTrimmingDialog
        : RenranoWindow
        , IBatchTrimmingDialog
    {
        /// <summary>
        /// 表示中のダイアログを取得します。
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static BatchTrimmingDialog GetInstance(IDataCoreInfoBase window)
        {
            // A null window yields null; otherwise the dialog registered under its Shadow key is
            // returned, or null when nothing is registered for that key.
            if ( window is not null )
            {
                string key = window.Shadow;
                return s_Dictionary.ContainsKey(key) ? s_Dictionary[key] : null;
            }
            return null;
        }

        /// <summary>
        /// 既に表示済みの場合はアクティブにします。
        /// </summary>
        /// <param name="window"></param>
        public static void DoOpen( IPCBDataCore window )
        {
            // 引数チェック
            if ( null == window )
            {
                return;
            }

            // 存在するかチェック
            string key = window.Shadow;
            // Looks up the tracked dialog for this data core. Only a visible one is reused and
            // brought to the front; a missing or hidden one falls through and is replaced by a new
            // dialog.
            BatchTrimmingDialog target = s_Dictionary.At(key);
            if ( target is not null && target.IsVisible )
            {
                target.Activate();
                return;
            }
            // Overwrites any stale entry under the same key, so after this line the entry for this
            // data core points at the newly created dialog.
            s_Dictionary[ key ] = new BatchTrimmingDialog( window );
            s_Dictionary[ key ].Show();
        }

        /// <summary>
        /// 表示中のダイアログを閉じます。
        /// </summary>
        /// <param name="window"></param>
        public static void DoClose( IDataCoreInfoBase window )
        {
            // 引数チェック
            if ( window is null )
            {
                return;
            }

            // 存在するかチェック
            string key = window.Shadow;
            BatchTrimmingDialog target = s_Dictionary.At(key);
            if ( target is not null )
            {
                // Closing first runs OnClosed, which writes the settings to the config, and only
                // then is the entry dropped from the dictionary.
                target.Close();
                s_Dictionary.Remove(key);
            }
        }

        /// <summary>
        /// 表示中のダイアログの表示状態を切り替えます。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="visible"></param>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            // 引数チェック
            if ( window is null )
            {
                return;
            }

            // 存在するかチェック
            string key = window.Shadow;
            BatchTrimmingDialog target = s_Dictionary.At(key);
            if ( target is not null )
            {
                try
                {
                    // A dialog whose Hwnd is IntPtr.Zero is treated as stale and removed instead
                    // of being shown or hidden; any exception while toggling also removes the
                    // entry.
                    if ( target.Hwnd != IntPtr.Zero )
                    {
                        target.Visibility = ( visible ) ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else
                    {
                        s_Dictionary.Remove( key );
                    }
                }
                catch ( Exception ) { s_Dictionary.Remove( key ); }
            }
        }

        /// <summary>
        /// The data core this dialog edits; its CommandManager and Environment receive the user's
        /// choices.
        /// </summary>
        private IPCBDataCore _dataCore;
        /// <summary>
        /// Holds the dialog's reactive state and also serves as the DataContext for bindings.
        /// </summary>
        private TrimmingSettingsViewModel _viewModel;

        /// <summary>
        /// BatchTrimmingDialog クラスの新しいインスタンスを初期化します。
        /// </summary>
        public BatchTrimmingDialog(IPCBDataCore window)
        {
            // 描画オブジェクトの初期化
            InitializeComponent();

            // 親のデータを保存
            this._dataCore = window;

            // 設定値からプロパティの初期化をする
            BatchTrimmingDialogConfig config = AbstractConfig.BatchTrimmingDialogConfig;
            // The radio buttons handled here only ever set Degree45 or Arc, so a saved Orthogonal
            // is replaced by Degree45. For example, a config holding Orthogonal opens with the 45
            // degree option checked, while a saved Arc is kept as is.
            TrimmingType trimmingType = ( config.TrimmingType != TrimmingType.Orthogonal ) ? config.TrimmingType : TrimmingType.Degree45;
            this._viewModel = new TrimmingSettingsViewModel(config.SkewLength, config.ArcLength, config.MaxAngle, trimmingType,
                this._dataCore.CommandManager.GetPropertyValueOfMode( "SelectTrimmingTargetType" ) as SelectTrimmingTargetType,
                this._dataCore.CommandManager.GetPropertyValueOfMode( "editSelectModeComboBox" ) as SelectModeType );

            // 各メソッドに引数を登録
            this._viewModel.ExecuteCommand.Subscribe( _=> this._execute_batch_trimming() );
            this._viewModel.CloseCommand.Subscribe( _=> this.Close() );
            // A ReactiveProperty pushes its current value to a new subscriber. These two
            // subscriptions therefore write the initial selections back to the command manager at
            // once, and every later change is written as well.
            this._viewModel.SelectTrimmingTargetType.Subscribe( _=> this._set_select_trimming_target_type() );
            this._viewModel.SelectModeType.Subscribe( _=> this._set_select_mode_type() );

            // Handlers must be attached before the radio buttons are initialised, because checking
            // a button raises Checked, which updates TrimmingType and loads the matching image
            // through _set_image. In the reverse order, the image would stay empty until the user
            // clicks a button.
            this._add_event_listener();
            this._initialize_radio_button();
            this.DataContext = this._viewModel;

        }

        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// Closed イベント直前に適用されるチェックを提供します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // ユーザーが設定した値を記録する
            BatchTrimmingDialogConfig config = AbstractConfig.BatchTrimmingDialogConfig;

            // Values are written to the shared config, and the next dialog to open reads them back
            // in its constructor.
            config.SkewLength = this._viewModel.SkewLength.Value;
            config.ArcLength = this._viewModel.ArcLength.Value;
            config.MaxAngle = this._viewModel.MaxAngle.Value;

            config.TrimmingType = this._viewModel.TrimmingType.Value;
            // If the command manager's current type is still BATCH_TRIMMING when the window
            // closes, its Select command is executed; in any other mode the current command is
            // left alone.
            if ( this._dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.BATCH_TRIMMING )
            {
                this._dataCore.CommandManager.Commands.Select.Exucecute();
            }
            base.OnClosed( e );
        }

        /// <summary>
        /// 非アクティブになる時にユーザーの値を環境に反映します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivated( EventArgs e )
        {
            // ユーザーの値を保存に反映する
            PCBEnvironment _env = this._dataCore.Environment;

            // Pushes the user's choice to the environment whenever focus leaves the dialog, so the
            // environment holds the current settings even if execute was never pressed.
            _env.TrimmingType = this._viewModel.TrimmingType.Value;
            // The length written depends on the type: Degree45 copies SkewLength and Arc copies
            // ArcLength. Any other bit type hits Debugger.Break and leaves TrimmingValue
            // unchanged, although TrimmingType was already set just above.
            switch ( this._viewModel.TrimmingType.Value.ToBitType() )
            {
            case TrimmingType.BitType.Degree45:
                this._dataCore.Environment.TrimmingValue = this._viewModel.SkewLength.Value;
                break;

            case TrimmingType.BitType.Arc:
                this._dataCore.Environment.TrimmingValue = this._viewModel.ArcLength.Value;
                break;

            default:
                Debugger.Break();
                break;
            }
            base.OnDeactivated( e );
        }

        /// <summary>
        /// バッチトリミングなどを実行します
        /// </summary>
        private void _execute_batch_trimming()
        {
            // Returns before touching the environment or commands when there is no data core.
            if ( this._dataCore is null )
            {
                return;
            }

            PCBEnvironment _env = this._dataCore.Environment;
            // Repeats the environment update from OnDeactivated, so execution does not depend on
            // the window having lost focus first.
            _env.TrimmingType = this._viewModel.TrimmingType.Value;
            switch ( this._viewModel.TrimmingType.Value.ToBitType() )
            {
            case TrimmingType.BitType.Degree45:
                this._dataCore.Environment.TrimmingValue = this._viewModel.SkewLength.Value;
                break;

            case TrimmingType.BitType.Arc:
                this._dataCore.Environment.TrimmingValue = this._viewModel.ArcLength.Value;
                break;

            default:
                Debugger.Break();
                break;
            }
            // MaxAngle is not stored in the environment; it is passed directly as the command's
            // argument, once the type and length are in place.
            this._dataCore.CommandManager.Commands.BatchTrimming.Exucecute( this._viewModel.MaxAngle.Value );
        }

        private void _set_select_trimming_target_type()
        {
            // Uses the same mode property key that the constructor read from, so the command
            // manager and the dialog agree on the selection.
            this._dataCore.CommandManager.SetPropertyValueOfMode( "SelectTrimmingTargetType", this._viewModel.SelectTrimmingTargetType.Value );
        }

        private void _set_select_mode_type()
        {
            this._dataCore.CommandManager.SetPropertyValueOfMode( "editSelectModeComboBox", this._viewModel.SelectModeType.Value );
        }

        private void _add_event_listener()
        {
            // Only Checked is handled. Each handler writes the value its button stands for, and
            // the two type buttons also refresh the preview image.
            this.ctlType45Degree.Checked += ( a, b ) =>
            {
                this._viewModel.TrimmingType.Value = TrimmingType.Degree45;
                this._set_image();
            };
            this.ctlTypeArc.Checked += ( a, b ) =>
            {
                this._viewModel.TrimmingType.Value = TrimmingType.Arc;
                this._set_image();
            };
            this.ctlSelectTargetTypeObject.Checked += ( a, b ) =>
            {
                this._viewModel.SelectTrimmingTargetType.Value = SelectTrimmingTargetType.Object;
            };
            this.ctlSelectTargetTypeVertex.Checked += ( a, b ) =>
            {
                this._viewModel.SelectTrimmingTargetType.Value = SelectTrimmingTargetType.Vertex;
            };
        }

        private void _set_image()
        {
            // TryFindResource returns null when the key is not found, which leaves the image
            // content empty; an unexpected type breaks into the debugger and keeps the previous
            // image.
            switch ( this._viewModel.TrimmingType.Value.ToBitType() )
            {
            case TrimmingType.BitType.Degree45:
                this.ctlImage.Content = Application.Current.TryFindResource("BatchTrimming45Degree");
                break;

            case TrimmingType.BitType.Arc:
                this.ctlImage.Content = Application.Current.TryFindResource("BatchTrimmingArc");
                break;

            default:
                Debugger.Break();
                break;
            }
        }

        private void _initialize_radio_button()
        {
            // There is no default case, so a type that matches neither branch leaves both buttons
            // unchecked; then no Checked handler runs and no image is set.
            switch ( this._viewModel.TrimmingType.Value.ToBitType() )
            {
            case TrimmingType.BitType.Degree45:
                this.ctlType45Degree.IsChecked = true;
                break;

            case TrimmingType.BitType.Arc:
                this.ctlTypeArc.IsChecked = true;
                break;
            }

            // Checking a target button runs its handler, which assigns the same value the view
            // model already holds.
            switch ( this._viewModel.SelectTrimmingTargetType.Value.ToBitType() )
            {
            case SelectTrimmingTargetType.BitType.Vertex:
                this.ctlSelectTargetTypeVertex.IsChecked = true;
                break;

            case SelectTrimmingTargetType.BitType.Object:
                this.ctlSelectTargetTypeObject.IsChecked = true;
                break;
            }
        }

        /// <summary>
        /// Shared by every BatchTrimmingDialog and keyed by the data core's Shadow string, so data
        /// cores with different keys each get their own dialog.
        /// </summary>
        private static Dictionary<string, BatchTrimmingDialog> s_Dictionary = new Dictionary<string, BatchTrimmingDialog>();

        /// <summary>
        /// IBatchTrimmingDialogに定義されている内容、および、IDialogに定義されている内容を表します。
        /// </summary>
          bool? IDialog.DialogResult
        {
            #region 明示的なインターフェイスの実装 (IDialog)
            // Forwards the IDialog member to Window.DialogResult for both get and set.
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
            #endregion
        }
    }
}

/// <summary>
/// Reactive state for the batch trimming dialog: six ReactiveProperty values seeded by the
/// constructor, plus two parameterless commands that the window subscribes to.
/// </summary>
internal sealed class TrimmingSettingsViewModel
    : IDisposable
{
    /// <summary>
    /// Collects every property and command created in the constructor, so that Dispose releases
    /// them together.
    /// </summary>
    private readonly CompositeDisposable _disposer
        = new CompositeDisposable();

    public ReactiveProperty<long> SkewLength { get; set; }
    public ReactiveProperty<long> ArcLength { get; set; }
    public ReactiveProperty<long> MaxAngle { get; set; }
    public ReactiveProperty<TrimmingType> TrimmingType { get; set; }
    public ReactiveProperty<SelectTrimmingTargetType> SelectTrimmingTargetType { get; set; }
    public ReactiveProperty<SelectModeType> SelectModeType { get; set; }

    private readonly ReactiveCommand _commandExecute;
    public ReactiveCommand ExecuteCommand
    {
        get { return this._commandExecute; }
    }

    private readonly ReactiveCommand _commandClose;
    public ReactiveCommand CloseCommand
    {
        get { return this._commandClose; }
    }

    public void Dispose() => this._disposer.Dispose();

    public TrimmingSettingsViewModel(long skew_length, long arc_length, long max_angle, TrimmingType trimming_type, SelectTrimmingTargetType select_target_type, SelectModeType select_mode_type)
    {
        // AddTo registers each object with _disposer and returns it, so creating and registering
        // happen in one expression; each property starts at the value the dialog passed in.
        this.SkewLength = ( new ReactiveProperty<long>(skew_length) ).AddTo(this._disposer);
        this.ArcLength = ( new ReactiveProperty<long>(arc_length) ).AddTo(this._disposer);
        this.MaxAngle = ( new ReactiveProperty<long>(max_angle) ).AddTo(this._disposer);
        this.TrimmingType = ( new ReactiveProperty<TrimmingType>(trimming_type) ).AddTo(this._disposer);
        this.SelectTrimmingTargetType = ( new ReactiveProperty<SelectTrimmingTargetType>(select_target_type) ).AddTo(this._disposer);
        this.SelectModeType = ( new ReactiveProperty<SelectModeType>(select_mode_type) ).AddTo(this._disposer);

        // Neither command is given a CanExecute source, so both stay executable; the dialog
        // supplies their behavior by subscribing to them.
        this._commandExecute = ( new ReactiveCommand() ).AddTo(this._disposer);
        this._commandClose = ( new ReactiveCommand() ).AddTo(this._disposer);
    }
}
