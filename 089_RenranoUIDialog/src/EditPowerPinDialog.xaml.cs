/*
 * Shows a property window for a power pin and binds it to the window itself (DataContext is this),
 * not to a separate view model. The PowerPin passed in is used directly as the preview object, and
 * the window title name comes from cached part data for the pin's path. The constructor creates OK
 * and Cancel routed commands. OK is tied to DoOk and enabled through CanExecuteOk, which requires
 * a non-empty pin name. The window subscribes to the pin's VisualDrawingChanged so the OK button
 * and the preview follow each drawing change, and it unsubscribes on Closed. DoOk also rejects a
 * net name that CheckSameSigNetName reports in schematic editing.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 電源ピンの状態をデータベースに設定するプロパティウィンドウ
    /// </summary>
    public partial class EditPowerPinDialog : RenranoWindow, IEditPowerPinDialog
    {
        #region コンストラクタ

        public EditPowerPinDialog(IDataCore core, PowerPin obj)
        {
            this.InitializeComponent();

            //ウィンドウのタイトルに部品名を表示
            var header = Parts.Header.Create(obj.Path, null);
            // When no header can be created, PreviewName stays null. When a header exists but no
            // cached data is found, the name falls back to a formatted message built from the pin
            // name.
            if (header != null)
            {
                var dbdata = Parts.CachedDbAt(header);
                if (dbdata != null)
                    PreviewName = dbdata.SharedName;
                else
                    PreviewName = Renrano_.Message(LM.String.__10057, obj.Name);
            }

            // The same PowerPin instance the caller passed in is stored and shown.
            this._preview_dataObject = obj;


            // PreviewName raises no change notification, so it is assigned above, before the
            // window becomes its own DataContext.
            this.DataContext = this;

            this.ctlPreview.Environments = core.SchematicEnvironment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this._preview_dataObject);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // DoOk reads BelongDataCore to decide whether the schematic net name check applies.
            this.ctlPreview.DataManager.BelongDataCore = core;

            #region コマンドの初期化
            this.OKCommand = new System.Windows.Input.RoutedCommand("OKCommand", typeof(EditPowerPinDialog));
            this.CancelCommand = new System.Windows.Input.RoutedCommand("CancelCommand", typeof(EditPowerPinDialog));
            // The OK command's enabled state comes from OnCanExecuteOk, so it follows
            // CanExecuteOk. The Cancel binding calls DoCancel.
            this.CommandBindings.Add(new CommandBinding(this.OKCommand, (a, b) => DoOk(), OnCanExecuteOk));
            this.CommandBindings.Add(new CommandBinding(this.CancelCommand, (a, b) => DoCancel()));
            #endregion

            // The pin is cast to AbstractPin to read its coordinates, which become the preview
            // origin.
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(((AbstractPin)_preview_dataObject).PointX, ((AbstractPin)_preview_dataObject).PointY);

            //イベントハンドラの結合
            InitializeEvent();
            //ビ✗ューバインド
            InitializeBinding();
        }
        #endregion

        #region イベント
        /// <summary>
        /// イベントの初期化
        /// </summary>
        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                this.ctlPinName.Focus();
                this.ctlPinName.SelectAll();

                // On load, the OK button's enabled state is taken from the pin's own validation,
                // separate from the command's CanExecute check.
                this.ctlOk.IsEnabled = this._preview_dataObject.IsValidateObject();

                this.ctlPreview.Fit();
            };
            // This subscription keeps the OK button and the preview in step with later changes to
            // the pin's drawing.
            this._preview_dataObject.VisualDrawingChanged += OnVisualDrawingChanged;
            // The pin holds this handler, which refers to the window, so it is removed when the
            // window closes.
            this.Closed += (sender, e) => this._preview_dataObject.VisualDrawingChanged -= OnVisualDrawingChanged;
        }

        /// <summary>
        /// Runs on every drawing change of the pin: it checks the pin's validity again and refits
        /// the preview.
        /// </summary>
        private void OnVisualDrawingChanged(object a, EventArgs b)
        {
            this.ctlOk.IsEnabled = this._preview_dataObject.IsValidateObject();
            this.ctlPreview.Fit();
        }
        #endregion

        #region ビ✗ューバインド
        /// <summary>
        /// ビ✗ューバインドを初期化
        /// </summary>
        private void InitializeBinding()
        {
        }
        #endregion

        #region プロパティ

        private PowerPin _preview_dataObject;
        /// <summary>
        /// プレビューウィンドウに表示するデータ
        /// </summary>
        public PowerPin PreviewObject
        {
            get { return _preview_dataObject; }
        }

        private string _previewName;
        /// <summary>
        /// プレビュー名
        /// </summary>
        public string PreviewName { get => this._previewName; set => this._previewName = value; }


        private RoutedCommand _okCommand;
        /// <summary>
        /// OKボタン押下時に実行されるコマンド
        /// </summary>
        public RoutedCommand OKCommand
        {
            get { return _okCommand; }
            set { _okCommand = value; }
        }

        private RoutedCommand _cancelCommand;
        /// <summary>
        /// Cancelボタン押下時に実行されるコマンド
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get { return _cancelCommand; }
            set { _cancelCommand = value; }
        }
        #endregion


        public override bool DoOk()
        {
            // DoOk uses the same CanExecuteOk check as the command, so a direct call also refuses
            // an empty pin name.
            if (!CanExecuteOk)
                return false;

            //! Point検索をせずに一つずつ検証してゆく
            if (ctlPreview.DataManager.BelongDataCore.EditType.Equals(EditType.Schematic)
                && (ctlPreview.DataManager.BelongDataCore as IDataCore).NetNameLogic.CheckSameSigNetName(_preview_dataObject.ID, _preview_dataObject.SharedNetName) == true)
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.SAME_POSITION_HAS_EXSIST__TXT005, _preview_dataObject.SharedNetName), MessageDialog_CaptionType.Warning);
                return false;
            }

            return base.DoOk();
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            // CanExecuteOk is passed straight through to the routed command system.
            args.CanExecute = CanExecuteOk;
        }

        public override bool CanExecuteOk
        {
            get
            {
                // An empty shared pin name is the only condition that disables OK here.
                if (_preview_dataObject.SharedPinName.IsEmpty())
                    return false;

                return true;
            }
        }


    }
}
