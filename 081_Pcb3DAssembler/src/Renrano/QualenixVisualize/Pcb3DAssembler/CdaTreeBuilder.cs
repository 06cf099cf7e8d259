/*
 * Converts a QUALENIX CDA node hierarchy into a tree of CdaTreeNode objects. Build checks the
 * root's type and passes it to BuildInternal, which recurses depth-first, copying each node's name
 * and keeping a reference to the source node.
 */
using QUALENIX.Kernel.RxCommonDataAccess;
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public static class CdaTreeBuilder
{
    /// <summary>
    /// Builds a tree starting from a generic QUALENIX root.
    /// </summary>
    public static CdaTreeNode Build(OdRxModelTreeBaseNode root)
    {
        // A root that is not an OdTvCDATreeNode, null included, yields an empty node with no name
        // and no children.
        if (root is OdTvCDATreeNode odTvCDATreeNode == false)
        {
            return new CdaTreeNode();
        }
        return BuildInternal(odTvCDATreeNode);
    }


    private static CdaTreeNode BuildInternal(OdTvCDATreeNode n)
    {
        var node = new CdaTreeNode
        {
            Name = n.getNodeName(),
            OdTvCDATreeNode = n
        };
    
        foreach (var child in n.getChildren())
        {
            // Children of any other type are dropped, together with everything beneath them.
            if (child is OdTvCDATreeNode cdaNode)
            {
                var childNode = BuildInternal(cdaNode);
                if (childNode != null)
                {
                    node.Children.Add(childNode);
                }
            }
        }
    
        return node;
    }
}
