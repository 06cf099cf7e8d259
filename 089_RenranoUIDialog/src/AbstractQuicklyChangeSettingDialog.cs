/*
 * Base dialog for picking one key from a list of key/display pairs while typing the key into a
 * text box. The key box and the list view are kept in step both ways. Typing a key equal to a
 * pair's first string selects that row, and selecting a row writes its key back into the box when
 * the key parses as an integer. Up and Down move the list selection from anywhere in the window
 * while focus stays in the key box; OK, double-click or Cancel end the dialog. Derived classes
 * supply the title and can show an edit button or switch to a layer-name input through overridable
 * properties, which are read during construction.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for AbstractQuicklyChangeSettingDialog.xaml
    /// </summary>
    public abstract partial class AbstractQuicklyChangeSettingDialog : RenranoWindow, IAbstractQuicklyChangeSettingDialog
    {
        /// <summary>
        /// リストダイアログの名前
        /// </summary>
        protected abstract string TitleString { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractQuicklyChangeSettingDialog() : base( )
        {
            InitializeComponent();

            // TitleString is read in the base constructor, before any derived constructor body
            // runs, so an override must not depend on state set in that body.
            this.Title = this.TitleString;

            // Created empty before handlers are attached and before DataContext is set, so the
            // view and the sync methods always find a collection.
            this.Ranges = new ObservableCollection<Pair<string, string>>();
            // Handlers and visibility are set up here, so ViewEditButton and NonElectricLayer
            // overrides must already return their values during construction.
            this.AddEventlisner();
            this.DataContext = this;
            this.CurrentText = string.Empty;
        }

        /// <summary>
        /// キー項目リスト　グループ関連[キー　」表示]
        /// </summary>
        public ObservableCollection<Pair<string, string>> Ranges { get; private set; }

        /// <summary>
        /// イベントリスナをここに！
        /// </summary>
        protected virtual void AddEventlisner()
        {
            // The OK button only confirms while a list row is selected.
            this.ctlOk.Click += (sender, e) =>
                                {
                                    if (CanExecuteOk)
                                        DoOk();
                                };
            this.ctlCancel.Click += (sender, e) =>
                                    {
                                        this.DoCancel();
                                    };

            // 編集ボタン表示 ViewEditButton
            ctlEdit.Visibility = ViewEditButton ? Visibility.Visible : Visibility.Collapsed;

            // Key　入力欄
            if (NonElectricLayer)
            {
                // Layer名入力
                ctlkey.Visibility = System.Windows.Visibility.Collapsed;
                // In layer mode ctlLayerkey replaces ctlkey and the current-value display is
                // shown; the key handlers below stay attached to ctlkey in either mode.
                ctlLayerkey.Visibility = System.Windows.Visibility.Visible;
                ctlCurrent.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // Keyをつかってキーを入力します。
                ctlkey.Visibility = System.Windows.Visibility.Visible;
                ctlLayerkey.Visibility = System.Windows.Visibility.Collapsed;
                ctlCurrent.Visibility = System.Windows.Visibility.Collapsed;
            }
            
            this.ctlListView.MouseDoubleClick += new MouseButtonEventHandler(ctlListView_MouseDoubleClick);

            this.ctlkey.TextChanged += new System.Windows.Controls.TextChangedEventHandler(ctlkey_TextChanged);
            this.ctlListView.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(ctlListView_SelectionChanged);
            ctlEdit.Click += ctlEdit_Click;

            // Focus starts in the key box, so typing selects a row right away.
            this.Loaded += (a, b) => { ctlkey.Focus(); };
            this.KeyDown += AbstractQuicklyChangeSettingDialog_KeyDown;
            this.PreviewKeyDown += AbstractQuicklyChangeSettingDialog_PreviewKeyDown;
            this.ctlkey.PreviewKeyDown += ctlkey_PreviewKeyDown;
            this.ctlkey.KeyDown += ctlkey_KeyDown;
        }

        /// <summary>
        /// 編集ボタンをクリックした時の処理
        /// </summary>
        protected virtual void ctlEdit_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// ctlkeyのKeyDown時の処理
        /// </summary>
        protected virtual void ctlkey_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        /// <summary>
        /// ctlkeyのPreviewKeyDown時の処理
        /// </summary>
        protected virtual void ctlkey_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        /// <summary>
        /// リストをダブルクリックしたら確定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ctlListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click confirms without the CanExecuteOk check that the OK button uses.
            this.DoOk();
        }

        /// <summary>
        /// 上下キーでリストの選択を移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void AbstractQuicklyChangeSettingDialog_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.Up:
                    // Stops at the first row. The key box keeps focus with its text selected, so
                    // the next keystroke replaces it. Marking the event handled keeps the list and
                    // the text box from also acting on the key.
                    if (this.ctlListView.SelectedIndex > 0)
                        this.ctlListView.SelectedIndex--;
                    this.ctlkey.Focus();
                    this.ctlkey.SelectAll();
                    e.Handled = true;
                    break;
                case System.Windows.Input.Key.Down:
                    this.ctlListView.SelectedIndex++;
                    this.ctlkey.Focus();
                    this.ctlkey.SelectAll();
                    e.Handled = true;
                    break;
                // Other keys pass through untouched.
                default:
                    return;
            }
        }

        /// <summary>
        /// KeyDown時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AbstractQuicklyChangeSettingDialog_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        /// <summary>
        /// テキストボックスが変更された時のイベント
        /// </summary>
        void ctlkey_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            this.FromSelectedKeyToList();
        }

        /// <summary>
        /// リスト項目が選択された時のイベント
        /// </summary>
        void ctlListView_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.FromListToSelectedKey();
        }

        /// <summary>
        /// ctlKeyの値からリストビューの選択項目が変更される処理
        /// </summary>
        protected virtual void FromSelectedKeyToList()
        {
            // Selects the first pair whose key string exactly equals the box text; with no match
            // the previous selection stays.
            foreach (var item in this.Ranges)
            {
                if( item.Type1 == this.ctlkey.Text )
                {
                    this.ctlListView.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// リストビューの選択項目からctlKey　の値が変更される処理。
        /// </summary>
        protected virtual void FromListToSelectedKey()
        {
            var item = this.ctlListView.SelectedItem as Pair<string, string>;
            if (item == null)
            {
                return;
            }
            // Only integer keys are written back; for a pair keyed "A" the box is left as it was.
            if (int.TryParse( item.Type1, out var results ))
            {
                ctlkey.Value = results;
            }
        }

        #region プロパティ

        /// <summary>
        /// ＯＫボタンが押せるか？
        /// </summary>
        public override bool CanExecuteOk
        {
            get
            {
                // OK is allowed exactly when a row is selected, whatever has been typed.
                return this.ctlListView.SelectedItem != null;
            }
        }

        /// <summary>
        /// 選択したキーの値
        /// </summary>
        public int SelectedKey { get; set; }

        /// <summary>
        /// 選択項目のキー値
        /// </summary>
        public virtual int Key
        {
            get
            {
                // Returns -1 with no selection, 0 when the selected key is not an integer, and
                // otherwise the parsed key. For example "12" gives 12 and "A" gives 0, so a key of
                // "0" and a non-numeric key look the same.
                if (this.ctlListView.SelectedItem != null)
                {
                    if (int.TryParse((this.ctlListView.SelectedItem as Pair<string, string>).Type1, out var index))
                        return index;
                    return 0;
                }
                return -1;
            }
        }

        /// <summary>
        /// 編集ボタンを表示するならtrue
        /// </summary>
        protected virtual bool ViewEditButton
        {
            get
            {    // デフォルトで編集は非表示
                return false;
            }
        }

        /// <summary>
        /// こっちの設定によりviewを選択
        /// </summary>
        protected virtual bool NonElectricLayer
        {
            // When true, AddEventlisner shows the layer-name input and the current-value display
            // instead of the key box.
            get { return false; }
        }

        /// <summary>
        /// 現在の値の表示文字列
        /// </summary>
        public string CurrentText { get; set; }

        #endregion

        /// <summary>
        /// Explicit interface implementation that passes through to the Window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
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
    }
}
