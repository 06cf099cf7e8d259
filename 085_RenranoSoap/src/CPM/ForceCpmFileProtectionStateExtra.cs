/*
 * Describes query results as a project that holds a list of CAD projects, with each CAD project
 * naming its parent CPM project. All values are fixed at construction.
 */
using Renrano.Soap.Account;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMのプロジェクト情報
    /// </summary>
    public class ForceCpmItemsProject : Interface.IForceCpmCadItemsQueriesProject
    {
        /// <summary>
        /// プロジェクトのファイルID
        /// </summary>
        public int Id {  get; }

        /// <summary>
        /// プロジェクト名.
        /// </summary>
        public string Name { get; }

        public List<Interface.IForceCpmCadItemsQueriesCadProject> CadProjects { get; }

        public ForceCpmItemsProject(int id, string name, IEnumerable<Interface.IForceCpmCadItemsQueriesCadProject> cad_projects)
        {
            Id = id;
            Name = name;
            // The sequence is copied into a new list, so later changes to the source do not alter
            // CadProjects; a null sequence makes ToList throw.
            CadProjects = cad_projects.ToList();
        }
    }

    /// <summary>
    /// One CAD project entry, holding its file ID, its name and the name of the CPM project it
    /// links to.
    /// </summary>
    public class ForceCpmItemsCadProject : Interface.IForceCpmCadItemsQueriesCadProject
    {
        /// <summary>
        /// CADプロジェクトのファイルID
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// プロジェクト名.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// CADと紐づくPCBComponentの名前.
        /// </summary>
        public string ParentCpmProjectName { get; }

        public ForceCpmItemsCadProject(int id, string name, string parent_cpm_project_name)
        {
            Id = id;
            Name = name;
            ParentCpmProjectName = parent_cpm_project_name;
        }
    }
}
