/*
 * Hosts a WPF settings dialog that lists categories on the left and, for the chosen one, a tree of
 * setting pages whose panel is shown on the right. The categories are system (optional), library,
 * and whatever a subclass returns from CreateCategorygItems. Changing category asks about unsaved
 * edits and then rebuilds the view model through InitializeViewModel, which opens the page held in
 * _startup. The static _starup_table remembers the last page per category key. OK and Apply run
 * CanSaveDefaultAll and then SaveDefaultAll. The read and write commands exchange environment
 * files with the active environment objects that GetActiveEnvironment returns for the selected
 * category.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.Data.Web;
using System.IO;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.Manager;
using Renrano.Data;
using static Renrano.Interface.UI.NotifyEvent;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Data.DataSymbol;
using Renrano.Data.Extension;
using System.Windows.Documents;
using Renrano.Utility.Cache;
using System.Windows.Threading;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary;
using System.Xml.Linq;
using Setting = Renrano.Utility.Debug.Setting;

namespace Renrano.UI.Dialog
{
    public abstract partial class AbstractSettingDialog : RenranoWindow, IAbstractSettingDialog, IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// Owning editor window. It supplies the limit observer, the current PCB data core used for
        /// teardrop recalculation, and the property window that DoApplyOk refreshes after a cast to
        /// IRenranoService.
        /// </summary>
        protected IRenranoWindow _window;

        /// <summary>
        /// Current tree of setting nodes, also used as the window's DataContext.
        /// InitializeViewModel replaces it on every category change, save or read, and first
        /// disposes every SettingItem of the old tree. It stays null until the first category
        /// selection completes, and most methods below dereference it without a check.
        /// </summary>
        protected ViewModel _viewModels;

        /// <summary>
        /// Static, so it is shared by every dialog instance for the life of the process. The key is
        /// a category's Path, or its Name when Path is null, or the startup category name given to
        /// the constructor. The value is the page last shown for that key. SaveStartupSettingType
        /// writes it and LoadStartupSettingType reads it.
        /// </summary>
        private static Dictionary<String, AbstractSettingDialog_SettingType> _starup_table = new Dictionary<String, AbstractSettingDialog_SettingType>();

        /// <summary>
        /// Page that the next InitializeViewModel call selects through SelectPanel. Callers set it
        /// just before each rebuild. A value that no node carries, such as LastShowed normally,
        /// makes SelectPanel fall back to the first root page.
        /// </summary>
        private AbstractSettingDialog_SettingType _startup;

        /// <summary>
        /// Holds the TextBlock styles loaded from the pack URI in the constructor. The category
        /// selection handler looks up the title style here by key.
        /// </summary>
        private ResourceDictionary _resource;

        /// <summary>
        /// Category that was last selected successfully; the selection handler assigns it as its
        /// final step. _read_envs and _after_reset_file use its Path to find the PCB or panel being
        /// edited, and SaveDefaultAll passes it to OnEdited. It is null before the first selection
        /// finishes.
        /// </summary>
        private CategoryItem _old_category;

        /// <summary>
        /// Set to true only around code that resets ctlCategory.SelectedIndex. The SelectionChanged
        /// that the reset raises then returns at once, so it neither prompts again nor rebuilds.
        /// </summary>
        private Boolean _disable_raise_event;

        /// <summary>
        /// While its State is non-null, GetSelectedEditType returns that value instead of the
        /// selected category's type. The selection handler opens a section with the type of the
        /// category being left, so a Yes-save on switching category saves under the old type and
        /// not the newly clicked one.
        /// </summary>
        private StateCondition<string> _editidData_binding_lock = new StateCondition<string>(null, null);

        /// <summary>
        /// When cleared, the Loaded handler leaves the system category out of the list.
        /// </summary>
        protected bool IsEnabledSystemCategory = true;

        #region 変数

        /// <summary>
        /// ＰＣＢ基板の環境設定。
        /// </summary>
        protected PCBEnvironment _pcbEnvironment;

        /// <summary>
        /// ライブラリの環境設定。
        /// </summary>
        protected SchematicEnvironment _libraryEnvironment;

        /// <summary>
        /// 回路図の環境設定。
        /// </summary>
        protected SchematicEnvironment _schEnvironment;

        /// <summary>
        /// プロジェクトエディタの環境設定。
        /// </summary>
        protected ProjectEnvironment _projectEnvironment;

        /// <summary>
        /// IPCフットプリントの環境設定。
        /// </summary>
        protected DataSymbolEnvironment _ipcEnvironment;

        /// <summary>
        /// 表示中のプロジェクト。
        /// </summary>
        protected IProjectManager _project;

        /// <summary>
        /// 分類一覧
        /// </summary>
        public ObservableCollection<CategoryItem> _categorys;

        #endregion 変数

        #region OKボタン

        /// <summary>
        /// ＯＫボタンの Command。
        /// </summary>
        public RoutedCommand OKCommand
        {
            get
            {
                return this._OKCommand;
            }
            set
            {
                this._OKCommand = value;
            }
        }

        /// <summary>
        /// Backing field. AddEventlisner assigns a new RoutedCommand here and binds it to
        /// DoApplyOk. A command assigned later through the setter would not carry that binding.
        /// </summary>
        private RoutedCommand _OKCommand;

        #endregion OKボタン

        #region キャンセルボタン

        /// <summary>
        /// キャンセルボタンの Command。
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get
            {
                return this._CancelCommand;
            }
            set
            {
                this._CancelCommand = value;
            }
        }

        /// <summary>
        /// Bound in AddEventlisner to DoCancel.
        /// </summary>
        private RoutedCommand _CancelCommand;

        #endregion キャンセルボタン

        #region 適用ボタン

        /// <summary>
        /// 適用ボタンの Command。
        /// </summary>
        public RoutedCommand ApplyCommand
        {
            get
            {
                return this._ApplyCommand;
            }
            set
            {
                this._ApplyCommand = value;
            }
        }

        /// <summary>
        /// Bound in AddEventlisner to DoApplay(false).
        /// </summary>
        private RoutedCommand _ApplyCommand;

        #endregion 適用ボタン

        #region 印刷ボタン

        /// <summary>
        /// 印刷ボタンの Command。
        /// </summary>
        public RoutedCommand PrintCommand
        {
            get
            {
                return this._PrintCommand;
            }
            set
            {
                this._PrintCommand = value;
            }
        }

        /// <summary>
        /// Bound in AddEventlisner to DoPrint.
        /// </summary>
        private RoutedCommand _PrintCommand;

        #endregion 印刷ボタン

        #region ファイルに書き出し

        /// <summary>
        /// ファイルに書き出しの Command。
        /// </summary>
        public RoutedCommand WriteFileCommand
        {
            get
            {
                return this._WriteFileCommand;
            }
            set
            {
                this._WriteFileCommand = value;
            }
        }

        /// <summary>
        /// Bound in AddEventlisner to _write_file, with OnCanAnyExecute deciding whether it is
        /// enabled.
        /// </summary>
        private RoutedCommand _WriteFileCommand;

        #endregion ファイルに書き出し

        #region 初期値を書出し

        /// <summary>
        /// 初期値を書出しの Command。
        /// </summary>
        public RoutedCommand WriteDefaultCommand
        {
            get
            {
                return this._WriteDefaultCommand;
            }
            set
            {
                this._WriteDefaultCommand = value;
            }
        }

        /// <summary>
        /// Bound to _write_default and gated by OnCanAnyExecute.
        /// </summary>
        private RoutedCommand _WriteDefaultCommand;

        #endregion 初期値を書出し

        #region ファイルから読み込み

        /// <summary>
        /// ファイルから読み込みの Command。
        /// </summary>
        public RoutedCommand ReadFileCommand
        {
            get
            {
                return this._ReadFileCommand;
            }
            set
            {
                this._ReadFileCommand = value;
            }
        }

        /// <summary>
        /// Bound to _read_file and gated by OnCanAnyExecute.
        /// </summary>
        private RoutedCommand _ReadFileCommand;

        #endregion ファイルから読み込み

        #region 初期値を読込み

        /// <summary>
        /// 初期値を読込みの Command。
        /// </summary>
        public RoutedCommand ReadDefaultCommand
        {
            get
            {
                return this._ReadDefaultCommand;
            }
            set
            {
                this._ReadDefaultCommand = value;
            }
        }

        /// <summary>
        /// Bound to _read_default and gated by OnCanAnyExecute.
        /// </summary>
        private RoutedCommand _ReadDefaultCommand;

        #endregion 初期値を読込み

        #region システム設定を読込み

        /// <summary>
        /// システム設定を読込みの Command。
        /// </summary>
        public RoutedCommand ReadSystemCommand
        {
            get
            {
                return this._ReadSystemCommand;
            }
            set
            {
                this._ReadSystemCommand = value;
            }
        }

        /// <summary>
        /// Bound to _read_system and gated by OnCanAnyExecute.
        /// </summary>
        private RoutedCommand _ReadSystemCommand;

        #endregion システム設定を読込み

        #region StartupCategoryName

        /// <summary>
        /// StartupCategoryName。StartupTypeがCategoryである時の詳細情報
        /// </summary>
        public string StartupCategoryName
        {
            get { return _StartupCategoryName; }
            set { _StartupCategoryName = value; }
        }

        /// <summary>
        /// The Loaded handler compares this with each category's Name and then its Path to choose
        /// the initial selection. The constructor fills it with EditType.ToString() when it
        /// receives null or an empty string.
        /// </summary>
        private string _StartupCategoryName;

        /// <summary>
        /// ダイアログで位置情報を取得するか
        /// </summary>
        protected override bool IsSaveWindowPosition { get { return false; } }

        /// <summary>
        /// ダイアログでサイズを取得するか
        /// </summary>
        protected override bool IsSaveWindowSize { get { return false; } }

        #endregion StartupCategoryName

        /// <summary>
        /// Forwards an empty category name. The full constructor then substitutes the EditType
        /// name, for example "Pin" with the base EditType.
        /// </summary>
        public AbstractSettingDialog(IRenranoWindow window, AbstractSettingDialog_SettingType startUpViewType)
            : this(window, String.Empty, startUpViewType)
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because AddEventlisner and the lines that follow
        /// touch the ctl* controls it creates.
        /// </summary>
        public AbstractSettingDialog(IRenranoWindow window, string startupCategoryName, AbstractSettingDialog_SettingType startUpViewType)
        {
            this.InitializeComponent();

            // Example: with a null or empty name and the base EditType of Pin, the name becomes
            // "Pin". That is the key that the Loaded handler searches for and that the startup
            // table is written under.
            if (string.IsNullOrEmpty(startupCategoryName))
            {
                startupCategoryName = EditType.ToString();
            }

            _window = window;

            StartupCategoryName = startupCategoryName;

            _startup = startUpViewType;
            // LastShowed asks for the remembered page. LoadStartupSettingType depends on the
            // selected category, and the category list only gets its ItemsSource further down, so
            // with no selection this yields LastShowed again. The category selection handler
            // reloads _startup from the table anyway before it builds any pages.
            if (_startup == AbstractSettingDialog_SettingType.LastShowed)
            {
                _startup = LoadStartupSettingType();
            }
            else
            {
                // The requested page is recorded under the startup category name. Example: ("PCB",
                // PCBLayer) stores table["PCB"] = PCBLayer. When Loaded then selects a category
                // whose Path, or Name if Path is null, is "PCB", the selection handler reads
                // PCBLayer back and opens that page.
                _starup_table[startupCategoryName] = startUpViewType;
            }

            // Creates the commands and hooks Loaded and SelectionChanged. Both handlers exist
            // before the window is shown, so the first selection made in Loaded is handled.
            AddEventlisner();

            // The collection is bound empty here. The Loaded handler fills it, and at that point
            // the list control shows the items.
            _categorys = new ObservableCollection<CategoryItem>();
            this.ctlCategory.ItemsSource = _categorys;

            // The styles come from a dictionary kept by this dialog rather than from the window's
            // resources, so the title lookups in the selection handler work through this
            // dictionary alone.
            _resource = new ResourceDictionary();
            _resource.Source = new Uri("pack://application:,,,/Renrano.UI;component/Skins/TextBlock.xaml");
        }

        /// <summary>
        /// Builds the flat category list once the window is loaded, then selects the start
        /// category. Setting SelectedIndex raises SelectionChanged, and that is what builds the
        /// first page tree.
        /// </summary>
        private void AbstractSettingDialog_Loaded(object sender, RoutedEventArgs e)
        {
            var categorys = new List<CategoryItem>();

            // The system category is added first when enabled, so the library category is index 0
            // or 1 depending on this flag.
            if (IsEnabledSystemCategory)
                categorys.Add(this.CreateSystemCategory());
            categorys.Add(this.CreateLibraryCategory());

            // The subclass's category is disposed when the block ends, after its items have been
            // copied out. A null result simply adds nothing.
            using (var category = this.CreateCategorygItems())
            {
                if (category != null)
                    categorys.Add(category);

                // Each category is flattened with To1DList and every resulting item is appended.
                // In a DrcMrcSettingDialog, items of the Project type are left out.
                foreach (var item in categorys)
                    foreach (var citem in item.To1DList())
                        if (this is DrcMrcSettingDialog)
                        {
                            if (citem.Type != CategoryItem.CategoryEditType.Project)
                                this._categorys.Add(citem);
                        }
                        else
                            this._categorys.Add(citem);
            }

            // Each item is tested by Name first and then by Path, and the first hit wins; if
            // nothing matches, index 0 is used. Example: items [System, Library, Pin] and a start
            // name "Pin" give index 2.
            int startInd = 0;
            for (int i = 0; i < this._categorys.Count; i++)
            {
                if (this._categorys[i].Name == this.StartupCategoryName)
                {
                    startInd = i;
                    break;
                }
                if (this._categorys[i].Path == this.StartupCategoryName)
                {
                    startInd = i;
                    break;
                }
            }

            this.ctlCategory.SelectedIndex = startInd;
        }

        #region Dialog

        /// <summary>
        /// 待機中のメッセージを処理する。
        /// </summary>
        public void DoEvents()
        {
            // Processes pending dispatcher work synchronously. A nested frame is pushed, and
            // ExitFrames is queued at Background priority to end it. Everything already queued at
            // a higher priority therefore runs before PushFrame returns.
            DispatcherFrame frame = new DispatcherFrame();

            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrames), frame);

            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Setting Continue to false makes the PushFrame call in DoEvents return. The null return
        /// only satisfies the DispatcherOperationCallback signature.
        /// </summary>
        public object ExitFrames(object f)
        {
            ((DispatcherFrame)f).Continue = false;
            return null;
        }

        /// <summary>
        /// ＯＫボタンの処理。
        /// </summary>
        /// <returns>ＯＫが成功した場合は、true を返す。</returns>
        public Boolean DoApplyOk()
        {
            // setting_changing is raised before either check, so listeners can receive it even
            // when the save then stops. setting_changed below is raised only when base.DoOk
            // succeeds.
            var xml_message = this.GetSelectedEditType();
            (Application.Current as IRenranoApplication)?.OnNotifyEvent(Types.setting_changing, new object[] { xml_message });

            if (!CanSaveDefaultAll())
                // 編集不可能なパネルを編集していたら保存を行わない。
                return false;

            // SaveDefaultAll runs DoOK on every edited panel. Any panel failing returns false and
            // keeps the dialog open.
            if (!SaveDefaultAll())
                return false;

            // The "Apply" tag tells OnClosing to skip the unsaved-edits prompt, because everything
            // has already been saved.
            this.Tag = "Apply";

            ((IRenranoService)_window).PropertyWindow.RefleshPropertyValue();

            // Calls the base window's DoOk directly, going around this class's override, which
            // always returns false.
            var res = base.DoOk();

            // The edit type is read again instead of reusing xml_message; both come from
            // GetSelectedEditType.
            if (res)
                (Application.Current as IRenranoApplication)?.OnNotifyEvent(Types.setting_changed, new object[] { this.GetSelectedEditType() });

            return res;
        }

        /// <summary>
        /// 適用ボタンの処理。
        /// </summary>
        public void DoApplay(Boolean selected_only)
        {
            // Same notify, check and save sequence as DoApplyOk, except that the dialog stays open
            // and its page tree is rebuilt.
            var xml_message = this.GetSelectedEditType();
            (Application.Current as IRenranoApplication)?.OnNotifyEvent(Types.setting_changing, new object[] { xml_message });

            if (!CanSaveDefaultAll())
                return;

            if (!SaveDefaultAll())
                return;

            // After saving, the edited flags are cleared so the rebuilt view reports no pending
            // edits. OnSelectionChanged is then called with the panel shown after the rebuild.
            foreach (var node in IEnumerable_.Type2s<NodeViewModel, NodeViewModel>(this._viewModels.GetAllNodes()))
                node.IsEdited = false;

            // Only items whose panel has been created are touched, because SettingPanel is used
            // only when IsCreated is true. BeforeDoOk is run before each flag is cleared, in the
            // same order HasEditedItem uses.
            foreach (var item in IEnumerable_.Type2s<SettingItem, SettingItem>(this._viewModels.GetAllItems()))
            {
                if (item.IsCreated)
                {
                    item.SettingPanel.BeforeDoOk();
                    item.IsEdited = false;
                }

                foreach (var child in IEnumerable_.Type2s<SettingItem, SettingItem>(item.GetChilds()))
                {
                    if (child.IsCreated)
                    {
                        child.SettingPanel.BeforeDoOk();
                        child.IsEdited = false;
                    }
                }
            }

            // The displayed page's item type becomes _startup so that InitializeViewModel reopens
            // the same page. The rebuild replaces ctlSettingPanel.Content, so the panel is read
            // again before OnSelectionChanged, which receives isNew false.
            var panel = this.ctlSettingPanel.Content as AbstractSettingPanel;
            _startup = panel.ParentSettingItem.Type;
            this.InitializeViewModel();
            panel = this.ctlSettingPanel.Content as AbstractSettingPanel;
            this.OnSelectionChanged(panel, false);

            var edit_type = this.GetSelectedEditType();
            (Application.Current as IRenranoApplication)?.OnNotifyEvent(Types.setting_changed, new object[] { edit_type });
        }

        /// <summary>
        /// Always false. The OK command goes through DoApplyOk, which saves first and then calls
        /// base.DoOk itself.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// キャンセルボタンの処理。
        /// </summary>
        /// <returns>キャンセルが成功した場合は、true を返す。</returns>
        public override Boolean DoCancel()
        {
            // Passes straight through to the base window. The unsaved-edits question comes from
            // OnClosing, not from here.
            return base.DoCancel();
        }

        #endregion Dialog

        #region Print

        /// <summary>
        /// Prints the panel on display. If that page has unsaved edits, the user must agree to save
        /// it first.
        /// </summary>
        private void DoPrint()
        {
            if (this.ctlSettingPanel.Content == null)
                return;

            var panel = this.ctlSettingPanel.Content as AbstractSettingPanel;

            // Pages that cannot print stop here. item_Selected also hides the print area for such
            // pages.
            if (!panel.CanDoPrint)
                return;

            // Only this page's own item is checked and only this panel is saved, with CanDoOK and
            // then DoOK. Other edited pages are left as they are.
            if (panel.ParentSettingItem.IsEdited)
            {
                if (MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog143), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                    return;

                if (!panel.CanDoOK())
                    return;

                if (!panel.DoOK())
                    return;

                // After saving, the view is rebuilt on the page remembered for the current
                // category. The rebuild disposes the old items, so the panel is fetched again
                // before printing.
                _startup = this.LoadStartupSettingType();

                this.InitializeViewModel();

                panel = this.ctlSettingPanel.Content as AbstractSettingPanel;
            }

            panel.DoPrint();
        }

        #endregion Print

        #region 設定ファイル

        /// <summary>
        /// Subclass hook that _read_envs calls once for every read environment, after the active
        /// environments have taken their values. The base ignores the call.
        /// </summary>
        protected virtual void _read_environment_extent(Data.Web.Environment env, IEnumerable<string> property_names)
        {
        }

        /// <summary>
        /// Subclass hook that supplies extra environments. _write_env merges their elements into
        /// the file it writes. The base yields nothing.
        /// </summary>
        protected virtual IEnumerable<Data.Web.Environment> _create_environment_extent(IEnumerable<string> property_names)
        {
            yield break;
        }

        /// <summary>
        /// 書き出し前に、編集中の設定を保存する。
        /// </summary>
        private Boolean _prepare_write()
        {
            // If any page has edits, the user must agree to save them before a write. Cancelling
            // or a failed save returns false. After a save the view is rebuilt so the pages show
            // the saved values. With nothing edited it returns true at once.
            if (this.IsAnyEdited())
            {
                if (MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ConfirmSaveBeforeWrite), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                    return false;

                if (!SaveDefaultAll())
                    return false;

                this.InitializeViewModel();
            }

            return true;
        }

        /// <summary>
        /// Collects the TargetElements of every node's SettingItem, skipping nodes with no item or
        /// no list, and removes duplicates. Example: [A, B] and [B, C] give [A, B, C]. _write_file
        /// and _write_default pass this list as the names to strip from the file before writing.
        /// </summary>
        private List<string> _get_all_target_elements()
        {
            var names = new List<string>();
            foreach (var node in IEnumerable_.Type2s<NodeViewModel, NodeViewModel>(this._viewModels.GetAllNodes()))
            {
                var item = node.SettingItem;
                if (item == null || item.TargetElements == null)
                    continue;

                names.AddRange(item.TargetElements);
            }

            return names.Distinct().ToList();
        }

        /// <summary>
        /// Gives the element names that this dialog's pages handle. _open_file's validator accepts
        /// only files containing at least one of them.
        /// </summary>
        private List<string> _get_target_elements()
        {
            var names = new List<string>();
            foreach (var node in IEnumerable_.Type2s<NodeViewModel, NodeViewModel>(this._viewModels.GetAllNodes()))
            {
                var item = node.SettingItem;
                if (item != null && item.TargetElements != null)
                    names.AddRange(item.TargetElements);
            }

            return names.Distinct().ToList();
        }

        /// <summary>
        /// Shows a save dialog limited to local environment files of the selected edit type. With
        /// save_as_default, the stored default path for that type is preselected. It returns the
        /// chosen environment, or null when the dialog is cancelled or the chosen object is not an
        /// environment.
        /// </summary>
        private Data.Web.Environment _createenvironmet_saveasdialog(Boolean save_as_default)
        {
            var def_config = AbstractConfig.DefaultEnvironmentsSettingConfig;
            var edit_type = this.GetSelectedEditType();

            using (var dialog = new SavePartsDialog(new Data.IO.Parts.Header_environments(Data.IO.Parts.Header.Spatials.local, Data.Web.Environment.ToElementsType(edit_type), null, null)))
            {
                if (save_as_default)
                    dialog.SetSelectedPath(def_config.GetPath(edit_type));

                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    var env = dialog.ObjectHeader as Data.Web.Environment;
                    if (env != null)
                        return env;
                }
            }

            return null;
        }

        /// <summary>
        /// Lets the user pick an environment file of the selected edit type. It returns null on
        /// cancel.
        /// </summary>
        private Data.Web.Environment _open_file()
        {
            var target_elements = this._get_target_elements();
            var edit_type = this.GetSelectedEditType();

            var header = new Data.IO.Parts.Header_environments(Data.IO.Parts.Header.Spatials.local, Data.Web.Environment.ToElementsType(edit_type), null, null);
            using (var dialog = new SelectPartsDialog(header))
            {
                // A choice passes only if its element names, from CreateAllElementNames(true),
                // share at least one name with this dialog's targets. Otherwise an error is shown
                // and the validator returns false.
                dialog.AddCustomValidator(() =>
                {
                    var env = dialog.ObjectHeader as Data.Web.Environment;
                    if (env == null)
                        return false;

                    if (env.CreateAllElementNames(true).Overlaps(target_elements))
                        return true;

                    MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_NoTargetElements), MessageDialog_CaptionType.Error);
                    return false;
                });

                if (dialog.ShowDialog().GetValueOrDefault())
                    return dialog.ObjectHeader as Data.Web.Environment;
            }

            return null;
        }

        /// <summary>
        /// Read flow: pick a file, choose the pages to take in SettingPageSelectionDialog, then
        /// apply them with _read_envs. Cancelling at any step returns without a message. Any
        /// exception is logged and reported as a read failure.
        /// </summary>
        private void _read_file()
        {
            try
            {
                var env = this._open_file();
                if (env == null)
                    return;

                var envs = new List<Data.Web.Environment>() { env };
                using (var dialog = new SettingPageSelectionDialog(this._viewModels, envs))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    if (this._read_envs(dialog.SelectedTargetElements(), envs))
                        MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadCompleted), MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadFailed), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// Reads the built-in defaults for the selected category into the active settings. Objects
        /// that are not already environments are converted with CreateFrom, and nulls are dropped.
        /// </summary>
        private void _read_default()
        {
            try
            {
                var category = this.ctlCategory.SelectedItem as CategoryItem;
                if (category == null)
                    return;

                var def_config = AbstractConfig.DefaultEnvironmentsSettingConfig;
                if (def_config == null)
                    return;

                var envs = new List<Data.Web.Environment>();
                foreach (var x in this.GetDefaultEnvironment())
                {
                    var env = x as Data.Web.Environment ?? Data.Web.Environment.CreateFrom(x);
                    if (env != null)
                        envs.Add(env);
                }

                // GetDefaultEnvironment yields nothing for the System category or when every
                // default is empty, so the user gets the read-failed message.
                if (envs.Count == 0)
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadFailed), MessageDialog_CaptionType.Error);
                    return;
                }

                using (var dialog = new SettingPageSelectionDialog(this._viewModels, envs))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    // After a successful read, the message names the default file stored for the
                    // category type if that file's display name can be resolved. Otherwise the
                    // plain completion message is shown.
                    if (this._read_envs(dialog.SelectedTargetElements(), envs))
                    {
                        var path = def_config.GetPath(category.Type.ToString());
                        if (!String_.IsEmpty(path))
                        {
                            var header = Data.IO.Parts.Header.Create(path, null);
                            string display_name;
                            if (Data.IO.Parts.DefaultIO.At_byDisplayFullName(header, out display_name, false, false))
                                MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_ReadDefaultCompleted, new object[] { display_name }), MessageDialog_CaptionType.Information);
                            else
                                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadCompleted), MessageDialog_CaptionType.Information);
                        }
                        else
                        {
                            MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadCompleted), MessageDialog_CaptionType.Information);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadFailed), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// Same flow as _read_default but with the settings from GetSystemEnvironment. There is no
        /// empty-list message here; the page selection dialog simply receives whatever was built.
        /// </summary>
        private void _read_system()
        {
            try
            {
                if (!(this.ctlCategory.SelectedItem is CategoryItem))
                    return;

                var envs = new List<Data.Web.Environment>();
                foreach (var x in this.GetSystemEnvironment())
                {
                    var env = x as Data.Web.Environment ?? Data.Web.Environment.CreateFrom(x);
                    if (env != null)
                        envs.Add(env);
                }

                using (var dialog = new SettingPageSelectionDialog(this._viewModels, envs))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    if (this._read_envs(dialog.SelectedTargetElements(), envs))
                        MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadCompleted), MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_ReadFailed), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// 読み込んだ環境設定を、アクティブな環境設定へ反映する。
        /// </summary>
        private Boolean _read_envs(IEnumerable<string> property_names, IEnumerable<Data.Web.Environment> envs)
        {
            // Applies the named properties from envs to every active environment after some safety
            // checks. It returns false when the user declines or a check blocks the read.
            // Afterwards it rebuilds the view.
            if (envs == null)
                return false;

            // For the two edit types matched here there is no confirmation and no changing or
            // changed notification. The affected pages are instead marked edited at the end, so
            // the values are saved only by a later OK or Apply.
            var is_default_target = false;
            var edit_type = this.GetSelectedEditType();
            if (edit_type == StringTable.GetString(88216) || edit_type == StringTable.GetString(88208))
                is_default_target = true;

            if (!is_default_target)
            {
                if (MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_ConfirmRead), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                    return false;

                (Application.Current as IRenranoApplication)?.OnNotifyEvent(Types.setting_changing, new object[] { edit_type });
            }

            // Only the first of these three branches whose property name was selected runs,
            // because they are chained with else-if.
            if (property_names.Contains(StringTable.GetString(88229)))
            {
                // The inner break stops at the first matching element of each environment, but the
                // outer loop goes on, so the layer stack from the last environment that has one
                // wins.
                LayerStack layer_stack = null;
                foreach (var env in envs)
                {
                    foreach (var element in env.Elements)
                    {
                        if (element.Name == StringTable.GetString(88229))
                        {
                            layer_stack = (LayerStack)element.GetDeserialize();
                            layer_stack.SpritRestricedLayer();
                            break;
                        }
                    }
                }

                if (layer_stack != null)
                {
                    // Maps each physical layer number to the layer names that exist in the active
                    // PCB environment but not in the incoming stack. These are the layers the read
                    // would remove.
                    var removed_layers = new Dictionary<int, HashSet<string>>();
                    foreach (var active in this.GetActiveEnvironment())
                    {
                        var pcb_env = active as PCBEnvironment;
                        if (pcb_env == null)
                            continue;

                        // With a project open, the incoming electrical physical layer count goes
                        // to the limit observer. A true result cancels the whole read.
                        if (this._project != null)
                        {
                            var layer_count = layer_stack.ElectricalPhysicalLayers.Count();
                            if (this._project.ParentWindow.LimitObserver.LayerCheck_IO(this._project, layer_count))
                                return false;
                        }

                        // A physical layer number that the stack keeps contributes only the layer
                        // names the stack lacks. A number the stack drops contributes all its
                        // layers. Example: active 1 = {A, B} and 2 = {C}, stack has only 1 = {A},
                        // result {1: {B}, 2: {C}}.
                        foreach (var physical in pcb_env.LayerSetting.PhysicalLayers)
                        {
                            if (layer_stack.GetPhysicalLayerNos().Contains(physical.SharedNo))
                            {
                                foreach (var layer in physical.GetAllLayers)
                                {
                                    if (layer_stack.GetLayer(physical.SharedNo, ((AbstractLayer)layer).SharedName) == null)
                                    {
                                        if (!removed_layers.ContainsKey(physical.SharedNo))
                                            removed_layers[physical.SharedNo] = new HashSet<string>();
                                        removed_layers[physical.SharedNo].Add(((AbstractLayer)layer).SharedName);
                                    }
                                }
                                continue;
                            }

                            if (!removed_layers.ContainsKey(physical.SharedNo))
                                removed_layers[physical.SharedNo] = new HashSet<string>();

                            foreach (var layer in physical.GetAllLayers)
                                removed_layers[physical.SharedNo].Add(((AbstractLayer)layer).SharedName);
                        }
                    }

                    // The read is refused if any object still sits on a removed layer. With a
                    // project, this checks the PCB or panel at the previous category's path plus
                    // the objects inside each of its panels. Without one, it checks the window's
                    // current PCB data core.
                    if (removed_layers.Count > 0)
                    {
                        if (this._project != null)
                        {
                            IPCBDataCore pcb = this._project.PCB(this._old_category.Path);
                            if (pcb == null)
                                pcb = this._project.Panel(this._old_category.Path);

                            if (pcb != null)
                            {
                                var data_cores = new HashSet<IPCBDataCoreInfo>() { (IPCBDataCoreInfo)pcb };
                                foreach (var panel in pcb.DataManager.Objects.Panels)
                                    data_cores.Add(panel.GetObjectsInPanel(true, true));

                                foreach (var layer_no in removed_layers.Keys)
                                {
                                    foreach (var data_core in data_cores)
                                    {
                                        if (!data_core.DataManager.Objects.LayerObjects.ContainsKey(layer_no))
                                            continue;

                                        foreach (var layer_name in removed_layers[layer_no])
                                        {
                                            if (data_core.DataManager.Objects.LayerObjects[layer_no].ContainsKey(layer_name))
                                            {
                                                MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_LayerInUse), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (this._window != null && this._window.CurrentPCBDataCore != null)
                        {
                            var data_core = this._window.CurrentPCBDataCore;
                            foreach (var layer_no in removed_layers.Keys)
                            {
                                if (!data_core.DataManager.Objects.LayerObjects.ContainsKey(layer_no))
                                    continue;

                                foreach (var layer_name in removed_layers[layer_no])
                                {
                                    if (data_core.DataManager.Objects.LayerObjects[layer_no].ContainsKey(layer_name))
                                    {
                                        MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_LayerInUse), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (property_names.Contains(StringTable.GetString(88246)))
            {
                // Memo layers are read from an element whose name is a different string-table
                // entry from the property name checked above. Entries from all read environments
                // are merged.
                var memo_layers = new HashSet<MemoLayerSettingMemoLayers>();
                foreach (var env in envs)
                {
                    foreach (var element in env.Elements)
                    {
                        if (element.Name == StringTable.GetString(88263))
                        {
                            var list = (RaiseEventList<MemoLayerSettingMemoLayers>)element.GetDeserialize();
                            if (list == null)
                                break;

                            foreach (var memo_layer in list)
                                memo_layers.Add(memo_layer);
                            break;
                        }
                    }
                }

                // An active project memo layer that the incoming set lacks counts as removed. If a
                // memo shape on any project sheet uses a removed name, a warning is shown and the
                // read is refused.
                if (memo_layers.Count > 0)
                {
                    var removed_names = new HashSet<string>();
                    foreach (var active in this.GetActiveEnvironment())
                    {
                        var project_env = active as ProjectEnvironment;
                        if (project_env == null)
                            continue;

                        foreach (var memo_layer in project_env.MemoLayerSetting.MemoLayers)
                        {
                            if (!memo_layers.Contains(memo_layer))
                                removed_names.Add(memo_layer.Name);
                        }
                    }

                    if (removed_names.Count > 0 && this._project != null)
                    {
                        foreach (IDataCore sheet in this._project.Sheets)
                        {
                            foreach (int id in sheet.DataManager.Objects.MemoShapeIDs)
                            {
                                var data = sheet.DataManager.Objects[id];
                                if (!string.IsNullOrEmpty(data.SharedLayer) && removed_names.Contains(data.SharedLayer))
                                {
                                    MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_LayerInUse), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            else if (property_names.Contains(StringTable.GetString(88299)))
            {
                // Compares the file's edit-type element with the current edit type. The two
                // string-table values listed here count as equal to each other. A mismatch only
                // shows a warning; the read still proceeds.
                foreach (var env in envs)
                {
                    foreach (var element in env.Elements)
                    {
                        if (element.Name != StringTable.GetString(88316))
                            continue;

                        if (element.Value == edit_type
                            || (Object_.EqualsAny(element.Value, new object[] { StringTable.GetString(89862), StringTable.GetString(89884) })
                                && Object_.EqualsAny(edit_type, new object[] { StringTable.GetString(89862), StringTable.GetString(89884) })))
                            break;

                        MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_EditTypeMismatch), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                    }
                }
            }

            // Environments are applied in list order, so a property present in several of them
            // ends with the last value. Each one is applied to every active environment before the
            // subclass hook sees it.
            foreach (var env in envs)
            {
                foreach (var active in this.GetActiveEnvironment())
                    Data.Web.Environment.SetValue(active, env, property_names);

                this._read_environment_extent(env, property_names);
            }

            // The page on display is remembered before the rebuild. The post-read fix-ups run
            // against the updated environments, and only then is the view rebuilt.
            var setting_panel = this.ctlSettingPanel.Content as AbstractSettingPanel;
            _startup = setting_panel.ParentSettingItem.Type;
            this._after_reset_file(property_names);
            this.InitializeViewModel();

            // For the default-target types, every page whose TargetElements overlap the read names
            // is flagged as edited. The caller returns without notifications, and the values reach
            // storage on a later save.
            if (is_default_target)
            {
                var names = new HashSet<string>(property_names);
                foreach (var node in IEnumerable_.Type2s<NodeViewModel, NodeViewModel>(this._viewModels.GetAllNodes()))
                {
                    var item = node.SettingItem;
                    if (item != null && item.TargetElements != null && names.Overlaps(item.TargetElements))
                        item.IsEdited = true;
                }
                return true;
            }

            // Without an application object to notify, the read still counts as successful.
            var app = Application.Current as IRenranoApplication;
            if (app == null)
                return true;

            app.OnNotifyEvent(Types.setting_changed, new object[] { edit_type });

            // Reading this particular property also raises setting_initialized with an empty
            // argument array.
            if (property_names.Contains(StringTable.GetString(89872)))
                app.OnNotifyEvent(Types.setting_initialized, Array.Empty<object>());

            return true;
        }

        /// <summary>
        /// Write flow: save or refuse any pending edits, choose the pages, then choose the target
        /// file. _write_env strips every name this dialog handles and writes only the chosen ones.
        /// Serializer errors go to ExceptionTool; other errors are logged and reported as a write
        /// failure.
        /// </summary>
        private void _write_file()
        {
            try
            {
                if (!this._prepare_write())
                    return;

                using (var dialog = new SettingPageSelectionDialog(this._viewModels, null))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    var env = this._createenvironmet_saveasdialog(false);
                    if (env == null)
                        return;

                    var all_elements = this._get_all_target_elements();
                    this._write_env(env, all_elements, dialog.SelectedTargetElements(), false);

                    MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_WriteCompleted), MessageDialog_CaptionType.Information);
                }
            }
            catch (SerializerException x)
            {
                ExceptionTool.Trap_ShowMessage(x);
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_WriteFailed), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// Writes the chosen pages into the savable default environment of the selected category
        /// type. The completion message appears only when the file's display name can be resolved.
        /// </summary>
        private void _write_default()
        {
            try
            {
                if (!this._prepare_write())
                    return;

                var category = this.ctlCategory.SelectedItem as CategoryItem;
                if (category == null)
                    return;

                var def_config = AbstractConfig.DefaultEnvironmentsSettingConfig;
                if (def_config == null)
                    return;

                Data.Web.Environment env = null;
                // Only the listed category types have a default environment file. Any other type
                // reaches Setting.Break, env stays null, and the method returns.
                switch (category.Type)
                {
                    case CategoryItem.CategoryEditType.Frame:
                    case CategoryItem.CategoryEditType.Pin:
                    case CategoryItem.CategoryEditType.PowerPin:
                    case CategoryItem.CategoryEditType.PortPin:
                    case CategoryItem.CategoryEditType.Symbol:
                    case CategoryItem.CategoryEditType.Schematic:
                    case CategoryItem.CategoryEditType.DeviceBlock:
                    case CategoryItem.CategoryEditType.FootPrint:
                    case CategoryItem.CategoryEditType.PCB:
                    case CategoryItem.CategoryEditType.Panel:
                    case CategoryItem.CategoryEditType.IPCFootPrint:
                        env = def_config.GetOrCreateSavableEnvironment(category.Type.ToString());
                        break;

                    default:
                        Setting.Break();
                        break;
                }

                if (env == null)
                    return;

                var header = Data.IO.Parts.Header.Create(env);
                // A file in the master store cannot be written when master IO is off or the store
                // is read-only. In that case a warning is shown and nothing is saved.
                if (header.Spatial == Data.IO.Parts.Header.Spatials.master && (!Data.IO.Parts.UseQdbMasterIO || Data.IO.Parts.IsMasterReadOnlyMode))
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Dialog_MasterReadOnly), new object[] { StringTable.GetString(89893), Exception_.ToDescriptionString(header.SubType) }), MessageDialog_CaptionType.Warning);
                    return;
                }

                using (var dialog = new SettingPageSelectionDialog(this._viewModels, null))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    var all_elements = this._get_all_target_elements();
                    this._write_env(env, all_elements, dialog.SelectedTargetElements(), true);
                }

                string display_name;
                if (Data.IO.Parts.DefaultIO.At_byDisplayFullName(Data.IO.Parts.Header.Create(env), out display_name, false, false))
                    Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.SettingDialog_WriteDefaultCompleted, new object[] { display_name }));
            }
            catch (SerializerException x)
            {
                ExceptionTool.Trap_ShowMessage(x);
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog_WriteFailed), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// Replaces the dialog's properties in env and saves it. Example: a file with {A, B, X},
        /// remove {A, B, C} and save {A} first gives {X}, then {X, A} with A taken from the active
        /// environment. It returns true on every path that does not throw.
        /// </summary>
        private Boolean _write_env(Data.Web.Environment env, IEnumerable<string> remove_property_names, IEnumerable<string> save_property_names, Boolean save_as_default)
        {
            var def_config = AbstractConfig.DefaultEnvironmentsSettingConfig;
            var edit_type = this.GetSelectedEditType();

            env.RemoveElement(remove_property_names);

            foreach (var active in this.GetActiveEnvironment())
            {
                // An element of the same name is found through Dicitonary and removed before the
                // new element is added. Later active environments therefore override earlier ones
                // for a shared name.
                foreach (var element in Data.Web.Environment.CreateFrom(string.Empty, active, save_property_names).Elements)
                {
                    if (env.Dicitonary.ContainsKey(element.Name))
                        env.Elements.Remove(env.Dicitonary[element.Name]);
                    env.Elements.Add(element);
                }
            }

            foreach (var extent in this._create_environment_extent(save_property_names))
            {
                foreach (var element in extent.Elements)
                {
                    if (env.Dicitonary.ContainsKey(element.Name))
                        env.Elements.Remove(env.Dicitonary[element.Name]);
                    env.Elements.Add(element);
                }
            }

            IPartsIO_v6_extensions_.Save(Data.IO.Parts.DefaultIO, env, (TemporaryMemoryStore)null, (TemporaryMemoryStore)null);

            // When saving as default, the saved file's path becomes the default for this edit
            // type. GetPath then finds it for later read-default and OnCanAnyExecute checks.
            if (save_as_default)
                def_config.SetPath(edit_type, ((RequestBase)env).Path);

            return true;
        }

        /// <summary>
        /// Brings data that depends on settings up to date after a read, based on which properties
        /// were read. The PCB environment is found only when a project is open and the previous
        /// category's path names a PCB or a panel. When several PCB environments are active, the
        /// last one is used.
        /// </summary>
        private void _after_reset_file(IEnumerable<string> property_names)
        {
            PCBEnvironment pcb_env = null;
            IPCBDataCore pcb = null;

            if (this._project != null)
            {
                pcb = this._project.PCB(this._old_category.Path);
                if (pcb == null)
                    pcb = this._project.Panel(this._old_category.Path);

                if (pcb != null)
                {
                    foreach (var active in this.GetActiveEnvironment())
                    {
                        if (active is PCBEnvironment)
                            pcb_env = active as PCBEnvironment;
                    }
                }
            }

            // When either teardrop-related property was read, teardrops in the current PCB are
            // recalculated. Taper history is disabled first, as SaveDefaultAll also does before
            // the same command.
            var names = new HashSet<string>(property_names);
            if (names.Overlaps(new string[] { StringTable.GetString(89915), StringTable.GetString(89920) }) && this._window.CurrentPCBDataCore != null)
            {
                this._window.CurrentPCBDataCore.History.DisabledTaperHistory = true;
                this._window.CurrentPCBDataCore.CommandManager.Commands.RecalcTearDrop.Exucecute();
            }

            // This property notifies the layer panels present in the tree. When the PCB and its
            // environment were found, it also trims the design rule and every pad stack to the
            // current physical layer numbers.
            if (names.Overlaps(new string[] { StringTable.GetString(89956) }))
            {
                if (this.Find(this._viewModels.Settings, AbstractSettingDialog_SettingType.PCBLayer) != null)
                    PCBLayerSettingPanel.OnNotifyLayerEditedEvent();

                if (this.Find(this._viewModels.Settings, AbstractSettingDialog_SettingType.DataSymbolLayers) != null)
                    DataSymbolLayersPanel.OnNotifyLayerEditedEvent();

                if (pcb_env != null && pcb != null)
                {
                    var layer_nos = pcb_env.LayerSetting.GetPhysicalLayerNos();
                    pcb_env.DesignRule.TuningExceptLayerSetting(layer_nos);

                    foreach (int id in pcb.DataManager.Objects.AllPadStackIDs)
                        (pcb.DataManager.Objects[id] as PadStack).TuningExceptLayerSetting(layer_nos);
                }
            }

            // Any of these six properties trims the design rule to the current physical layers
            // again. This needs only the PCB environment, not the pad stacks.
            if (names.Overlaps(new string[] { StringTable.GetString(89915), StringTable.GetString(89920), StringTable.GetString(89977), StringTable.GetString(90013), StringTable.GetString(90038), StringTable.GetString(90074) }) && pcb_env != null)
            {
                var layer_nos = pcb_env.LayerSetting.GetPhysicalLayerNos();
                pcb_env.DesignRule.TuningExceptLayerSetting(layer_nos);
            }
        }

        #endregion 設定ファイル

        #region Event

        /// <summary>
        /// Creates the nine routed commands and binds each one to its handler on this window. OK,
        /// Cancel, Print and Apply have no CanExecute handler, so the WPF CommandBinding treats
        /// them as always executable. The five file commands are enabled by OnCanAnyExecute.
        /// </summary>
        private void AddEventlisner()
        {
            this.OKCommand = new RoutedCommand("OK", typeof(AbstractSettingDialog));
            this.CancelCommand = new RoutedCommand("Cancel", typeof(AbstractSettingDialog));
            this.ApplyCommand = new RoutedCommand("Apply", typeof(AbstractSettingDialog));
            this.PrintCommand = new RoutedCommand("Print", typeof(AbstractSettingDialog));
            this.WriteFileCommand = new RoutedCommand("WriteFile", typeof(AbstractSettingDialog));
            this.WriteDefaultCommand = new RoutedCommand("WriteDefault", typeof(AbstractSettingDialog));
            this.ReadFileCommand = new RoutedCommand("ReadFile", typeof(AbstractSettingDialog));
            this.ReadDefaultCommand = new RoutedCommand("ReadDefault", typeof(AbstractSettingDialog));
            this.ReadSystemCommand = new RoutedCommand("ReadSystem", typeof(AbstractSettingDialog));

            this.CommandBindings.Add(
                new CommandBinding(this.OKCommand, (sender, e) => this.DoApplyOk()
                ));

            this.CommandBindings.Add(
                new CommandBinding(this.CancelCommand, (sender, e) => this.DoCancel()
                ));

            this.CommandBindings.Add(new CommandBinding(this.PrintCommand, (sender, e) => this.DoPrint()));

            this.CommandBindings.Add(new CommandBinding(this.ApplyCommand, (sender, e) => this.DoApplay(false)));

            this.CommandBindings.Add(new CommandBinding(this.WriteFileCommand, (sender, e) => this._write_file(), OnCanAnyExecute));

            this.CommandBindings.Add(new CommandBinding(this.WriteDefaultCommand, (sender, e) => this._write_default(), OnCanAnyExecute));

            this.CommandBindings.Add(new CommandBinding(this.ReadFileCommand, (sender, e) => this._read_file(), OnCanAnyExecute));

            this.CommandBindings.Add(new CommandBinding(this.ReadDefaultCommand, (sender, e) => this._read_default(), OnCanAnyExecute));

            this.CommandBindings.Add(new CommandBinding(this.ReadSystemCommand, (sender, e) => this._read_system(), OnCanAnyExecute));

            // Dispose removes these two handlers again.
            this.Loaded += new RoutedEventHandler(AbstractSettingDialog_Loaded);
            this.ctlCategory.SelectionChanged += new SelectionChangedEventHandler(ctlCategory_SelectionChanged);

            // The buttons get the dialog itself as their data context so that their command
            // bindings resolve these properties. The window's own DataContext is replaced by the
            // view model on every rebuild.
            this.ctlPrint.DataContext = this.ctlApply.DataContext = this.ctlOk.DataContext = this.ctlCancel.DataContext = this.ctlWriteFile.DataContext = this.ctlReadFile.DataContext = this;
        }

        /// <summary>
        /// Returns the locked type during a category-switch save. Otherwise it returns the selected
        /// category's type name, for example "Schematic" or "PCB", or "NotSelected" when nothing is
        /// selected or the type converts to null. SaveDefaultAll and the file commands compare
        /// against these strings.
        /// </summary>
        public String GetSelectedEditType()
        {
            if (this._editidData_binding_lock.State != null)
                return this._editidData_binding_lock.State;

            var edit_type = "NotSelected";

            var category = this.ctlCategory.SelectedItem as CategoryItem;
            if (category != null)
                edit_type = category.Type.ToStringOrNull() ?? edit_type;

            return edit_type;
        }

        /// <summary>
        /// The button's CommandParameter chooses the rule. CanExecute starts false, so an unknown
        /// parameter, which hits Setting.Break, leaves the button disabled.
        /// </summary>
        private void OnCanAnyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var is_fixed_type = false;

            var edit_type = this.GetSelectedEditType();
            // For three edit types the default file is fixed: "Default" and "Save" stay disabled
            // for them.
            if (edit_type == StringTable.GetString(89784)
                || edit_type == StringTable.GetString(89776)
                || edit_type == StringTable.GetString(89797))
                is_fixed_type = true;

            var param = e.Parameter.ToStringOrEmpty();
            switch (param)
            {
                // "Clear" and "SaveAs" are available only with no pending edits. "Load" is always
                // available.
                case "Clear":
                    {
                        if (!this.IsAnyEdited())
                            e.CanExecute = true;

                        break;
                    }

                // "Default" needs no pending edits, a non-fixed type, the default-settings config,
                // and a stored default path for this edit type.
                case "Default":
                    {
                        if (is_fixed_type || this.IsAnyEdited())
                            break;

                        var def_config = AbstractConfig.DefaultEnvironmentsSettingConfig;
                        if (def_config == null)
                            break;

                        if (String.IsNullOrEmpty(def_config.GetPath(edit_type)))
                            break;

                        e.CanExecute = true;
                        break;
                    }

                case "SaveAs":
                    {
                        if (IsAnyEdited())
                            break;

                        e.CanExecute = true;
                        break;
                    }

                case "Load":
                    {
                        e.CanExecute = true;
                        break;
                    }

                case "Save":
                    {
                        if (is_fixed_type)
                            break;

                        e.CanExecute = true;
                        break;
                    }

                default:
                    {
                        Setting.Break();
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles a category change. It offers to save pending edits, refuses categories at a
        /// usage limit, then rebuilds the page tree and sets the title style. Every refusal puts
        /// the previous selection back with _disable_raise_event set, so no second prompt appears.
        /// </summary>
        private void ctlCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_disable_raise_event)
                return;

            CategoryItem temp_removeditem = null; // 編集終了しようとしているデータカテゴリ。

            // The category being left is known only when exactly one item was removed. On the
            // first selection it stays null and no revert is possible.
            if (e.RemovedItems != null)
            {
                if (e.RemovedItems.Count == 1)
                {
                    foreach (CategoryItem liRemoved in e.RemovedItems)
                    {
                        temp_removeditem = liRemoved;
                        break;
                    }
                }
            }

            // Yes saves under the old category's type through the lock section. No moves on, and
            // the rebuild below discards the edits. Cancel restores the old selection.
            if (this._viewModels != null && this.IsAnyEdited())
            {
                switch (MessageDialog.Show(LM.GetResource(LM.Message.SettingDialog01), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel))
                {
                    case MessageBoxResult.Cancel:
                        if (temp_removeditem != null)
                        {
                            int index = ctlCategory.Items.IndexOf(temp_removeditem);

                            this._disable_raise_event = true; // 選択変更イベントの発生を抑止する
                            this.ctlCategory.SelectedIndex = index;
                            this._disable_raise_event = false;
                        }
                        return;

                    case MessageBoxResult.No:
                        break;

                    case MessageBoxResult.Yes:
                        {
                            using (var disposable = this._editidData_binding_lock.CreateSection_Change((temp_removeditem.Type).ToStringOrNull()))
                            {
                                if (!SaveDefaultAll())
                                {
                                    if (temp_removeditem != null)
                                    {
                                        int index = ctlCategory.Items.IndexOf(temp_removeditem);
                                        this._disable_raise_event = true;
                                        this.ctlCategory.SelectedIndex = index;
                                        this._disable_raise_event = false;
                                    }
                                    return;
                                }
                            }
                        }
                        break;
                }
            }

            // No selected category after all the checks is treated as an error, and an exception
            // is thrown.
            var item = this.ctlCategory.SelectedItem as CategoryItem;
            if (item == null)
            {
                throw new Exception(Renrano_.Message(LM.Message.Dialog_ErrorMessage46));
            }

            // Schematic and device-block categories are checked against the project. PCB and panel
            // categories are checked against the data core at the item's path, only when one
            // exists.
            var is_limit = false;
            switch (item.Type)
            {
                case CategoryItem.CategoryEditType.Schematic:
                case CategoryItem.CategoryEditType.DeviceBlock:
                    if (_window.LimitObserver.IsLimit(this._project, 0, true))
                        is_limit = true;
                    break;

                case CategoryItem.CategoryEditType.PCB:
                    var pcb = this._project.PCB(item.Path);
                    if (pcb != null && _window.LimitObserver.IsLimit(pcb, 0, true))
                        is_limit = true;
                    break;

                case CategoryItem.CategoryEditType.Panel:
                    var panel = this._project.Panel(item.Path);
                    if (panel != null && _window.LimitObserver.IsLimit(panel as IPCBDataCore, 0, true))
                        is_limit = true;
                    break;
            }

            if (is_limit)
            {
                _window.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.SettingDialog100), false);

                if (temp_removeditem != null)
                {
                    int index = ctlCategory.Items.IndexOf(temp_removeditem);
                    this._disable_raise_event = true;
                    this.ctlCategory.SelectedIndex = index;
                    this._disable_raise_event = false;
                }
                return;
            }

            // The page remembered for this category becomes _startup before the rebuild, and the
            // file buttons are enabled again.
            _startup = this.LoadStartupSettingType();
            this.ctlReadFile.IsEnabled = this.ctlWriteFile.IsEnabled = true;
            this.InitializeViewModel();

            // The title style is chosen per category group. Types not listed get no style.
            switch (item.Type)
            {
                case CategoryItem.CategoryEditType.System:
                case CategoryItem.CategoryEditType.Library:
                    {
                        this.ctlTitle.Style = this._resource["HighlightTextBlockStyle_1"] as Style;
                        break;
                    }
                case CategoryItem.CategoryEditType.Project:
                    {
                        this.ctlTitle.Style = this._resource["HighlightTextBlockStyle_2"] as Style;
                        break;
                    }
                case CategoryItem.CategoryEditType.Frame:
                case CategoryItem.CategoryEditType.Pin:
                case CategoryItem.CategoryEditType.PowerPin:
                case CategoryItem.CategoryEditType.PortPin:
                case CategoryItem.CategoryEditType.Symbol:
                case CategoryItem.CategoryEditType.Schematic:
                case CategoryItem.CategoryEditType.DeviceBlock:
                    {
                        this.ctlTitle.Style = this._resource["HighlightTextBlockStyle_4"] as Style;
                        break;
                    }
                case CategoryItem.CategoryEditType.FootPrint:
                case CategoryItem.CategoryEditType.PCB:
                case CategoryItem.CategoryEditType.Panel:
                case CategoryItem.CategoryEditType.IPCFootPrint:
                    {
                        this.ctlTitle.Style = this._resource["HighlightTextBlockStyle_3"] as Style;
                        break;
                    }
                default:
                    {
                        this.ctlTitle.Style = null;
                        break;
                    }
            }

            _old_category = item;
        }

        #endregion Event

        #region private method

        /// <summary>
        /// アクティブ環境。
        /// キャンセル操作に使用する。
        /// </summary>
        /// <returns></returns>
        private List<object> GetActiveEnvironment()
        {
            // The while loop runs at most once and acts as a null check on the selected category.
            // Each type maps to the environment objects its pages edit. Example: a PCB category
            // with Path "board1" gives that PCB's Environment when the project has it, otherwise
            // an empty list. Pin, Symbol and other unlisted types give _schEnvironment.
            var item = this.ctlCategory.SelectedItem as CategoryItem;

            var rett = new List<object>();
            while (item != null)
            {
                switch (item.Type)
                {
                    case CategoryItem.CategoryEditType.System:
                        rett.Add(AbstractConfig.Current.State);
                        break;
                    case CategoryItem.CategoryEditType.Schematic:
                    case CategoryItem.CategoryEditType.Project:
                        rett.Add(_projectEnvironment);
                        rett.Add(_schEnvironment);
                        break;
                    case CategoryItem.CategoryEditType.FootPrint:
                        rett.Add(_pcbEnvironment);
                        break;
                    case CategoryItem.CategoryEditType.PCB:
                        if (this._project != null)
                        {
                            var pcb = this._project.PCB(item.Path);
                            if (pcb != null)
                                rett.Add(pcb.Environment);
                        }
                        break;
                    case CategoryItem.CategoryEditType.Panel:
                        if (this._project != null)
                        {
                            var panel = this._project.Panel(item.Path);
                            if (panel != null)
                                rett.Add(panel.Environment);
                        }
                        break;
                    case CategoryItem.CategoryEditType.DeviceBlock:
                        if (_projectEnvironment != null)
                            rett.Add(_projectEnvironment);
                        if (_schEnvironment != null)
                            rett.Add(_schEnvironment);
                        break;
                    case CategoryItem.CategoryEditType.IPCFootPrint:
                        rett.Add(_ipcEnvironment);
                        break;
                    case CategoryItem.CategoryEditType.Library:
                        if (_libraryEnvironment != null)
                            rett.Add(_libraryEnvironment);
                        break;
                    default:
                        if (_schEnvironment != null)
                            rett.Add(_schEnvironment);
                        break;
                }

                break;
            }

            return rett;
        }

        /// <summary>
        /// Builds the factory-default environment for the selected category type and keeps only
        /// those with at least one element. System yields nothing. Unlisted types use the EditType
        /// name.
        /// </summary>
        private List<object> GetDefaultEnvironment()
        {
            var item = this.ctlCategory.SelectedItem as CategoryItem;

            var rett = new List<object>();
            while (item != null)
            {
                switch (item.Type)
                {
                    case CategoryItem.CategoryEditType.Schematic:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.Schematic);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }

                            break;
                        }
                    case CategoryItem.CategoryEditType.Project:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.Project);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }

                            break;
                        }
                    case CategoryItem.CategoryEditType.FootPrint:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.FootPrint);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }
                            break;
                        }
                    case CategoryItem.CategoryEditType.PCB:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.PCB);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }
                            break;
                        }
                    case CategoryItem.CategoryEditType.Panel:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.Panel);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }

                            break;
                        }
                    case CategoryItem.CategoryEditType.IPCFootPrint:
                        {
                            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.IPCFootPrint);
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }
                            break;
                        }
                    case CategoryItem.CategoryEditType.System:
                        break;
                    default:
                        if (this.EditType != null)
                        {
                            var env = Data.Web.Environment.CreateDefault(this.EditType.ToString());
                            if (env != null)
                            {
                                if (0 < env.Elements.CountOrZero())
                                {
                                    rett.Add(env);
                                }
                            }
                        }

                        break;
                }

                break;
            }

            return rett;
        }

        /// <summary>
        /// Builds the built-in settings for the selected category. System gets a freshly
        /// initialized config. Schematic and Project each get both the project and the schematic
        /// settings, in that order.
        /// </summary>
        private List<object> GetSystemEnvironment()
        {
            var item = this.ctlCategory.SelectedItem as CategoryItem;

            var rett = new List<object>();
            while (item != null)
            {
                switch (item.Type)
                {
                    case CategoryItem.CategoryEditType.System:
                        var config = new AbstractConfig();
                        config.Initialize();
                        rett.Add(config);
                        break;
                    case CategoryItem.CategoryEditType.Schematic:
                        rett.Add(ProjectEnvironment.GetSystemSetting(Data.Web.Environment.ElementsType.Project));
                        rett.Add(SchematicEnvironment.GetSystemSetting(EditType));
                        break;
                    case CategoryItem.CategoryEditType.Project:
                        rett.Add(ProjectEnvironment.GetSystemSetting(Data.Web.Environment.ElementsType.Project));
                        rett.Add(SchematicEnvironment.GetSystemSetting(EditType));
                        break;
                    case CategoryItem.CategoryEditType.FootPrint:
                        rett.Add(PCBEnvironment.GetDefaultSetting(EditType.FootPrint));
                        break;
                    case CategoryItem.CategoryEditType.PCB:
                        rett.Add(PCBEnvironment.GetDefaultSetting(EditType.PCB));
                        break;
                    case CategoryItem.CategoryEditType.Panel:
                        rett.Add(PCBEnvironment.GetDefaultSetting(EditType.Panel));
                        break;
                    case CategoryItem.CategoryEditType.IPCFootPrint:
                        rett.Add(DataSymbolEnvironment.GetDefault());
                        break;
                    default:
                        rett.Add(SchematicEnvironment.GetSystemSetting(EditType));
                        break;
                }

                break;
            }

            return rett;
        }

        /// <summary>
        /// Checks every root node recursively through HasEditedItem. Each call runs BeforeDoOk on
        /// every created panel. OnCanAnyExecute calls this method, so that happens whenever WPF
        /// re-queries the command states.
        /// </summary>
        private Boolean IsAnyEdited()
        {
            return this._viewModels.Settings.Any(x => HasEditedItem(x.SettingItem));
        }

        /// <summary>
        /// Depth-first search that stops at the first edited item. On a created panel, BeforeDoOk
        /// runs before IsEdited is read. Items whose panel has not been created are not checked
        /// themselves, but their children are.
        /// </summary>
        internal static Boolean HasEditedItem(SettingItem root)
        {
            if (root.IsCreated)
            {
                root.SettingPanel.BeforeDoOk();

                if (root.IsEdited)
                    return true;
            }

            foreach (var x in root.Items)
                if (HasEditedItem(x))
                    return true;

            return false;
        }

        /// <summary>
        /// Subclasses override this to name the editor type. The base value Pin feeds the
        /// constructor's default category name, the default-environment lookup for unlisted
        /// categories, and the system settings.
        /// </summary>
        protected virtual EditType EditType
        {
            get { return EditType.Pin; }
        }

        /// <summary>
        /// Rebuilds the page tree for the selected category, and does nothing when none is
        /// selected. The old items are copied with ToArray before they are disposed, and the panel
        /// host is emptied. A new ViewModel is built from category.Items() and the _startup page is
        /// opened.
        /// </summary>
        private void InitializeViewModel()
        {
            if (this.ctlCategory.SelectedItem == null)
            {
                return;
            }

            if (this._viewModels != null)
            {
                foreach (var x in IEnumerable_.Type2s<SettingItem, SettingItem>(this._viewModels.GetAllItems()).ToArray())
                {
                    x.SafeDispose(false);
                }
                this.ctlSettingPanel.Content = null;
            }

            var category = this.ctlCategory.SelectedItem as CategoryItem;

            this.DataContext = this._viewModels = new ViewModel(this, this._window, category.Items(), category.Type);

            this.SelectPanel(this._startup);

            // Library and IPC footprint categories show their default file's display name in
            // brackets in the title. Any failure is logged and the plain title is used.
            try
            {
                string full_path = null;
                string temp_dlg_title = null;
                if (category != null)
                {
                    switch (category.Type)
                    {
                        case CategoryItem.CategoryEditType.Library:
                            full_path = Data.Serialize.Config.AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultLibraryPath;
                            break;

                        case CategoryItem.CategoryEditType.IPCFootPrint:
                            full_path = Data.Serialize.Config.AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultIPCFootPrintPath;
                            break;
                    }
                }

                if (!String.IsNullOrEmpty(full_path))
                {
                    var dh = Data.IO.Parts.Header.Create(full_path, null);
                    string dp;
                    if (Data.IO.Parts.DefaultIO.At_byDisplayFullName(dh, out dp, false, false))
                    {
                        temp_dlg_title = dp;
                    }
                }

                if (String.IsNullOrEmpty(temp_dlg_title))
                {
                    this.Title = String.Format("{0}", Renrano_.Message(LM.Menus.Dialog_SettingTitle));
                }
                else
                {
                    this.Title = String.Format("{0} [{2}]", Renrano_.Message(LM.Menus.Dialog_SettingTitle), Renrano_.Message(LM.String.Dialog_SettingTitle2), temp_dlg_title);
                }
            }
            catch (Exception x)
            {
                Logger.Default.Out(x.ToString());
                this.Title = String.Format("{0}", Renrano_.Message(LM.Menus.Dialog_SettingTitle));
            }
        }

        /// <summary>
        /// Subclass hook for the editor-specific category added in Loaded. Returning null adds
        /// none.
        /// </summary>
        protected virtual CategoryItem CreateCategorygItems()
        {
            return null;
        }

        protected virtual List<SettingItem> CreateSettingItems()
        {
            return new List<SettingItem>();
        }

        /// <summary>
        /// When a tree node becomes selected, its type is recorded for the current category. Its
        /// panel is shown, and disabled when the node is limited. The title shows the ancestor
        /// names joined by " &gt; ". A node without a panel shows its first descendant that has
        /// one.
        /// </summary>
        private void item_Selected(object sender, RoutedEventArgs e)
        {
            if (this.ctlSettingTree.SelectedItem is NodeViewModel item && item.IsSelected)
            {
                this.SaveStartupSettingType(item.SettingItem.Type);

                if (item.SettingItem.SettingPanel != null)
                {
                    this.ctlSettingPanel.Content = item.SettingItem.SettingPanel;
                    this.ctlSettingPanel.IsEnabled = !item.IsLimited;

                    var parents = this._get_parent_node_from_roots(item);

                    this.ctlTitle.Text = parents.Count > 0 ?
                        String.Join(" > ", parents.Select(n => n.Name)) + " > " + item.SettingItem.Name
                        : item.SettingItem.Name;

                    this.OnSelectionChanged(item.SettingItem.SettingPanel, !item.SettingItem.IsCreated);
                }
                else
                {
                    if (item.Nodes.Count >= 1)
                    {
                        this._show_first_valid_setting_panel(item);
                    }
                }
            }

            // The print area is shown only while the panel on display can print. This is
            // re-evaluated after every tree selection event.
            this.ctlPrintPanel.Visibility =
                (this.ctlSettingPanel.Content is AbstractSettingPanel && (this.ctlSettingPanel.Content as AbstractSettingPanel).CanDoPrint) ?
                    Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Returns the ancestors of target, root first, trying each root in turn. It returns an
        /// empty list when target is itself a root or is not found. Example: for Draw under Display
        /// it returns [Display], and the title becomes "Display &gt; Draw".
        /// </summary>
        private List<NodeViewModel> _get_parent_node_from_roots(NodeViewModel target)
        {
            foreach (var root in this._viewModels.Settings)
            {
                var res = this._get_parent_nodes(root, target);
                if (res.Any())
                    return res;
            }

            return new List<NodeViewModel>();
        }

        /// <summary>
        /// Recursive step: the path through the first child subtree that contains target, with root
        /// put in front. It returns empty when target is not below root.
        /// </summary>
        private List<NodeViewModel> _get_parent_nodes(NodeViewModel root, NodeViewModel target)
        {
            if (root.Nodes.Contains(target))
                return new List<NodeViewModel>() { root };

            foreach (var child in root.Nodes)
            {
                var res = this._get_parent_nodes(child, target);
                if (res.Any())
                {
                    res.Insert(0, root);
                    return res;
                }
            }

            return new List<NodeViewModel>();
        }

        /// <summary>
        /// Depth-first search for the first node that has a panel. That panel is shown with an
        /// ancestor title joined by " - " instead of " &gt; ". It returns false when no node in the
        /// subtree has a panel.
        /// </summary>
        private Boolean _show_first_valid_setting_panel(NodeViewModel node)
        {
            // IsCreated is read before this method touches SettingPanel, and the result is passed
            // to OnSelectionChanged as isNew.
            var isnew = !node.SettingItem.IsCreated;
            if (node.SettingItem.SettingPanel != null)
            {
                this.ctlSettingPanel.Content = node.SettingItem.SettingPanel;
                this.ctlSettingPanel.IsEnabled = !node.IsLimited;

                var parents = this._get_parent_node_from_roots(node);

                this.ctlTitle.Text = parents.Count > 0 ?
                    String.Join(" - ", parents.Select(n => n.Name)) + " - " + node.SettingItem.Name
                    : node.SettingItem.Name;

                this.OnSelectionChanged(node.SettingItem.SettingPanel, isnew);

                return true;
            }
            else
            {
                foreach (var child in node.Nodes)
                    if (this._show_first_valid_setting_panel(child))
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Subclass hook called whenever a panel is put on display. isNew is true when the item's
        /// panel had not been created beforehand.
        /// </summary>
        protected virtual void OnSelectionChanged(AbstractSettingPanel panel, Boolean isNew)
        {
        }

        /// <summary>
        /// Subclass hook that SaveDefaultAll calls with the previous category when pages are still
        /// reported edited after saving.
        /// </summary>
        protected virtual void OnEdited(CategoryItem item)
        {
        }

        #endregion private method

        #region protected method

        /// <summary>
        /// Display is a group whose panel factory returns null, so selecting it shows its first
        /// child, Draw. The community flag is passed only to the storage page's item.
        /// </summary>
        protected CategoryItem CreateSystemCategory()
        {
            var is_community = ApplicationRole.IsCommunity();

            return new CategoryItem(CategoryItem.CategoryEditType.System, StringTable.GetString(90107), null, () =>
            {
                var items = new List<SettingItem>();

                var display = new SettingItem(AbstractSettingDialog_SettingType.Display, LM.GetResource(LM.String.Display), () => null, null);
                display.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.Draw, LM.GetResource(LM.String.Draw), () => new DrawSettingPanel(this._window), DrawSettingPanel.TargetElements_static));
                display.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDraw, LM.GetResource(LM.String.PCBDraw), () => new PCBDrawSettingPanel(this._window), PCBDrawSettingPanel.TargetElements_static));
                items.Add(display);

                items.Add(new SettingItem(AbstractSettingDialog_SettingType.PropertyWindowLibraryAttribute, LM.GetResource(LM.String.PropertyWindow), () => new PropertyWindowLibraryAttributeSettingPanel(this._window), PropertyWindowLibraryAttributeSettingPanel.TargetElements_static));
                items.Add(new SettingItem(AbstractSettingDialog_SettingType.AutoBackup, LM.GetResource(LM.String.AutoBackup), () => new AutoBackupPanel(this._window), AutoBackupPanel.TargetElements_static));
                items.Add(new SettingItem(AbstractSettingDialog_SettingType.Strage, LM.GetResource(LM.String.Storage), () => new StrageSettingPanel(this._window), StrageSettingPanel.TargetElements_static, is_community));
                items.Add(new SettingItem(AbstractSettingDialog_SettingType.DefaultEnvironments, LM.GetResource(LM.String.Dialog_SettingTitle2), () => new DefaultEnvironmentsSettingPanel(this._window), DefaultEnvironmentsSettingPanel.TargetElements_static));

                return items;
            });
        }

        /// <summary>
        /// Each call creates a new library environment with the default library attributes. The
        /// library page edits that instance, and GetActiveEnvironment returns it for the Library
        /// category.
        /// </summary>
        protected CategoryItem CreateLibraryCategory()
        {
            _libraryEnvironment = new SchematicEnvironment() { LibraryAttribute = LibraryAttributeSetting.GetDefaultSetting() };

            return new CategoryItem(CategoryItem.CategoryEditType.Library, StringTable.GetString(90098), null, () => new List<SettingItem>()
            {
                new SettingItem(AbstractSettingDialog_SettingType.LibraryAttribute, LM.GetResource(LM.String.LibraryAttribute), () => new LibraryAttributeSettingPanel(_libraryEnvironment), LibraryAttributeSettingPanel.TargetElements_static)
            });
        }

        /// <summary>
        /// Only Schematic and Project save into a default environment file. For them the file must
        /// exist and must not be read-only master data, otherwise the save stops before any panel
        /// runs.
        /// </summary>
        protected Boolean SaveDefaultAll()
        {
            var temp = false;
            var liEditType = this.GetSelectedEditType();
            Data.Web.Environment env = null;
            switch (liEditType)
            {
                case "Schematic":
                case "Project":
                    temp = true;
                    env = AbstractConfig.DefaultEnvironmentsSettingConfig.GetOrCreateSavableEnvironment(liEditType);
                    if (env == null)
                        return false;

                    var header = Data.IO.Parts.Header.Create(env);
                    if (header.Spatial == Data.IO.Parts.Header.Spatials.master && (!Data.IO.Parts.UseQdbMasterIO || Data.IO.Parts.IsMasterReadOnlyMode))
                    {
                        MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Dialog_MasterReadOnly), new object[] { StringTable.GetString(89549), Exception_.ToDescriptionString(header.SubType) }), MessageDialog_CaptionType.Warning);
                        return false;
                    }
                    break;
            }

            var result = true;
            var props = new HashSet<string>();
            // Every created and edited panel runs DoOK. One failure makes the result false, but
            // the remaining panels still run. Target names of every edited page are collected even
            // when its DoOK failed.
            foreach (var liViewModel in IEnumerable_.Type2s<SettingItem, SettingItem>(this._viewModels.GetAllItems()))
            {
                if (liViewModel.IsCreated)
                {
                    liViewModel.SettingPanel.BeforeDoOk();
                    if (liViewModel.IsEdited)
                    {
                        if (!liViewModel.SettingPanel.DoOK())
                            result = false;

                        props.AddRange(liViewModel.TargetElements);
                    }
                }
            }

            // ティアドロップ設定変更時の再形成処理
            if (props.Overlaps(new string[] { "TearDrop_TaperLength", "TearDrop_TaperWidth" }))
            {
                if (this._window.CurrentPCBDataCore != null)
                {
                    this._window.CurrentPCBDataCore.History.DisabledTaperHistory = true;
                    this._window.CurrentPCBDataCore.CommandManager.Commands.RecalcTearDrop.Exucecute();
                }
            }

            if (props.Contains("NetCalculatorRules"))
            {
                this._project?.RefreshNetCaluculatorCache();
            }

            // For PCB, Panel and "IPCPatternPad", only a root-level PCB layer panel applies its
            // physical layers. Nothing happens if no root page holds one.
            if (liEditType == "PCB" || liEditType == "Panel" || liEditType == "IPCPatternPad")
            {
                if (this._viewModels.Settings.Count > 0)
                {
                   (this._viewModels.Settings.Select(setting_panel => setting_panel.SettingItem.SettingPanel)
                        .FirstOrDefault(setting_panel => setting_panel is PCBLayerSettingPanel) as PCBLayerSettingPanel)
                        ?.ApplyPhysicalLayer();
                }
            }

            // If pages still report edits after the DoOK calls, the subclass is told through
            // OnEdited. For Schematic and Project the tree is then rebuilt and the collected names
            // are written into the default file, with nothing removed first.
            if (this.IsAnyEdited())
            {
                this.OnEdited(this._old_category);
                if (temp)
                {
                    var list = props.ToList();

                    this.InitializeViewModel();

                    this._write_env(env, new string[0], list, true);
                }
            }

            return result;
        }

        /// <summary>
        /// Stops at the first edited item whose panel refuses CanDoOK and selects that page so the
        /// user sees the problem. It returns true when no edited panel objects.
        /// </summary>
        protected Boolean CanSaveDefaultAll()
        {
            foreach (var liViewModel in IEnumerable_.Type2s<SettingItem, SettingItem>(this._viewModels.GetAllItems()))
            {
                if (liViewModel.IsEdited)
                {
                    if (false == liViewModel.SettingPanel.CanDoOK())
                    {
                        this.SelectPanel(liViewModel.Type);
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion protected method

        #region override method

        /// <summary>
        /// ウィンドウを終了要求に応答するイベントをオーバーライドする
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base handler runs first. A dialog closed through DoApplyOk carries the "Apply"
            // tag and closes without a question. Otherwise pending edits prompt Yes/No: Yes closes
            // and discards them, and any other answer cancels the close.
            base.OnClosing(e);

            if (this.Tag.ToStringOrNull() == "Apply")
                return;

            if (IsAnyEdited())
            {
                switch (MessageDialog.Show(Renrano_.Message(LM.Message.Dialog_ErrorMessage14), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo))
                {
                    case MessageBoxResult.OK:
                    case MessageBoxResult.Yes:
                        break;

                    default:
                        // 終了をキャンセルする
                        e.Cancel = true;
                        break;
                }
            }
        }

        #endregion override method

        #region other method

        /// <summary>
        /// 指定された設定画面を選択する。見つからない場合は、先頭の設定画面を選択する。
        /// </summary>
        /// <param name="type"></param>
        protected void SelectPanel(AbstractSettingDialog_SettingType type)
        {
            // Find searches depth-first. When no node has the requested type, the first root is
            // selected; First throws if the tree has no roots. A group node with no panel is only
            // marked selected, and its panel host is left unchanged.
            var item = Find(this._viewModels.Settings, type);
            if (item == null)
                item = this._viewModels.Settings.First();

            item.IsSelected = true;

            // IsCreated is read before SettingPanel is accessed, and the result goes to
            // OnSelectionChanged as the isNew flag.
            var showIfFirst = !item.SettingItem.IsCreated;

            if (item.SettingItem.SettingPanel == null)
                return;

            this.ctlSettingPanel.Content = item.SettingItem.SettingPanel;

            this.ctlSettingPanel.IsEnabled = !item.IsLimited;

            this.OnSelectionChanged(item.SettingItem.SettingPanel, showIfFirst);
        }

        /// <summary>
        /// Pre-order depth-first search: a node is tested before its children and siblings come
        /// after the whole subtree. The first node with a matching type is returned, or null when
        /// none has it.
        /// </summary>
        private NodeViewModel Find(NodeViewModelCollection nodes, AbstractSettingDialog_SettingType type)
        {
            foreach (var item in nodes)
            {
                if (item.SettingItem.Type == type)
                    return item;

                var temp = this.Find(item.Nodes, type);
                if (temp != null)
                    return temp;
            }
            return null;
        }

        #endregion other method

        #region Static Method

        /// <summary>
        /// １つの環境設定ダイアログのインスタンスを Window と
        /// 指定された初期画面に応じて生成する。
        /// </summary>
        /// <param name="window">親になる Window。</param>
        /// <param name="startUpType">ダイアログ起動時に表示する設定画面の指定。</param>
        /// <returns>生成されたインスタンス。指定できない場合は、null を返す。</returns>
        public static AbstractSettingDialog Create(IDataCore window, AbstractSettingDialog_SettingType startUpType)
        {
            // Chooses the dialog from the editor's EditType. A schematic outside a project gives
            // null. A device block that belongs to a project gets the project dialog instead of
            // its own. Any other type gives null.
            AbstractSettingDialog rett = null;
            var type = window.CommandManager.EditType;

            if (type == EditType.Frame)
            {
                rett = new FrameSettingDialog(window, startUpType);
            }
            else if (type == EditType.Pin)
            {
                rett = new PinSettingDialog(window, startUpType);
            }
            else if (type == EditType.PowerPin)
            {
                rett = new PowerPinSettingDialog(window, startUpType);
            }
            else if (type == EditType.PortPin)
            {
                rett = new PortPinSettingDialog(window, startUpType);
            }
            else if (type == EditType.Symbol)
            {
                rett = new SymbolSettingDialog(window, startUpType);
            }
            else if (type == EditType.Schematic)
            {
                if (window.ParentProject != null)
                    rett = new ProjectSettingDialog(window.ParentProject, AbstractSettingDialog_StartupType.Circuit, startUpType);
            }
            else if (type == EditType.DeviceBlock)
            {
                if ((window as IDeviceDataCore).BelongsToProject)
                    rett = new ProjectSettingDialog(window.ParentProject, AbstractSettingDialog_StartupType.Circuit, startUpType);
                else
                    rett = new DeviceBlockSettingDialog(window, startUpType);
            }

            return rett;
        }

        /// <summary>
        /// The footprint dialog takes no start page. PCB and panel editors get a dialog only inside
        /// a project, and isDrcsetting picks the DRC/MRC dialog over the ordinary PCB dialog.
        /// </summary>
        public static AbstractSettingDialog Create(IPCBDataCore window, AbstractSettingDialog_SettingType startUpType, Boolean isDrcsetting)
        {
            AbstractSettingDialog rett = null;
            var type = window.CommandManager.EditType;

            if (type == EditType.FootPrint)
            {
                rett = new FootPrintSettingDialog(window);
            }
            else if (type == EditType.PCB || type == EditType.Panel)
            {
                if (window.ParentProject != null)
                {
                    if (isDrcsetting)
                        rett = new DrcMrcSettingDialog(window, startUpType);
                    else
                        rett = new PCBSettingDialog(window, startUpType);
                }
            }

            return rett;
        }

        /// <summary>
        /// ライブラリエディタ用
        /// </summary>
        /// <param name="window"></param>
        /// <param name="startUpType"></param>
        /// <returns></returns>
        public static AbstractSettingDialog Create(ILibraryEditerDocument window, AbstractSettingDialog_SettingType startUpType)
        {
            return new LibrarySettingDialog(window, startUpType);
        }

        public static AbstractSettingDialog Create(IDataSymbolDataCore window, AbstractSettingDialog_SettingType startUpType)
        {
            return new DataSymbolSettingDialog(window, startUpType);
        }

        /// <summary>
        /// 選択中のカテゴリで表示した設定画面を保存する。
        /// </summary>
        /// <param name="type"></param>
        public virtual void SaveStartupSettingType(AbstractSettingDialog_SettingType type)
        {
            // The key is the category's Path, or its Name when Path is null. That is the same key
            // LoadStartupSettingType reads, so each category remembers its own page.
            var category = this.ctlCategory.SelectedItem as CategoryItem;
            if (category != null)
            {
                string key = category.Path ?? category.Name;
                _starup_table[key] = type;
            }
        }

        /// <summary>
        /// 選択中のカテゴリで最後に表示した設定画面を取得する。
        /// </summary>
        /// <returns>保存されていない場合は、LastShowed を返す。</returns>
        public virtual AbstractSettingDialog_SettingType LoadStartupSettingType()
        {
            // Returns the remembered page for the selected category. It returns LastShowed when
            // nothing is selected or nothing was stored; SelectPanel then normally falls back to
            // the first root page.
            var category = this.ctlCategory.SelectedItem as CategoryItem;
            if (category != null)
            {
                string key = category.Path ?? category.Name;
                if (_starup_table.ContainsKey(key))
                    return _starup_table[key];
            }

            return AbstractSettingDialog_SettingType.LastShowed;
        }

        /// <summary>
        /// The values are distinct powers of two, so they can be combined as bit flags.
        /// </summary>
        protected enum CategoryType
        {
            System = 1,
            Project = 2,
            Schematic = 4,
            PCB = 8,
        }

        #endregion Static Method

        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this dialog as the sender.
        /// </summary>
        public virtual void OnPropertyChanged(String propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards another object's change event, keeping that object as the sender.
        /// </summary>
        public virtual void OnPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Passes env to every edited page in the tree through _height_update_settings_value. It
        /// always returns true.
        /// </summary>
        public Boolean DoUpdateProjectEnv(ProjectEnvironment env)
        {
            foreach (var root in this._viewModels.Settings)
            {
                _height_update_settings_value(root.SettingItem, env);
            }

            return true;
        }

        /// <summary>
        /// Recursive walk over the item tree. Every edited item receives env, children included,
        /// whether or not its parent was edited.
        /// </summary>
        private static void _height_update_settings_value(SettingItem root, ProjectEnvironment env)
        {
            if (root.IsEdited)
            {
                root.SettingPanel.DoUpdateProjectEnv(env);
            }

            foreach (var child in root.Items)
                _height_update_settings_value(child, env);
        }

        #endregion INotifyPropertyChanged members

        /// <summary>
        /// Reverses the constructor's wiring, disposes every setting item from a snapshot of the
        /// tree, disposes the banner control, and then calls GCs.RunGC. _viewModels is expected to
        /// be set by this point.
        /// </summary>
        public virtual void Dispose()
        {
            this.Loaded -= new RoutedEventHandler(AbstractSettingDialog_Loaded);
            this.ctlCategory.SelectionChanged -= new SelectionChangedEventHandler(ctlCategory_SelectionChanged);

            this.CommandBindings?.Clear();

            foreach (var x in IEnumerable_.Type2s<SettingItem, SettingItem>(this._viewModels.GetAllItems()).ToArray())
            {
                x.SafeDispose(false);
            }

            this.ctlBunner.SafeDispose();

            GCs.RunGC();
        }

        /// <summary>
        /// Explicit interface implementation that reads and writes the WPF window's DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
