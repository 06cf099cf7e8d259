/*
 * Drives a translation gizmo made of three coloured AxisPart arrows. The arrows live in their own
 * model, shown in a separate view that Attach creates on the parent view's device and sets up from
 * the parent's camera. Init must supply the parent view before Attach is called. After that, Hover
 * picks and highlights the arrow under the cursor, Start records the cursor's world position, and
 * each GetTransform call turns cursor motion into a translation along the highlighted axis only,
 * advancing the stored insert point. Detach takes the view off the device and clears the arrows,
 * while Remove also deletes the model and the view.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;

namespace Renrano.QualenixVisualize.Shared.Axis
{
    public partial class OdTvAxisControl
    {
        /// <summary>
        /// Read only when Attach builds the arrows; changing it later does not resize existing
        /// arrows.
        /// </summary>
        public double AxisLengthRatio { get; set; } = 1.0;
        /// <summary>
        /// Set to true by a successful Attach and to false at the start of Detach.
        /// </summary>
        public bool IsAttached { get; set; }
        protected OdTvModelId _model_id;
        protected OdTvGsViewId _view_id;
        protected OdTvGsViewId _parent_view_id;
        /// <summary>
        /// Current gizmo origin in world coordinates. GetTransform moves it, and UpdateAxis or
        /// RollbackTransform replace it.
        /// </summary>
        protected OdGePoint3d _wcs_insert_point;
        /// <summary>
        /// Insert point as it was before the latest GetTransform step.
        /// </summary>
        protected OdGePoint3d _old_wcs_insert_point;
        /// <summary>
        /// World position of the cursor at the previous drag step; each GetTransform call measures
        /// motion from here.
        /// </summary>
        protected OdGePoint3d _last_point = new OdGePoint3d(OdGePoint3d.kOrigin());
        private AxisPart _x_axis;
        private AxisPart _y_axis;
        private AxisPart _z_axis;

        public OdTvAxisControl()
        {
            IsAttached = false;
        }

        /// <summary>
        /// Detaches first if needed, then removes the model from its database and erases the view
        /// from its device. The id fields themselves keep their values.
        /// </summary>
        public void Remove()
        {
            if (this.IsAttached)
            {
                this.Detach();
            }
            using (var inner = new MemoryTransactionScope())
            {
                if (_model_id is not null && !_model_id.isNull())
                {
                    OdTvDatabaseId db_id = null;
                    if (_model_id.openObject() is OdTvModel model)
                    {
                        db_id = model.getDatabase();
                    }
                    if (db_id is not null && !db_id.isNull())
                    {
                        db_id.openObject(OdTv_OpenMode.kForWrite).removeModel(_model_id);
                    }
                }
                if (_view_id is not null && !_view_id.isNull())
                {
                    OdTvGsDeviceId dev_id = null;
                    if (_view_id.openObject() is not null)
                    {
                        dev_id = _view_id.openObject().device();
                    }
                    if (dev_id is not null && !dev_id.isNull())
                    {
                        dev_id.openObject(OdTv_OpenMode.kForWrite).eraseView(_view_id);
                    }
                }
            }
        }

        public void Init(OdTvGsViewId parent_view_id)
        {
            _parent_view_id = parent_view_id;
        }

        /// <summary>
        /// Stores the insert point even when it returns false. If a view id already exists, as
        /// after Detach, the view is only added back to the device. Otherwise a new view with a
        /// GUID-based name is created, given the parent's camera and projection, and linked as the
        /// parent's sibling. The model is likewise created only once. Each successful call builds
        /// three new arrows at the insert point, because Detach cleared the previous entities.
        /// </summary>
        public virtual bool Attach(OdGePoint3d wcs_pos)
        {
            _wcs_insert_point = wcs_pos;
            _old_wcs_insert_point = new OdGePoint3d(wcs_pos);
            if (_parent_view_id.isNull())
            {
                return false;
            }
            using (var scope = new MemoryTransactionScope())
            {
                var parent_view = _parent_view_id.openObject(OdTv_OpenMode.kForWrite);
                var device_id = parent_view.device();
                if (device_id.isNull())
                {
                    return false;
                }
                var device = device_id.openObject(OdTv_OpenMode.kForWrite);
                if (_view_id is null || _view_id.isNull())
                {
                    _view_id = device.createView(Guid.NewGuid() + "_" + parent_view.getName() + "_Axis", false);
                    if (_view_id.isNull())
                    {
                        return false;
                    }
                    device.addView(_view_id);
                    var view = _view_id.openObject(OdTv_OpenMode.kForWrite);
                    view.setMode(OdTvGsView_RenderMode.kGouraudShaded);
                    view.setView(
                        parent_view.position(), parent_view.target(), parent_view.upVector(),
                        parent_view.fieldWidth(), parent_view.fieldHeight(),
                        parent_view.isPerspective() ? OdTvGsView_Projection.kPerspective : OdTvGsView_Projection.kParallel
                    );
                    parent_view.addSibling(_view_id);
                }
                else
                {
                    device.addView(_view_id);
                }
                if (_model_id is null || _model_id.isNull())
                {
                    var db = device.getDatabase().openObject(OdTv_OpenMode.kForWrite);
                    _model_id = db.createModel(Guid.NewGuid() + "_" + parent_view.getName() + "_AxisModel", OdTvModel_Type.kMain, false);
                    if (_model_id.isNull())
                    {
                        return false;
                    }
                }
                // The model is attached to the view before the arrows are built into it.
                _view_id.openObject(OdTv_OpenMode.kForWrite).addModel(_model_id);
                IsAttached = true;
                _x_axis = new AxisPart("x", _wcs_insert_point, _model_id, _view_id, new OdTvColorDef(234, 47, 47), this.AxisLengthRatio);
                _y_axis = new AxisPart("y", _wcs_insert_point, _model_id, _view_id, new OdTvColorDef(40, 240, 50), this.AxisLengthRatio);
                _z_axis = new AxisPart("z", _wcs_insert_point, _model_id, _view_id, new OdTvColorDef(35, 72, 245), this.AxisLengthRatio);
                return true;
            }
        }

        /// <summary>
        /// Marks the control detached even when it returns early. It removes the view from the
        /// device but keeps both ids so that Attach can reuse them, then clears every entity of the
        /// model and forgets the highlighted arrow. Any exception is swallowed.
        /// </summary>
        public void Detach()
        {
            using (var scope = new MemoryTransactionScope())
            {
                IsAttached = false;
                try
                {
                    if (_view_id is null || _model_id is null || _parent_view_id is null || _view_id.isNull() || _model_id.isNull() || _parent_view_id.isNull())
                    {
                        return;
                    }
                    var parent_view = _parent_view_id.openObject(OdTv_OpenMode.kForWrite);
                    if (parent_view is null)
                    {
                        return;
                    }
                    var device_id = parent_view.device();
                    if (device_id.isNull())
                    {
                        return;
                    }
                    device_id.openObject(OdTv_OpenMode.kForWrite).removeView(_view_id);
                    var model = _model_id.openObject(OdTv_OpenMode.kForWrite);
                    if (model is not null)
                    {
                        model.clearEntities();
                        _highlighted_axis = null;
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Resizes the arrows at the same insert point, because AxisPart.Reposition recomputes the
        /// length from the current view field.
        /// </summary>
        public virtual void Scale()
        {
            _update_axis();
        }

        public void UpdateAxis(OdGePoint3d wcs_insert_point)
        {
            _wcs_insert_point = wcs_insert_point;
            _update_axis();
        }

        /// <summary>
        /// Requires a prior successful Attach, because the three parts are created there.
        /// </summary>
        protected void _update_axis()
        {
            _x_axis.Reposition(_wcs_insert_point);
            _y_axis.Reposition(_wcs_insert_point);
            _z_axis.Reposition(_wcs_insert_point);
        }

        /// <summary>
        /// Returns true only when the highlight changed. A pick with exactly one hit on a different
        /// arrow moves the highlight to that arrow and returns true. A hit equal to the current
        /// highlight returns false. Any other result clears an existing highlight and returns true,
        /// or returns false if nothing was highlighted.
        /// </summary>
        public bool Hover(int x, int y)
        {
            if (_view_id.isNull())
            {
                return false;
            }
            using (var scope = new MemoryTransactionScope())
            {
                var view = _view_id.openObject(OdTv_OpenMode.kForWrite);
                OdTvDCPoint[] pt = { new(x, y) };
                var opt = new OdTvSelectionOptions();
                opt.setMode(OdTvSelectionOptions_Mode.kPoint);
                // The gizmo model is passed to the selection, and the hit entity is later opened
                // as a group whose name identifies the arrow.
                var res = view.select(pt, opt, _model_id);
                if (res is not null)
                {
                    if (res.numItems() == 1)
                    {
                        var entity = res.getIterator().getEntity();
                        if (entity == _highlighted_axis)
                        {
                            return false;
                        }
                        // _highlight ignores a null id, so this call has no effect before the
                        // first highlight.
                        _highlight(_highlighted_axis, false);
                        _highlight(entity, true);
                        _highlighted_axis = entity;
                        return true;
                    }
                }
                if (_highlighted_axis is null || _highlighted_axis.isNull())
                {
                    return false;
                }
                _highlight(_highlighted_axis, false);
                // Nulls the stored id in place, so HasSelectedControl then reports false.
                _highlighted_axis.setNull();
                return true;
            }
        }

        protected OdTvEntityId _highlighted_axis;

        /// <summary>
        /// Identifies the arrow by its group name and toggles both its ray visibility and its
        /// colour. A name other than "x", "y" or "z" changes nothing.
        /// </summary>
        protected void _highlight(OdTvEntityId axis_id, bool b_highlight)
        {
            if (axis_id is null || axis_id.isNull())
            {
                return;
            }
            using (var scope = new MemoryTransactionScope())
            {
                var str = axis_id.openObjectAsGroup(OdTv_OpenMode.kForWrite).getName();
                if (str.Equals("x"))
                {
                    _x_axis.SetVisible(b_highlight);
                    _x_axis.set_highlight(b_highlight);
                }
                if (str.Equals("y"))
                {
                    _y_axis.SetVisible(b_highlight);
                    _y_axis.set_highlight(b_highlight);
                }
                if (str.Equals("z"))
                {
                    _z_axis.SetVisible(b_highlight);
                    _z_axis.set_highlight(b_highlight);
                }
            }
        }

        public bool HasSelectedControl()
        {
            return _highlighted_axis is not null && !_highlighted_axis.isNull();
        }

        /// <summary>
        /// Must be called before GetTransform so that the first step measures motion from the press
        /// point. Without a parent view the start point is the origin.
        /// </summary>
        public void Start(int x, int y)
        {
            if (_parent_view_id.isNull())
            {
                _last_point = new OdGePoint3d(OdGePoint3d.kOrigin());
                return;
            }
            _last_point = _to_eye_to_world(x, y);
        }

        /// <summary>
        /// Maps a device pixel to a world point on the parent view's eye plane. For perspective
        /// views the depth comes from the projection matrix. The inverse of screen times projection
        /// brings the point into eye space, z is then zeroed, and the eye-to-world matrix is
        /// applied. Without a parent view the raw pixel coordinates are returned with z set to 0.
        /// </summary>
        protected OdGePoint3d _to_eye_to_world(int x, int y)
        {
            OdGePoint3d tmp = new OdGePoint3d(x, y, 0.0);
            if (_parent_view_id.isNull())
            {
                return tmp;
            }
            using (var scope = new MemoryTransactionScope())
            {
                var parent_view = _parent_view_id.openObject(OdTv_OpenMode.kForWrite);
                if (parent_view.isPerspective())
                {
                    tmp.z = parent_view.projectionMatrix()[2, 3];
                }
                tmp = tmp.transformBy((parent_view.screenMatrix() * parent_view.projectionMatrix()).inverse());
                tmp.z = 0.0;
                tmp = tmp.transformBy(parent_view.eyeToWorldMatrix());
            }
            return tmp;
        }

        public void Finish()
        {
            _last_point = OdGePoint3d.kOrigin();
        }

        /// <summary>
        /// Fails with tvInvalidInput while no arrow is highlighted. Otherwise it puts only the
        /// highlighted axis's component of the cursor motion since the last call into the
        /// translation column, moves the insert point by it and makes the current cursor point the
        /// new reference. Example: last point (10, 5, 0), new point (13, 9, 0) and axis "y" give a
        /// translation of 4 along y, moving an insert point at the origin to (0, 4, 0). The arrows
        /// are not redrawn here.
        /// </summary>
        public virtual OdGeMatrix3d GetTransform(int x, int y, out OdTvResult rc)
        {
            OdGeMatrix3d transform = new OdGeMatrix3d();
            if (_highlighted_axis is null || _highlighted_axis.isNull())
            {
                rc = OdTvResult.tvInvalidInput;
                return transform;
            }
            using (var scope = new MemoryTransactionScope())
            {
                var axis_name = _highlighted_axis.openObjectAsGroup().getName();
                var tmp_pt = _to_eye_to_world(x, y);
                OdGeMatrix3d matrix = new OdGeMatrix3d();
                var diff = tmp_pt - _last_point;
                _last_point = tmp_pt;
                if (axis_name.Equals("x"))
                {
                    matrix[0, 3] = diff.x;
                }
                else if (axis_name.Equals("y"))
                {
                    matrix[1, 3] = diff.y;
                }
                else if (axis_name.Equals("z"))
                {
                    matrix[2, 3] = diff.z;
                }
                _old_wcs_insert_point = new OdGePoint3d(_wcs_insert_point);
                _wcs_insert_point = _wcs_insert_point.transformBy(matrix);
                rc = OdTvResult.tvOk;
                return matrix;
            }
        }

        /// <summary>
        /// Same as UpdateAxis; a caller can pass an earlier insert point to put the arrows back
        /// where they were.
        /// </summary>
        public void RollbackTransform(OdGePoint3d wcs_insert_point)
        {
            _wcs_insert_point = wcs_insert_point;
            _update_axis();
        }
    }
}
