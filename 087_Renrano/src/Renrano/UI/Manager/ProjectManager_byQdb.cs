/*
 * Manages projects loaded from qdb data. ReadFromQdb deserializes XML when given an existing file.
 * Otherwise it treats the name as a header looked up through Parts and loads the project from that
 * header. Move always throws. ProjectDirectryAndSheetName builds a backslash path from the
 * project's directory chain stored in SQLite, followed by the project and sheet names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Renrano.Utility.Debug;
using Renrano.Interface.UI.Window;
using Project = Renrano.Data.Project;
using SerializableObject = Renrano.Data.SerializableObject;
using ProgressNavigator = Renrano.Utility.CSharp.ProgressNavigator;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// qdbファイルから読み込まれるプロジェクトマネージャです。
    /// </summary>
    public class ProjectManager_byQdb : ProjectManager
    {
        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="project"></param>
        protected override ProjectManager _create_project_manager(IRenranoWindow parent, Project project)
        {
            // The new manager wraps the given project with no extra state.
            return new ProjectManager_byQdb(parent, project);
        }

        /// <summary>
        /// qdbファイルを読み込んでプロジェクトマネージャを作成する
        /// </summary>
        /// <param name="file_name"></param>
        internal static ProjectManager ReadFromQdb(string file_name)
        {
            //作成
            using (var pn = ProgressNavigator.CreateNavigator((string)null))
            {
                Project project = null;
                // An existing file is read as XML. The as cast yields null if the deserialized
                // object is not a Project.
                if (File.Exists(file_name))
                {
                    using (pn.CreateSubNavigator(0.3, 100))
                    {
                        //読み込み
                        using (FileStream stream = new FileStream(file_name, FileMode.Open, FileAccess.Read))
                        {
                            project = SerializableObject.DeserializeXml(stream) as Project;
                        }
                    }
                }
                else
                {
                    using (pn.CreateSubNavigator(0.3, 100))
                    {
                        //qdbファイル内を検索し、必要なファイルのみを取り出す
                        AbstractHeader projectH;
                        // A name that matches no header leaves projectH null, so project stays
                        // null.
                        projectH = Parts.At(Parts.Header.Create(file_name, null));
                        if (projectH != null)
                        {
                            //プロジェクトの読み込み
                            project = projectH.LoadProject(null);
                        }
                    }
                }
                // Returns null when neither route produced a project.
                if (project == null) return null;
                using (pn.CreateSubNavigator(1, 100))
                    return new ProjectManager_byQdb(null, project);
            }
        }

        /// <summary>
        /// プロジェクトマネージャを作成します。
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        internal ProjectManager_byQdb(IRenranoWindow parent_window, Project project, bool is_temp = false) : base(parent_window, project, is_temp)
        { }

        /// <summary>
        /// プロジェクト名を付与したファイル名を返す。
        /// </summary>
        /// <returns></returns>
        public override bool Move(string path)
        {
            // Moving is not supported for this kind of project, and any call throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Qdbプロジェクト内のシートのファイルパスを取得する
        /// </summary>
        /// <param name="sheet_name"></param>
        /// <returns></returns>
        public override string ProjectDirectryAndSheetName(string sheet_name)
        {
            string name = sheet_name;

            // A header that is not a ProjectBone, or a ProjectBone with no Directory, gives the
            // bare sheet name.
            if (Project.Header is ProjectBone)
            {
                ProjectBone project_bone = Project.Header as ProjectBone;

                if (project_bone.Directory == null)
                {
                    return name;
                }
                
                // The helper is created inside the using block but used after the SQLite object
                // has been disposed.
                SQLite.DirectoryHelper helper = null;
                using (SQLite sql = Parts.DefaultIO.CreateReadonlySQLite())
                {
                    helper = sql.CreateDirectoryHelper();                   
                }

                if (helper.At(project_bone.Directory.ID) != null)
                {
                    // Example: with directory names Root and Sub, project P and sheet S, the
                    // result is \Root\Sub\P\S, with the directory names in the order
                    // GetNames_Top2Bottom returns them.
                    List<string> txts = helper.GetNames_Top2Bottom(project_bone.Directory.ID);
                    txts.Add(ProjectName);
                    txts.Add(sheet_name);

                    name = "\\" + string.Join("\\", txts.ToArray());
                }
                else
                {
                    // A directory ID the helper cannot find falls back to the bare sheet name.
                    name = sheet_name;
                }
            }

            return name;
        }

        
    }
}
