/*
 * Supplies an OrgFilePath string and a Project.
 */
using Renrano.Data;

namespace Renrano.Data.Interface
{
    public interface IReadCpmProjectInfoProvider
    {
        string OrgFilePath { get; }
        Project Project { get; }
    }
}
