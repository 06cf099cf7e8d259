namespace Renrano.QualenixVisualize.Pcb3DAssembler;

/// <summary>
/// Gives access to the service that drags 3D bodies.
/// </summary>
public interface IPcb3dBodyDraggerControler
{
    ControllerPcb3dBodyDraggerService Pcb3dBodyDraggerService { get; }
}
