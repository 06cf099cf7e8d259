/*
 * Implements IProjectIO by forwarding each call to the static Soap.CPM.API. Interface-typed
 * arguments are turned into service types with the matching converter's Convert, and results are
 * mapped back with ConvertBack. The class has no fields, so all connection state lives in the
 * static API. Project builds it with Setup() before storing it as CpmIO. The array-returning
 * UploadFile writes server-assigned ids and metadata back into the caller's objects.
 * GetProjectName builds "CPM\…" display paths from the workspace id and project or file names.
 */
using LM = System.Renrano_;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using static Renrano.Utility.Extension.String_;

using Renrano.Utility.Cache;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
namespace Renrano.Data.IO
{
    using Interface;
    using Renrano.Data.Extension;
    using Renrano.Utility.Const;
    using Renrano.Utility.IO;
    using Soap;
    using System;
    using Web;

    public class ProjectCpmIO : IProjectIO
    {
        /// <summary>
        /// Returning this lets Project create, set up and store the instance in one expression.
        /// </summary>
        public IProjectIO Setup()
        {
            Soap.CPM.API.SetUp();
            return this;
        }
        public void Stop()
        {
            Soap.CPM.API.Stop();
        }


        /// <summary>
        /// ProjectEmptyIO reports false here, so callers can tell a real CPM backend from the
        /// placeholder.
        /// </summary>
        public bool IsValid => true;
        public Interface.ICpmSettingFile GetSetting()
        {
            return CpmSettingFileConverter.ConvertBack(Soap.CPM.API.GetSetting());
        }
        public void SetSetting(Interface.ICpmSettingFile setting)
        {
            Soap.CPM.API.UploadSetting(CpmSettingFileConverter.Convert(setting));
            return;
        }

        public Interface.ICpmFileId Export(Interface.ICpmProjectId project_id, Interface.ICpmFileId cad_project_id, IEnumerable<Interface.ICpmExportFile> files)
        {
            // The export files are converted through a deferred Select, so each Convert runs only
            // when the API enumerates the sequence.
            return CpmFileIdConverter.ConvertBack(Soap.CPM.API.Export(CpmProjectIdConverter.Convert(project_id), CpmFileIdConverter.Convert(cad_project_id), files.Select(_ => CpmExportFileConverter.Convert(_))));
        }
        public Interface.ICpmFileLockState Lock(Interface.ICpmFileId id)
        {
            var f_state = Soap.CPM.API.Lock(CpmFileIdConverter.Convert(id));
            return CpmFileLockStateConverter.ConvertBack(f_state);
        }
        public Interface.ICpmFileLockState UnLock(Interface.ICpmFileId id)
        {
            var f_state = Soap.CPM.API.UnLock(CpmFileIdConverter.Convert(id));
            return CpmFileLockStateConverter.ConvertBack(f_state);
        }
        public void Delete(Interface.ICpmFileId id)
        {
            Soap.CPM.API.Delete(CpmFileIdConverter.Convert(id));
        }
        public void Rename(Interface.ICpmFileId id, string new_name)
        {
            Soap.CPM.API.Rename(CpmFileIdConverter.Convert(id), new_name);
        }

        /// <summary>
        /// ファイル名とか書き換わる
        /// </summary>
        public Interface.ICpmFile[] UploadFile(Interface.ICpmProjectId project_id, Interface.ICpmFile[] files, bool need_conflict_check = true)
        {
            // Calls the full overload with a null CcmLink.
            return UploadFile(project_id, files, need_conflict_check, null);
        }
        public Interface.ICpmFile[] UploadFile(Interface.ICpmProjectId project_id, Interface.ICpmFile[] files, bool need_conflict_check, Soap.CPM.CadItems.CcmLink ccm_link)
        {
            var f_files = Soap.CPM.API.UploadFile(CpmProjectIdConverter.Convert(project_id), CpmFileArrayConverter.Convert(files), need_conflict_check, ccm_link);
            // Results are paired with inputs by index. The loop runs over the returned array, so
            // it must not be longer than files, and any extra input files keep their old info.
            for (var i = 0; i < f_files.Length; i++)
            {
                // Five fields are copied into the caller's objects: FileId, CpmProjectName,
                // UpdatedAt, RevisionUpdatedAt and LockState. The same array is returned, updated
                // in place.
                files[i].Info.FileId = CpmFileIdConverter.ConvertBack(f_files[i].Info.FileId);
                files[i].Info.CpmProjectName = f_files[i].Info.CpmProjectName;
                files[i].Info.UpdatedAt = f_files[i].Info.UpdatedAt;
                files[i].Info.RevisionUpdatedAt = f_files[i].Info.RevisionUpdatedAt;
                files[i].Info.LockState = CpmFileLockStateConverter.ConvertBack(f_files[i].Info.LockState);
            }
            return files;
        }

        /// <summary>
        /// Create only
        /// </summary>
        public void UploadFile(Interface.ICpmProjectId project_id, IEnumerable<Interface.ICpmFile[]> projects, bool need_conflict_check = true)
        {
            // Unlike the array overload, nothing is returned or copied back, so the caller's file
            // objects keep their pre-upload ids.
            Soap.CPM.API.UploadFile(CpmProjectIdConverter.Convert(project_id), projects.Select(_ => CpmFileArrayConverter.Convert(_)), need_conflict_check);
        }
        public void UploadFile(Interface.ICpmProjectId project_id, IEnumerable<Interface.ICpmFile[]> projects, bool need_conflict_check, IEnumerable<Soap.CPM.CadItems.CcmLink> ccm_links)
        {
            // Same as the previous overload, with the CcmLink sequence passed through unchanged.
            Soap.CPM.API.UploadFile(CpmProjectIdConverter.Convert(project_id), projects.Select(_ => CpmFileArrayConverter.Convert(_)), need_conflict_check, ccm_links);
        }
        public Interface.ICpmFile[] DownloadFile(Interface.ICpmProjectId project_id, Interface.ICpmFileId[] file_ids)
        {
            return CpmFileArrayConverter.ConvertBack(Soap.CPM.API.DownloadFile(CpmProjectIdConverter.Convert(project_id), CpmFileIdArrayConverter.Convert(file_ids)));
        }
        public Interface.ICpmFile[] DownloadFile(Interface.ICpmProjectId project_id)
        {
            return CpmFileArrayConverter.ConvertBack(Soap.CPM.API.DownloadFile(CpmProjectIdConverter.Convert(project_id)));
        }
        public Interface.ICpmCadExportFile DownloadCadExportFile(Interface.ICpmFileId file_id)
        {
            return CpmCadExportFileConverter.ConvertBack(Soap.CPM.API.DownloadCadExportItem(CpmFileIdConverter.Convert(file_id)));
        }
        public void ClearNotFoundMark(Interface.ICpmProjectId project_id)
        {
            Soap.CPM.API.ClearNotFoundMark(CpmProjectIdConverter.Convert(project_id));
        }

        /// <summary>
        /// スキーマがそこにある前提
        /// </summary>
        public Interface.ICpmItemsProjectInfo GetProjectInfo(Interface.ICpmProjectId project_id, bool is_force = false)
        {
            return CpmItemsProjectInfoConverter.ConvertBack(Soap.CPM.API.GetProjectInfo(CpmProjectIdConverter.Convert(project_id), is_force));
        }

        /// <summary>
        /// スキーマがそこにある前提
        /// </summary>
        public Interface.ICpmItemsCadProjectInfo GetCadProjectInfo(Interface.ICpmProjectId project_id, bool is_force = false)
        {
            return CpmItemsCadProjectInfoConverter.ConvertBack(Soap.CPM.API.GetCadProjectInfo(CpmProjectIdConverter.Convert(project_id), is_force));
        }


        public Interface.ICpmFileInfo GetFileInfo(Interface.ICpmProjectId project_id, bool need_update_cache = true, bool is_force = false)
        {
            // Looks up file info by project id; the next overload does the same by file id. Both
            // pass the cache and force flags straight to the API.
            return CpmFileInfoConverter.ConvertBack(Soap.CPM.API.GetFileInfo(CpmProjectIdConverter.Convert(project_id), need_update_cache, is_force));
        }

        /// <summary>
        /// ファイルスキーマを取って来て、ファイル付加情報格納構造に設定して返す。
        /// </summary>
        public Interface.ICpmFileInfo GetFileInfo(Interface.ICpmFileId file_id, bool need_update_cache = true, bool is_force = false)
        {
            return CpmFileInfoConverter.ConvertBack(Soap.CPM.API.GetFileInfo(CpmFileIdConverter.Convert(file_id), need_update_cache, is_force));
        }
        public string GetProjectName(Interface.ICpmProjectId project_id, bool is_need_update_cache = true)
        {
            // A positive Id selects the project lookup. Any other value is treated as a CAD
            // project file and looked up through its file info.
            if (project_id.Id > 0)
            {
                // プロジェクト形式で思考
                var prj = Soap.CPM.API.GetProjectInfo(CpmProjectIdConverter.Convert(project_id), is_need_update_cache);
                if (!(prj is null))
                {
                    // Example: workspace "W" and project name "Board" give "CPM\W\Board".
                    return CreateCpmProjectName(Soap.CPM.Helper.Workspace.GetCurrentWorkspaceID(), prj.Name);
                }
                else
                {
                    // A missing project is named by its numeric Id, for example Id 5 gives
                    // "CPM\W\5 (not found)".
                    return CreateNotFoundProjectName(Soap.CPM.Helper.Workspace.GetCurrentWorkspaceID(), project_id.Id);
                }
            }
            else
            {
                // ファイル形式で思考
                var f = Soap.CPM.API.GetFileInfo(CpmProjectIdConverter.Convert(project_id), is_need_update_cache, false);
                if (f != null)
                {
                    // Example: CpmProjectName "P" and FileName "F" give "CPM\W\P\F".
                    return CreateCadProjectName(Soap.CPM.Helper.Workspace.GetCurrentWorkspaceID(), f.CpmProjectName, f.FileName);
                }
            }
            // Reached only when the file lookup returns null; the name then uses CadProjectId, for
            // example 12 gives "CPM\W\12 (not found)".
            return CreateNotFoundProjectName(Soap.CPM.Helper.Workspace.GetCurrentWorkspaceID(), project_id.CadProjectId);
        }

        public static string CreateCpmProjectName(string workspace_id, string cpm_project_name) => $"CPM\\{workspace_id}\\{cpm_project_name}";
        public static string CreateCadProjectName(string workspace_id, string cpm_project_name, string cpm_cad_project_name) => $"CPM\\{workspace_id}\\{cpm_project_name}\\{cpm_cad_project_name}";
        public static string CreateNotFoundProjectName(string workspace_id, int project_id) => $"CPM\\{workspace_id}\\{project_id} (not found)";

    }
}
