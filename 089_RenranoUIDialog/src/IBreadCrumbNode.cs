/*
 * Read-only breadcrumb node giving its identifier, names, expansion state and child nodes for
 * building a path.
 */
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public interface IBreadCrumbNode
    {
        string ID { get; }

        string Name { get; }

        string ViewName { get; }

        bool IsExpanded { get; }

        IEnumerable<IBreadCrumbNode> Nodes { get; }
    }
}
