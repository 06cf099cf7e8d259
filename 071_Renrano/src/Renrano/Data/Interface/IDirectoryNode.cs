/*
 * Tree node with an id, names, an expansion state and child nodes, which converts to a directory
 * path.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IDirectoryNode
    {
        string ID { get; }
        string Name { get; }
        string ViewName { get; }
        bool IsExpanded { get; }

        IEnumerable<IDirectoryNode> Nodes { get; }

        string ToDirectoryPath();
    }
}
