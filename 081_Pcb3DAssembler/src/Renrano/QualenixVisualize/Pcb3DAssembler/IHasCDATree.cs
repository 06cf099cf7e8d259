namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IHasCDATree
{
    /// <summary>
    /// Marks the given tree node as the current selection.
    /// </summary>
    void SetSelected(CdaTreeNode simple_tree_node);

    CdaTreeNode CdaTreeNode { get; }
}
