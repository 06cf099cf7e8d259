/*
 * Manages a project kept as a single file at projectPath_. CreateSection_Transaction appends a
 * SaveTransaction to the base chain. That transaction checks write access before commit, and after
 * a commit it writes the project through PartsExportCompressIO to a .tmp file, then publishes that
 * file over the project path. Move relocates the file by taking a lock on the new path and
 * releasing the old one. It then renames the project and re-keys it in the parent window's project
 * registry. SetNewPath keeps the name, the path and the compress IO target in step.
 */
using Prism.Unity;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Interface.UI.Window;
using Renrano.Interface;
using Renrano.Utility.Interface;
using Renrano.Data.Interface;
using Renrano.UI.Sign;
using IRenranoWindow = Renrano.Interface.UI.Window.IRenranoWindow;
using Project = Renrano.Data.Project;
using Directory = System.IO.Directory;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// Renrano.2_61_2.qcomファイルのプロジェクトマネージャーです。
    /// </summary>
    public class ProjectManager_byQcomFile : ProjectManager
    {
        #region フィールド

        #region フィールド

        /// <summary>
        /// Set only by the Create overload that takes original_path and by SetNewPath. The
        /// constructor leaves it null.
        /// </summary>
        private string projectPath_;

        #endregion フィールド

        #endregion フィールド

        #region プロパティ

        #region プロジェクト

        /// <summary>
        /// 読み込み方法
        /// </summary>
        public override IPartsIO IO => Project.IO;
    
        /// <summary>
        /// プロジェクトパスを取得します。
        /// </summary>
        public override string ProjectPath => projectPath_;

        #endregion プロジェクト

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        internal static ProjectManager Create(Project project)
        {
            // Returns a ProjectManager_byCPM with no parent window, not an instance of this class.
            return new ProjectManager_byCPM(null, project);
        }

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="project"></param>
        internal static ProjectManager Create (IRenranoWindow parent, Project project)
        {
            return new ProjectManager_byCPM(parent, project);
        }

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        protected override ProjectManager _create_project_manager(IRenranoWindow parent, Project project)
        {
            // The new instance has no projectPath_, because the constructor does not set it.
            return new ProjectManager_byQcomFile(parent, project);
        }

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        internal ProjectManager_byQcomFile(IRenranoWindow parent_window, Project project, bool is_temp = false) : base(parent_window, project, is_temp)
        { }

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        internal static ProjectManager_byQcomFile Create(IRenranoWindow parent_window, Project project, string original_path)
        {
            // The object initializer runs after the constructor, so the path is in place before
            // the caller gets the manager.
            return new ProjectManager_byQcomFile(parent_window, project)
            {
                projectPath_ = original_path
            };
        }

        /// <summary>
        /// トランザクションを作成：作成時にセクションの作成を行うようにする
        /// </summary>
        protected override TransactionChain CreateSection_Transaction()
        {
            // Every section-creation chain from this manager also saves the project file.
            return base.CreateSection_Transaction().Add(new SaveTransaction(this), TransactionChain.Priorities.Normal);
        }

        /// <summary>
        /// The chain calls PreCommitCheck, then Commit or Rollback. Dispose does the actual save,
        /// and only when Commit was the last of those two to run.
        /// </summary>
        private class SaveTransaction : ITransaction
        {
            private ProjectManager_byQcomFile owner_;
            public SaveTransaction(ProjectManager_byQcomFile self)
            {
                this.owner_ = self;
            }

            private bool committed_;
            void ITransaction.Rollback()
            {
                // Clearing the flag makes Dispose skip the save.
                committed_ = false;
            }

            bool ITransaction.PreCommitCheck()
            {
                // An existing file is test-opened for writing. If the path names neither a file
                // nor a directory, its parent directory must exist; for example, a missing
                // C:\p\a.qcom needs C:\p. Any exception, such as a null path or a locked file,
                // fails the check.
                string str = this.owner_.projectPath_;

                try
                {
                    if (File.Exists(str))
                    {
                        // Append mode opens for writing at the end and nothing is written. It
                        // throws if the file is read-only or locked, and the catch below turns
                        // that into false.
                        using (FileStream test = new FileStream(str, FileMode.Append))
                        { ; }
                    }else if (!Directory.Exists(str))
                    {
                        str = System.IO.Path.GetDirectoryName(str);
                        if (!Directory.Exists(str))
                            return false;
                    }

                    // For an existing file, str is still the file path here rather than its
                    // directory.
                    if (!Renrano.Utility.IO.Path.IsAccessDirectoryPath(str, Renrano.Utility.IO.Path.ModeIsAccessDirectory.ReadWrite))
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }

                return true;
            }

            void ITransaction.Commit()
            {
                committed_ = true;
            }

            void IDisposable.Dispose()
            {
                // Saving to path + ".tmp" first means the project file is overwritten only once
                // Save has returned. If IO is not PartsExportCompressIO, nothing is written.
                if (committed_)
                    using (TemporaryFile tmp = new TemporaryFile(this.owner_.projectPath_ + ".tmp", false))
                    {
                        if (this.owner_.IO is PartsExportCompressIO)
                        {
                            //保存者
                            PartsExportCompressIO saver = (PartsExportCompressIO)this.owner_.IO;
                            saver.Save(tmp.Path);
                            tmp.PublishToPath(this.owner_.projectPath_, true);
                        }
                    }
            }
        }

        /// <summary>
        /// プロジェクト名を付与したファイル名を返す。
        /// </summary>
        /// <returns></returns>
        public override bool Move(string path)
        {
            // Checks run in order: the target must not exist, the source must exist, and the
            // source must be locked under the current signature. Only then are the locks swapped,
            // the file moved and the registry updated. Any exception is shown to the user and
            // gives false.
            try
            {
                string move_from_path = projectPath_;
                bool is_Exit_Moveto_path = File.Exists(path);
                if (is_Exit_Moveto_path == true)
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.Mes_ConvertProjectExistProject), MessageDialog.CaptionType.Error);
                    return false;
                }

                if (!File.Exists(projectPath_))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_FileNotFound, projectPath_), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                    return false;
                }
                
                PartsFileProjectIO.IsLockedResult ios = PartsFileProjectIO.IsLockedFile(move_from_path);
                if (!ios.IsLockedWithCurrentSignature())
                {
                    ios.ShowFailedLockMessage();
                    return false;
                }

                // The new path is locked before the old one is released, so the project is never
                // left without a lock while both steps succeed.
                if(!PartsFileProjectIO.Lock(path, false, false))
                {
                    return false;
                }
                PartsFileProjectIO.UnLock(move_from_path, false, false);
                
                File.Move(projectPath_, path);
                SetNewPath(path);
                // Keys are built from the old and new paths so the same manager is removed under
                // the old key and added back under the new one.
                IProjectKey from_key = RenranoModule.CommonServiceFactory.CreateProjectKey(move_from_path);
                IProjectKey to_key = RenranoModule.CommonServiceFactory.CreateProjectKey(path);
                ParentWindow.Projects.Remove(from_key);
                ParentWindow.Projects.Add(to_key, this);

                ParentWindow.ProjectWindow.Refresh();

                return true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

            return false;
        }

        /// <summary>
        /// パスを変更する。
        /// </summary>
        /// <param name="path"></param>
        public void SetNewPath(string path)
        {
            // GetFileName keeps the extension, so a move to C:\p\b.qcom names the project b.qcom.
            this.Project.Name = this.Project.Header.Name = System.IO.Path.GetFileName(path);
            this.Project.FixName = this.Project.Name;
            this.projectPath_ = path;

            // Retargets the compressed IO so later saves go to the new path.
            if (this.IO is PartsExportCompressIO)
                (this.IO as PartsExportCompressIO).ChangeCompressPath(path, true);

        }

        /// <summary>
        /// プロジェクト内のシートのファイルパスを取得する
        /// </summary>
        /// <param name="sheet_name"></param>
        /// <returns></returns>
        public override string ProjectDirectryAndSheetName(string sheet_name)
        {
            // Example: a ProjectPath of C:\p\a.qcom with sheet S gives C:\p\a\S. When ProjectPath
            // is null or empty, the result is a backslash followed by the sheet name.
            string dir_path = ProjectPath;

            if (!string.IsNullOrEmpty(ProjectPath))
            {
                string exe = System.IO.Path.GetExtension(dir_path);
                if (!string.IsNullOrEmpty(exe))
                {
                    dir_path = dir_path.Replace(exe, string.Empty);
                }
            }

            return dir_path + "\\" + sheet_name;
        }

        #endregion メソッド
    }
}
