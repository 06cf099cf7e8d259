/*
 * Declares the callback signature used to notify PCB 3D body edits.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Enums;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.EventHandler
{
    public delegate void Pcb3dBodiesEditedEventHandler(object sender, Pcb3dBodiesEditedArgs e);
}
