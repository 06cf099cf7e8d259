/*
 * Pans the active camera so the world point under the pointer follows it during a drag. NextPoint
 * stores the camera position and the offset from it to the pressed world point. Each Drag compares
 * that stored offset with the offset to the current world point. It dollies the view by the
 * difference, expressed in eye space, and then stores the new offset and position. Each Drag call
 * moves the camera only by the step since the previous call.
 */
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixVisualize.Shared.Draggers.Navigation
{
    public class OdTvPanDragger : OdTvDragger
    {
        /// <summary>
        /// A world offset from the camera position to the last pointer point, kept in a point type.
        /// </summary>
        private OdGePoint3d _dragStartVector;
        private OdGePoint3d _dragPosition;
        private CursorType _startCursor;
        public OdTvPanDragger(OdTvGsDeviceId tv_device_id, OdTvModelId tv_draggers_model_id, IVisualizeContext context) :
            base(tv_device_id, tv_draggers_model_id, context)
        {
        }

        public override DraggerResult NextPoint(int x, int y)
        {
            if (State != default(DraggerState))
            {
                using (new MemoryTransactionScope())
                {
                    OdTvGsViewId tvViewId = _context.ActiveTvViewId;
                    if (tvViewId.IsNull())
                    {
                        return DraggerResult.NothingToDo;
                    }
                    OdTvGsView tvView = tvViewId.openObject();
                    if (tvView == null)
                    {
                        return DraggerResult.NothingToDo;
                    }
                    _dragPosition = tvView.position();
                    // The offset is taken relative to the camera position, so a later Drag can
                    // compare it with a fresh one after the camera has moved.
                    _dragStartVector = _to_eye_to_world(x, y) - _dragPosition.asVector();
                }
            }
            return DraggerResult.NothingToDo;
        }
        public override DraggerResult Drag(int x, int y)
        {
            if (State != default(DraggerState))
            {
                OdGePoint3d viewTarget = _to_eye_to_world(x, y);
                // The difference between the old offset and the new one is how far the point under
                // the pointer moved in world space, reversed so the camera moves the opposite way.
                OdGeVector3d newVector = (_dragStartVector - (viewTarget - _dragPosition)).asVector();

                using (new MemoryTransactionScope())
                {
                    OdTvGsViewId tvViewId = _context.ActiveTvViewId;
                    if (tvViewId.IsNull())
                    {
                        return DraggerResult.NothingToDo;
                    }
                    OdTvGsView tvView = tvViewId.openObject();
                    if (tvView == null)
                    {
                        return DraggerResult.NothingToDo;
                    }
                    // dolly takes eye-space amounts, so the world-space difference is first
                    // transformed by the view's viewing matrix.
                    newVector.transformBy(tvView.viewingMatrix());
                    tvView.dolly(newVector.x, newVector.y, newVector.z);
                    // The stored offset and position are updated so that the next Drag moves the
                    // camera only by its own increment.
                    _dragStartVector = viewTarget - _dragPosition.asVector();
                    _dragPosition = tvView.position();
                }
                return DraggerResult.NeedUpdateView;
            }
            return DraggerResult.NothingToDo;
        }
        public override DraggerResult NextPointUp(int x, int y)
        {
            return _reset();
        }
        public override bool UpdateCursor()
        {
            // States not listed leave the cursor as it was.
            switch (State)
            {
                case DraggerState.Finishing:
                    {
                        CurrentCursor = LasAppActiveCursor;
                    }
                    break;
                case DraggerState.Dragging:
                case DraggerState.Launched:
                    {
                        CurrentCursor = _startCursor;
                    }
                    break;
            }
            return true;
        }
    }
}
