/*
 * Shows a list of candidate schematic, PCB or panel files and lets the user pick one. The window
 * is its own DataContext, so XAML binds to Files and the list view's selection feeds SelectedFile.
 * The OK button and a double-click on the list share one path: CheckLimit tests the selected file
 * against the project's limit observer, and DoOk runs only if that check passes. Cancel calls
 * DoCancel directly. When the window loads, the first row is preselected. InnerFile is a plain
 * holder for each row's type, ID, path and display name, built through the static factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// 対象回路図/PCB選択ダイアログ
	/// </summary>
	public partial class SelectTargetSchOrPCBDialog : RenranoWindow, ISelectTargetSchOrPCBDialog
    {
        #region StaticCreator
        /// <summary>
        /// Gives callers a way to build row objects through the interface type; each call returns a
        /// new InnerFile.
        /// </summary>
        public static ISelectTargetSchOrPCBDialogInnerFile CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName)
        {
            return new InnerFile(fileType, id, path, viewName);
        }
        #endregion/StaticCreator
        #region Field
        private IProjectManager mProject;
        private System.Collections.ObjectModel.ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> mFiles;

        #endregion /Field
        #region Constructor
        /// <summary>
        /// With no project, mProject stays null, so CheckLimit skips every check and OK always
        /// proceeds.
        /// </summary>
        public SelectTargetSchOrPCBDialog(System.Collections.Generic.List<ISelectTargetSchOrPCBDialogInnerFile> files) : this(null, files)
        {
        }
        public SelectTargetSchOrPCBDialog(IProjectManager project, System.Collections.Generic.List<ISelectTargetSchOrPCBDialogInnerFile> files)
        {
            this.InitializeComponent();
            this.mProject = project;
            this.Files = new System.Collections.ObjectModel.ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>(files);
            // Setting DataContext to the window itself lets the XAML bind to Files and other
            // members of this class.
            this.DataContext = this;
            // Handlers are attached after InitializeComponent because ctlOk, ctlCancel and
            // ctlListView exist only once the XAML has been loaded.
            this.InitializeEvent();
        }
        #endregion /Constructor
        #region Event initialize
        private void InitializeEvent()
        {
            this.ctlOk.Click += (a, b) =>
            {
                if (!this.CheckLimit())
                    return;
                this.DoOk();
            };
            this.ctlCancel.Click += (a, b) =>
            {
                this.DoCancel();
            };
            this.Loaded += (a, b) =>
            {
                // Preselecting the first row means SelectedFile is non-null whenever the list has
                // items, so OK can be pressed at once.
                if (this.ctlListView.Items.Count > 0)
                    this.ctlListView.SelectedIndex = 0;
            };
            // A double-click anywhere in the list view runs the OK path. With nothing selected,
            // CheckLimit returns true and DoOk still runs.
            this.ctlListView.MouseDoubleClick += (a, b) =>
            {
                if (!this.CheckLimit())
                    return;
                this.DoOk();
            };
        }
        #endregion /Event initialize
        #region Private
        /// <summary>
        /// Both while loops act as if statements, since each one ends with an unconditional break
        /// and so runs at most once. The method returns false only when the selected file's object
        /// is over its limit, after the limit message has been shown. No selection, no project, or
        /// any other file type gives true.
        /// </summary>
        private bool CheckLimit()
        {
            while (this.SelectedFile != null)
            {
                while (mProject != null)
                {
                    switch (this.SelectedFile.FileType)
                    {
                        case SelectTargetSchOrPCBDialog_FileType.Sch:
                            // A schematic is checked against the project object itself. The PCB
                            // and Panel cases first look up their object by the selected file's
                            // Path.
                            if (mProject.ParentWindow.LimitObserver.IsLimit(mProject, 0, true))
                            {
                                mProject.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.LimitOver), false);
                                return false;
                            }
                            break;
                        case SelectTargetSchOrPCBDialog_FileType.PCB:
                            var pcb = mProject.PCB(this.SelectedFile.Path);
                            if (mProject.ParentWindow.LimitObserver.IsLimit(pcb, 0, true))
                            {
                                mProject.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.LimitOver), false);
                                return false;
                            }
                            break;
                        case SelectTargetSchOrPCBDialog_FileType.Panel:
                            var panel = mProject.Panel(this.SelectedFile.Path);
                            if (mProject.ParentWindow.LimitObserver.IsLimit(panel, 0, true))
                            {
                                mProject.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.LimitOver), false);
                                return false;
                            }
                            break;
                    }
                    // File types other than Sch, PCB and Panel reach this break without being
                    // checked.
                    break;
                }
                break;
            }
            return true;
        }
        #endregion /Private
        #region Property
        /// <summary>
        /// ファイルリスト
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files
        {
            get
            {
                return this.mFiles;
            }
            private set
            {
                this.mFiles = value;
            }
        }

        /// <summary>
        /// 選択中のファイル
        /// </summary>
        public ISelectTargetSchOrPCBDialogInnerFile SelectedFile
        {
            get
            {
                if (this.ctlListView.SelectedItem == null)
                    return null;
                // The as-cast yields null if the selected item does not implement the row
                // interface, and callers treat that the same as having no selection.
                return this.ctlListView.SelectedItem as ISelectTargetSchOrPCBDialogInnerFile;
            }
        }
        #endregion /Property
        #region InnerClass
        /// <summary>
        /// 選択対象ファイル
        /// </summary>
        [FactoryProductClass(FactoryProductType.Unknown)]
        public class InnerFile : ISelectTargetSchOrPCBDialogInnerFile, INotifyPropertyChanged
        {
            /// <summary>
            /// Stores the arguments unchanged. All four properties have public setters and can be
            /// changed later.
            /// </summary>
            public InnerFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName)
            {
                this.FileType = fileType;
                this.ID = id;
                this.Path = path;
                this.ViewName = viewName;
            }

            /// <summary>
            /// ファイル種別
            /// </summary>
            public SelectTargetSchOrPCBDialog_FileType FileType { get; set; }

            /// <summary>
            /// ID
            /// </summary>
            public string ID { get; set; }

            /// <summary>
            /// パス
            /// </summary>
            public string Path { get; set; }

            /// <summary>
            /// 表示名
            /// </summary>
            public string ViewName { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
        }
        #endregion /InnerClass

    }
}
