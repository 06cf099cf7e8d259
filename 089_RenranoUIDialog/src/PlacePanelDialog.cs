/*
 * Collects the settings for placing a panel in a modal dialog: a source project and PCB, plus
 * footprints for two kinds of mark. Every choice is written straight into the shared
 * PanelDialogConfig rather than into fields of the dialog. The constructor reads the unit, makes
 * the dialog its own data context, then creates the commands and subscribes to the config's
 * PropertyChanged, so the preview images follow the Use flags and OK enablement is read back from
 * the config. Picking a PCB hides the dialog and goes through the open-project picker, the CPM
 * project browser, or a local project file dialog, and the chosen project path, PCB ID and name
 * are stored in the config. Disposing the dialog removes the config subscription.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.BindingConverter;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System.Windows.Data;
using Renrano.UserControlLibrary;
using System.ComponentModel;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.IO;
using Renrano.Data.Serialize;
using Renrano.Interface.Manager;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using Project = Renrano.Data.IO.Project;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PlacePanelDialogオブジェクトをアセンブルするクラス
    /// </summary>
    public partial class PlacePanelDialog : RenranoWindow, IPlacePanelDialog
    {
        /// <summary>
        /// Converter for bindings that turns a stored project path into display text; it only
        /// forwards to ConvertProjectPath.
        /// </summary>
        public static IValueConverter ProjectPathConverter { get; } = new FuncValueConverter<string, string>(value => ConvertProjectPath(value));

        /// <summary>
        /// Returns a local project's path unchanged. For any other key it starts from a placeholder
        /// name built from the workspace and CPM CAD project ID. It asks for the real name only
        /// when CPM IO is in use, the IO is a ProjectCpmIO, and the key's workspace is the current
        /// one; otherwise the placeholder is returned.
        /// </summary>
        public static string ConvertProjectPath(string value)
        {
            var project_key = RenranoModule.CommonServiceFactory.CreateProjectKey(value);

            // Local projects are shown by their path as it is.
            if (project_key.IsLocalProject) return value;

            //必要な情報を得る前にデータベースから削除している場合プロジェクト名が得られないため
            //明示的に「プロジェクト名なし」の文字列にする
            var project_name = ProjectCpmIO.CreateNotFoundProjectName(project_key.WorkSpaceId, project_key.CpmCadProjectId.Value);

            if (!Project.UseCpmIO) return project_name;

            var cpmio = Project.CpmIO as ProjectCpmIO;

            if (cpmio == null) return project_name;
            // Projects from another workspace are not looked up, so they show the placeholder
            // name.
            if (project_key.WorkSpaceId != Renrano.Soap.CPM.Helper.Workspace.GetCurrentWorkspaceID()) return project_name;

            return cpmio.GetProjectName(new CpmCadProjectId(project_key.CpmCadProjectId.Value), true);
        }

        /// <summary>
        /// Source of the unit, the parent window and the parent project that the import paths use.
        /// </summary>
        IPanelDataCore _core;

        /// <summary>
        /// InitializeComponent must run first, because Initialize assigns commands to the named
        /// controls ctlPath, ctlAwaseMark and ctlFiducialMark.
        /// </summary>
        public PlacePanelDialog(IPanelDataCore core)
        {
            InitializeComponent();

            _core = core;

            // The unit is read once here. The setter is private, so the value does not follow
            // later changes to the environment.
            CurrentUnit = core.Environment.Unit;

            // XAML bindings resolve against the dialog itself, so Config and the command
            // properties are reached as plain properties.
            this.DataContext = this;

            InitializeEvent();

            //イベント設定後に行う
            Initialize();
        }

        #region プロパティ
        /// <summary>
        /// Not a stored field. Each access reads the current global state, so Initialize and
        /// Dispose each work on whatever instance the state holds when they run.
        /// </summary>
        public PanelDialogConfig Config => AbstractConfig.Current.State.PanelDialogConfigField;

        public RoutedCommand OKCommand { get; set; }
        public RoutedCommand CancelCommand { get; set; }

        /// <summary>
        /// PCBへのパス設定用コマンド
        /// </summary>
        public ArgumentDelegateCommand AssignStoragePathCommand { get; set; }

        /// <summary>
        /// 合わせマークへのパス設定用コマンド
        /// </summary>
        public ArgumentDelegateCommand AssignAwaseMarkCommand { get; set; }

        /// <summary>
        /// FUCIDマークへのパス設定用コマンド
        /// </summary>
        public ArgumentDelegateCommand AssignFiducialMarkCommand { get; set; }

        /// <summary>
        /// 現在の単位
        /// </summary>
        string _currentUnit;
        public string CurrentUnit
        {
            get => _currentUnit;
            private set => _currentUnit = value;
        }

        /// <summary>
        /// If the config's ProjectPath names an existing file, OK needs only a non-empty PCBPath.
        /// Otherwise a PCBPath is required and a project with exactly that ProjectPath must be open
        /// in the main window. For example, a path with no file on disk and no matching open
        /// project disables OK.
        /// </summary>
        public override bool CanExecuteOk
        {
            get
            {
                if (File.Exists(Config.ProjectPath)) return !string.IsNullOrEmpty(Config.PCBPath);
                if (string.IsNullOrEmpty(Config.PCBPath)) return false;

                // If the application is not an IRenranoApplication, or has no window or projects,
                // p is null and OK is disabled.
                var _app = Application.Current as IRenranoApplication;

                var _window = _app?.IRenranoWindow;

                var p = _window?.Projects?.FirstOrDefault(x => x.Value.ProjectPath == Config.ProjectPath);

                if (p?.Value == null) return false;

                return !string.IsNullOrEmpty(Config.PCBPath);
            }
        }

        void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            // WPF calls this for the OK binding, so the OK button's enabled state tracks
            // CanExecuteOk.
            args.CanExecute = CanExecuteOk;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        void Initialize()
        {
            // コマンドの設定
            AssignStoragePathCommand = new ArgumentDelegateCommand(openButtonCommandhandlerStrage);
            // The bindable command and the path control's own open button each get their own
            // command instance over the same handler, so both entry points run the same import.
            ctlPath.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerStrage);
            AssignAwaseMarkCommand = new ArgumentDelegateCommand(openButtonCommandhandlerAwase);
            ctlAwaseMark.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerAwase);
            AssignFiducialMarkCommand = new ArgumentDelegateCommand(openButtonCommandhandlerFiducial);
            ctlFiducialMark.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerFiducial);

            // Both commands are local RoutedCommands owned by this dialog type. They take effect
            // only through the CommandBindings added below.
            OKCommand = new RoutedCommand("OKCommand", typeof(PlacePanelDialog));
            CancelCommand = new RoutedCommand("CancelCommand", typeof(PlacePanelDialog));

            // キーバインド
            // OK
            this.CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => { DoOk();  }, OnCanExecuteOk));
            // Cancel
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => { DoCancel(); }));


            // コンフィグのイベント設定
            Config.PropertyChanged += Config_PropertyChanged;
        }

        #region 共有パスから設定を行う場合

        /// <summary>
        /// PCBのインポート処理
        /// </summary>
        void _import_pcb()
        {
            //データのあるプロジェクトを取得
            List<IProjectManager> _projects = _core.ParentWindow.Projects.Select(a => a.Value).ToList();

            if (_projects != null)
            {
                // The dialog's own parent project is removed and then reinserted at index 0, so
                // the picker lists it first and only once.
                _projects.Remove(_core.ParentProject);

                _projects.Insert(0, _core.ParentProject);

                using (var _select_project_window__sheet_dialog = RenranoModule.UIDialog.CreateSelectProjectWindowSheetDialog(ProjectNodeType.ProjectNodePcb, _projects))
                {
                    // A selected node with a path is used directly. An empty path instead leads to
                    // browsing for a project outside the open ones.
                    if (_select_project_window__sheet_dialog.ShowDialog() == true)
                    {
                        IProjectNode _selected_node = _select_project_window__sheet_dialog.SelectedProjectNode;

                        if (!_selected_node.Path.IsEmpty())
                        {
                            // Only PCB nodes are accepted; any other node ends the import without
                            // a message.
                            if (_selected_node.NodeType != ProjectNodeType.ProjectNodePcb) return;

                            var _project = _selected_node.ParentGetableProjectNode as IProjectManager;

                            if (_project == null) return;

                            var _pcd_identifier = _project.GetIdentifier(_selected_node.Path);

                            if (_pcd_identifier == null) return;
                            
                            // CPM projects are checked against the copy read from the server, and
                            // local projects against a fresh read of their file. If a check fails,
                            // the config is left unchanged.
                            if (_project is ICpmProjectManager cpm_project)
                            {
                                //CPMプロジェクトはサーバーから上限数を取得する
                                if (!CheckCpmCadProjectPcbLimit(_project, _pcd_identifier.Header.ID)) return;
                            }
                            else
                            {
                                //読み込んだプロジェクトからPCBの上限数をチェックする
                                if (!CheckLocalCadProjectPcbLimit(_project, _pcd_identifier.Header.ID)) return;
                            }

                            Config.ProjectPath = _project.ProjectPath;
                            Config.PCBName = _selected_node.NodeName;
                            Config.PCBPath = _pcd_identifier.Header.ID;
                            Config.PCBName = _pcd_identifier.Name;
                        }
                        else
                        {
                            // With CPM IO on, the CPM browser comes first. Cancelling it ends the
                            // import. A CPM project entity is handled and returns, and any other
                            // selection falls through to the local file dialog.
                            if (Project.UseCpmIO)
                            {
                                using (var _cpm_explorer_project_dialog = RenranoModule.UIDialog.CreateCpmExplorerProjectDialog(false))
                                {
                                    if (_cpm_explorer_project_dialog.ShowDialog() != true) return;

                                    if (_cpm_explorer_project_dialog.SelectedProjectEntity is ICpmProjectEntity selected_entity)
                                    {
                                        //CPM CADプロジェクトの場合
                                        _select_form_cpm_cad_project(selected_entity);
                                        return;
                                    }
                                }
                            }

                            // Reached when CPM IO is off, or when the browser's selection is not
                            // an ICpmProjectEntity.
                            _open_local_cad_project();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the server's copy of the project by its CPM CAD project ID. A key without that ID
        /// fails at once, with no message.
        /// </summary>
        public static bool CheckCpmCadProjectPcbLimit(IProjectManager project, string selected_id)
        {
            var cpm_cad_project_id = project.CreateProjectKey().CpmCadProjectId;

            if (!cpm_cad_project_id.HasValue) return false;

            var server_project = project.ParentWindow.ReadCpmProject(cpm_cad_project_id.Value);

            return CheckProjectPcbLimit(selected_id, server_project);
        }
        /// <summary>
        /// Shared check: a missing project or an unknown PCB ID shows the "not loaded" warning and
        /// returns false. Otherwise the result comes from CheckLimit on the identifier's FixPath.
        /// </summary>
        public static bool CheckProjectPcbLimit(string selected_id, IProjectManager saved_project)
        {
            var project = saved_project;

            if (project == null)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_読み込みが完了していません_読み込み), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }

            var pcb_file_identifier = saved_project.GetPCBIdentifierByID(selected_id, false);

            if (pcb_file_identifier == null)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_読み込みが完了していません_読み込み), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }

            return CheckLimit(saved_project, pcb_file_identifier.FixPath);
        }

        /// <summary>
        /// A project file that is missing on disk fails with the same "not loaded" warning before
        /// any read is tried.
        /// </summary>
        public static bool CheckLocalCadProjectPcbLimit(IProjectManager project, string selected_id)
        {
            //保存上限チェック用にファイルから最新のデータを取得する
            if (!File.Exists(project.ProjectPath))
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_読み込みが完了していません_読み込み), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }

            //ファイルが処理時間を持っているのでロードする
            var _project = project.ParentWindow.ReadProject(project.ProjectPath, true, false);

            if (_project != null)
            {
                //ファイルのProjectのParentWindowだけnullなので設定する
                _project.ParentWindow = project.ParentWindow;
            }

            // A null result from ReadProject reaches CheckProjectPcbLimit and is reported there as
            // not loaded.
            return CheckProjectPcbLimit(selected_id, _project);
        }

        void _select_form_cpm_cad_project(ICpmProjectEntity cpm_entity)
        {
            int cpm_cad_project_id = cpm_entity.Id;

            // The project is read from the server by the entity's Id, not taken from the projects
            // that are already open.
            var _project = _core.ParentWindow.ReadCpmProject(cpm_cad_project_id);

            //読み込んだプロジェクトのPCBファイルを抽出する
            var _identifiers = _project?.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>();

            // Through the null-conditional, _identifiers is null whenever _project is, so both
            // cases show the same warning.
            if (_project == null || _identifiers == null)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_読み込みが完了していません_読み込み), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }

            //ダイアログ表示用に変換する
            var _select_files = _identifiers.Select(pcb_identifier => SelectTargetPCBForPanelDialog.CreateISelectTargetPCBForPanelDialogFile(pcb_identifier.Header.ID, pcb_identifier.Header.Path, pcb_identifier.Name)).ToArray();

            //PCBファイルの抽出結果を見て、選択ダイアログを表示するか決める。
            if (_select_files.Length == 0)
            {
                // A project with no PCB files only shows a warning, and the config is left
                // unchanged.
                MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_デザインが内部に存在しません_読み込みが終了されます), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
            }
            else
            {
                SelectTargetPCBForPanelDialog _selectPCBForPanelDialog = new SelectTargetPCBForPanelDialog(_project, _select_files, true);

                if (_selectPCBForPanelDialog.ShowDialog() == true)
                {
                    var _selected_file = _selectPCBForPanelDialog.SelectedFile;

                    // The config is written only when the PCB selection dialog returns true;
                    // cancelling it leaves the earlier values in place.
                    Config.ProjectPath = _project.ProjectPath;
                    Config.PCBPath = _selected_file.ID;
                    Config.PCBName = _selected_file.ViewName;
                }
            }
        }

        /// <summary>
        /// Fails if the window's limit observer reports the PCB at its limit (called with 0 and
        /// true), showing the observer's limit message. It also fails if the PCB exists but holds
        /// no objects.
        /// </summary>
        public static bool CheckLimit(IProjectManager project, string pcb_path)
        {
            var pcb = project.PCB(pcb_path);

            if (project.ParentWindow.LimitObserver.IsLimit(pcb, 0, true))
            {
                project.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(System.LM.Message.確認_商品の保存数の上限数を超えています), false);
                return false;
            }

            // When pcb is null, the lifted comparison null == false is false, so no warning is
            // shown and the method returns true, provided the limit test passed.
            if (pcb?.DataManager.Objects.ExistAnyObject == false)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.デザインの読み込みが出来ていません), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// コンフィグのプロパティ変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the three Use flags affect the preview images; changes to paths and names leave
            // them alone.
            if (e.PropertyName == nameof(Config.UseBoardText) ||
                e.PropertyName == nameof(Config.UseAwaseMark) ||
                e.PropertyName == nameof(Config.UseFiducialMark))
            {
                RefreshImage();
            }
        }

        /// <summary>
        /// イベント初期化
        /// </summary>
        void InitializeEvent()
        {
            // Focus is requested once the window has loaded, so that keyboard bindings reach this
            // dialog.
            this.Loaded += new RoutedEventHandler((sender, e) =>
            {
                this.Focus();
            });
        }

        public override bool DoOk()
        {
            return base.DoOk();
        }

        /// <summary>
        /// ファイルパス設定ボタンコマンド処理
        /// </summary>
        /// <param name="sender"></param>
        void openButtonCommandhandlerStrage(object sender)
        {
            // The dialog hides while the nested pickers are open. The catch reports any exception,
            // so Unhide still runs and the dialog comes back.
            this.Hide();
            try
            {
                _import_pcb();
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
            this.Unhide();
        }

        void _open_local_cad_project()
        {
            //プロジェクトファイルをローカルから選ぶ場合
            using (FileDialog.OpenFileDialogEx _openFileDialog = FileDialog.CreateOpenQprjFileDialog())
            {
                if (_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IProjectManager _project = null;
                    // Files are read in the order selected, and the first one that loads is used
                    // while the rest are ignored. For example, if a.qprj fails and b.qprj loads, b
                    // is used and any file after b is never read.
                    foreach (string _file_name in _openFileDialog.FileNames)
                    {
                        _project = _core.ParentWindow.ReadProject(_file_name, true, false);
                        if (_project != null)
                        {
                            // The project read from the file comes back without a ParentWindow, so
                            // it is attached to the dialog's window before use.
                            _project.ParentWindow = _core.ParentWindow;
                            break;
                        }
                    }

                    if (_project != null)
                    {
                        List<ISelectTargetPCBForPanelDialogInnerFile> _files = new List<ISelectTargetPCBForPanelDialogInnerFile>();
                        foreach (PCBFileIdentifier _pcd_identifier in _project.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>())
                        {
                            ISelectTargetPCBForPanelDialogInnerFile _file = SelectTargetPCBForPanelDialog.CreateISelectTargetPCBForPanelDialogFile(_pcd_identifier.Header.ID, _pcd_identifier.Header.Path, _pcd_identifier.Name);

                            _files.Add(_file);
                        }

                        // A project with no PCB identifiers shows a warning, and the config is
                        // left unchanged.
                        if (_files.Count == 0)
                        {
                            MessageDialog.Show(Renrano_.Message(System.LM.Message.確認_デザインが内部に存在しません_読み込みが終了されます), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                        }
                        else
                        {
                            ISelectTargetPCBForPanelDialogInnerFile _selected_file = null;

                            // PCBファイルを選択してもらう。
                            var _selectPCBForPanelDialog = new SelectTargetPCBForPanelDialog(_project, _files, true);

                            if (_selectPCBForPanelDialog.ShowDialog() == true)
                            {
                                _selected_file = _selectPCBForPanelDialog.SelectedFile;
                                Config.ProjectPath = _project.ProjectPath;
                                Config.PCBPath = _selected_file.ID;
                                Config.PCBName = _selected_file.ViewName;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 合わせマーク設定ボタンコマンド処理
        /// </summary>
        /// <param name="sender"></param>
        void openButtonCommandhandlerAwase(object sender)
        {
            // Only the first header from the footprint selection is used; the break stops after
            // storing its path and name.
            using (var _select_dialog = new SelectPartsDialog(EditType.FootPrint))
            {
                if (_select_dialog.ShowDialog() == true)
                {
                    foreach (var _header in _select_dialog.ObjectHeaders)
                    {
                        Config.AwaseMarkPath = _header.Path;
                        Config.AwaseMarkName = _header.Name;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// フィデューシャルマーク設定ボタンコマンド処理
        /// </summary>
        /// <param name="sender"></param>
        void openButtonCommandhandlerFiducial(object sender)
        {
            // Same flow as the matching-mark handler, but it writes the fiducial path and name.
            using (var _select_dialog = new SelectPartsDialog(EditType.FootPrint))
            {
                if (_select_dialog.ShowDialog() == true)
                {
                    foreach (var _header in _select_dialog.ObjectHeaders)
                    {
                        Config.FiducialMarkPath = _header.Path;
                        Config.FiducialMarkName = _header.Name;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each image is shown when its flag is set and collapsed when it is not. Collapsed also
        /// removes the image from the layout.
        /// </summary>
        void RefreshImage()
        {
            if (Config.UseBoardText)
            {
                ctlImage01.Visibility = Visibility.Visible;
            }
            else
            {
                ctlImage01.Visibility = Visibility.Collapsed;
            }

            if (Config.UseAwaseMark)
            {
                ctlImage02.Visibility = Visibility.Visible;
            }
            else
            {
                ctlImage02.Visibility = Visibility.Collapsed;
            }

            if (Config.UseFiducialMark)
            {
                ctlImage03.Visibility = Visibility.Visible;
            }
            else
            {
                ctlImage03.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Explicit interface implementation: it only detaches the config handler and does not
        /// close the window.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (Config != null)
            {
                Config.PropertyChanged -= Config_PropertyChanged;
            }
        }

        /// <summary>
        /// Exposes the window's own DialogResult through IDialog, so reads and writes go straight
        /// to the base Window property.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion
    }
}
