/*
 * Node of a breadcrumb explorer tree: children are reached by index, the parent through
 * ParentNode, and neighbours by up and down moves, across levels or within one level.
 */
namespace Renrano.UI.Dialog
{
    public interface IBreadCrumbExplorerNode
    {
        bool IsExpanded { get; set; }

        IBreadCrumbExplorerNode Get(int index);

        int ItemsCount { get; }

        int IndexOf(IBreadCrumbExplorerNode node);

        IBreadCrumbExplorerNode ParentNode { get; }

        IBreadCrumbExplorerNode GetDownNode();

        IBreadCrumbExplorerNode GetDownNodeSameLevel();

        IBreadCrumbExplorerNode GetUpNode();

        IBreadCrumbExplorerNode GetUpNodeSameLevel();
    }
}
