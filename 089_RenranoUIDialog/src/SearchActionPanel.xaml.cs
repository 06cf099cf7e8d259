/*
 * A WPF search bar bound to a SearchImpl view model: it follows the view model's PropertyChanged
 * events to move focus, select text and show or hide the options area and the watermark. Two
 * read-only inherited attached properties, a small-style flag and a storage style string, pass
 * layout hints down to child elements, and the storage style is worked out from the view model
 * whenever the DataContext changes. Command handlers run a search, clear it, or open a search-info
 * dialog whose result is written back to the view model. Keyboard-focus handlers on the query box
 * and search button decide when the watermark shows, and Dispose detaches both the view model and
 * these handlers.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Win32;
using Renrano.UI.Dialog.PartsObjects;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Data.IO;

namespace Renrano.UI.Dialog
{
    public partial class SearchActionPanel : ContentControl, IDisposable
    {
        #region IsSmallStyle
        /// <summary>
        /// Registered read-only and inherited, so descendants read the value set on this panel,
        /// while only code holding the key can set it.
        /// </summary>
        public static readonly DependencyPropertyKey IsSmallStylePropertyKey = DependencyProperty.RegisterAttachedReadOnly(
            "IsSmallStyle", typeof(bool), typeof(SearchActionPanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
        public static readonly DependencyProperty IsSmallStyleProperty = IsSmallStylePropertyKey.DependencyProperty;
        public static void SetIsSmallStyle(UIElement element, Boolean value)
        {
            element.SetValue(IsSmallStylePropertyKey, value);
        }

        public static Boolean GetIsSmallStyle(UIElement element)
        {
            return (Boolean)element.GetValue(IsSmallStyleProperty);
        }
        #endregion

        #region StorageStyle
        /// <summary>
        /// Defaults to "none" until a SearchImpl DataContext arrives; the DataContextChanged
        /// handler then sets it to the view model name or "export".
        /// </summary>
        public static readonly DependencyPropertyKey StorageStylePropertyKey = DependencyProperty.RegisterAttachedReadOnly(
            "StorageStyle", typeof(string), typeof(SearchActionPanel), new FrameworkPropertyMetadata("none", FrameworkPropertyMetadataOptions.Inherits));
        public static readonly DependencyProperty StorageStyleProperty = StorageStylePropertyKey.DependencyProperty;
        public static void SetStorageStyle(UIElement element, string value)
        {
            element.SetValue(StorageStylePropertyKey, value);
        }

        public static string GetStorageStyle(UIElement element)
        {
            return (string)element.GetValue(StorageStyleProperty);
        }
        #endregion

        private StateCondition<bool> stateCondition = new StateCondition<bool>(initValue: false);

        public SearchActionPanel()
        {
            InitializeComponent();

            this.DataContextChanged += SearchActionPanel_DataContextChanged;
            this.ctlQuery.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            this.ctlSerchBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            this.Loaded += self_Loaded;
        }

        /// <summary>
        /// Clearing the DataContext first runs the DataContextChanged handler with the old view
        /// model, which unsubscribes _vm_PropertyChanged; only then is that handler itself removed.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.DataContext = null;
            this.DataContextChanged -= SearchActionPanel_DataContextChanged;
            this.ctlQuery.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            this.ctlSerchBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
        }

        private void self_Loaded(object sender, RoutedEventArgs e)
        {
            // One-shot: the handler removes itself, so the small-style check runs on the first
            // Loaded only, even if the panel is loaded again.
            this.Loaded -= self_Loaded;

            if (GetIsSmallStyle(this))
            {
                this.ctlOptions.Visibility = Visibility.Collapsed;
            }
        }



        /// <summary>
        /// Swapping one SearchImpl for another carries the current search text across, so the query
        /// survives a change of view model.
        /// </summary>
        private void SearchActionPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            string oldSearch = null;
            if (e.OldValue is SearchImpl vm0)
            {
                oldSearch = vm0.Search;
                vm0.PropertyChanged -= this._vm_PropertyChanged;
            }

            if (e.NewValue is SearchImpl vm)
            {
                if (e.OldValue is SearchImpl)
                {
                    vm.Search = oldSearch;
                }
                // Removing before adding keeps a single subscription even if this view model was
                // already hooked.
                vm.PropertyChanged -= this._vm_PropertyChanged;
                vm.PropertyChanged += this._vm_PropertyChanged;
                var st = vm.Name;

                if (IsSmallType())
                {
                    this.ctlOptions.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.ctlOptions.Visibility = Visibility.Visible;
                }

                // A plain export IO always maps to "export"; for a compressed export IO, for
                // example, a view model named "partsSrc" keeps "partsSrc" and any other name
                // becomes "export".
                if (vm.IO is PartsExportIO)
                {
                    st = "export";
                }
                else if (vm.IO is PartsExportCompressIO)
                {
                    if (st != "partsSrc")
                    {
                        st = "export";
                    }
                }

                // The style is set on this panel and inherited by descendants; GetStorageStyle
                // also passes it to the search-info dialog.
                SetStorageStyle(this, st);

                update_watermark();
            }
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check for cross-thread operation
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(() => this._vm_PropertyChanged(sender, e));
                return;
            }

            // Events still in flight after the DataContext has moved away from a SearchImpl are
            // ignored.
            if (!(this.DataContext is SearchImpl))
            {
                return;
            }

            switch (e.PropertyName)
            {
                case "ImageSize":
                    {
                        update_watermark();
                        break;
                    }
                case "TextBufferSelectAll":
                    {
                        try
                        {
                            this.ctlQuery.SelectAll();
                            this.ctlQuery.Focus();
                        }
                        catch { }
                        break;
                    }
                case "TextBufferFocus":
                    {
                        try
                        {
                            // Walks up to the owning window, then focuses the first input element
                            // named as either image list; if neither is found, focus stays where
                            // it is.
                            var parentX = this.GetParent<Window>();
                            if (parentX != null)
                            {
                                foreach (FrameworkElement item in parentX.GetDescendantsByInputElement())
                                {
                                    if (item.Name == "ImageFilesList" || item.Name == "ContainerImageFilesList")
                                    {
                                        item.Focus();
                                        break;
                                    }
                                }
                            }
                        }
                        catch { }
                        break;
                    }
                case "TableFocus":
                    {
                        try
                        {
                            var parentX = this.GetParent<Window>();
                            if (parentX != null)
                            {
                                foreach (FrameworkElement item in parentX.GetDescendantsByInputElement())
                                {
                                    if (item.Name == "PartsCatalog")
                                    {
                                        item.Focus();
                                        break;
                                    }
                                }
                            }
                        }
                        catch { }
                        break;
                    }
                // A change of selection can change the search type, so the options area is shown
                // or collapsed again with IsSmallType.
                case "Selection":
                    {
                        if (IsSmallType())
                        {
                            this.ctlOptions.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            this.ctlOptions.Visibility = Visibility.Visible;
                        }

                        break;
                    }
            }
        }

        #region CanSearchInfo Command
        /// <summary>
        /// 「検索情報」ボタンの処理
        /// </summary>
        private void CommandBinding_CanSearchInfo(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute stays false when there is no SearchImpl or when the custom IO is a share
            // IO, so the info button is disabled then.
            if (!(this.DataContext is SearchImpl info))
            {
                return;
            }

            var customIO = info.GetCustomIO();
            if (customIO is Parts4ceptShareIO)
            {
                return;
            }

            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchInfo(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(this.DataContext is SearchImpl vm))
            {
                return;
            }

            // Taken from the text box rather than vm.Search, so text typed but not yet submitted
            // is what the dialog opens with.
            string query = this.ctlQuery.Text;

            var header = Header.Create(vm.SubType);

            // Master takes precedence over Local, then library cache; only the library-cache case
            // passes an IO to the dialog, and if no flag is set the header stays Local after a
            // debug break.
            Header.Spatials spatial = Header.Spatials.Local;
            IPartsIO io = null;
            if (vm.IsQdbMaster)
            {
                spatial = Header.Spatials.Master;
            }
            else if (vm.IsQdbLocal)
            {
                spatial = Header.Spatials.Local;
            }
            else if (vm.IsLibraryCache)
            {
                spatial = Header.Spatials.Internal;
                io = vm.IO;
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            header.TouchSpatialAndIOShadow(spatial, null);

            using (var ssw = new SearchInfoDialog(header, query, GetStorageStyle(this), io))
            {
                var ssw2x = ssw.ShowDialog();
                // ShowDialog returns a nullable bool, so a cancel or a null result both leave the
                // view model untouched.
                if (ssw2x == true)
                {
                    // When the text is unchanged, PropertyChanged is raised by hand so listeners
                    // still rerun the search.
                    if (vm.Search != ssw.ViewModel.Search)
                    {
                        vm.Search = ssw.ViewModel.Search;
                    }
                    else
                    {
                        vm.OnPropertyChanged("Search");
                    }
                }
            }
        }
        #endregion

        #region CanSearch Command
        /// <summary>
        /// 「検索」ボタンの処理
        /// </summary>
        private void CommandBinding_CanSearch(object sender, CanExecuteRoutedEventArgs e)
        {
            // Clear is enabled when either the view model search or the box text is non-empty;
            // every other parameter is always enabled.
            var id = e.Parameter.ToStringOrEmpty();
            if (id == "Clear")
            {
                if (!(this.DataContext is SearchImpl vm))
                {
                    return;
                }
                if (!vm.Search.IsEmpty())
                {
                    e.CanExecute = true;
                }
                else if (!this.ctlQuery.Text.IsEmpty())
                {
                    e.CanExecute = true;
                }
            }
            else
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoSearch(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(this.DataContext is SearchImpl search))
            {
                return;
            }

            var shift = Renrano.Utility.KeyState.Instance.IsShiftKeyDown;

            //SHIFTキーを押した場合はキャッシュをクリアする
            if (shift)
            {
                // The shared in-memory SQLite store is reset before the search runs.
                var mem = SQLite.Memory;
                mem.Reset();
            }

            // Without a binding on the query box's text, neither search nor clear does anything.
            var updateMode = this.ctlQuery.GetBindingExpression(TextBox.TextProperty);
            if (updateMode != null)
            {
                if (e.Parameter.ToStringOrEmpty() == "Clear")
                {
                    // Setting an empty search updates the box through its binding; when the search
                    // is already empty, raising the event makes the binding refresh the box, which
                    // wipes any unsubmitted text.
                    if (!search.Search.IsEmpty())
                    {
                        search.Search = string.Empty;
                        return;
                    }
                    else
                    {
                        search.OnPropertyChanged("Search");
                        return;
                    }
                }

                // Equal text means UpdateSource would change nothing, so the event is raised
                // directly to force the search to run again.
                if (search.Search == this.ctlQuery.Text)
                {
                    search.OnPropertyChanged("Search");
                }
                else
                {
                    updateMode.UpdateSource();
                }
            }
        }

        private void Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Marking Enter handled keeps it from being processed any further once the binding
                // has been pushed to the view model.
                e.Handled = true;

                if (sender is TextBox tb)
                {
                    var bnd = tb.GetBindingExpression(TextBox.TextProperty);
                    bnd?.UpdateSource();
                }
            }
        }
        #endregion



        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!(this.DataContext is SearchImpl vm))
            {
                return;
            }
            // Runs after the base handling, giving the view model every key press that reaches
            // this panel.
            vm.HookKeyDown(e);
        }


        /// <summary>
        /// TextBoxかSearchボタンがFocusを所持しているか否かでウォーターマークを制御
        /// </summary>
        private void any_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(this.DataContext is SearchImpl))
            {
                return;
            }

            //イベントを一時停止して IsKeyboard..を判定する
            if ((bool)e.NewValue == true)
            {
                update_watermark();
            }
            else
            {
                this.Dispatcher.BeginInvoke(new Action(this.delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
            }
        }

        private void delay_focus_check()
        {
            var ctlFucusin = this.ctlQuery.IsKeyboardFocusWithin;
            // The loop runs once; its breaks act as early exits when either control still holds
            // focus.
            while (true)
            {
                if (ctlFucusin)
                {
                    break;
                }
                if (this.ctlSerchBtn.IsKeyboardFocusWithin)
                {
                    break;
                }
                // Focus has left both controls, so the box text is reset from vm.Search, dropping
                // unsubmitted text before the watermark is shown again.
                this.ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                update_watermark();
                break;
            }
        }

        private void update_watermark()
        {
            if (!(this.DataContext is SearchImpl vm))
            {
                return;
            }
            // Only a share IO shows the watermark messages; it stays hidden while either control
            // has focus or a search is present, and every other IO hides it.
            if (vm.IO is Parts4ceptShareIO oyaParts)
            {
                this.ctlWatermark_msg1.Text = System.Renrano_.Message(LM.Message.wpf_SearchActionPanel_Col_PIOInternetNotSupport);
                this.ctlWatermark_msg2.Text = System.Renrano_.Message(LM.Message.wpf_SearchActionPanel_Col_PIOLogin);

                if (this.ctlQuery.IsKeyboardFocusWithin)
                {
                    this.ctlWatermark.Visibility = Visibility.Collapsed;
                }
                else if (this.ctlSerchBtn.IsKeyboardFocusWithin)
                {
                    this.ctlWatermark.Visibility = Visibility.Collapsed;
                }
                else if (!vm.Search.IsEmpty())
                {
                    this.ctlWatermark.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.ctlWatermark.Visibility = Visibility.Visible;
                }
            }
            else
            {
                this.ctlWatermark.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns true when the small style is set or the IO is a share IO. Otherwise it returns
        /// true only when SelectedSearchType parses to a subtype outside the four listed; for
        /// example "Net" gives false, and text that does not parse gives false.
        /// </summary>
        private bool IsSmallType()
        {
            if (GetIsSmallStyle(this))
            {
                return true;
            }

            if (this.DataContext is SearchImpl vm)
            {
                var io = vm.IO;
                if (io is Parts4ceptShareIO xio)
                {
                    return true;
                }

                // Enum.TryParse also accepts numeric strings, so a number naming an unlisted
                // subtype value also yields true.
                if (Enum.TryParse(vm.SelectedSearchType, out Renrano.Data.IO.Parts.Header.SubTypes type))
                {
                    switch (type)
                    {
                        case Header.SubTypes.Part:
                            {
                                return false;
                            }
                        case Header.SubTypes.Component:
                            {
                                return false;
                            }
                        case Header.SubTypes.Net:
                            {
                                return false;
                            }
                        case Header.SubTypes.ContainerImageFile:
                            {
                                return false;
                            }
                    }

                    return true;
                }
            }

            return false;
        }
    }
}
