using System.Collections.Generic;
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

/// <summary>
/// Plain snapshot of a CDA tree; only this assembly can set its members.
/// </summary>
public sealed class CdaTreeNode
{
    /// <summary>
    /// Display name for node (Database/Model/Entity)
    /// </summary>
    public string Name { get; internal set; }

    /// <summary>
    /// The actual QUALENIX object associated with this node.
    /// </summary>
    public OdTvCDATreeNode OdTvCDATreeNode { get; internal set; }

    /// <summary>
    /// Child nodes in traversal order.
    /// </summary>
    public List<CdaTreeNode> Children { get; internal set; } = new List<CdaTreeNode>();
}
