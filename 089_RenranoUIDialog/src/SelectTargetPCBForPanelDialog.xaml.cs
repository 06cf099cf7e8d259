/*
 * Lets the user pick one PCB or panel file from a list, optionally tied to a project. The window
 * is its own DataContext, exposing Files, ProjectPath and SelectedFile for binding. The OK button,
 * a double-click on the list and the Enter key all run CheckLimit first and call DoOk only when it
 * passes; Cancel and Escape call DoCancel. CheckLimit rejects a selection whose PCB is over the
 * limit or, when object checking is on, whose PCB or panel has no objects.
 */
using System;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using System.Windows.Shapes;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectTargetPCBForPanelDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectTargetPCBForPanelDialog : RenranoWindow, ISelectTargetPCBForPanelDialog
    {
        private IProjectManager _project;
        /// <summary>
        /// When false, CheckLimit skips the empty-target check; the limit check still runs.
        /// </summary>
        private readonly bool _check_object;

        /// <summary>
        /// Factory for list rows; returns the nested InnerFile.
        /// </summary>
        public static ISelectTargetPCBForPanelDialogInnerFile CreateISelectTargetPCBForPanelDialogFile(string id, string path, string viewName)
        {
            return new InnerFile(id, path, viewName);
        }

        /// <summary>
        /// Used without a project, which makes ProjectPath empty and makes CheckLimit skip all its
        /// checks.
        /// </summary>
        public SelectTargetPCBForPanelDialog(List<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object = true)
            : this(null, files, check_object)
        {
        }
        public SelectTargetPCBForPanelDialog(IProjectManager project, IEnumerable<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object = true)
        {
            InitializeComponent();
            _project = project;
            _check_object = check_object;
            this.Files = new ObservableCollection<ISelectTargetPCBForPanelDialogInnerFile>(files);
            this.DataContext = this;
            InitializeEvent();
            SetOverrideKey();
        }
        private void InitializeEvent()
        {
            this.ctlOk.Click += delegate
            {
                if (!CheckLimit())
                {
                    return;
                }

                this.DoOk();
            };

            this.ctlCancel.Click += delegate
            {
                this.DoCancel();
            };

            this.ctlListView.MouseDoubleClick += delegate
            {
                if (!CheckLimit())
                {
                    return;
                }

                this.DoOk();
            };

        }
        private void SetOverrideKey()
        {
            // Enter runs the same CheckLimit gate as the OK button and reports false when it
            // fails; it is enabled only while CanExecuteOk is true.
            Utility.Wpf.WpfUtility.SetOverrideEnter(this, new DelegateCommand<bool>(() => { return CheckLimit() ? this.DoOk() : false; }, () => { return this.CanExecuteOk; }));
            Utility.Wpf.WpfUtility.SetOverrideEscape(this, new DelegateCommand<bool>(this.DoCancel));
        }

        /// <summary>
        /// Returns true when OK may proceed. With no selection or no project nothing is checked;
        /// otherwise the selected path's PCB is tested against the limit first, then the PCB and
        /// panel are tested for emptiness, and each failure shows its message.
        /// </summary>
        private bool CheckLimit()
        {
            var selectfile = this.SelectedFile;
            if (selectfile == null)
            {
                return true;
            }

            if (_project != null)//pcb.cpmでパネル化する際はprojectが空なので、空の時はチェックしない
            {
                var panel = _project.Panel(this.SelectedFile.Path);
                var pcb = _project.PCB(this.SelectedFile.Path);
                // The limit check comes before the emptiness check, so an over-limit PCB reports
                // only the limit message.
                if (_project.ParentWindow.LimitObserver.IsLimit(pcb, 0, true))
                {
                    _project.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.LimitOver), false);
                    return false;
                }

                // Either an existing but empty PCB or an existing but empty panel for the path is
                // enough to refuse; a missing one (null) does not count as empty.
                if ((pcb != null && pcb.DataManager.Objects.ExistAnyObject == false)
                    || (panel != null && panel.DataManager.Objects.ExistAnyObject == false))
                {
                    if (_check_object)
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.NoObjectInTarget), MessageDialog_CaptionType.Information);
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// この画面が保持しているリスト情報
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ISelectTargetPCBForPanelDialogInnerFile> Files { get; private set; }

        public string ProjectPath
        {
            get
            {
                // Without a project the path is empty; a CPM project reports its ProjectName
                // instead of ProjectPath.
                if (_project == null) return string.Empty;
                if (_project is ICpmProjectManager)
                {
                    return _project.ProjectName;
                }
                return _project.ProjectPath;
            }
        }

        /// <summary>
        /// 現在ユーザが選択している行
        /// </summary>
        public ISelectTargetPCBForPanelDialogInnerFile SelectedFile
        {
            get
            {
                // Null when nothing is selected or when the selected item does not implement the
                // row interface.
                if (this.ctlListView.SelectedItem == null) return null;
                return this.ctlListView.SelectedItem as ISelectTargetPCBForPanelDialogInnerFile;
            }
        }

        /// <summary>
        /// 画面表示時に渡したリスト情報と、INotifyPropertyChangedを継承する実装クラスです。
        /// </summary>
        [FactoryProductClass(FactoryProductType.CreateInstance)]
        public class InnerFile : ISelectTargetPCBForPanelDialogInnerFile
        {
            public InnerFile(string id, string path, string viewName)
            {
                ID = id;
                Path = path;
                ViewName = viewName;
            }

            /// <summary>
            /// ID, Path and ViewName are plain auto-properties; CheckLimit looks up the project's
            /// PCB and panel by Path.
            /// </summary>
            public string ID { get; set; }
            public string Path { get; set; }
            public string ViewName { get; set; }
            public event PropertyChangedEventHandler PropertyChanged;
        }

    }
}
