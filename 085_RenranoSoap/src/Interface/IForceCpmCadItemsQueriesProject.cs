using System.Collections.Generic;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// A project as returned by the parts-list query, with the CAD projects it contains.
    /// </summary>
    public interface IForceCpmCadItemsQueriesProject
    {
        /// <summary>
        /// プロジェクトのID
        /// </summary>
        int Id { get; }

        /// <summary>
        /// プロジェクトの名前
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 内包するCADプロジェクト
        /// </summary>
        List<IForceCpmCadItemsQueriesCadProject> CadProjects { get; }
    }
}
