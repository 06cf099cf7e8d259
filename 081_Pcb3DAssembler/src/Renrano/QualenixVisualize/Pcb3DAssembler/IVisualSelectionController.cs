namespace Renrano.QualenixVisualize.Pcb3DAssembler;

/// <summary>
/// Gives access to a controller's selection service.
/// </summary>
public interface IVisualSelectionController
{
    ControllerSelectionService SelectionService { get; }
}
