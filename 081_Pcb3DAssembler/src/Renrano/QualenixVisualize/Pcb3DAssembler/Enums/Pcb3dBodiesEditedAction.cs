/*
 * Names the three kinds of edit reported for PCB 3D bodies.
 */
namespace Renrano.QualenixVisualize.Pcb3DAssembler.Enums
{
    public enum Pcb3dBodiesEditedAction
    {
        Added,
        Removed,
        Modified
    }
}
