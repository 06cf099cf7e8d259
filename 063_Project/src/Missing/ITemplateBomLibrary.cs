using System.Collections.Generic;

using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Data.Interface;

namespace Renrano.Command.Project.DetailCommand.TemplateExcel
{
    /// <summary>
    /// One row source of the template (Excel) BOM and its difference sheets: the BOM attributes it reads,
    /// the key that groups equal rows, and the key that pairs rows of two revisions.
    /// </summary>
    public interface ITemplateBomLibrary : IBomAttributeReader
    {
        /// <summary>The reference of the row's part (empty for the board-info row).</summary>
        string Reference { get; }

        string GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache);

        string GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache);

        BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys);
    }
}
