/*
 * Shows the layers of the current document's Gerber data in a list and lets the user add, remove,
 * reorder and show or hide them. The list is bound to the data manager's LayerInfoList. Every edit
 * goes through the window's CurrentGerberDataCore and ends with one Refresh command on the core,
 * so the drawing follows the list. Batch edits run inside a section of _selectedChangedStarted, so
 * the SelectionChanged handler does not fire a refresh for each intermediate selection change.
 * CellWidth is recomputed from the list's width when it loads, gets focus or is resized.
 */
using Renrano.Data.Gerber;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Window
{
    public partial class GerberLayerWindow : Grid, IDisposable, INotifyPropertyChanged
    {
        private IRenranoWindow _window;
        private IGerberDataCore _core;

        /// <summary>
        /// Identifier of the document that was active when the panel was built; it stays null if
        /// none was active. Later document switches refresh the panel only when this same
        /// identifier becomes active again.
        /// </summary>
        private string _docGuid;
        /// <summary>
        /// Holds the same name that the CellWidth setter raises in PropertyChanged.
        /// </summary>
        public const string CellWidthProperty = "CellWidth";
        private double _cellWidth;
        /// <summary>
        /// While its State is true, ctlGerberLayerInfo_SelectionChanged still updates
        /// FirstDrawLayerIndex but skips the Refresh command. Add, delete and move operations set
        /// it by entering CreateSection_Change(true) in a using block.
        /// </summary>
        private StateCondition<bool> _selectedChangedStarted;


        // コンストラクタ
        public GerberLayerWindow(IRenranoWindow window)
        {
            // Must run before any use of ctlGerberLayerInfo, because the named controls are
            // created here.
            InitializeComponent();
            _window = window;

            if (_window.DocumentManager.ActiveDocument != null)
            {
                _docGuid = _window.DocumentManager.ActiveDocument.Identifier;
            }

            AddEventlisner();
            // Created before RefreshFromActiveDocument, which sets _core and assigns ItemsSource
            // and can raise SelectionChanged, whose handler reads State.
            _selectedChangedStarted = new StateCondition<bool>(false);
            // Lets data bindings resolve against this instance's public properties, such as
            // CellWidth and LayerInfoList.
            DataContext = this;
            // ウィンドウ生成時に、一度アクティブドキュメントを取得して表示を更新
            RefreshFromActiveDocument();
        }

        // GerberLayerのControlの各種イベントを登録する部分です．
        private void AddEventlisner()
        {
            _window.DocumentManager.DocumentService.ActiveDocumentChanged += this.DockManager_ActiveDocumentChanged;
            ctlGerberLayerInfo.SelectionChanged += this.ctlGerberLayerInfo_SelectionChanged;
            ctlGerberLayerInfo.KeyDown += ctlGerberLayerInfo_KeyDown;
            ctlGerberLayerInfo.Loaded += ctlGerberLayerInfo_Loaded;
            ctlGerberLayerInfo.GotFocus += ctlGerberLayerInfo_GotFocus;
            this.MouseLeftButtonUp += GerberLayerWindow_MouseLeftButtonUp;
        }

        private void GerberLayerWindow_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Does nothing when no core has been captured yet.
            _core?.CommandManager.Commands.Refresh.Exucecute();
        }

        // SizeChangedが*イベント*となっているので、起動時はLoadedイベントを経由する必要がある。
        private void ctlGerberLayerInfo_Loaded(object sender, RoutedEventArgs e)
        {
            // Passes null event arguments; the size handler uses only sender, which it casts to
            // ListViewEx.
            ctlGerberLayerInfo_SizeChanged(sender, null);
        }

        private void ctlGerberLayerInfo_GotFocus(object sender, RoutedEventArgs e)
        {
            ctlGerberLayerInfo_SizeChanged(sender, null);
        }

        private void ctlGerberLayerInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Space:
                    // Space deletes the selection only when the selected item is a
                    // GerberLayerInfo.
                    if (ctlGerberLayerInfo.SelectedItem is GerberLayerInfo)
                    {
                        CommandBinding_DoDel(null, null);
                    }
                    // Handled is set even when nothing is deleted, so Space never reaches the
                    // list's default key handling.
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        // 描画順をセットしている部分
        private void ctlGerberLayerInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_core != null)
            {
                // Selecting row 2 sets FirstDrawLayerIndex to 2. Selecting row 0, or clearing the
                // selection (index -1), sets it to null.
                if (ctlGerberLayerInfo.SelectedIndex > 0)
                {
                    _core.Environment.FirstDrawLayerIndex = ctlGerberLayerInfo.SelectedIndex;
                }
                else
                {
                    _core.Environment.FirstDrawLayerIndex = null;
                }

                if (!(_selectedChangedStarted.State))
                {
                    _core.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }
        private void RefreshFromActiveDocument()
        {
            // Captures the core used for Refresh commands; the add, remove and move methods
            // instead read _window.CurrentGerberDataCore at call time.
            _core = _window.CurrentGerberDataCore;
            Refresh();
            // Notifies bindings to read LayerInfoList again, since the core behind it may have
            // changed.
            OnPropertyChanged("LayerInfoList");
        }

        private void DockManager_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            if (e.NewDocument == null) return;
            // Activating any other document leaves this panel untouched.
            if (e.NewDocument.Identifier != _docGuid) return;
            RefreshFromActiveDocument();
        }

        private void Refresh()
        {
            // With no core the previous ItemsSource is left in place.
            if (_core == null) return;
            ctlGerberLayerInfo.ItemsSource = LayerInfoList;
        }
        private void GridViewColumnHeaderEye_Click(object sender, RoutedEventArgs e)
        {
            bool b = false;
            // Works as a toggle: if any layer is hidden, every layer is made visible; if all are
            // visible, every layer is hidden. With three layers and one hidden, b becomes true and
            // all three end up shown.
            foreach (GerberLayerInfo item in LayerInfoList)
            {
                if (!(item.IsVisible))
                {
                    b = true;
                }
            }
            foreach (GerberLayerInfo item in LayerInfoList)
            {
                item.IsVisible = b;
            }
            _core?.CommandManager.Commands.Refresh.Exucecute();
        }

        #region ファイルの追加・削除系メソッド
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            return;
        }
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            // Suppresses per-selection refreshes while files are added; one Refresh runs at the
            // end, and only when the dialog returns OK.
            using (_selectedChangedStarted.CreateSection_Change(true))
            {
                FileDialog.OperationFileDialog openFileDialog = FileDialog.CreateOpenGerberFileDialog();
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (string item in openFileDialog.FileNames)
                    {
                        // Selected paths that no longer exist are skipped.
                        if (System.IO.File.Exists(item))
                        {
                            string ext = System.IO.Path.GetExtension(item);
                            // The extension match is exact and case-sensitive, so for example
                            // ".GBR" falls to the default branch and the file is ignored.
                            switch (ext)
                            {
                                case ".ncTap":
                                    try
                                    {
                                        _window.CurrentGerberDataCore.DataManager.AddNC(item);
                                    }
                                    catch
                                    {
                                        MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_UnexpectedGerberException));
                                    }
                                    break;
                                case ".gbr":
                                    try
                                    {
                                        _window.CurrentGerberDataCore.DataManager.AddGerber(item);
                                    }
                                    catch
                                    {
                                        MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_UnexpectedGerberException));
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    _core.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute keeps its default false when the list does not exist yet or nothing is
            // selected.
            if (ctlGerberLayerInfo == null)
            {
                return;
            }
            if (ctlGerberLayerInfo.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {


            if (ctlGerberLayerInfo.SelectedItems.Count == 0)
            {
                return;
            }

            // CSharp_StateConditionの経験を活かしている処理
            using (_selectedChangedStarted.CreateSection_Change(true))
            {
                // Picks the row to select after deletion. If row 3 was selected, row 2 is
                // reselected; a selection at row 0 or 1 ends with no reselection, because only
                // index > 0 is applied.
                int index = ctlGerberLayerInfo.SelectedIndex - 1;
                if ((index == -1) && (ctlGerberLayerInfo.HasItems))
                {
                    index = 0;
                }

                // Goes from the last selected item down, so that if a removal shrinks
                // SelectedItems, the positions not yet visited still point at unprocessed entries.
                for (int i = ctlGerberLayerInfo.SelectedItems.Count - 1; i >= 0; i--)
                {
                    GerberLayerInfo info = ctlGerberLayerInfo.SelectedItems[i] as GerberLayerInfo;
                    // Excellon layers are removed as NC data and all others as Gerber data, each
                    // keyed by its file path.
                    if (info.IsExcellonData)
                    {
                        _window.CurrentGerberDataCore.DataManager.RemoveNC(info.FilePath);
                    }
                    else
                    {
                        _window.CurrentGerberDataCore.DataManager.RemoveGerber(info.FilePath);
                    }
                }
                if (index > 0)
                {
                    ctlGerberLayerInfo.SelectedIndex = index;
                }
            }
            _core.CommandManager.Commands.Refresh.Exucecute();
        }

        private void CommandBinding_CanDelAll(object sender, CanExecuteRoutedEventArgs e)
        {

            if (ctlGerberLayerInfo == null)
            {
                return;
            }
            // Enabled only while something is selected, but DoDelAll then removes every item in
            // the list, selected or not.
            if (ctlGerberLayerInfo.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoDelAll(object sender, ExecutedRoutedEventArgs e)
        {
            using (_selectedChangedStarted.CreateSection_Change(true))
            {
                // Walks Items from the end for the same reason as the delete loop, since removing
                // layers shrinks the bound collection.
                for (int i = ctlGerberLayerInfo.Items.Count - 1; i >= 0; i--)
                {
                    GerberLayerInfo info = ctlGerberLayerInfo.Items[i] as GerberLayerInfo;
                    if (info.IsExcellonData)
                    {
                        _window.CurrentGerberDataCore.DataManager.RemoveNC(info.FilePath);
                    }
                    else
                    {
                        _window.CurrentGerberDataCore.DataManager.RemoveGerber(info.FilePath);
                    }
                }
            }
            _core.CommandManager.Commands.Refresh.Exucecute();
        }
        #endregion
        #region Up/Down
        private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ctlGerberLayerInfo == null)
            {
                return;
            }
            if (ctlGerberLayerInfo.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }
        private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
        {


            if (ctlGerberLayerInfo.SelectedItem == null)
            {
                return;
            }
            // The first row cannot move up.
            if (ctlGerberLayerInfo.SelectedIndex == 0)
            {
                return;
            }
            using (_selectedChangedStarted.CreateSection_Change(true))
            {
                // The target index is taken before the move. With row 2 selected, ToUpIndex(2)
                // runs and row 1 is then selected.
                int selIndex = ctlGerberLayerInfo.SelectedIndex - 1;
                _window.CurrentGerberDataCore.DataManager.ToUpIndex(ctlGerberLayerInfo.SelectedIndex);

                // Index移動した後に元Indexにある反転した選択状態も打ち消しておく
                GerberLayerInfoSelectedRest();
                ctlGerberLayerInfo.SelectedIndex = selIndex;
            }
            _core.CommandManager.Commands.Refresh.Exucecute();
        }

        private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ctlGerberLayerInfo == null)
            {
                return;
            }
            if (ctlGerberLayerInfo.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
        {


            if (ctlGerberLayerInfo.SelectedItem == null)
            {
                return;
            }
            // The last row cannot move down.
            if (ctlGerberLayerInfo.SelectedIndex == ctlGerberLayerInfo.Items.Count - 1)
            {
                return;
            }
            using (_selectedChangedStarted.CreateSection_Change(true))
            {
                int selIndex = ctlGerberLayerInfo.SelectedIndex + 1;
                _window.CurrentGerberDataCore.DataManager.ToDownIndex(ctlGerberLayerInfo.SelectedIndex);

                // Index移動した後に元Indexにある反転した選択状態も打ち消しておく
                GerberLayerInfoSelectedRest();
                ctlGerberLayerInfo.SelectedIndex = selIndex;
            }
            _core.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Clears selection through each item's generated ListViewItemEx container rather than
        /// through the list's own selection.
        /// </summary>
        private void GerberLayerInfoSelectedRest()
        {
            foreach (object gerberLayer in ctlGerberLayerInfo.Items)
            {

                ListViewItemEx lvitem = (ListViewItemEx)ctlGerberLayerInfo.ItemContainerGenerator.ContainerFromItem(gerberLayer);
                lvitem.IsSelected = false;
            }
        }
        #endregion
        #region プロパティ参照
        public double CellWidth
        {
            get
            {
                return _cellWidth;
            }
            set
            {
                // Equal values return early, so repeated size events raise no redundant
                // notifications.
                if (value == _cellWidth) return;
                _cellWidth = value;
                OnPropertyChanged("CellWidth");
            }
        }
        // SizeChangedもサイズ変更の*イベント*なので、begin-endのように、発火条件範囲の開始時と終了時に拾う必要がある。
        private void ctlGerberLayerInfo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The width is the list's rendered width minus 96 when its vertical scroll bar is
            // visible, and minus 76 otherwise. A width of 300 gives 204 or 224. If scroll is null,
            // the comparison is false and 76 is used.
            if (((ListViewEx)sender).scroll?.ComputedVerticalScrollBarVisibility == Visibility.Visible)
            {
                CellWidth = ((ListViewEx)sender).RenderSize.Width - 96;
            }
            else
            {
                CellWidth = ((ListViewEx)sender).RenderSize.Width - 76;
            }

        }

        public ObservableCollection<GerberLayerInfo> LayerInfoList
        {
            get
            {

                // With no window or core, a new empty collection is returned on each call, so
                // nothing added to it is kept.
                if (_window == null || _window.CurrentGerberDataCore == null)
                {
                    return new ObservableCollection<GerberLayerInfo>();
                }

                // Returns the data manager's own collection, so its adds, removals and moves
                // appear in the list without reassigning ItemsSource.
                return _window.CurrentGerberDataCore.DataManager.LayerInfoList;
            }
        }
        #endregion

        #region イベント

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Raises nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region dispose
        public void Dispose()
        {
            // Detaches every handler attached in AddEventlisner.
            this.MouseLeftButtonUp -= GerberLayerWindow_MouseLeftButtonUp;
            ctlGerberLayerInfo.GotFocus -= this.ctlGerberLayerInfo_GotFocus;
            ctlGerberLayerInfo.Loaded -= this.ctlGerberLayerInfo_Loaded;
            ctlGerberLayerInfo.KeyDown -= this.ctlGerberLayerInfo_KeyDown;
            ctlGerberLayerInfo.SelectionChanged -= this.ctlGerberLayerInfo_SelectionChanged;
            // Removing this subscription stops the document service's event from keeping a
            // reference to this panel and calling it after disposal.
            _window.DocumentManager.DocumentService.ActiveDocumentChanged -= this.DockManager_ActiveDocumentChanged;

        }
        #endregion
    }
}
