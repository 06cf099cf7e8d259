using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;

namespace Renrano.QualenixVisualize.Shared.Draggers
{
    /// <summary>
    /// Base of the view tools that the viewer drives with mouse and key events. A dragger waits
    /// until Start launches it; NextPoint, Drag and NextPointUp then follow the mouse, and each
    /// call returns the flags that tell the caller what to refresh. Every event does nothing here,
    /// so a derived tool overrides only the events it uses.
    /// </summary>
    public class OdTvDragger
    {
        /// <summary>
        /// Waiting is the default, the state before Start and after Finish.
        /// </summary>
        public enum DraggerState
        {
            Waiting = 0,
            Launched,
            Dragging,
            Finishing
        }

        /// <summary>
        /// The view and model state the tool works on.
        /// </summary>
        protected readonly IVisualizeContext _context;

        protected readonly OdTvGsDeviceId _tvDeviceId;

        /// <summary>
        /// The model the tool may draw its own temporary geometry into.
        /// </summary>
        protected readonly OdTvModelId _tvDraggersModelId;

        /// <summary>
        /// The dragger that was active before this one; Finish hands it back.
        /// </summary>
        protected OdTvDragger _prevDragger;

        public OdTvDragger(OdTvGsDeviceId tv_device_id, OdTvModelId tv_draggers_model_id, IVisualizeContext context)
        {
            _tvDeviceId = tv_device_id;
            _tvDraggersModelId = tv_draggers_model_id;
            _context = context;
        }

        public DraggerState State { get; protected set; }

        /// <summary>
        /// The cursor the tool asks for now.
        /// </summary>
        public CursorType CurrentCursor { get; protected set; }

        /// <summary>
        /// The application's cursor when the tool was started; it is given back when the tool
        /// finishes.
        /// </summary>
        protected CursorType LasAppActiveCursor { get; private set; }

        public virtual DraggerResult Start(OdTvDragger prev_dragger, CursorType cursor)
        {
            _prevDragger = prev_dragger;
            LasAppActiveCursor = cursor;
            State = DraggerState.Launched;
            return UpdateCursor() ? DraggerResult.NeedUpdateCursor : DraggerResult.NothingToDo;
        }

        /// <summary>
        /// Takes a launched tool into its working state for a gesture (the viewer calls it on a press, before the
        /// first point) and asks for its cursor.
        /// </summary>
        public virtual DraggerResult Activate()
        {
            if (State == DraggerState.Launched)
                State = DraggerState.Dragging;
            return UpdateCursor() ? DraggerResult.NeedUpdateCursor : DraggerResult.NothingToDo;
        }

        public virtual DraggerResult NextPoint(int x, int y)
        {
            return DraggerResult.NothingToDo;
        }

        public virtual DraggerResult Drag(int x, int y)
        {
            return DraggerResult.NothingToDo;
        }

        public virtual DraggerResult NextPointUp(int x, int y)
        {
            return DraggerResult.NothingToDo;
        }

        public virtual DraggerResult ProcessEscape()
        {
            return DraggerResult.NothingToDo;
        }

        /// <summary>
        /// Sets CurrentCursor for the current state; true when the caller should show it.
        /// </summary>
        public virtual bool UpdateCursor()
        {
            return false;
        }

        public virtual bool CanFinish()
        {
            return false;
        }

        /// <summary>
        /// Returns the tool to waiting and hands back the dragger that was active before it.
        /// </summary>
        public virtual OdTvDragger Finish(out DraggerResult rc)
        {
            State = DraggerState.Waiting;
            rc = DraggerResult.NothingToDo;
            var prev = _prevDragger;
            _prevDragger = null;
            return prev;
        }

        public virtual void NotifyAboutViewChange(DraggerViewChangeType type)
        {
        }

        /// <summary>
        /// Ends the current gesture: the tool is finishing, takes its finishing cursor, and asks
        /// the caller to finish it and to show that cursor.
        /// </summary>
        protected DraggerResult _reset()
        {
            State = DraggerState.Finishing;
            UpdateCursor();
            return DraggerResult.NeedUFinishDragger | DraggerResult.NeedUpdateCursor;
        }

        /// <summary>
        /// The world point under the device point (x, y) on the plane of the view's target:
        /// device to eye through the inverse of screen times projection, then eye to world.
        /// </summary>
        protected OdGePoint3d _to_eye_to_world(int x, int y)
        {
            using (new MemoryTransactionScope())
            {
                var view = _context.ActiveTvViewId.openObject();
                var point = new OdGePoint3d(x, y, 0.0);
                point.transformBy((view.screenMatrix() * view.projectionMatrix()).inverse());
                point.z = 0.0;
                point.transformBy(view.eyeToWorldMatrix());
                return point;
            }
        }
    }
}
