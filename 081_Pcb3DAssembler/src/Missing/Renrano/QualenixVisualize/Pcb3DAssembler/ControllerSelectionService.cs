/*
 * Holds the net, part and 3D body groups of one built scene and routes selection requests for them
 * to the selection service of the scene controller's current visualize context. Picks reach
 * listeners through its events: the body overload of AppendSelect raises one itself, while nets,
 * parts and clearing are announced only through the Trigger methods the board controller calls.
 * The body list grows and shrinks through the internal add and remove methods, which the dragger
 * service calls.
 */
using Renrano.QualenixVisualize.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    /// <summary>
    /// Selection of a scene controller's nets, parts and 3D bodies: hands the groups' entities on to the selection
    /// service of the controller's current visualize context and tells the lists which group was picked.
    /// </summary>
    public class ControllerSelectionService : IDisposable
    {
        private readonly ISceneController _scene_controller;
        private readonly List<Pcb3dBodyEntityGroup> _pcb_3d_body_entity_groups;

        public ControllerSelectionService(ISceneController scene_controller, EntityGroup[] net_groups, EntityGroup[] component_part_groups, Pcb3dBodyEntityGroup[] pcb_3d_body_entity_groups)
        {
            _scene_controller = scene_controller;
            // Null arrays become empty ones so the board controller's lookups can scan them
            // without null checks; the body array is copied into a list of its own, so adds and
            // removes don't write through to the caller's array.
            NetGroups = net_groups ?? Array.Empty<EntityGroup>();
            ComponentPartGroups = component_part_groups ?? Array.Empty<EntityGroup>();
            _pcb_3d_body_entity_groups = (pcb_3d_body_entity_groups ?? Array.Empty<Pcb3dBodyEntityGroup>()).ToList();
        }

        public event Action<EntityGroup> NetGroupSelected;

        public event Action<EntityGroup> ComponentPartSelected;

        public event Action<Pcb3dBodyEntityGroup> Pcb3dBodyEntityGroupSelected;

        public event Action<Pcb3dBodyEntityGroup> Pcb3dBodyEntityGroupAdded;

        public event Action<Pcb3dBodyEntityGroup> Pcb3dBodyEntityGroupRemoved;

        public event Action SelectionSetCleared;

        public EntityGroup[] NetGroups { get; }

        public EntityGroup[] ComponentPartGroups { get; }

        public IReadOnlyList<Pcb3dBodyEntityGroup> Pcb3dBodyEntityGroups => _pcb_3d_body_entity_groups;

        /// <summary>
        /// Read anew on each call, so while the controller has no context every selection call
        /// below does nothing.
        /// </summary>
        private SelectionService ContextSelection => _scene_controller?.QualenixVisualizeContext?.SelectionService;

        public void ClearSelectionSet()
        {
            ContextSelection?.ClearSelectionSet();
        }

        /// <summary>
        /// Unlike the body overload, this raises no event; callers announce the pick with the
        /// matching Trigger method.
        /// </summary>
        public void AppendSelect(EntityGroup entity_group)
        {
            if (entity_group == null)
                return;
            ContextSelection?.AppendSelect(entity_group.EntityIds);
        }

        /// <summary>
        /// Selects the body's group and tells the lists which body was picked.
        /// </summary>
        public void AppendSelect(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            if (pcb_3d_body_entity_group == null)
                return;
            ContextSelection?.AppendSelect(pcb_3d_body_entity_group.EntityId);
            Pcb3dBodyEntityGroupSelected?.Invoke(pcb_3d_body_entity_group);
        }

        public void RemoveSelect(EntityGroup entity_group)
        {
            if (entity_group == null)
                return;
            ContextSelection?.RemoveSelect(entity_group.EntityIds);
        }

        public void RemoveSelect(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            if (pcb_3d_body_entity_group == null)
                return;
            ContextSelection?.RemoveSelect(pcb_3d_body_entity_group.EntityId);
        }

        public void PanToHighlighted()
        {
            ContextSelection?.PanToHighlighted();
        }

        public void TriggerManualEntityGroupSelectedClear()
        {
            SelectionSetCleared?.Invoke();
        }

        public void TriggerManualEntityGroupSelectedNet(EntityGroup entity_group)
        {
            NetGroupSelected?.Invoke(entity_group);
        }

        public void TriggerManualEntityGroupSelectedComponent(EntityGroup entity_group)
        {
            ComponentPartSelected?.Invoke(entity_group);
        }

        /// <summary>
        /// Adds without a duplicate check, so adding one group twice lists it twice.
        /// </summary>
        internal void AddPcb3dBodyEntityGroup(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            _pcb_3d_body_entity_groups.Add(pcb_3d_body_entity_group);
            Pcb3dBodyEntityGroupAdded?.Invoke(pcb_3d_body_entity_group);
        }

        /// <summary>
        /// Pcb3dBodyEntityGroup doesn't override Equals, so removal matches the same instance only;
        /// false tells the dragger service the group isn't in this scene, and no event is raised.
        /// </summary>
        internal bool RemovePcb3dBodyEntityGroup(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            if (!_pcb_3d_body_entity_groups.Remove(pcb_3d_body_entity_group))
                return false;
            Pcb3dBodyEntityGroupRemoved?.Invoke(pcb_3d_body_entity_group);
            return true;
        }

        /// <summary>
        /// Only drops the subscribers; the context's selection is left as it is.
        /// </summary>
        public void Dispose()
        {
            NetGroupSelected = null;
            ComponentPartSelected = null;
            Pcb3dBodyEntityGroupSelected = null;
            Pcb3dBodyEntityGroupAdded = null;
            Pcb3dBodyEntityGroupRemoved = null;
            SelectionSetCleared = null;
        }
    }
}
