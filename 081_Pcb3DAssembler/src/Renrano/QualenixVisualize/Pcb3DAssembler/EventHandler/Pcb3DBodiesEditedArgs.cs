/*
 * Event data for an edit of 3D bodies. It pairs the edit action with the draggable entity it
 * concerns; both are captured once from the primary constructor and exposed only through getters.
 */
namespace Renrano.QualenixVisualize.Pcb3DAssembler.EventHandler;
using System;
using Renrano.QualenixVisualize.Pcb3DAssembler.Enums;

public class Pcb3dBodiesEditedArgs(Pcb3dBodiesEditedAction pcb_3d_bodies_edited_action, Pcb3dBodyDraggableEntity pcb_3d_body_draggable_entity) : EventArgs
{
    /// <summary>
    /// Kept in readonly fields, so handlers see the same values for the whole life of the event.
    /// </summary>
    private readonly Pcb3dBodiesEditedAction _pcb_3d_bodies_edited_action = pcb_3d_bodies_edited_action;
    private readonly Pcb3dBodyDraggableEntity _pcb_3d_body_draggable_entity = pcb_3d_body_draggable_entity;

    public Pcb3dBodiesEditedAction Pcb3dBodiesEditedAction
    {
        get
        {
            return _pcb_3d_bodies_edited_action;
        }
    }

    public Pcb3dBodyDraggableEntity Pcb3dBodyDraggableEntity
    {
        get
        {
            return _pcb_3d_body_draggable_entity;
        }
    }
}
