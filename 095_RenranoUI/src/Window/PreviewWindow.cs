/*
 * Drives a preview pane that shows the schematic, PCB, data-symbol or Gerber data core the parent
 * window currently holds, as well as part previews built from web part data or file headers. When
 * the active document changes, the parent's current cores are checked in a fixed order and the
 * first non-null one goes to a SetPreviewCore overload. Each overload returns early if that core
 * is already shown in _cur_core; otherwise it calls the matching SetForcePreviewCore, which clears
 * the control, applies the core's environment and passes its data manager to the preview control.
 * For PCB symbol documents, a 2D/3D radio pair switches a footprint 3D viewer, and the border
 * background is set to white or black to suit each view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Data.Interface;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Data.DataSymbol;
using Renrano.Data.Gerber;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.UserControlLibrary;
using Renrano.Utility;

namespace Renrano.UI.Window
{
    /// <summary>
    /// PreviewWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class PreviewWindow : Grid, IPreviewWindow, INotifyPropertyChanged
    {
        #region フィールド

        /// <summary>Renranoウィンドウ</summary>
        private IRenranoWindow _parentWindow;

        /// <summary>現在のデータコア（プレビュー）</summary>
        private object _cur_core = null;

        /// <summary>プロパティ変更イベントハンドラ</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 視点移動ウィンドウを初期化する。
        /// </summary>
        /// <param name="parentWindow">親連携ウィンドウ</param>
        public PreviewWindow(IRenranoWindow parentWindow)
        {
            // Must run first: the generated fields ctlPreview, ctlborder and the radio buttons are
            // used by every later step, including InitializeBinding.
            InitializeComponent();
            _parentWindow = parentWindow;
            // Subscribes through _parentWindow.DocumentManager, so _parentWindow has to be
            // assigned on the line above.
            InitializeEvent();
            InitializeBinding();
            // Makes this instance the binding source for the XAML, which can be notified through
            // PropertyChanged.
            DataContext = this;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// イベントハンドラを初期化する。
        /// </summary>
        private void InitializeEvent()
        {
            _parentWindow.DocumentManager.DocumentService.ActiveDocumentChanged +=
                DocumentService_ActiveDocumentChanged;
            MouseEnter += PreviewWindow_MouseEnter;
            // PreviewMouseDown is a tunnelling event, so the preview control takes focus even when
            // a child element handles the click.
            PreviewMouseDown += PreviewWindow_PreviewMouseDown;
        }

        /// <summary>
        /// 　値をバインディングする。
        /// </summary>
        private void InitializeBinding()
        {
            // Turns off the default environment so the PCB preview uses the environment assigned
            // per core in SetForcePreviewCore(IPCBDataCore).
            ctlPreview.Pcb.UseDefaultEnvironment = false;
            ctlPreview.Pcb.PreviewEnvironmentClear();
        }

        /// <summary>
        /// プレビューウィンドウにフォーカスを置く
        /// </summary>
        private void PreviewWindow_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ctlPreview.Focus();
        }

        /// <summary>
        /// 最新の情報（ズーム情報）に更新する。
        /// </summary>
        private void PreviewWindow_MouseEnter(object sender, MouseEventArgs e)
        {
            // Uses the same priority order as DocumentService_ActiveDocumentChanged, so the branch
            // taken matches the core that was last loaded.
            if (_parentWindow.CurrentDataCore != null)
            {
                ctlPreview.Refresh();
            }
            else if (_parentWindow.CurrentPCBDataCore != null)
            {
                ctlPreview.Refresh();
            }
            else if (_parentWindow.CurrentDataSymbolDataCore != null)
            {
                // Data symbols are re-sent to the control with the flag set to false, instead of
                // just calling Refresh.
                DataSymbolRefresh();
            }
            else if (_parentWindow.CurrentGerberDataCore != null)
            {
                ctlPreview.Refresh();
            }
        }

        /// <summary>
        /// アクティブなドキュメント切替え時に、プレビューに表示する情報を切り替える。
        /// </summary>
        /// <param name="sender">対象アプリケーション</param>
        /// <param name="e">アクティブドキュメント切替えイベントヘルパ</param>
        private void DocumentService_ActiveDocumentChanged(object sender, Interface.UI.Document.IDocumentChangedEventArgs e)
        {
            var newDoc = e.NewDocument;
            // When no document is active the preview is cleared and _cur_core is reset, so
            // reactivating the same core passes the identity check and reloads the view.
            if (newDoc == null)
            {
                _cur_core = null;
                Clear();
                return;
            }
            else if (_parentWindow.CurrentDataCore != null)
            {
                // Only the schematic branch passes EditType.Schematic, so the schematic
                // environment and BelongDataCore get set. The background is white for schematics
                // and black for symbols and Gerber; the PCB background is set inside
                // SetPreviewCore(IPCBDataCore).
                SetPreviewCore(_parentWindow.CurrentDataCore, EditType.Schematic);
                ctlborder.Background = Brushes.White;
            }
            else if (_parentWindow.CurrentPCBDataCore != null)
            {
                SetPreviewCore(_parentWindow.CurrentPCBDataCore);
            }
            else if(_parentWindow.CurrentDataSymbolDataCore != null)
            {
                SetPreviewCore(_parentWindow.CurrentDataSymbolDataCore);
                ctlborder.Background = Brushes.Black;
            }
            else if (_parentWindow.CurrentGerberDataCore != null)
            {
                SetPreviewCore(_parentWindow.CurrentGerberDataCore);
                ctlborder.Background = Brushes.Black;
            }
        }

        /// <summary>
        /// Shows the 2D/3D buttons and loads the footprint 3D viewer only when the PCB core's
        /// active document is an IPCBSymbolDocument; a null core or any other document forces 2D
        /// and hides the buttons.
        /// </summary>
        private void _set_3d_preview(IPCBDataCore pcb_data_core)
        {
            var document = pcb_data_core?.ActiveDocument;
            if (document is IPCBSymbolDocument doc)
            {
                // IsChecked is a nullable bool, so null is treated as unchecked. If neither button
                // is checked, IsShow3D keeps its previous value.
                if(_2d_radio_button.IsChecked!=null && (bool)_2d_radio_button.IsChecked)
                {
                    ctlPreview.IsShow3D = false;
                }

                if (_3d_radio_button.IsChecked != null && (bool)_3d_radio_button.IsChecked)
                {
                    ctlPreview.IsShow3D = true;
                }

                ctl2D3DButtonPanel.Visibility = Visibility.Visible;
                // The viewer is loaded from the parent's current PCB core, with null for the
                // bodies when Body3Ds is null.
                ctlPreview.FootPrintPreviewViewer.Load(_parentWindow.CurrentPCBDataCore.DataManager, _parentWindow.CurrentPCBDataCore.Environment, doc.Body3Ds?.ToArray(), _parentWindow.CurrentPCBDataCore.DoucmentName);
                // The caller has already set the background to black, so it only changes here when
                // the 3D view is active.
                if(ctlPreview.IsShow3D)
                {
                    ctlborder.Background = Brushes.White;
                }
            }
            else
            {
                ctlPreview.IsShow3D = false;
                ctl2D3DButtonPanel.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// フットプリント3Dプレビューの表示更新
        /// </summary>
        public void ReloadFootPrintPreview3D()
        {
            // Reloads the 3D bodies of the current footprint but leaves IsShow3D, the button panel
            // and the border unchanged.
            if (_parentWindow.CurrentPCBDataCore != null)
            {
                var document = _parentWindow.CurrentPCBDataCore.ActiveDocument;
                if (document is IPCBSymbolDocument doc)
                {
                    ctlPreview.FootPrintPreviewViewer.Load(_parentWindow.CurrentPCBDataCore.DataManager, _parentWindow.CurrentPCBDataCore.Environment, doc.Body3Ds?.ToArray(), _parentWindow.CurrentPCBDataCore.DoucmentName);
                }
            }
        }

        /// <summary>
        /// 回路図データから、表示を行う。
        /// </summary>
        /// <param name="core">回路図データ</param>
        public void SetPreviewCore(IDataCore core, EditType type)
        {
            // The check compares references, so the same core shown a second time is not reloaded;
            // SetForcePreviewCore bypasses this check.
            if (_cur_core == core)
                return;

            // Schematics have no 3D view, so the footprint 3D state and its buttons are reset
            // before loading.
            ctlPreview.IsShow3D = false;
            ctl2D3DButtonPanel.Visibility = Visibility.Collapsed;
            SetForcePreviewCore(core, type);
        }
        /// <summary>
        /// プリント基板データから、表示のみ行って置く。
        /// </summary>
        /// <param name="core">プリント基板データ</param>
        public void SetPreviewCore(IPCBDataCore core)
        {
            if (_cur_core == core)
                return;

            // Black is set before _set_3d_preview, which turns it white again only when the 3D
            // button is selected.
            ctlborder.Background = Brushes.Black;
            SetForcePreviewCore(core);
            // Runs even when SetForcePreviewCore returned early for a skeleton core, so the 2D/3D
            // panel still follows the active document.
            _set_3d_preview(core);
        }

        /// <summary>
        /// データシンボルデータから、表示を行う。
        /// </summary>
        /// <param name="core">データシンボルデータ</param>
        public void SetPreviewCore(IDataSymbolDataCore core)
        {
            if (_cur_core == core)
                return;

            SetForcePreviewCore(core);
        }

        /// <summary>
        /// Gerberデータから、表示を行う。
        /// </summary>
        /// <param name="core">Gerberデータ</param>
        public void SetPreviewCore(IGerberDataCore core)
        {
            if (_cur_core == core)
                return;

            SetForcePreviewCore(core);
        }

        /// <summary>
        /// 回路図データから、表示のみ行って置く。
        /// </summary>
        /// <param name="core">回路図データ</param>
        public void SetForcePreviewCore(IDataCore core, EditType type)
        {
            // A null core returns without clearing the view or changing _cur_core.
            if (core == null)
                return;

            ctlPreview.IsShow3D = false;
            ctl2D3DButtonPanel.Visibility = Visibility.Collapsed;
            _cur_core = core;

            ctlPreview.ClearPreview();
            // Other edit types only switch the environment mode; the schematic environment and
            // BelongDataCore keep their earlier values.
            if (type == EditType.Schematic)
            {
                ctlPreview.Sch.Environments = core.SchematicEnvironment;
                ctlPreview.Sch.DataManager.BelongDataCore = core;
            }
            else
            {
                ctlPreview.Sch.SetEnvironmentMode(type);
            }
            SetPreviewDataManager(core.DataManager);
        }

        /// <summary>
        /// プリント基板データから、表示のみ行って置く。
        /// </summary>
        /// <param name="core">プリント基板データ</param>
        public void SetForcePreviewCore(IPCBDataCore core)
        {
            if (core == null)
                return;

            // Skeleton cores are not shown and _cur_core keeps the previous core, so a later call
            // with the same skeleton core is tried again rather than skipped.
            if (core.IsSkeleton)
                return;

            _cur_core = core;

            ctlPreview.ClearPreview();
            ctlPreview.Pcb.Environment = core.Environment;
            SetPreviewDataManager(core.DataManager);
        }

        /// <summary>
        /// データシンボルデータから、表示を行う。
        /// </summary>
        /// <param name="core">データシンボルデータ</param>
        public void SetForcePreviewCore(IDataSymbolDataCore core)
        {
            // Unlike the schematic and PCB overloads, null is accepted here: _cur_core becomes
            // null and the preview is left cleared.
            _cur_core = core;

            ctlPreview.ClearPreview();

            if (core != null)
            {
                SetPreviewDataManager(core.DataManager);
            }
        }

        /// <summary>
        /// Gerberデータから、表示を行う。
        /// </summary>
        /// <param name="core">Gerberデータ</param>
        public void SetForcePreviewCore(IGerberDataCore core)
        {
            _cur_core = core;

            ctlPreview.ClearPreview();
            if (core != null)
            {
                ctlPreview.Gerber.Environments = core.Environment;
                SetPreviewDataManager(core.DataManager);
            }
        }

        /// <summary>
        /// プレビュー表示用の回路図DataManager
        /// </summary>
        /// <param name="dm">データマネージャ</param>
        public void SetPreviewDataManager(DataManager dm)
        {
            ctlPreview.SetDataManager(dm);
        }

        /// <summary>
        /// プレビュー表示用のPCBDataManager
        /// </summary>
        /// <param name="dm">データマネージャ</param>
        public void SetPreviewDataManager(PCBObjects dm)
        {
            ctlPreview.SetDataManager(dm);
        }

        /// <summary>
        /// プレビュー表示用のデータシンボルDataManager
        /// </summary>
        /// <param name="dm">データマネージャ</param>
        public void SetPreviewDataManager(DataSymbolDataManager dm)
        {
            // Passes true, whereas DataSymbolRefresh passes false for the same kind of data
            // manager.
            ctlPreview.SetDataManager(dm, true);
        }

        /// <summary>
        /// プレビュー表示用のGerberDataManager
        /// </summary>
        /// <param name="dm">データマネージャ</param>
        public void SetPreviewDataManager(GerberDataManager dm)
        {
            ctlPreview.SetDataManager(dm);
        }

        /// <summary>
        /// Webから取得したパーツ情報からプレビューを表示する
        /// </summary>
        /// <param name="obj">Webから取得したパーツ情報</param>
        public void SetPreview(PartsBase obj)
        {
            if (obj == null)
                return;

            // BeginInvoke queues the update on the UI thread and returns at once, so the preview
            // changes after this method has returned and the method can be called from other
            // threads.
            this.Dispatcher.BeginInvoke((Action)(() => ctlPreview.SetPreview(obj, true)));
        }

        /// <summary>
        /// ファイル名からヘッダー情報を取得。表示のみを行う。
        /// </summary>
        /// <param name="ioheader">パーツ情報</param>
        public void SetPreview(Header ioheader)
        {
            // Unlike the PartsBase overload, there is no null check; the header is passed on as
            // given.
            this.Dispatcher.BeginInvoke((Action)(() => ctlPreview.SetPreview(ioheader, true)));
        }

        /// <summary>
        /// 画面を表示しない
        /// </summary>
        public void Clear()
        {
            // Does not reset _cur_core, so a later SetPreviewCore with the same core still returns
            // early; the document-change handler resets _cur_core itself before calling Clear.
            ctlPreview.ClearPreview();
        }

        /// <summary>
        /// 表示を全体に合わせる
        /// </summary>
        public void Fit()
        {
            ctlPreview.Fit();
        }

        private void DataSymbolRefresh()
        {
            // The cast relies on _cur_core holding a data-symbol core, which the mouse-enter
            // handler expects when CurrentDataSymbolDataCore is the first non-null core.
            ctlPreview.SetDataManager(((IDataSymbolDataCore)_cur_core).DataManager, false);
        }
        #endregion

        /// <summary>
        /// Handles both radio buttons. The Checked event can be raised while the XAML is still
        /// loading, when ctlPreview may not yet be assigned, so that case returns early.
        /// </summary>
        private void _2d_3d_checked(object sender, RoutedEventArgs e)
        {
            if (ctlPreview == null)
                return;
                
            // Comparing with true treats a null IsChecked as unchecked. The border is black for
            // the 2D view and white for the 3D view, matching _set_3d_preview.
            if(_2d_radio_button.IsChecked == true)
            {
                ctlPreview.IsShow3D = false;
                ctlborder.Background = Brushes.Black;
            }
            
            if(_3d_radio_button.IsChecked == true)
            {
                ctlPreview.IsShow3D = true;
                ctlborder.Background = Brushes.White;
            }
        }
    }
}
