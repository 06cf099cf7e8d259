/*
 * Gathers the two sides of a CPM project comparison, left and right, into one snapshot: a display
 * name, a path or name for each side, whether each side counts as CPM, and a SchemaModelToDto
 * built from each side's files. The three constructors cover a local manager against a local
 * manager, a local manager against a CPM project id, and two CPM ids. Every field is fixed at
 * construction except the diff items and FixModel. Every constructor leaves those two null so they
 * can be assigned later.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    using Project = Renrano.Data.IO.Project;
    public class CpmDiffProjectInfo : ICpmDiffProjectInfo
    {
        private readonly string _project_name;
        public string ProjectName { get { return this._project_name; } }

        private readonly string _left_project_path;
        public string LeftProjectPath { get { return this._left_project_path; } }

        private readonly string _right_project_path;
        public string RightProjectPath { get { return this._right_project_path; } }

        private readonly bool _left_project_is_cpm;
        public bool LeftProjectIsCpm { get { return this._left_project_is_cpm; } }

        private readonly bool _right_project_is_cpm;
        public bool RightProjectIsCpm { get { return this._right_project_is_cpm; } }

        private readonly SchemaModelToDto _left_model;
        public SchemaModelToDto LeftModel { get { return this._left_model; } }

        private readonly SchemaModelToDto _right_model;
        public SchemaModelToDto RightModel { get { return this._right_model; } }

        /// <summary>
        /// Diff results and the fixed-up model are the only settable members, and every constructor
        /// leaves both null.
        /// </summary>
        private ICpmProjectDiffItemData[] _diff_data_list;
        public ICpmProjectDiffItemData[] CpmProjectDiffItemDatum
        {
            get { return this._diff_data_list; }
            set { this._diff_data_list = value; }
        }

        private SchemaModelToDto _fix_model;
        public SchemaModelToDto FixModel
        {
            get { return this._fix_model; }
            set { this._fix_model = value; }
        }


        /// <summary>
        /// Both sides are project managers. A side counts as CPM only if it implements
        /// ICpmProjectManager, and each model comes from CreateCpmFiles(null). The display name is
        /// taken from the left project.
        /// </summary>
        public CpmDiffProjectInfo(IProjectManager left_project, IProjectManager right_project)
        {
            this._project_name = left_project.ProjectName;
            this._left_project_path = left_project.CreateProjectKey().GetProjectPath();
            this._left_project_is_cpm = left_project is ICpmProjectManager;
            this._left_model = new SchemaModelToDto(left_project.CreateCpmFiles(null));
            this._right_project_path = right_project.CreateProjectKey().GetProjectPath();
            this._right_project_is_cpm = right_project is ICpmProjectManager;
            this._right_model = new SchemaModelToDto(right_project.CreateCpmFiles(null));
        }

        public CpmDiffProjectInfo(IProjectManager left_project, ICpmProjectId right_project)
        {
            // Id-based sides need the concrete ProjectCpmIO for name lookup and download. If CpmIO
            // is anything else, this throws InvalidOperationException before any field is set.
            if (!(Project.CpmIO is ProjectCpmIO cpm_io))
            {
                throw new System.InvalidOperationException();
            }

            this._project_name = left_project.ProjectName;
            this._left_project_path = left_project.CreateProjectKey().GetProjectPath();
            this._left_project_is_cpm = left_project is ICpmProjectManager;
            this._left_model = new SchemaModelToDto(left_project.CreateCpmFiles(null));
            // For a CPM id, the "path" is the name ProjectCpmIO reports and the model is built
            // from the downloaded file, so constructing this object downloads the right project.
            this._right_project_path = cpm_io.GetProjectName(right_project, true);
            this._right_project_is_cpm = true;
            this._right_model = new SchemaModelToDto(cpm_io.DownloadFile(right_project));
        }

        public CpmDiffProjectInfo(ICpmProjectId left_project, ICpmProjectId right_project)
        {
            if (!(Project.CpmIO is ProjectCpmIO cpm_io))
            {
                throw new System.InvalidOperationException();
            }

            // The name comes from the CPM project info of the left id. If that lookup returns
            // null, the name becomes null instead of throwing.
            this._project_name = cpm_io.GetCadProjectInfo(left_project, false)?.Name;
            this._left_project_path = cpm_io.GetProjectName(left_project, true);
            this._left_project_is_cpm = true;
            this._left_model = new SchemaModelToDto(cpm_io.DownloadFile(left_project));
            this._right_project_path = cpm_io.GetProjectName(right_project, true);
            this._right_project_is_cpm = true;
            this._right_model = new SchemaModelToDto(cpm_io.DownloadFile(right_project));
        }
    }
}
