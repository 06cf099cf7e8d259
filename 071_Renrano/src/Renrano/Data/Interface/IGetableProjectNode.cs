/*
 * Project tree source: project name and path, plus its IProjectNode entries.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IGetableProjectNode
    {
        string ProjectName { get; }
        string ProjectPath { get; }

        IEnumerable<IProjectNode> GetProjectNodes();
    }
}
