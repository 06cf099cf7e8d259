/*
 * A window that shows a layer tree with export check boxes. On OK, it writes the checked state
 * into a caller-supplied IAddableShowLayer and closes with a true result. Its view model only
 * exposes OK and Cancel ReactiveCommands; the window subscribes to them and does the work itself.
 * When no ICheckableShowLayer is given, a nested class that reports every layer as shown takes its
 * place. A second view model with OK, Cancel, Import and Export commands is built the same way.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Windows.Controls;
using CoreData = Renrano.Data.PCB;
using CoreInterface = Renrano.Data.Interface;
using Toolkit = Renrano.UserControlLibrary;
using QInterface = Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    #region ExportLayerSettingDialog

    /// <summary>
    /// ExportLayerSettingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportLayerSettingDialog :
        RenranoWindow,
        IDisposable,
        QInterface.IExportLayerSettingDialog
    {
        /// <summary>
        /// viewmodel
        /// </summary>
        private ExportLayerSettingViewModel _vm;

        /// <summary>
        /// AddableShowLayer
        /// </summary>
        private CoreInterface.IAddableShowLayer _addable_show_layer = null;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="layer_setting"></param>
        /// <param name="addable_show_layer"></param>
        public ExportLayerSettingDialog(
            CoreData.LayerStack layer_setting,
            CoreInterface.ICheckableShowLayer
            checkable_show_layer,
            CoreInterface.IAddableShowLayer 
            addable_show_layer)
        {
            // The view model is created and set as DataContext before InitializeComponent, so XAML
            // bindings find it as soon as they are created.
            this.DataContext = this._vm = new ExportLayerSettingViewModel();
            _addable_show_layer = addable_show_layer;
            InitializeComponent();
            this.ctlTreeView.Initalize(layer_setting, false, false, false);

            // A null filter is replaced by ShowAllLayers, so the tree always receives a filter,
            // and that filter accepts every layer.
            if (checkable_show_layer == null)
            {
                this.ctlTreeView.ShowExportCheck(
                    new ShowAllLayers());
            }
            else
            {
                this.ctlTreeView.ShowExportCheck(checkable_show_layer);
            }

            // Subscribe here is the Reactive.Bindings extension that takes an Action; executing
            // either command from the UI runs the matching handler below.
            _vm.OKCommand.Subscribe(this._event_ok);
            _vm.CancelCommand.Subscribe(this._event_cancel);
        }

        private void _event_ok()
        {
            // The tree's check state is committed to the target before DialogResult is set, which
            // closes the window.
            this.ctlTreeView.FixExportCheck(_addable_show_layer);
            // 画面を閉じる　OKによる終了
            this.DialogResult = true;
        }

        private void _event_cancel()
        {
            // 画面を閉じる　キャンセルによる終了
            this.Close();
        }

        public override bool DoOk()
        {
            return false;
        }

        #region IDisposable 実装

        /// <summary>
        /// このリソースによって使用されているアンマネージ リソースを解放し、
        /// オプションでマネージ リソースも解放します。
        /// </summary>
        public void Dispose()
        {
            // Hands the view model to the SafeDispose helper; the commands are registered in its
            // _cd collection. Then DataContext is cleared to detach the bindings.
            Renrano.QFileCreator.Utilitiy_.SafeDispose(this._vm, false);
            this.DataContext = null;
        }

        #endregion

        #region QInterface 実装

        /// <summary>
        /// Explicit interface implementation that forwards to Window.DialogResult, so callers using
        /// IExportLayerSettingDialog see the same outcome.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        #endregion

        private class ShowAllLayers :
            Renrano.Data.Interface.ICheckableShowLayer
        {
            /// <summary>
            /// Ignores all three arguments and returns true, so any layer number and type counts as
            /// shown.
            /// </summary>
            public bool IsShowLayer(
                int layer_number,
                string layer_type,
                string innner_type)
            {
                return true;
            }
        }
    }

    #endregion
}

/// <summary>
/// ExportLayerSettingDialogのViewModel
/// </summary>
internal sealed class ExportLayerSettingViewModel :
    Renrano.UserControlLibrary.
    AbstractReactivePropertyViewModel
{
    /// <summary>
    /// Okコマンド
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }

    /// <summary>
    /// cancelコマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }

    #region 初期化

    /// <summary>
    /// Command系の作成
    /// </summary>
    protected override void _create_command()
    {
        // AddTo adds each command to the base class's _cd collection, so disposing that collection
        // disposes the commands.
        this.OKCommand =
            new ReactiveCommand().
            AddTo(this._cd);
        this.CancelCommand =
            new ReactiveCommand().
            AddTo(this._cd);
    }

    /// <summary>
    /// property系の作成
    /// </summary>
    protected override void _create_property()
    {
    }

    #endregion
}

/// <summary>
/// レイヤー設定のインポート・エクスポート用ViewModel
/// </summary>
internal sealed class LayerSettingImportExportViewModel :
    Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
{
    /// <summary>
    /// Okコマンド
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }

    /// <summary>
    /// cancelコマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }

    /// <summary>
    /// ExportCommand
    /// </summary>
    public ReactiveCommand ExportCommand { get; private set; }

    /// <summary>
    /// ImportCommand
    /// </summary>
    public ReactiveCommand ImportCommand { get; private set; }

    /// <summary>
    /// constructor
    /// </summary>
    internal LayerSettingImportExportViewModel() : base()
    {
    }

    #region 初期化

    /// <summary>
    /// Command系の作成
    /// </summary>
    protected override void _create_command()
    {
        // Same registration as above for all four commands. Nothing in this view model subscribes
        // to them, so any behavior comes from whoever does.
        this.OKCommand =
            new ReactiveCommand().
            AddTo(this._cd);
        this.CancelCommand =
            new ReactiveCommand().
            AddTo(this._cd);
        this.ImportCommand =
            new ReactiveCommand().
            AddTo(this._cd);
        this.ExportCommand =
            new ReactiveCommand().
            AddTo(this._cd);
    }

    /// <summary>
    /// property系の作成
    /// </summary>
    protected override void _create_property()
    {
    }

    #endregion
}
