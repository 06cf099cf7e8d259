using Renrano.QualenixVisualize.Shared.Draggers;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.QualenixVisualize.Shared
{
    /// <summary>
    /// Keeps one move dragger (axis handles) for each entity that may be dragged in the view, and hands the viewer's
    /// mouse events and view changes on to them.
    /// </summary>
    public class EntityMoveDraggerService : DraggerServiceBase
    {
        private readonly Dictionary<IDraggableEntityTransform, EntityMoveDragger> _draggers = new Dictionary<IDraggableEntityTransform, EntityMoveDragger>();

        internal EntityMoveDraggerService(QualenixVisualizeContext visualize_context)
            : base(visualize_context)
        {
        }

        public IReadOnlyDictionary<IDraggableEntityTransform, EntityMoveDragger> DraggableEntityDraggers => _draggers;

        /// <summary>
        /// Shows the move handles on the entity; an entity already held keeps its dragger.
        /// </summary>
        public void AddDraggableEntity(IDraggableEntityTransform draggable_entity)
        {
            if (draggable_entity == null || _draggers.ContainsKey(draggable_entity))
                return;
            var dragger = new EntityMoveDragger(draggable_entity, _visualize_context.TvDeviceId, _visualize_context.DraggersModelId, _visualize_context);
            _draggers[draggable_entity] = dragger;
            StartDragger(dragger, CursorType.Arrow);
        }

        public void RemoveDraggableEntity(IDraggableEntityTransform draggable_entity)
        {
            if (draggable_entity == null || !_draggers.TryGetValue(draggable_entity, out var dragger))
                return;
            _draggers.Remove(draggable_entity);
            ActionAfterDragger(dragger, dragger.ProcessEscape());
        }

        /// <summary>
        /// Moves the handles after the entity was moved from outside the dragger (a typed offset).
        /// </summary>
        public void UpdateDraggableEntity(IDraggableEntityTransform draggable_entity)
        {
            if (draggable_entity == null || !_draggers.TryGetValue(draggable_entity, out var dragger))
                return;
            dragger.NotifyEntityChanged();
            _visualize_context.UpdateDevice(false);
        }

        /// <summary>
        /// True when a press landed on a handle and started a move, so the viewer starts no other dragger for it.
        /// </summary>
        public bool MouseDown(int x, int y)
        {
            var taken = false;
            foreach (var dragger in _draggers.Values.ToList())
            {
                var result = dragger.NextPoint(x, y);
                ActionAfterDragger(dragger, result);
                taken |= result != DraggerResult.NothingToDo;
            }
            return taken;
        }

        public void MouseMove(int x, int y)
        {
            foreach (var dragger in _draggers.Values.ToList())
                ActionAfterDragger(dragger, dragger.Drag(x, y));
        }

        public void MouseUp(int x, int y)
        {
            foreach (var dragger in _draggers.Values.ToList())
                ActionAfterDragger(dragger, dragger.NextPointUp(x, y));
        }

        public void NotifyAboutViewChange(DraggerViewChangeType type)
        {
            foreach (var dragger in _draggers.Values)
                dragger.NotifyAboutViewChange(type);
        }
    }
}
