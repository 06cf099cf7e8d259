/*
 * Builds and updates one arrow of a three-axis gizmo inside a visualization model. Each AxisPart
 * owns a named group holding a thin cylinder shaft, a cone tip and a hidden ray along the shaft.
 * The constructor stores its inputs and at once calls _make, which sizes the arrow from the
 * current view's field height and width and creates all three entities in one memory transaction.
 * Reposition repeats the same sizing for a new centre and edits the existing cylinder and ray data
 * in place, so the entity ids captured by _make must stay valid. SetVisible and set_highlight mark
 * a hovered axis, and EraseFromModel removes the group from the model.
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
        /// One arrow of the gizmo. Its axis name must be "x", "y" or "z", and that name is also the
        /// group name by which a picked arrow is recognised.
        /// </summary>
        private class AxisPart
        {
            /// <summary>
            /// Group that contains the shaft, tip and ray; EraseFromModel removes it by this id.
            /// </summary>
            private OdTvEntityId _axis_id;
            /// <summary>
            /// Ray from the centre through the shaft end. It is created hidden and is shown only
            /// while the axis is highlighted.
            /// </summary>
            private OdTvEntityId _visible_id;
            /// <summary>
            /// Shaft cylinder, with the same radius at both ends.
            /// </summary>
            private OdTvEntityId _plain_id;
            /// <summary>
            /// Cone tip, whose radius shrinks to zero at the arrow's end.
            /// </summary>
            private OdTvEntityId _split_3d_id;
            /// <summary>
            /// Arrow origin, which Reposition replaces.
            /// </summary>
            private OdGePoint3d _center;
            private readonly string _axis_name;
            private readonly OdTvModelId _model_id;
            private readonly OdTvGsViewId _view_id;
            /// <summary>
            /// Colour restored when highlighting is turned off.
            /// </summary>
            private readonly OdTvColorDef _default_color;

            public double GetScale()
            {
                return _axis_length_ratio;
            }

            public void SetScale(double ratio)
            {
                _axis_length_ratio = ratio;
            }

            /// <summary>
            /// Multiplier on the view-derived arrow length; 1 keeps the default size.
            /// </summary>
            private double _axis_length_ratio = 1;

            /// <summary>
            /// All geometry is built inside the constructor, so the model and view ids must already
            /// be usable. An axis name other than "x", "y" or "z" makes _make throw after the
            /// fields are set.
            /// </summary>
            public AxisPart(string axis_name, OdGePoint3d center, OdTvModelId model_id, OdTvGsViewId view_id, OdTvColorDef default_color, double axis_length_ratio = 1.0)
            {
                this._axis_name = axis_name;
                _center = center;
                this._model_id = model_id;
                this._view_id = view_id;
                this._default_color = default_color;
                this.SetScale(axis_length_ratio);
                _make();
            }

            /// <summary>
            /// The arrow length is the diagonal of the view's field, divided by 13 and scaled by
            /// the ratio. For example, a field of 507 by 676 has a diagonal of 845, so with ratio 1
            /// the length is 65. A null view gives 0.
            /// </summary>
            private double _get_axis_length_default()
            {
                var (x_length, y_length) = _get_ortho_scale();
                return Math.Sqrt(x_length * x_length + y_length * y_length) / 13.0 * this.GetScale();
            }

            /// <summary>
            /// Returns the field height and width, in that order. The caller only uses the sum of
            /// their squares, so the order has no effect. A null view gives (0, 0), which collapses
            /// the arrow to zero length.
            /// </summary>
            private (double, double) _get_ortho_scale()
            {
                if (_view_id.IsNull())
                {
                    return (0, 0);
                }
                using (var scope = new MemoryTransactionScope())
                {
                    var view = _view_id.openObject();
                    var x_length = view.fieldHeight();
                    var y_length = view.fieldWidth();
                    return (x_length, y_length);
                }
            }

            /// <summary>
            /// Shows or hides only the ray; the shaft and tip keep their visibility.
            /// </summary>
            public void SetVisible(bool b)
            {
                using(var scope = new MemoryTransactionScope())
                {
                    _visible_id.openObject(OdTv_OpenMode.kForWrite).setVisibility(new OdTvVisibilityDef(b));
                }
            }

            /// <summary>
            /// Turning the highlight on recolours the shaft and tip with the fixed highlight
            /// colour. Turning it off restores the default colour given at construction. The ray's
            /// colour is never changed here.
            /// </summary>
            public void set_highlight(bool b)
            {
                using (var scope = new MemoryTransactionScope())
                {
                    if (b)
                    {
                        OdTvColorDef yellow = new OdTvColorDef(255, 128, 0);
                        _plain_id.openObject(OdTv_OpenMode.kForWrite).setColor(yellow);
                        _split_3d_id.openObject(OdTv_OpenMode.kForWrite).setColor(yellow);
                    }
                    else
                    {
                        _plain_id.openObject(OdTv_OpenMode.kForWrite).setColor(_default_color);
                        _split_3d_id.openObject(OdTv_OpenMode.kForWrite).setColor(_default_color);
                    }
                }
            }

            private void _make()
            {
                var default_color = _default_color;
                // Splits the length so that the shaft takes 6.5/8 of it and the tip takes the
                // rest. The shaft radius is 1/65 of the length and the tip's base radius is five
                // times that. For a length of 65 this gives a shaft of 52.8125 with radius 1 and a
                // tip of 12.1875 with base radius 5.
                var base_length = _get_axis_length_default();
                var plain_part = base_length * 6.5 / 8.0;
                var three_d_part = base_length - plain_part;
                var two_d_part = base_length / 65.0;
                var three_d_width = two_d_part * 5.0;
                // All three points start at the centre, and then only the coordinate of the named
                // axis is advanced.
                OdGePoint3d shaftStart = new OdGePoint3d(_center);
                OdGePoint3d shaftEnd = new OdGePoint3d(shaftStart);
                OdGePoint3d tipEnd = new OdGePoint3d(shaftEnd);
                // Only "x", "y" and "z" are accepted, and any other name throws. The shaft runs
                // from the centre to shaftEnd, and the tip runs from shaftEnd to tipEnd.
                if (_axis_name.Equals("x"))
                {
                    shaftEnd.x += plain_part;
                    tipEnd.x = shaftEnd.x + three_d_part;
                }
                else if (_axis_name.Equals("y"))
                {
                    shaftEnd.y += plain_part;
                    tipEnd.y = shaftEnd.y + three_d_part;
                }
                else if (_axis_name.Equals("z"))
                {
                    shaftEnd.z += plain_part;
                    tipEnd.z = shaftEnd.z + three_d_part;
                }
                else
                {
                    throw new ArgumentException("axis_nameят в X, Y, Z ьм└ох ╝яют«нейт╬╙Лй.");
                }
                using (var scope = new MemoryTransactionScope())
                {
                    // The group is named after the axis, which is how the control later recognises
                    // a picked arrow. Every entity below is appended to this group.
                    _axis_id = _model_id.openObject(OdTv_OpenMode.kForWrite).appendGroup(_axis_name);
                    OdTvGroup group = _axis_id.openObjectAsGroup(OdTv_OpenMode.kForWrite);
                    _plain_id = _make_axis(group, shaftStart, shaftEnd, two_d_part, default_color, _axis_name);
                    // Uses the two-radius overload with an end radius of 0.0, which turns the
                    // cylinder into a cone pointing away from the shaft.
                    _split_3d_id = _make_axis(group, shaftEnd, tipEnd, three_d_width, 0.0, default_color, _axis_name);
                    _visible_id = group.appendEntity(_axis_name + "_visible");
                    var visible = _visible_id.openObject(OdTv_OpenMode.kForWrite);
                    // The ray starts at the centre and passes through shaftEnd, so it extends the
                    // arrow's direction without limit.
                    visible.appendInfiniteLine(shaftStart, shaftEnd, OdTvInfiniteLineData_Type.kRay);
                    visible.setVisibility(new OdTvVisibilityDef(false));
                    visible.setColor(default_color);
                }
            }

            /// <summary>
            /// Appends a capped cylinder with a single radius as a new entity in the group, sets
            /// automatic deviation with 64, colours it and returns its id.
            /// </summary>
            private static OdTvEntityId _make_axis(OdTvGroup group, OdGePoint3d start, OdGePoint3d end, double width, OdTvColorDef color, string name = "")
            {
                OdTvEntityId entity_id = group.appendEntity(name);
                OdTvEntity entity = entity_id.openObject(OdTv_OpenMode.kForWrite);
                entity.appendCylinder(start, end, width, OdTvCylinderData_Capping.kBoth).
                    openAsCylinder().setDeviation(OdTvCylinderData_Deviation.kAuto, 64);
                entity.setColor(color);
                return entity_id;
            }

            /// <summary>
            /// Works like the other overload but takes separate radii at the start and end, which
            /// gives a cone or frustum. Reposition later edits these radii through _update_axis.
            /// </summary>
            private static OdTvEntityId _make_axis(OdTvGroup group, OdGePoint3d start, OdGePoint3d end, double width1, double width2, OdTvColorDef color, string name = "")
            {
                OdTvEntityId entity_id = group.appendEntity(name);
                OdTvEntity entity = entity_id.openObject(OdTv_OpenMode.kForWrite);
                OdGePoint3dVector pos_vec = new OdGePoint3dVector();
                pos_vec.Add(start);
                pos_vec.Add(end);
                OdDoubleArray radius_vec = new OdDoubleArray(false);
                radius_vec.Add(width1);
                radius_vec.Add(width2);
                entity.appendCylinder(pos_vec, radius_vec, OdTvCylinderData_Capping.kBoth).
                    openAsCylinder().setDeviation(OdTvCylinderData_Deviation.kAuto, 64);
                entity.setColor(color);
                return entity_id;
            }

            /// <summary>
            /// Repeats _make's sizing with the current view field and ratio, so the arrow length
            /// follows changes to the view extent. It then writes new points and radii into the
            /// existing entities instead of recreating them. The shaft gets two equal radii because
            /// its data is edited through the two-radius form.
            /// </summary>
            public void Reposition(OdGePoint3d new_center)
            {
                _center = new_center;
                var base_length = _get_axis_length_default();
                var plain_part = base_length * 6.5 / 8.0;
                var three_d_part = base_length - plain_part;
                var two_d_part = base_length / 65.0;
                var three_d_width = two_d_part * 5.0;
                OdGePoint3d shaftStart = new OdGePoint3d(new_center);
                OdGePoint3d shaftEnd = new OdGePoint3d(shaftStart);
                OdGePoint3d tipEnd = new OdGePoint3d(shaftEnd);
                if (_axis_name.Equals("x"))
                {
                    shaftEnd.x += plain_part;
                    tipEnd.x = shaftEnd.x + three_d_part;
                }
                else if (_axis_name.Equals("y"))
                {
                    shaftEnd.y += plain_part;
                    tipEnd.y = shaftEnd.y + three_d_part;
                }
                else if (_axis_name.Equals("z"))
                {
                    shaftEnd.z += plain_part;
                    tipEnd.z = shaftEnd.z + three_d_part;
                }
                else
                {
                    throw new ArgumentException("axis_nameят в X, Y, Z ьм└ох ╝яют«нейт╬╙Лй.");
                }
                _update_axis(_plain_id, shaftStart, shaftEnd, two_d_part, two_d_part);
                _update_axis(_split_3d_id, shaftEnd, tipEnd, three_d_width, 0.0);
                using (var scope = new MemoryTransactionScope())
                {
                    // Edits only the first geometry item of the ray entity, which _make created as
                    // its only item.
                    var data = _visible_id.openObject(OdTv_OpenMode.kForWrite).getGeometryDataIterator().getGeometryData().openAsInfiniteLine();
                    data.setFirst(shaftStart);
                    data.setSecond(shaftEnd);
                }
            }

            /// <summary>
            /// Does nothing if the id is null, the entity cannot be opened or it has no valid
            /// geometry. Otherwise it replaces the points and radii of the first geometry item,
            /// which must be a cylinder.
            /// </summary>
            private void _update_axis(OdTvEntityId entity_id, OdGePoint3d start, OdGePoint3d end, double width, double width2)
            {
                using (var scope = new MemoryTransactionScope())
                {
                    if (entity_id.IsNull())
                    {
                        return;
                    }
                    var entity = entity_id.openObject(OdTv_OpenMode.kForWrite);
                    if (entity is null)
                    {
                        return;
                    }
                    var idi = entity.getGeometryDataIterator();
                    var gd = idi.getGeometryData();
                    if (gd.IsNullOrInvalid())
                    {
                        return;
                    }
                    var cylinder_data = gd.openAsCylinder();
                    OdGePoint3dVector pos_vec = new OdGePoint3dVector();
                    pos_vec.Add(start);
                    pos_vec.Add(end);
                    OdDoubleArray radius_vec = new OdDoubleArray(false);
                    radius_vec.Add(width);
                    radius_vec.Add(width2);

                    cylinder_data.setPoints(pos_vec);
                    cylinder_data.setRadii(radius_vec);
                }
            }

            /// <summary>
            /// Removes the whole group by its id. It does nothing when the model id is null or the
            /// model cannot be opened.
            /// </summary>
            public void EraseFromModel()
            {
                if (_model_id.IsNull())
                {
                    return;
                }
                using(var scope = new MemoryTransactionScope())
                {
                    var model = _model_id.openObject(OdTv_OpenMode.kForWrite);
                    if (model is null)
                    {
                        return;
                    }
                    model.removeEntity(_axis_id);
                }
            }
        }
    }
}
