namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IPartVisibility
{
    /// <summary>
    /// Shows or hides parts in the view.
    /// </summary>
    bool PartVisible { get; set; }
}
