/*
 * Orbits the active camera around the centre of the active model's extents while the pointer is
 * dragged. NextPoint snapshots the camera, the press point and the pivot. Each Drag first restores
 * that snapshot, then turns it by angles taken from the total pointer offset since the press. The
 * result is an absolute rotation from the press-time camera rather than a sum of small steps, so
 * Drag depends on NextPoint having run first. OrbitViewState holds the camera snapshot, and
 * _rotateCamera applies one rotation to a copy of it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;

namespace Renrano.QualenixVisualize.Shared.Draggers.Navigation
{
    public class OdTvOrbitDragger : OdTvDragger
    {
        private CursorType _startCursor;
        /// <summary>
        /// Screen point of the press, which every Drag measures its offset from.
        /// </summary>
        private OdTvDCPoint _startPoint;
        /// <summary>
        /// World-space point that position and target rotate around, fixed at press time.
        /// </summary>
        private OdGePoint3d _pivotPoint;
        /// <summary>
        /// Camera as it was at the press, restored at the start of every Drag.
        /// </summary>
        private OrbitViewState _previousCameraValues;

        public OdTvOrbitDragger(OdTvGsDeviceId tv_device_id, OdTvModelId tv_draggers_model_id, IVisualizeContext context) : 
            base(tv_device_id, tv_draggers_model_id, context)
        {
        }

        public override DraggerResult NextPoint(int x, int y)
        {
            // Only a press made in a state other than the enum's default value records a new orbit
            // start.
            if (State != default(DraggerState))
            {
                _to_eye_to_world(x, y);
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
                    _previousCameraValues = new OrbitViewState(tvView);
                    _startPoint = new OdTvDCPoint(x, y);
                    // The pivot is taken once per press, so the model's extents changing during a
                    // drag does not move it.
                    _pivotPoint = _context.GetActiveModelExtents().center();
                }
            }
            return DraggerResult.NothingToDo;
        }
        public override DraggerResult Drag(int x, int y)
        {
            if (State == default(DraggerState))
            {
                return DraggerResult.NothingToDo;
            }

            using (new MemoryTransactionScope())
            {
                OdTvGsViewId tvViewId = _context.ActiveTvViewId;

                if (tvViewId.IsNull())
                {
                    return DraggerResult.NothingToDo;
                }
                OdTvGsView tvView = tvViewId.openObject();
                OdTvExtendedView extView = _context.ActiveTvExtendedView;
                if (tvView == null || extView == null)
                {
                    return DraggerResult.NothingToDo;
                }
                // Resetting to the press-time camera before rotating keeps the rotation absolute,
                // so repeated Drag calls at the same point give the same view.
                _previousCameraValues.ApplyToView(extView);


                OdTvDCRect viewRect = new OdTvDCRect();
                tvView.getViewport(viewRect);
                // The larger side of the viewport scales the angles so that a pointer move across
                // that whole side is a half turn. For example, in an 800 by 600 viewport d is 800,
                // and moving from x 100 to x 500 gives (100 - 500) * PI / 800 = -PI/2.
                OdGePoint2d viewSize = new OdGePoint2d(Math.Abs(viewRect.xmax - viewRect.xmin), Math.Abs(viewRect.ymax - viewRect.ymin));
                double d = Math.Max(viewSize.x, viewSize.y);

                // Horizontal movement becomes the pan angle and vertical movement the tilt angle;
                // both are measured from the press point, not from the previous Drag.
                double angleX = (_startPoint.x - x) * Math.PI / d;
                double angleY = (_startPoint.y - y) * Math.PI / d;

                // When the pointer is back at the press point, the restored snapshot is left as
                // the view. Skipping the call also keeps _rotateCamera from building its axis out
                // of a zero vector.
                if (angleX != 0.0 || angleY != 0.0)
                {
                    _rotateCamera(_previousCameraValues, angleY, angleX, _pivotPoint, extView);
                }
            }
            // Returned whenever a view was found, even if no rotation was applied, because the
            // snapshot was still reapplied.
            return DraggerResult.NeedUpdateView;
        }
        public override DraggerResult NextPointUp(int x, int y)
        {
            return _reset();
        }
        public override bool UpdateCursor()
        {
            CurrentCursor = State == DraggerState.Finishing ? LasAppActiveCursor : _startCursor;

            return true;
        }  
       
        public override bool CanFinish() { return true; }

        /// <summary>
        /// Combines tilt and pan into one rotation of the copied camera about a single axis through
        /// the pivot. Position and target turn together, so the view direction turns with them, and
        /// the up vector is then rebuilt.
        /// </summary>
        private void _rotateCamera(OrbitViewState p, double localTiltAngle, double localPanAngle, OdGePoint3d pivotPoint, OdTvExtendedView extView)
        {
            // Works on a copy so the press-time snapshot stays untouched for the next Drag.
            OrbitViewState rotatingView = p.Copy();

            // Horizontal screen axis: up crossed with the view direction.
            OdGeVector3d xAxis = (rotatingView.GetUpVector().crossProduct(rotatingView.GetTarget() - rotatingView.GetPosition())).normalize();
            // One rotation angle equal to the length of the (tilt, pan) pair; for example, tilt
            // 0.3 and pan 0.4 give 0.5.
            double tiltAngle = Math.Sqrt(localTiltAngle * localTiltAngle + localPanAngle * localPanAngle);
            // The axis mixes the up vector, weighted by pan, with the horizontal axis, weighted by
            // tilt. Up and the horizontal axis are perpendicular, so the sum is nonzero whenever
            // either angle is.
            OdGeVector3d t_axis = (rotatingView.GetUpVector() * localPanAngle - xAxis * localTiltAngle).normalize();

            rotatingView.GetPosition().rotateBy(tiltAngle, t_axis, pivotPoint);
            rotatingView.GetTarget().rotateBy(tiltAngle, t_axis, pivotPoint);

            // With no pan the rotation axis lies along xAxis, so turning xAxis about it would not
            // change it.
            if (localPanAngle != 0.0)
            {
                xAxis = xAxis.rotateBy(tiltAngle, t_axis);
            }

            // Rebuilding up from the new view direction and the rotated horizontal axis keeps it
            // perpendicular to both.
            rotatingView.SetUpVector((rotatingView.GetTarget() - rotatingView.GetPosition()).crossProduct(xAxis).normalize());
            rotatingView.ApplyToView(extView);
        }

        /// <summary>
        /// Camera snapshot with enough fields to rebuild the view through OdTvExtendedView.setView.
        /// </summary>
        private struct OrbitViewState
        {
            private OdGePoint3d _position;
            private OdGePoint3d _target;
            private OdGeVector3d _upVector;
            private double _fieldWidth;
            private double _fieldHeight;
            private OdTvGsView_Projection _projection;

            public OrbitViewState(OdTvGsView tvView) : this()
            {
                SetPosition(tvView.position());
                SetTarget(tvView.target());
                SetUpVector(tvView.upVector());
                SetFieldWidth(tvView.fieldWidth());
                SetFieldHeight(tvView.fieldHeight());
                // The projection is reduced to perspective or parallel, depending on
                // isPerspective.
                SetProjection(tvView.isPerspective() ? OdTvGsView_Projection.kPerspective : OdTvGsView_Projection.kParallel);
            }

            public void ApplyToView(OdTvExtendedView extView)
            {
                extView.setView(GetPosition(), GetTarget(), GetUpVector(), GetFieldWidth(), GetFieldHeight(), GetProjection());
            }

            /// <summary>
            /// Allocates new point and vector objects instead of sharing the snapshot's, so changes
            /// made through the copy do not reach the original.
            /// </summary>
            public OrbitViewState Copy()
            {                
                OrbitViewState result = default(OrbitViewState);

                result.SetPosition(new OdGePoint3d(GetPosition()));
                result.SetTarget(new OdGePoint3d(GetTarget()));
                result.SetUpVector(new OdGeVector3d(GetUpVector()));
                result.SetFieldWidth(GetFieldWidth());
                result.SetFieldHeight(GetFieldHeight());
                result.SetProjection(GetProjection());

                return result;
            }

            public OdGePoint3d GetPosition() { return _position; }
            public void SetPosition(OdGePoint3d value) { _position = value; }
            public OdGePoint3d GetTarget() { return _target; }
            public void SetTarget(OdGePoint3d value) { _target = value; }
            public OdGeVector3d GetUpVector() { return _upVector; }
            public void SetUpVector(OdGeVector3d value) { _upVector = value; }
            public double GetFieldWidth() { return _fieldWidth; }
            public void SetFieldWidth(double value) { _fieldWidth = value; }
            public double GetFieldHeight() { return _fieldHeight; }
            public void SetFieldHeight(double value) { _fieldHeight = value; }
            public OdTvGsView_Projection GetProjection() { return _projection; }
            public void SetProjection(OdTvGsView_Projection value) { _projection = value; }
        }
    }
}
