using System;
using System.IO;
using System.Text.RegularExpressions;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.QFileCreator;
using static Renrano.Soap.CPM.Helper;

namespace Renrano.UI.Manager
{
	/// <summary>
	/// Define a key unambiguously distinguishing a project of the cpm based or local one.
	/// </summary>
	public class ProjectKey : IProjectKey
	{
		/// <summary>
		/// Equals, GetHashCode and ToString branch on this flag. Every constructor sets it so it
		/// matches CpmCadProjectId.HasValue.
		/// </summary>
		private bool isLocalProject;

		private string localPath;

		/// <summary>
		/// Return whether the instance is a key of a cpm based project or not.
		/// </summary>
		public bool IsCpmProject => this.CpmCadProjectId.HasValue;


		/// <summary>
		/// Return whether the instance is a key of an local project or not.
		/// </summary>
		public bool IsLocalProject => !this.CpmCadProjectId.HasValue;


		/// <summary>
		/// Return a cpm based project's CadProject ID.
		/// </summary>
		public int? CpmCadProjectId { get; }


		/// <summary>
		/// Return a cpm based project's Workspace ID.
		/// </summary>
		public string WorkSpaceId { get; }


		/// <summary>
		/// Return a project name.
		/// </summary>
		public string ProjectName { get; }


		/// <summary>
		/// Return parent project name.
		/// </summary>
		public string ParentProjectName { get; }


		public ProjectKey(IProjectManager project_manager) {

			this.isLocalProject = true;

			if (project_manager is ICpmProjectManager) {

				this.isLocalProject = false;

				// Without a file id mapper, the id falls back to the hash of FixPath. WorkSpaceId
				// and both names stay null.
				if (project_manager.Project.CpmFileIdMapper == null) {

					Renrano.Utility.Debug.Setting.Break();
					this.CpmCadProjectId = project_manager.Project.FixPath.GetHashCode();
				}
				else {

					this.CpmCadProjectId = project_manager.Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id;
					this.ParentProjectName = project_manager.Project.CpmFileIdMapper.ProjectCpmFileInfo.CpmProjectName;
					this.WorkSpaceId = Workspace.GetCurrentWorkspaceID();
					this.ProjectName = project_manager.ProjectName;
				}

				if (this.ParentProjectName.IsEmpty()) {
					Renrano.Utility.Debug.Setting.Break();
				}

			}
			else {

				this.localPath = project_manager.ProjectPath;
				this.ProjectName = Path.GetFileNameWithoutExtension(this.localPath);
			}
		}

		/// <summary>
		/// Return a key created from specified CpmCadProjectId.
		/// </summary>
		/// <param name="cpm_cad_project_id"></param>
		public ProjectKey(int cpm_cad_project_id) {
			this.isLocalProject = false;
			this.CpmCadProjectId = cpm_cad_project_id;
		}

		/// <summary>
		/// Create a key from the specified project path. A path that is not of the cpm form is kept as a local path.
		/// </summary>
		/// <param name="project_path"></param>
		public ProjectKey(string project_path) {
			(string WorkSpaceId, int? cpmId, string ParentProjectName, string ProjectName) =
				_parse_path(project_path);

			// Any path the pattern does not match, including one whose id overflows int, becomes a
			// local key holding the path unchanged.
			if (WorkSpaceId == null || !cpmId.HasValue) {
				this.isLocalProject = true;
				this.localPath = project_path;
				this.ProjectName = Path.GetFileNameWithoutExtension(this.localPath);
			}
			else {

				this.isLocalProject = false;
				this.CpmCadProjectId = cpmId.Value;
				this.WorkSpaceId = WorkSpaceId;
				this.ParentProjectName = ParentProjectName;
				this.ProjectName = ProjectName;

				if (this.ParentProjectName.IsEmpty()) {
					Renrano.Utility.Debug.Setting.Break();
				}
			}
		}

		/// <summary>
		/// Get the project path built from the current information.
		/// </summary>
		public string GetProjectPath() {

			if (this.IsCpmProject) {

				if (this.ParentProjectName.IsEmpty()) {
					Renrano.Utility.Debug.Setting.Break();
				}

				return ProjectCpmIO.CreateCadProjectName(this.WorkSpaceId, this.ParentProjectName, this.ProjectName);
			}

			return this.localPath;
		}

		/// <summary>
		/// Return whether the object equals to self or not.
		/// </summary>
		public static bool operator !=(ProjectKey left, ProjectKey right) {
			return !(left == right);
		}

		/// <summary>
		/// Return whether the object equals to self or not.
		/// </summary>
		public static bool operator ==(ProjectKey left, ProjectKey right) {

			// This also covers both sides being null.
			if (ReferenceEquals(left, right)) {
				return true;
			}

			if (left is null) {
				return false;
			}
			if (right is null) {
				return false;
			}

			return left.Equals(right);
		}

		/// <summary>
		/// Try to get a project id from the specific project path.
		/// </summary>
		/// <param name="project_path"> The project path which can be form both cpm and local. </param>
		/// <param name="cpm_cad_project_id"> A cpm id set here. If it is not a cpm path, -1 is set. </param>
		/// <returns> This method returns whether the specified project path is cpm form path or not. </returns>
		public static bool TryParseCpmCadProjectId(string project_path, out int cpm_cad_project_id) {

			var cpm_project_id = -1;

			(string WorkSpaceId, int? cpmId, string ParentProjectName, string ProjectName) =
					_parse_path(project_path);

			// _parse_path returns either all nulls or all values, so a non-null WorkSpaceId
			// guarantees cpmId has a value.
			if (WorkSpaceId == null) {
				cpm_cad_project_id = cpm_project_id;
				return false;
			}

			cpm_cad_project_id = cpmId.Value;
			return true;
		}

		/// <summary>
		/// Return whether the object equals to self or not.
		/// </summary>
		public override bool Equals(object obj) {

			var right = obj as ProjectKey;
			ProjectKey left = this;

			if (right == null) {
				return false;
			}

			// A local key never equals a cpm key. Local keys compare paths with ordinal,
			// case-sensitive string equality. Cpm keys compare only the id, ignoring workspace and
			// names.
			if (left.isLocalProject != right.isLocalProject) {
				return false;
			}

			return (left.isLocalProject ?
				left._get_local_project_key() == right._get_local_project_key() :
				left._get_cpm_project_key() == right._get_cpm_project_key());
		}

		/// <summary>
		/// Return a hashcode unique in each format of project path.
		/// </summary>
		public override int GetHashCode() {
			// This mirrors Equals so equal keys hash alike.
			return (this.isLocalProject ?
				this._get_local_project_key().GetHashCode() :
				this._get_cpm_project_key().GetHashCode());
		}

		/// <summary>
		/// Return a string form of key according to type of the project.
		/// </summary>
		public override string ToString() {
			return (this.isLocalProject ?
				this.localPath :
				this.CpmCadProjectId.ToString());
		}

		/// <summary>
		/// Build project path from cpm id and project name.
		/// </summary>
		public static string BuildPath(string workspace_name, int cpm_id, string parent_cpm_project_name, string project_name) {
			// The id and parent name appear twice. For example, ("ws", 12, "Board", "Main") gives
			// "/Environments/ws/Projects/12_Board/12_Board/Main.qproj".
			return $"/Environments/{workspace_name}/Projects/{cpm_id}_{parent_cpm_project_name}/{cpm_id}_{parent_cpm_project_name}/{project_name}.qproj";
		}

		/// <summary>
		/// Build project path from cpm id and project name.
		/// </summary>
		public static string BuildPath(int cpm_id, string parent_cpm_project_name, string project_name) {
			return $"/Environments/{Workspace.GetCurrentWorkspaceID()}/Projects/{cpm_id}_{parent_cpm_project_name}/{cpm_id}_{parent_cpm_project_name}/{project_name}.qproj";
		}

		/// <summary>
		/// Parse project path.
		/// </summary>
		private static (string WorkSpaceId, int? cpmId, string ParentProjectName, string ProjectName)
			_parse_path(string path) {

			// The match is not anchored, so the pattern can sit anywhere in the path. The repeated
			// group 1 keeps only its last capture, leading slash included. For
			// "../Environments/ws/Projects/12_B/12_B/Main.qproj", group 1 is "/ws". Group 3 is
			// never read.
			var pattern = @"\.\.(\/[^\/]+)*\/Projects\/(\d+)_[^\/]+\/(\d+)_([^\/]+)\/([^\/]+)\.qproj";
			var regex = new Regex(pattern, RegexOptions.Compiled);

			var match = regex.Match(path);

			// Digits that overflow int fail TryParse, and the path is then treated as not cpm.
			if (match.Success && int.TryParse(match.Groups[2].Value, out var id)) {

				return (match.Groups[1].Value, id, match.Groups[4].Value, match.Groups[5].Value);
			}

			return (null, null, null, null);
		}

		private int _get_cpm_project_key() {
			return this.CpmCadProjectId.Value;
		}

		private string _get_local_project_key() {
			return this.localPath;
		}

	}
}
