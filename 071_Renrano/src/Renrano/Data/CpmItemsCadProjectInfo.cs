/*
 * Immutable CAD project entry with an ID, a name and the name of its parent project.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmItemsCadProjectInfo : ICpmItemsCadProjectInfo
    {
        private readonly int _id;
        private readonly string _name;
        private readonly string _parent_cpm_project_name;

        public int Id => _id;
        public string Name => _name;
        public string ParentCpmProjectName => _parent_cpm_project_name;

        public CpmItemsCadProjectInfo(
            int id,
            string name,
            string parent_cpm_project_name
            )
        {
            _id = id;
            _name = name;
            _parent_cpm_project_name = parent_cpm_project_name;
        }

        /// <summary>
        /// Hashes on Id alone, matching Equals, so entries with the same Id collapse in hash sets
        /// and dictionaries even if their names differ.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        /// <summary>
        /// Only another CpmItemsCadProjectInfo with the same Id is equal; other
        /// ICpmItemsCadProjectInfo types and null give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is CpmItemsCadProjectInfo p) return p.Id == Id;
            return false;
        }
    }
}
