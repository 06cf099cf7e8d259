/*
 * Edits a Bus in a dialog with a live preview. The constructor either adopts the given bus or
 * builds a new one from the bus mode's shared line type and thickness with fixed millimetre
 * coordinates converted to drawing units. It then binds that bus as the DataContext and makes it
 * the only object in the preview control. On load, and whenever the bus's drawing changes, the
 * handlers re-check the OK button against IsValidateObject and refit the preview. Dispose releases
 * the preview control and the bus, then clears both references.
 */
using System;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Reactive.Linq;
using System.Reactive.Subjects;


using Renrano.Utility.Extension;

using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;

using Renrano.Data;


using DPoint = System.Drawing.Point;
using DPointL = System.Drawing.PointL;

using Renrano.Resources;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BusDialog.xaml の相互作用ロジック
    /// </summary>

    public partial class BusDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.IBusDialog
    {
        #region 引数付初期化

        /// <summary>
        /// 新規作成
        /// </summary>
        public BusDialog(IDataCore doc) : this(doc, null)
        {

        }

        /// <summary>
        /// パラメータあり初期化
        /// </summary>
        public BusDialog(IDataCore core, Bus obj)
        {
            InitializeComponent();

            // The bus mode setting is read first because a new Bus takes its line type and
            // thickness from it.
            var setting = core.SchematicEnvironment.GetModeSetting(ItemType.BusItem);

            CurrentUnit = core.SchematicEnvironment.Unit;

            //Bus初期化
            PreviewObject = obj == null ? new Bus(setting.SharedLineType, (uint)0, setting.SharedThickness, UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(100), UnitConverterD.Mm2Du(0)) : obj;

            //ダイアログ内設定
            ctlLineColor.AutomaticColor = ((uint)0).ToColor();
            // This needs PreviewObject, so it must come after the bus is chosen or created.
            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(PreviewObject);

            //------ダイアログコンポーネントのバインド------
            DataContext = PreviewObject;

            #region ダイアログ内プレビュー

            //オブジェクト操作者の定義
            ctlPreview.Environments = core.SchematicEnvironment;

            // The preview is emptied first so that it shows only this dialog's bus.
            ctlPreview.DataManager.Objects.Clear();

            //ダイアログパラメータを初期状態になるよう挿入
            ctlPreview.DataManager.Objects.Add(PreviewObject);

            //プレビュー描画サイズフィット
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            // The preview origin is placed at the bus's start coordinates.
            ctlPreview.OriginPoint = new DPointL(PreviewObject.StartX, PreviewObject.StartY);

            #endregion

            //イベント登録
            InitializeEvent();

            //------リアクティブ値のバインド------
            InitializeBinding();
        }

        #endregion

        #region イベント登録
        /// <summary>
        /// イベント登録
        /// </summary>
        void InitializeEvent()
        {
            //ダイアログ画像フィット
            Loaded += (a, b) =>
            {
                    //オークボタン状態更新
                    ctlOk.IsEnabled = PreviewObject.IsValidateObject();

                    // The fit runs when the window loads, so that the preview is sized for the
                    // window.
                    ctlPreview.Fit();
            };

            //OKボタンが押された
            ctlOk.Click += (a, b) =>
            {
                DoOk();
            };

            //Cancelボタンが押された
            ctlCancel.Click += (a, b) =>
            {
                DoCancel();
            };

            // Edits made through the bound controls raise this event, so the OK button state and
            // the preview fit follow every change to the bus.
            PreviewObject.VisualDrawingChanged += (a, b) =>
            {
                //オークボタン状態更新
                ctlOk.IsEnabled = PreviewObject.IsValidateObject();

                ctlPreview.Fit();
            };
        }
        #endregion

        #region リアクティブ値のバインド

        /// <summary>
        /// リアクティブ値のバインド
        /// </summary>
        void InitializeBinding()
        {

        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 単位
        /// </summary>
        public string CurrentUnit { get; private set; }

        /// <summary>
        /// パラメータ一時保存
        /// </summary>
        public Bus PreviewObject { get; private set; }

        #endregion

        #region 基本操作

        /// <summary>
        /// Okコマンド実行
        /// </summary>
        public override bool DoOk()
        {
            // No extra checks here; CanExecuteOk carries the same validity rule as the OK button.
            return base.DoOk();
        }

        /// <summary>
        /// Okボタンが押せる条件
        /// </summary>
        public override bool CanExecuteOk => PreviewObject.IsValidateObject();
        #endregion

        /// <summary>
        /// ダイアログ結果
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            // The explicit interface member reads the window's own DialogResult, so callers
            // holding IDialog see the same value.
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// 後片づけ
        /// </summary>
        void IDisposable.Dispose()
        {
            // The preview control is released before the bus it displays.
            ctlPreview.SafeDispose(false);
            ctlPreview = null;
            PreviewObject.SafeDispose(false);
            // Both references are cleared so that the dialog no longer holds the released objects.
            PreviewObject = null;

            // Runs last, after the dialog's own fields have been handled.
            this.DeepDispose();
        }
    }
}
