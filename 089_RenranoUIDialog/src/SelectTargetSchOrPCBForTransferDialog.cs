/*
 * A WPF dialog that lets the user choose a project in a combo box and then a schematic or PCB file
 * of that project as a transfer target. Both constructors copy the given project-to-files map into
 * observable lists. They offer only those open projects of the parent window whose key is in that
 * map, preselect the caller's own project, and make the dialog its own DataContext. Changing the
 * combo selection swaps Files to that project's list and selects its first entry. OK and list
 * double-click both pass through CheckLimit before DoOk, which keeps the dialog open when the
 * chosen target is over its limit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// SelectTargetSchOrPCBForTransferDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectTargetSchOrPCBForTransferDialog : RenranoWindow, ISelectTargetSchOrPCBForTransferDialog {
        /// <summary>
        /// Schematic-side constructor; it differs from the PCB one only in which core field it
        /// stores, and that field decides which setting command the edit button runs.
        /// </summary>
        public SelectTargetSchOrPCBForTransferDialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects) {
            //デザイナーで生成されたコード
            InitializeComponent();

            this._dataCore = core;

            //イベントを張る
            InitializeEvent();

            //プロジェクト一覧とファイル一覧をDictiのkeyで紐づける
            Projects = new Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>>();
            // ObservableCollection's constructor copies each sequence once, so later changes to
            // the caller's sequences do not show in the dialog.
            foreach(var item in projects) {
                Projects.Add(item.Key, new ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>(item.Value));
            }

            //コンボボックスのセレクト用のKeyを作成しつつ選択されていたやつを探索するのと
            //選択リストを作る
            Pair<IProjectManager, string, string> selectItem = new Pair<IProjectManager, string, string>();
            BindableKeys = new ObservableCollection<Pair<IProjectManager, string, string>>();
            // Entries follow the parent window's project order; map keys with no open project
            // never appear, because matching goes through CreateProjectKey equality.
            foreach(IProjectManager mgr in core.ParentWindow.Projects.Values) {
                if(Projects.ContainsKey(mgr.CreateProjectKey())) {
                    Pair<IProjectManager, string, string> pair = new Pair<IProjectManager, string, string>(mgr, mgr.ProjectPath, mgr.ProjectName);
                    BindableKeys.Add(pair);
                    // Ordinary string equality on the path; if several managers share the core's
                    // path, the last one wins.
                    if (core.ProjectPath == mgr.ProjectPath) selectItem = pair;
                }
            }

            //コンボボックスに候補とする値を入れる
            ctlCmbProject.ItemsSource = BindableKeys;

            //コンボボックスのセレクト用のKeyが生成できたら、その値を設定する
            if (null != selectItem.Type1 && null != selectItem.Type2 && null != selectItem.Type3) {
                // A default Pair has null members, so three non-null members mean the caller's
                // project was found. Events are already wired, so this selection fills Files
                // through the SelectionChanged handler.
                ctlCmbProject.SelectedValue = selectItem;
            } else {
                // With no match the first entry is taken; with an empty list there is nothing to
                // select and Files stays null.
                ctlCmbProject.SelectedIndex = 0;
            }

            //追加の操作が必要なければコンボボックスを使えなくする
            if(2 > BindableKeys.Count) {
                // With zero or one entry there is nothing to switch between.
                ctlCmbProject.IsEnabled = false;
            }

            // Bindings resolve against this dialog's own properties, and Files raises
            // PropertyChanged when it is replaced.
            this.DataContext = this;
        }

        /// <summary>
        /// PCB-side constructor; _dataCore stays null here, so the edit button runs the SettingDRC
        /// command.
        /// </summary>
        public SelectTargetSchOrPCBForTransferDialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects) {
            //デザイナーで生成されたコード
            InitializeComponent();

            this._pcbDataCore = core;

            //イベントを張る
            InitializeEvent();

            //プロジェクト一覧とファイル一覧をDictiのkeyで紐づける
            Projects = new Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>>();
            foreach(var item in projects) {
                Projects.Add(item.Key, new ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>(item.Value));
            }

            //コンボボックスのセレクト用のKeyを作成しつつ選択されていたやつを探索するのと
            //選択リストを作る
            Pair<IProjectManager, string, string> selectItem = new Pair<IProjectManager, string, string>();
            BindableKeys = new ObservableCollection<Pair<IProjectManager, string, string>>();
            foreach(IProjectManager mgr in core.ParentWindow.Projects.Values) {
                if(Projects.ContainsKey(mgr.CreateProjectKey())) {
                    Pair<IProjectManager, string, string> pair = new Pair<IProjectManager, string, string>(mgr, mgr.ProjectPath, mgr.ProjectName);
                    BindableKeys.Add(pair);
                    if (core.ProjectPath == mgr.ProjectPath) selectItem = pair;
                }
            }

            //コンボボックスに候補とする値を入れる
            ctlCmbProject.ItemsSource = BindableKeys;

            //コンボボックスのセレクト用のKeyが生成できたら、その値を設定する
            if (null != selectItem.Type1 && null != selectItem.Type2 && null != selectItem.Type3) {
                ctlCmbProject.SelectedValue = selectItem;
            } else {
                ctlCmbProject.SelectedIndex = 0;
            }

            //追加の操作が必要なければコンボボックスを使えなくする
            if(2 > BindableKeys.Count) {
                ctlCmbProject.IsEnabled = false;
            }

            this.DataContext = this;
        }

        /// <summary>
        /// OK and list double-click share the same path: CheckLimit first, then DoOk.
        /// </summary>
        private void InitializeEvent() {
            ctlOk.Click += (s, e) => {
                // When CheckLimit fails it has already shown its message, and the dialog stays
                // open.
                if(!CheckLimit()) return;

                this.DoOk();
            };
            ctlCancel.Click += (s, e) => this.DoCancel();
            //パーツレジストリ呼び出し
            ctlEdit.Click += (s, e) => {
                // _dataCore takes precedence; if both fields are null, the ?. makes the click do
                // nothing.
                if (_dataCore != null) {
                    _dataCore.CommandManager.Commands.Setting.Exucecute(Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Library.ToString());
                } else {
                    _pcbDataCore?.CommandManager.Commands.SettingDRC.Exucecute(Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Library.ToString());
                }
            };
            // The double-click confirms just like OK; CheckLimit passes when no file is selected.
            ctlListView.MouseDoubleClick += (s, e) => {
                if(!CheckLimit()) return;

                this.DoOk();
            };
            ctlCmbProject.SelectionChanged += (s, e) => {
                // This guards against a change that leaves nothing selected.
                if(null == ctlCmbProject.SelectedItem) return;

                Pair<IProjectManager, string, string> item = ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>;
                // Every combo entry was added only when this key existed in Projects, so the
                // lookup finds the list that belongs to the chosen project.
                Files = Projects[item.Type1.CreateProjectKey()];

                //先頭を選択する
                ctlListView.SelectedIndex = 0;
            };
        }

        /// <summary>
        /// オプションによって選択された項目が制約範囲外でないかチェックする
        /// </summary>
        /// <returns>TRUE .. 制約範囲内 FALSE .. 制約範囲外</returns>
        private bool CheckLimit() {
            //プロジェクト選択状態を取得する
            Pair<IProjectManager, string, string> sel = ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>;
            //プロジェクトが取れなければ、終了
            if (null == sel) return true;

            //プロジェクトを取得
            IProjectManager proj = sel.Type1;
            //プロジェクトが取れなければ、終了
            if (null == proj) return true;

            //ファイルが取れなければ、終了
            if (null == this.SelectedFile) return true;
            // The earlier returns let confirmation through whenever the project or the file cannot
            // be read, so only a real selection is checked.
            switch (this.SelectedFile.FileType) {
                // Schematic targets are checked against the project itself.
                case Renrano.Interface.UI.Dialog.Type.SelectTargetSchOrPCBDialog_FileType.Sch:
                    //SCHのオプションを取得して、チェックする
                    if (proj.ParentWindow.LimitObserver.IsLimit(proj, 0, true)) {
                        // The limit message is shown here, and false keeps the dialog from
                        // confirming.
                        proj.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message._885), false);
                        return false;
                    }
                    break;
                case Renrano.Interface.UI.Dialog.Type.SelectTargetSchOrPCBDialog_FileType.PCB:
                     // PCB targets are checked against the PCB data the project resolves from the
                     // file's path.
                     IPCBDataCore data = proj.PCB(this.SelectedFile.Path);
                    if (proj.ParentWindow.LimitObserver.IsLimit(data, 0, true)) {
                        proj.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message._885), false);
                        return false;
                    }
                    break;
            }

            // File types other than Sch and PCB pass without a check.
            return true;
        }


        #region props
        /// <summary>
        /// Only one of the two core fields is set, depending on which constructor built the dialog.
        /// </summary>
        private IDataCore _dataCore = null;
        private IPCBDataCore _pcbDataCore = null;

        /// <summary>
        /// Combo entries, where Type1 is the manager, Type2 the project path and Type3 the project
        /// name.
        /// </summary>
        public ObservableCollection<Pair<IProjectManager, string, string>> BindableKeys { get; private set; }

        /// <summary>
        /// Files offered for each project key; SelectionChanged swaps Files to one of these lists.
        /// </summary>
        public Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>> Projects { get; private set; }
        
        public const string FilesProperty = "Files";
        private ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> _files = null;
        public ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files {
            get {
                return this._files;
            }
            set {
                // Assigning the same list raises no notification; the list of another project
                // does.
                if (value == this._files) return;

                this._files = value;
                this.OnPropertyChanged(FilesProperty);
            }
        }
        /// <summary>
        /// This returns the path held in Type2, not the display name.
        /// </summary>
        public string SelectedProject {
            get {
                if (null == this.ctlCmbProject.SelectedItem) return null;

                var pair = this.ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>;
                return pair.Type2;
            }
        }
        /// <summary>
        /// Null when nothing is selected or the selected item is not that file interface.
        /// </summary>
        public ISelectTargetSchOrPCBDialogInnerFile SelectedFile {
            get {
                if (null == this.ctlListView.SelectedItem) return null;

                return this.ctlListView.SelectedItem as ISelectTargetSchOrPCBDialogInnerFile;
            }
        }

        private PropertyChangedEventHandler _propertyChanged = null;
        public event PropertyChangedEventHandler PropertyChanged { add => _propertyChanged += value; remove => _propertyChanged -= value; }
        protected virtual void OnPropertyChanged(string propertyName) {
            // The delegate is read once, so the null check and the call use the same value.
            var eh = _propertyChanged;
            if (null == eh) return;

            eh(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion
    }
}
