/*
 * Moves one scene entity with an axis gizmo. Start attaches the gizmo at the entity's offset,
 * NextPoint begins a move when a gizmo handle is under the cursor, Drag applies the gizmo's
 * incremental transform to the entity's modeling matrix, and NextPointUp ends the move. Each
 * applied matrix is rebuilt with its translation rounded to two decimals and the entity's stored
 * rotation reapplied. After a move, a collision query highlights overlapping entities and, when
 * penetration is prevented, pushes the entity back along the move's dominant axis. _state and
 * _collisionIds carry over between these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.QualenixKernel.Shared.Helpers;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixVisualize.Shared.Axis;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared.Draggers
{
    public class EntityMoveDragger : OdTvDragger
    {
        #region Nested structs

        /// <summary>
        /// Pairs a rebuilt modeling matrix with the rounded translation it was built from, so the
        /// entity, the gizmo and DraggerMoved all get the same point.
        /// </summary>
        private readonly struct TransformState
        {
            private readonly OdGeMatrix3d _matrix;
            private readonly OdGePoint3d _point;

            public TransformState(OdGeMatrix3d matrix, OdGePoint3d point)
            {
                _matrix = matrix;
                _point = point;
            }

            public OdGeMatrix3d GetMatrix()
            {
                return _matrix;
            }

            public OdGePoint3d GetPoint()
            {
                return _point;
            }
        }

        #endregion

        #region Nested enumarations

        /// <summary>
        /// Idle only hovers the gizmo; Moving starts when NextPoint grabs a handle and lasts until
        /// NextPointUp.
        /// </summary>
        private enum MoveMode
        {
            Idle = 0,
            Moving = 1
        }

        #endregion
        
        #region Fields

        private readonly IDraggableEntityTransform _draggableEntity;

        /// <summary>
        /// Starts as Idle, the enum's default value.
        /// </summary>
        private MoveMode _state;

        #endregion

        #region Properties

        public IDraggableEntityTransform DraggableEntity
        {
            get { return _draggableEntity; }
        }

        /// <summary>
        /// Built and initialized in the constructor; Start rebuilds it if it has become null.
        /// </summary>
        private OdTvAxisControl _axisControl = new OdTvAxisControl();

        /// <summary>
        /// Holds the entity ids from the last successful collision query; it starts empty, so
        /// unhighlighting before any query does nothing.
        /// </summary>
        private IEnumerable<OdTvEntityId> _collisionIds = Enumerable.Empty<OdTvEntityId>();

        #endregion

        #region Constructors

        public EntityMoveDragger(IDraggableEntityTransform draggable_entity, 
            OdTvGsDeviceId tv_device_id,
            OdTvModelId tv_draggers_model_id, 
            IVisualizeContext context)
            : base(tv_device_id, tv_draggers_model_id, context)
        {
            // The null check runs before draggable_entity's AxisLengthRatio is read on the next
            // lines.
            _draggableEntity = draggable_entity ?? throw new ArgumentNullException(nameof(draggable_entity));
            var tv_view_id = context.ActiveTvViewId;
            _axisControl.AxisLengthRatio = draggable_entity.AxisLengthRatio;
            _axisControl.Init(tv_view_id);
        }

        #endregion

        #region OdTvDragger functions overrides

        public override DraggerResult Start(OdTvDragger prev_dragger, CursorType cursor)
        {
            // With no entity there is nothing to attach the gizmo to, so it stays detached.
            if (DraggableEntity.EntityId is null)
            {
                return DraggerResult.NothingToDo;
            }

            var transform = new OdGePoint3d(DraggableEntity.OffsetX, DraggableEntity.OffsetY, DraggableEntity.OffsetZ);
            var axis_control = _axisControl;
            if (axis_control is null)
            {
                using (new MemoryTransactionScope())
                {
                    var tv_active_view_id = _context.ActiveTvViewId;
                    _axisControl = new OdTvAxisControl {AxisLengthRatio = DraggableEntity.AxisLengthRatio};
                    _axisControl.Init(tv_active_view_id);
                }
            }

            _axisControl.Attach(transform);

            // Entities that already overlap when the dragger starts are highlighted straight away.
            if (HasCollisions(out _))
            {
                UpdateSelection();
            }

            return DraggerResult.NeedUpdateView;
        }
        
        public override DraggerResult NextPoint(int x, int y)
        {
            switch (_state)
            {
                case MoveMode.Idle:
                    // A press starts a move only when the gizmo is attached and hovering has
                    // selected a handle; a press while already Moving is ignored.
                    if (_axisControl != null &&
                        _axisControl.IsAttached &&
                        _axisControl.HasSelectedControl())
                    {
                        _axisControl.Start(x, y);
                        _state = MoveMode.Moving;
                        return DraggerResult.NeedUpdateView;
                    }

                    break;
                case MoveMode.Moving:
                    break;
            }
            return DraggerResult.NothingToDo;
        }
        
        public override DraggerResult Drag(int x, int y)
        {
            var id = DraggableEntity.EntityId;
            if (id is null)
            {
                return DraggerResult.NothingToDo;
            }

            // In Idle a drag only updates the gizmo hover; in Moving control falls through to the
            // move code below.
            switch (_state)
            {
                case MoveMode.Idle:
                    return _axisControl.Hover(x, y)
                        ? DraggerResult.NeedUpdateView
                        : DraggerResult.NothingToDo;

            }

            using (new MemoryTransactionScope())
            {
                // The matrix is the gizmo's transform for this cursor position; if it fails, the
                // entity is left unchanged.
                var matrix = _axisControl.GetTransform(x, y, out var result);
                if (result != OdTvResult.tvOk)
                {
                    return DraggerResult.NothingToDo;
                }

                var transform = DraggableEntity.EntityId.openAsSceneObject(OdTv_OpenMode.kForWrite);
                // The matrix from before this step is kept so a push-back can be rebuilt from it
                // instead of from the overlapping position.
                var initial_matrix = transform.getModelingMatrix();
                transform.appendModelingMatrix(matrix);

                // Rounds the translation to two decimals, for example x = 12.3456 becomes 12.35,
                // and rebuilds the matrix with the entity's stored rotation angles.
                var tmp = GetCorrectPosition(transform.getModelingMatrix(), 2);
                transform.setModelingMatrix(tmp.GetMatrix());
                if (HasCollisions(out var value))
                {
                    if (DraggableEntity.PreventPenetration)
                    {
                        // The incremental move is shortened along its dominant axis by the largest
                        // collision distance, reapplied to the pre-move matrix and rounded again,
                        // and the gizmo is rolled back to that point.
                        var reset_matrix = FixDraggerTranslation(matrix, value, 0);
                        transform.setModelingMatrix(initial_matrix);
                        transform.appendModelingMatrix(reset_matrix);
                        var new_matrix = GetCorrectPosition(transform.getModelingMatrix(), 2);
                        transform.setModelingMatrix(new_matrix.GetMatrix());
                        _axisControl.RollbackTransform(new_matrix.GetPoint());
                        _draggableEntity.DraggerMoved(new_matrix.GetPoint().x, new_matrix.GetPoint().y, new_matrix.GetPoint().z);
                        tmp = new_matrix;
                        // Refreshes _collisionIds for the pushed-back position so the highlight
                        // below matches it; the distance is not needed.
                        HasCollisions(out _);
                    }
                    else
                    {
                        _axisControl.UpdateAxis(tmp.GetPoint());
                    }
                    // Runs in both branches; HasCollisions has already cleared the earlier
                    // highlights before replacing the list.
                    UpdateSelection();
                }
                else
                {
                    _axisControl.UpdateAxis(tmp.GetPoint());
                }

                // This also runs after the push-back branch, so in that case DraggerMoved is
                // reported twice, and both calls carry the rounded position after the push-back.
                _draggableEntity.DraggerMoved(tmp.GetPoint().x, tmp.GetPoint().y, tmp.GetPoint().z);
            }

            return DraggerResult.NeedUpdateView | DraggerResult.NeedUpdateViewAndViewExtentsCaching;
        }

        /// <summary>
        /// Splits the matrix into translation and scale, using the entity's rotation angles, then
        /// rounds only the translation to digit_count decimals. Scale is kept as decomposed.
        /// </summary>
        private TransformState GetCorrectPosition(OdGeMatrix3d matrix, int digit_count)
        {
            double x = 0, y = 0, z = 0, scale_x = 0, scale_y = 0, scale_z = 0;
            TransformHelper.DecomposeMakeM(matrix,
                DraggableEntity.RotationX, DraggableEntity.RotationY, DraggableEntity.RotationZ,
                out x, out y, out z, out scale_x, out scale_y, out scale_z);
            x = Math.Round(x, digit_count, MidpointRounding.AwayFromZero);
            y = Math.Round(y, digit_count, MidpointRounding.AwayFromZero);
            z = Math.Round(z, digit_count, MidpointRounding.AwayFromZero);
            return new TransformState(TransformHelper.MakeM(x, y, z,
                    DraggableEntity.RotationX, DraggableEntity.RotationY, DraggableEntity.RotationZ, 
                    scale_x, scale_y, scale_z),
                new OdGePoint3d(x, y, z));
        }

        /// <summary>
        /// Subtracts max plus offset from the largest absolute translation component, moving it
        /// toward zero. Ties go to x before y, and y before z. If all three are zero, the
        /// translation is left as it is.
        /// </summary>
        private static OdGeMatrix3d FixDraggerTranslation(OdGeMatrix3d matrix, double max, double offset)
        {
            var x = matrix[0, 3];
            var y = matrix[1, 3];
            var z = matrix[2, 3];
            var move_value = max + offset;
            var abs_x = Math.Abs(x);
            var abs_y = Math.Abs(y);
            var abs_z = Math.Abs(z);

            // Example: translation (3, -1, 0) with max 0.5 gives x = 3 - 0.5 = 2.5. For (-3, 1,
            // 0), x = -3 + 0.5 = -2.5.
            if (abs_x >= abs_y && abs_x >= abs_z && abs_x > 0)
            {
                matrix[0, 3] -= Math.Sign(x) * move_value;
                return matrix;
            }

            if (abs_y >= abs_x && abs_y >= abs_z && abs_y > 0)
            {
                matrix[1, 3] -= Math.Sign(y) * move_value;
                return matrix;
            }

            if (abs_z > 0)
            {
                matrix[2, 3] -= Math.Sign(z) * move_value;
            }

            return matrix;
        }

        /// <summary>
        /// Runs an intersection query for the dragged entity against the active model with zero
        /// tolerance. zero_distance receives the largest absolute pair distance, which is
        /// calculated only when PreventPenetration is set; otherwise it stays 0. If the query does
        /// not return tvOk, the method returns false and leaves _collisionIds and the highlights as
        /// they were.
        /// </summary>
        private bool HasCollisions(out double zero_distance)
        {
            using (new MemoryTransactionScope())
            {
                var options = new OdTvSelectionOptions();
                options.setLevel(OdTvSelectionOptions_Level.kEntity);

                var sel_set = OdTvSelectionSet.createObject(options);
                sel_set.appendEntity(DraggableEntity.EntityId);

                var active_view = _context.ActiveTvViewId.openObject();
                var collision_option = new OdTvCollisionOptions();
                collision_option.setType(OdTvCollisionOptions_CollisionDetectionType.kIntersection);
                collision_option.setLevel(OdTvSelectionOptions_Level.kEntity);
                collision_option.setTolerance(0);
                collision_option.setIgnoreViewExtents(true);
                collision_option.setCalculateDistance(DraggableEntity.PreventPenetration);

                zero_distance = 0;
                var res = new OdTvCollidedPairResult(false);
                if (active_view.collide(sel_set, _context.ActiveModelId, res, collision_option) == OdTvResult.tvOk)
                {
                    List<OdTvEntityId> items = new List<OdTvEntityId>();
                    foreach (var item in res)
                    {
                       var path = item.second();
                       var dist = Math.Abs(item.distance());
                       // Keeps the maximum, so the push-back clears the deepest reported overlap.
                       if (dist > zero_distance)
                       {
                           zero_distance = dist;
                       }

                       items.AddRange(path.entitiesIds());
                    }

                    // Unhighlights the previous list before replacing it; otherwise entities that
                    // no longer collide would stay highlighted.
                    UnhighlightHighlightedEntities();
                    _collisionIds = items;
                    return _collisionIds.Any();
                }
            }
            
            return false;
        }

        /// <summary>
        /// Clears highlights and returns to Idle. Finish ends the gizmo's move, and Hover refreshes
        /// the handle highlight at the release point. _collisionIds is not cleared here.
        /// </summary>
        public override DraggerResult NextPointUp(int x, int y)
        {
            UnhighlightHighlightedEntities();
            _state = MoveMode.Idle;
            if (_axisControl.IsAttached)
            {
                _axisControl.Finish();
                _axisControl.Hover(x, y);
            }

            return DraggerResult.NeedUpdateView;
        }

        public override OdTvDragger Finish(out DraggerResult rc)
        {
            return base.Finish(out rc);
        }

        /// <summary>
        /// Clears highlights and removes the gizmo; _state is not reset.
        /// </summary>
        public override DraggerResult ProcessEscape()
        {
            UnhighlightHighlightedEntities();
            _axisControl.Remove();
            return DraggerResult.NeedUpdateView;
        }
        private void UnhighlightHighlightedEntities()
        {
            UpdateHighlightedEntities(false);
        }

        private void UpdateSelection()
        {
            UpdateHighlightedEntities(true);
        }

        /// <summary>
        /// Sets or clears the highlight on every id in _collisionIds, using the context's vibrant
        /// red style index cast to ushort. The view is opened for write because highlighting
        /// changes it.
        /// </summary>
        private void UpdateHighlightedEntities(bool value)
        {
            using(new MemoryTransactionScope())
            {
                var gs_view = _context.ActiveTvViewId.openObject(OdTv_OpenMode.kForWrite);
                foreach (var id in _collisionIds)
                {
                    gs_view.highlight(id, new OdTvSubItemPath(), value, (ushort) _context.VibrantRedHighlightStyleIndex);
                }
            }
        }

        /// <summary>
        /// Re-syncs after the entity was changed outside the dragger. Collisions are highlighted
        /// when found and cleared otherwise, then the gizmo moves to the rounded translation of the
        /// current matrix. The entity itself is not modified.
        /// </summary>
        public void NotifyEntityChanged()
        {
            bool unhighlight = HasCollisions(out _);
            if (unhighlight)
            {
                UpdateSelection();
            } 
            else
            {
                UnhighlightHighlightedEntities();
            }

            // With no gizmo attached, only the highlight is updated.
            if (!_axisControl.IsAttached) return;

            using (new MemoryTransactionScope())
            {
                var matrix = DraggableEntity.EntityId.openAsSceneObject(OdTv_OpenMode.kForWrite).getModelingMatrix();
                var tmp = GetCorrectPosition(matrix, 2);
                _axisControl.UpdateAxis(tmp.GetPoint());
            }
        }

        public override void NotifyAboutViewChange(DraggerViewChangeType type)
        {
            if (!_axisControl.IsAttached)
            {
                return;
            }

            // Bit test: the gizmo is rescaled only when the change includes a rotate or a pan;
            // other change types leave it as it is.
            if ((type & (DraggerViewChangeType.ViewChangeRotate | DraggerViewChangeType.ViewChangePan)) > 0)
            {
                _axisControl.Scale();
            }
        }

        #endregion
    }
}
