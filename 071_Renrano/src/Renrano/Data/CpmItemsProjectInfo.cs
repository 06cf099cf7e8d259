/*
 * Immutable project entry holding an ID, a name and its CAD project entries.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;

namespace Renrano.Data
{
    public class CpmItemsProjectInfo : ICpmItemsProjectInfo
    {
        private readonly int _id;
        private readonly string _name;
        private readonly ICpmItemsCadProjectInfo[] _cad_projects;

        public int Id => _id;
        public string Name => _name;
        public ICpmItemsCadProjectInfo[] CadProjects => _cad_projects;

        public CpmItemsProjectInfo(
            int id,
            string name,
            IEnumerable<ICpmItemsCadProjectInfo> cad_projects)
        {
            _id = id;
            _name = name;
            // Copies the sequence into a new array, so later changes to the source are not seen; a
            // null argument throws ArgumentNullException. Callers still get this same array and
            // can change its elements.
            _cad_projects = new List<ICpmItemsCadProjectInfo>(cad_projects).ToArray();
        }
    }
}
