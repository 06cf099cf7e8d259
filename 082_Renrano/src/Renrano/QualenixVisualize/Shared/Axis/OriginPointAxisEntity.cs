/*
 * Draws a red, green and blue XYZ axis marker at the world origin in a separate view set as a
 * sibling of a given parent view, sized from the parent view's field. On first use,
 * AttachOriginWCS builds the overlay view, a named model in the parent device's database and one
 * of two private graphics. Later calls to it only rebuild the graphic in the current Style.
 * NotifyViewerPortSize recomputes the length from the parent field and resizes the existing
 * geometry in place, and SetStyleByRenderMode picks Line for the wireframe modes and Brep
 * otherwise. Detach removes the model and view and clears the held ids, so the next attach starts
 * from scratch.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared.Enums;
using System;

namespace Renrano.QualenixVisualize.Shared.Axis
{
    /// <summary>
    /// Each instance holds one overlay view, one model and at most one axis graphic. The view and
    /// model names are derived only from the parent view's name, so two instances on the same
    /// parent look up the same model name.
    /// </summary>
    public class OriginPointAxisEntity
    {
        #region 필드
        /// <summary>
        /// Parent view the marker follows; it is set once here and is never null, because the
        /// constructor throws otherwise. Its name prefixes the overlay view and model names, and
        /// its field size drives the axis length.
        /// </summary>
        private readonly OdTvGsViewId _parent_view_id;
        /// <summary>
        /// Overlay view created on the parent's device; it is null until the first successful
        /// attach and is reset to null by Detach.
        /// </summary>
        private OdTvGsViewId _view_id;
        /// <summary>
        /// Model holding the axis group; it is found by name or created on attach, and Detach
        /// resets it to null.
        /// </summary>
        protected OdTvModelId _model_id;

        /// <summary>
        /// Multiplier applied to the diagonal-based length in Axis_Length: 1 keeps the base size
        /// and 2 doubles it. A change takes effect on the next NotifyViewerPortSize or
        /// AttachOriginWCS.
        /// </summary>
        public double AxisLengthRatio { get; set; } = 1;
        /// <summary>
        /// Becomes true when AttachInternal reaches its end and false again after Detach;
        /// AttachOriginWCS uses it to choose between a full attach and a graphic rebuild.
        /// </summary>
        public bool IsAttached { get; private set; }

        /// <summary>
        /// Brep by default, so a marker attached without calling SetStyleByRenderMode is drawn as
        /// solid cylinders.
        /// </summary>
        private OriginPointStyle _origin_point_style = OriginPointStyle.Brep;

        #region 내부객체
        /// <summary>
        /// Current Line or Brep graphic; null before attach and after Detach, which the
        /// null-conditional calls in NotifyViewerPortSize and AttachOriginWCS rely on.
        /// </summary>
        private IAxisGraphic _origin_point_axis_entity;
        #endregion

        #endregion

        #region 생성자
        public OriginPointAxisEntity(OdTvGsViewId parent_view_id, double axis_length_ratio)
        {
            // A null parent id throws and leaves the ratio at its default; with a valid id, the
            // given ratio replaces the default of 1.
            if (!parent_view_id.IsNull())
            {
                _parent_view_id = parent_view_id;
                AxisLengthRatio = axis_length_ratio;
            }
            else
            {
                throw new ArgumentNullException("view_id");
            }
        }
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Setting the style redraws nothing; the value is read only when AttachInternal or
        /// AttachOriginWCS builds the next graphic.
        /// </summary>
        public OriginPointStyle Style
        {
            get
            {
                return _origin_point_style;
            }
            set
            {
                _origin_point_style = value;
            }
        }
        #endregion

        #region 내부 함수

        /// <summary>
        /// Viewport 사이즈를 가져옵니다.
        /// </summary>
        private (double Height, double Width) GetViewportSize()
        {
            var view_id = _parent_view_id;

            // With no parent view the size is (0, 0), which makes Axis_Length zero.
            if (view_id.IsNull())
            {
                return (0, 0);
            }

            // The parent view is opened read-only inside a MemoryTransactionScope, and the field
            // height and width are read before the scope is disposed.
            using (var transaction = new MemoryTransactionScope())
            {
                var open_mode = OdTv_OpenMode.kForRead;
                var view = view_id.openObject(open_mode);
                var field_height = view.fieldHeight();
                var field_width = view.fieldWidth();

                return (field_height, field_width);
            }
        }

        /// <summary>
        /// Builds the whole marker in this order: open the parent view and device for write, create
        /// or re-register the overlay view, find or create the model, and add the model to the
        /// overlay view. Only after the transaction scope closes is the graphic built, because each
        /// graphic opens its own scope.
        /// </summary>
        private void AttachInternal()
        {
            using (var transaction = new MemoryTransactionScope())
            {
                var parent_view_id = _parent_view_id;
                var parent_open_mode =  OdTv_OpenMode.kForWrite;
                var parent_view = parent_view_id.openObject(parent_open_mode);

                var parent_view_device = parent_view.device();
                var parent_device = parent_view_device.openObject(parent_open_mode);

                #region 뷰 생성

                // A new overlay view is only created when no view id is held; otherwise the existing
                // id is registered with the device again, so the view keeps its settings.
                if (_view_id == null || _view_id.isNull())
                {
                    // The overlay view is named after the parent; for example, a parent named Main
                    // gives Main_OriginPoint. If creation yields a null id, the method returns
                    // before any model or graphic exists, so IsAttached stays false and the next
                    // AttachOriginWCS tries again.
                    _view_id = parent_device.createView($"{parent_view.getName()}_OriginPoint", false);
                    if (_view_id.IsNull())
                    {
                        return;
                    }

                    // 뷰 등록
                    parent_device.addView(_view_id);

                    var view = _view_id.openObject(parent_open_mode);
                    // The overlay is always Gouraud shaded and starts with the parent's camera.
                    // Position, target, up vector, field size and perspective or parallel
                    // projection are copied once here, and this class does not update them
                    // afterwards.
                    view.setMode(OdTvGsView_RenderMode.kGouraudShaded);
                    view.setView(
                        position: parent_view.position(),
                        target: parent_view.target(),
                        upVector: parent_view.upVector(),
                        fieldWidth: parent_view.fieldWidth(),
                        fieldHeight: parent_view.fieldHeight(),
                        projectionType: parent_view.isPerspective() == true ? OdTvGsView_Projection.kPerspective : OdTvGsView_Projection.kParallel);

                    // Ties the new overlay view to the parent view as a sibling; this happens only
                    // when the view is first created.
                    parent_view.addSibling(_view_id);
                }
                else
                {
                    parent_device.addView(_view_id);
                }
                
                #endregion

                #region 모델 생성

                // The model is looked up by name before being created, so an existing model named,
                // for example, Main_OriginPoint_Model is reused rather than duplicated.
                if (_model_id == null || _model_id.isNull())
                {
                    var database_id = parent_device.getDatabase();

                    var database_open_mode = OdTv_OpenMode.kForWrite;
                    var database = database_id.openObject(database_open_mode);

                    var db_model_name = $"{parent_view.getName()}_OriginPoint_Model";
                    _model_id = database.findModel(db_model_name);

                    if (_model_id.IsNull())
                    {
                        _model_id = database.createModel(db_model_name, OdTvModel_Type.kMain, false);
                    }
                }

                #endregion

                #region 기본 객체 생성

                // The model is added to the overlay view on every attach, whether the view and
                // model were just created or kept.
                var origin_point_axis_entity_view = _view_id.openObject(mode: OdTv_OpenMode.kForWrite);

                origin_point_axis_entity_view.addModel(_model_id);
                #endregion
            }

            // Only Line and Brep produce a graphic; for any other Style value no graphic is built
            // here, yet IsAttached still becomes true.
            if (Style == OriginPointStyle.Line)
            {
                // Axis_Length is read at this point, so the graphic is sized from the parent field
                // as it is at attach time.
                _origin_point_axis_entity = new LineAxisGraphic(_model_id, Axis_Length);
            }
            else if (Style == OriginPointStyle.Brep)
            {
                _origin_point_axis_entity = new BrepAxisGraphic(_model_id, Axis_Length);
            }

            IsAttached = true;
        }

        /// <summary>
        /// Recomputed on every read from the parent field as the diagonal divided by 13, times
        /// AxisLengthRatio. For a field 30 high and 40 wide the diagonal is 50, giving about 3.85
        /// with ratio 1 or 7.69 with ratio 2. A null parent gives 0.
        /// </summary>
        private double Axis_Length
        {
            get
            {
                var (height, width) = GetViewportSize();
                var length = Math.Sqrt((height * height) + (width * width));

                return (length / 13.0) * AxisLengthRatio;
            }
        }
        #endregion

        #region 외부 함수
        /// <summary>
        /// Call after the parent view's field changes; the new length is pushed into the existing
        /// geometry without recreating the group. Before attach or after Detach the graphic is null
        /// and nothing happens.
        /// </summary>
        public void NotifyViewerPortSize()
        {
            var axis_length = Axis_Length;

            _origin_point_axis_entity?.UpdateViewportSize(axis_length);
        }

        /// <summary>
        /// Only Wireframe2D and Wireframe3D map to Line; every other render mode maps to Brep. The
        /// marker is not rebuilt here, so AttachOriginWCS has to be called afterwards for the new
        /// style to appear.
        /// </summary>
        public void SetStyleByRenderMode(RenderMode render_mode)
        {
            if (render_mode == RenderMode.Wireframe2D || render_mode == RenderMode.Wireframe3D)
            {
                Style = OriginPointStyle.Line;
            }
            else
            {
                Style = OriginPointStyle.Brep;
            }
        }

        /// <summary>
        /// The first call, or any call after Detach, performs the full attach and returns. Later
        /// calls keep the view and model and replace only the graphic: the old group is removed
        /// from the model and a new one is built in the current Style at the current length.
        /// </summary>
        public void AttachOriginWCS()
        {
            if (!IsAttached)
            {
                AttachInternal();
                return;
            }

            _origin_point_axis_entity?.Erase();

            if (Style == OriginPointStyle.Line)
            {
                _origin_point_axis_entity = new LineAxisGraphic(_model_id, Axis_Length);
            }
            else if (Style == OriginPointStyle.Brep)
            {
                _origin_point_axis_entity = new BrepAxisGraphic(_model_id, Axis_Length);
            }
        }

        /// <summary>
        /// Tears down in a fixed order: the model is removed from its database and the overlay view
        /// is erased from its device. Detach_Entities then runs while the ids are still held, and
        /// only after that are the fields cleared and IsAttached reset.
        /// </summary>
        public void Detach()
        {
            using (var transaction = new MemoryTransactionScope())
            {
                #region 모델 탈착
                var model_id = _model_id;
                if (model_id != null)
                {
                    if (!_model_id.isNull())
                    {
                        OdTvDatabaseId database_id = null;
                        // The model is opened here only to find its database; without a valid
                        // database id the removal is skipped.
                        var temp_model = _model_id.openObject();
                        if (temp_model != null) database_id = temp_model.getDatabase();

                        if (database_id != null && !database_id.isNull())
                        {
                            var database = database_id.openObject(OdTv_OpenMode.kForWrite);

                            database.removeModel(_model_id);
                        }
                    }
                }
                #endregion

                #region 뷰 탈착
                if (_view_id != null && !_view_id.isNull())
                {
                    OdTvGsDeviceId device_id = null;
                    // The owning device is taken from the overlay view itself, not from the parent
                    // view.
                    if(_view_id.openObject() != null)
                    {
                        device_id = _view_id.openObject().device();
                    }

                    if ( device_id != null && !device_id.isNull())
                    {
                        var device = device_id.openObject(OdTv_OpenMode.kForWrite);

                        device.eraseView(_view_id);
                    }
                }
                #endregion
            }

            #region 객체 탈착
            // Detach_Entities reads _view_id and _model_id, so it has to run before they are set
            // to null below.
            Detach_Entities();

            _origin_point_axis_entity = null;
            _view_id = null;
            _model_id = null;
            #endregion

            // With IsAttached false, the next AttachOriginWCS runs AttachInternal, which creates a
            // new view and finds or creates the model again.
            IsAttached = false;
        }

        /// <summary>
        /// 원점 축 엔티티를 탈착합니다.
        /// </summary>
        private void Detach_Entities()
        {
            // Removes the overlay view from the parent's device and clears the model's entities.
            // It returns early when any of the three ids, the opened parent view or its device id
            // is null. Any exception is swallowed, so Detach always goes on to clear its fields.
            try
            {
                var view_id = _view_id;
                var model_id = _model_id;
                var parent_view_id = _parent_view_id;

                if (_view_id.IsNull() || _model_id.IsNull() || _parent_view_id.IsNull()) return;
                var parent_view = parent_view_id.openObject(mode: OdTv_OpenMode.kForWrite);

                if (parent_view == null) return;

                var parent_view_device_id = parent_view.device();
                if (parent_view_device_id.IsNull()) return;

                var parent_view_device = parent_view_device_id.openObject(mode: OdTv_OpenMode.kForWrite);

                parent_view_device.removeView(_view_id);

                var model = _model_id.openObject(OdTv_OpenMode.kForWrite);

                if (model == null) return;

                model.clearEntities();
            }
            catch (Exception)
            { 
            }
        }
        #endregion

        /// <summary>
        /// Common contract for the two marker shapes, letting the owner hold either one and resize
        /// or erase it without knowing which. The value passed to UpdateViewportSize is the full
        /// axis length from Axis_Length.
        /// </summary>
        private interface IAxisGraphic
        {
            OdTvEntityId AxisGroupId { get; }

            void UpdateViewportSize(double viewport_width);
            void Erase();
        }

        #region 내부 엔티티 클래스 - 2D/3D
        /// <summary>
        /// Solid marker: for each axis, a thin cylinder shaft runs from the origin and a cone head
        /// sits at its end, all inside one group in the given model.
        /// </summary>
        private class BrepAxisGraphic : IAxisGraphic
        {
            private OdTvEntityId _axis_origin_point_group_id;

            /// <summary>
            /// The fields named negative hold the shaft cylinders and those named plus hold the
            /// cone heads, as assigned in CreateBrepOriginAxis; UpdateViewportSize relies on that
            /// pairing.
            /// </summary>
            private OdTvEntityId _x_negative_axis_cylinder_id;
            private OdTvEntityId _y_negative_axis_cylinder_id;
            private OdTvEntityId _z_negative_axis_cylinder_id;

            //X+
            private OdTvEntityId _x_plus_axis_cylinder_id;
            //Y+
            private OdTvEntityId _y_plus_axis_cylinder_id;
            //Z+
            private OdTvEntityId _z_plus_axis_cylinder_id;

            private readonly OdTvModelId _parent_model_id;
            public OdTvEntityId GroupEntityId => _axis_origin_point_group_id;

            OdTvEntityId IAxisGraphic.AxisGroupId => GroupEntityId;

            /// <summary>
            /// Builds the geometry at once inside its own transaction scope; the group id is also
            /// stored in _axis_origin_point_group_id, which Erase uses.
            /// </summary>
            public BrepAxisGraphic(OdTvModelId parent_model, double axis_length)
            {
                _parent_model_id = parent_model;

                using (var transaction = new MemoryTransactionScope())
                {
                    var parent_model_open_mode =  OdTv_OpenMode.kForWrite;
                    var parent_model_object = _parent_model_id.openObject(parent_model_open_mode);

                    var parent_model_entity_id = CreateBrepOriginAxis(model: parent_model_object, axis_length);
                }
            }

            /// <summary>
            /// 원점 축 객체를 생성합니다.
            /// </summary>
            private OdTvEntityId CreateBrepOriginAxis(OdTvModel model, double axis_length)
            {
                // Every call appends a new group, so the previous one must be erased first to
                // avoid stacked markers, as AttachOriginWCS does.
                var origin_point_axis_entity_group = model.appendGroup("Brep_OriginPoint_Axis");

                {
                    #region 그룹 정보 가져오기
                    var open_mode = OdTv_OpenMode.kForWrite;
                    var group = origin_point_axis_entity_group.openObjectAsGroup(open_mode);
                    #endregion

                    #region 색상객체 생성
                    // X, Y and Z are red, green and blue.
                    var x_color = new OdTvColorDef(255, 0, 0);
                    var y_color = new OdTvColorDef(0, 255, 0);
                    var z_color = new OdTvColorDef(0, 0, 255);
                    #endregion

                    #region 축 길이 설정
                    var axis_length_x = axis_length;
                    var axis_length_y = axis_length;
                    var axis_length_z = axis_length;

                    // Proportions for axis length L: the shaft runs to 6.5/8 of L with radius
                    // L/65, and the head starts there with five times that radius and narrows to
                    // zero at L. For L = 65, the shaft ends at 52.8125 with radius 1, and the head
                    // has radius 5 from 52.8125 to 65.
                    var non_capping_length_x = axis_length_x * 6.5 / 8.0;
                    var non_capping_length_y = axis_length_y * 6.5 / 8.0;
                    var non_capping_length_z = axis_length_z * 6.5 / 8.0;


                    var non_capping_radius_x = axis_length_x / 65.0;
                    var non_capping_radius_y = axis_length_y / 65.0;
                    var non_capping_radius_z = axis_length_z / 65.0;

                    var capping_radius_x = non_capping_radius_x * 5.0;
                    var capping_radius_y = non_capping_radius_y * 5.0;
                    var capping_radius_z = non_capping_radius_z * 5.0;

                    #endregion
                    /* 원점 객체 생성 */

                    var x_non_capping_axis_entity = CreateCylinder(group: group,
                        new OdGePoint3d(0, 0, 0), 
                        new OdGePoint3d(non_capping_length_x, 0, 0), 
                        non_capping_radius_x, 
                        x_color, 
                        "X Non_capping Axis");

                    var y_non_capping_axis_entity = CreateCylinder(group: group,
                        new OdGePoint3d(0, 0, 0),
                        new OdGePoint3d(0, non_capping_length_y, 0),
                        non_capping_radius_y,
                        y_color,
                        "Y Non_capping Axis");

                    var z_non_capping_axis_entity = CreateCylinder(group: group,
                       new OdGePoint3d(0, 0, 0),
                       new OdGePoint3d(0, 0, non_capping_length_z),
                       non_capping_radius_z,
                       z_color,
                       "Z Non_capping Axis");

                    // 축 용 (캡핑 처리 된 객체)
                    var x_capping_axis_entity = CreateCylinder(group: group,
                        new OdGePoint3d(non_capping_length_x, 0, 0),
                        new OdGePoint3d(axis_length_x, 0, 0),
                        capping_radius_x,
                        0.0,
                        x_color,
                        "X Plus Axis");

                    // Each head, like this one, passes 0.0 as a second radius, which selects the
                    // two-radius overload and makes the head narrow from capping_radius to a point
                    // at L.
                    var y_capping_axis_entity = CreateCylinder(group: group,
                        new OdGePoint3d(0, non_capping_length_y, 0),
                        new OdGePoint3d(0, axis_length_y, 0),
                        capping_radius_y,
                        0.0,
                        y_color,
                        "Y Plus Axis");

                    var z_capping_axis_entity = CreateCylinder(group: group,
                        new OdGePoint3d(0, 0, non_capping_length_z),
                        new OdGePoint3d(0, 0, axis_length_z),
                        capping_radius_z,
                        0.0,
                        z_color,
                        "Z Plus Axis");

                    // The ids are kept so that UpdateViewportSize can move the existing cylinders
                    // instead of recreating them.
                    _x_negative_axis_cylinder_id = x_non_capping_axis_entity;
                    _y_negative_axis_cylinder_id = y_non_capping_axis_entity;
                    _z_negative_axis_cylinder_id = z_non_capping_axis_entity;

                    _x_plus_axis_cylinder_id = x_capping_axis_entity;
                    _y_plus_axis_cylinder_id = y_capping_axis_entity;
                    _z_plus_axis_cylinder_id = z_capping_axis_entity;
                }

                _axis_origin_point_group_id = origin_point_axis_entity_group;

                return origin_point_axis_entity_group;
            }

            /// <summary>
            /// 특정 위치에 원기둥을 삽입합니다.
            /// (경로, 반지름, 캡핑 여부)
            /// </summary>
            private static OdTvEntityId CreateCylinder(
                OdTvGroup group,
                OdGePoint3d start_point, OdGePoint3d end_point,
                double start_radius, double end_radius,
                OdTvColorDef color,
                string entity_name = "")
            {
                // Two points and two radii give a cylinder whose radius changes from start to end;
                // an end radius of 0 makes a cone. Both ends are capped.
                OdGePoint3dVector points = new OdGePoint3dVector();
                points.Add(start_point);
                points.Add(end_point);

                OdDoubleArray radius = new OdDoubleArray(false);
                radius.Add(start_radius);
                radius.Add(end_radius);

                /* 실린더 그리기 */
                var cylinder_entity_id = group.appendEntity(entity_name);
                var entity = cylinder_entity_id.openObject(OdTv_OpenMode.kForWrite);
                var cylinder_entity = entity.appendCylinder(points, radius, OdTvCylinderData_Capping.kBoth);

                var cylinder_data = cylinder_entity.openAsCylinder();
                // Both overloads apply the same fixed deviation setting of 64, so shafts and heads
                // are built alike.
                cylinder_data.setDeviation(OdTvCylinderData_Deviation.kFixed, 64);

                entity.setColor(color);
                return cylinder_entity_id;
            }

            /// <summary>
            /// 특정 위치에 원기둥을 삽입합니다.
            /// (경로, 반지름, 캡핑 여부)
            /// </summary>
            private static OdTvEntityId CreateCylinder(
                OdTvGroup group,
                OdGePoint3d start_point, OdGePoint3d end_point,
                double radius,
                OdTvColorDef color,
                string entity_name = "")
            {
                /* 실린더 그리기 */
                var cylinder_entity_id = group.appendEntity(entity_name);
                var entity = cylinder_entity_id.openObject(OdTv_OpenMode.kForWrite);
                // Single-radius form used for the constant-width shafts; otherwise it matches the
                // overload above.
                var cylinder_entity = entity.appendCylinder(start_point, end_point, radius, OdTvCylinderData_Capping.kBoth);

                var cylinder_data = cylinder_entity.openAsCylinder();
                cylinder_data.setDeviation(OdTvCylinderData_Deviation.kFixed, 64);

                entity.setColor(color);
                return cylinder_entity_id;
            }


            #region 포트 사이즈 변경에 따른 엔티티 조정
            /// <summary>
            /// Recomputes the proportions used by CreateBrepOriginAxis from the passed length L and
            /// rewrites the six existing cylinders in place. For example, L = 8 gives shafts ending
            /// at 6.5 with radius about 0.123, and heads of radius about 0.615 running from 6.5 to
            /// 8.
            /// </summary>
            public void UpdateViewportSize(double viewport_width)
            {
                var viewport_value = viewport_width;

                var axis_length = viewport_value * 6.5 / 8.0;

                var non_capping_radius = viewport_value / 65.0;
                var capping_radius = non_capping_radius * 5.0;

                UpdateCylinder(_x_negative_axis_cylinder_id,
                    new OdGePoint3d(0, 0, 0),
                    new OdGePoint3d(axis_length, 0, 0),
                    non_capping_radius, non_capping_radius);

                UpdateCylinder(_y_negative_axis_cylinder_id,
                    new OdGePoint3d(0, 0, 0),
                    new OdGePoint3d(0, axis_length, 0),
                    non_capping_radius, non_capping_radius);

                UpdateCylinder(_z_negative_axis_cylinder_id,
                   new OdGePoint3d(0, 0, 0),
                   new OdGePoint3d(0, 0, axis_length),
                   non_capping_radius, non_capping_radius);

                UpdateCylinder(_x_plus_axis_cylinder_id,
                    new OdGePoint3d(axis_length, 0, 0),
                    new OdGePoint3d(viewport_value, 0, 0), 
                    capping_radius, 0.0);

                UpdateCylinder(_y_plus_axis_cylinder_id,
                    new OdGePoint3d(0, axis_length, 0),
                    new OdGePoint3d(0, viewport_value, 0), 
                    capping_radius, 0.0);

                UpdateCylinder(_z_plus_axis_cylinder_id,
                    new OdGePoint3d(0, 0, axis_length),
                    new OdGePoint3d(0, 0, viewport_value), 
                    capping_radius, 0.0);
            }

            private void UpdateCylinder(
                OdTvEntityId entity_id,
                OdGePoint3d start_point, OdGePoint3d end_point,
                double start_radius, double end_radius)
            {
                using (var transaction = new MemoryTransactionScope())
                {
                    // Each cylinder is updated in its own transaction scope. A null id, an entity
                    // that does not open or invalid geometry data skips the update for that
                    // cylinder only.
                    if (entity_id.IsNull()) return;

                    var x_non_capping_axis_entity_object = entity_id.openObject(OdTv_OpenMode.kForWrite);
                    if (x_non_capping_axis_entity_object == null) return;

                    //geometry data 획득
                    var geometry_data_iterator = x_non_capping_axis_entity_object.getGeometryDataIterator();
                    // Only the first geometry item is read, which is the single cylinder that
                    // CreateCylinder appended.
                    var geometry_data_id = geometry_data_iterator.getGeometryData();

                    if (geometry_data_id.IsNullOrInvalid()) return;
                    //geometry data 에서 원기둥 데이터 획득
                    var cylinder_data = geometry_data_id.openAsCylinder();

                    var points = new OdGePoint3dVector();
                    points.Add(start_point);
                    points.Add(end_point);

                    var radiuses = new OdDoubleArray(false);
                    radiuses.Add(start_radius);
                    radiuses.Add(end_radius);

                    // Points and radii are replaced as two-element arrays, matching the start and
                    // end layout used at creation.
                    cylinder_data.setPoints(points);
                    cylinder_data.setRadii(radiuses);
                }
            }
            #endregion

            public void Erase()
            {
                // With a null model id there is nothing to remove from; otherwise the whole group,
                // with its six cylinders, is removed from the model in one call.
                if (_parent_model_id.IsNull()) return;

                using (var transaction = new MemoryTransactionScope())
                {
                    #region 객체 제거
                    var parent_model_id = _parent_model_id;

                    var parent_model = parent_model_id.openObject(OdTv_OpenMode.kForWrite);

                    if (parent_model == null) return;

                    parent_model.removeEntity(GroupEntityId);

                    #endregion
                }
            }
        }

        /// <summary>
        /// Wireframe marker: three colored line segments from the origin, one per axis, with no
        /// heads or thickness.
        /// </summary>
        private class LineAxisGraphic : IAxisGraphic
        {
            private OdTvEntityId _axis_origin_point_group_id;
            private OdTvEntityId _x_axis_entity_id;
            private OdTvEntityId _y_axis_entity_id;
            private OdTvEntityId _z_axis_entity_id;

            private readonly OdTvModelId _parent_model_id;
            public OdTvEntityId GroupEntityId => _axis_origin_point_group_id;

            OdTvEntityId IAxisGraphic.AxisGroupId => GroupEntityId;

            /// <summary>
            /// Geometry is built immediately inside its own transaction scope, and the group id is
            /// kept for Erase.
            /// </summary>
            public LineAxisGraphic(OdTvModelId parent_model, double axis_length)
            {
                this._parent_model_id = parent_model;

                using (var transaction = new MemoryTransactionScope())
                {
                    var parent_model_open_mode = OdTv_OpenMode.kForWrite;
                    var parent_model_object = _parent_model_id.openObject(parent_model_open_mode);

                    var parent_model_entity_id = CreateWireframeOriginAxis(model: parent_model_object, axis_length);
                }
            }
            /// <summary>
            /// Removes the whole group, and with it the three lines, from the parent model.
            /// </summary>
            public void Erase()
            {
                using (var transaction = new MemoryTransactionScope())
                {
                    #region 객체 제거
                    var parent_model_id = _parent_model_id;

                    var parent_model = parent_model_id.openObject(OdTv_OpenMode.kForWrite);

                    parent_model.removeEntity(GroupEntityId);

                    #endregion
                }
            }

            /// <summary>
            /// 원점 축 객체를 생성합니다.
            /// </summary>
            private OdTvEntityId CreateWireframeOriginAxis(OdTvModel model, double axis_length)
            {
                // As with the solid marker, each call appends a new group, so the old one has to
                // be erased before a rebuild.
                var origin_point_axis_entity_group = model.appendGroup("Wireframe_OriginPoint_Axis");

                {
                    #region 그룹 정보 가져오기
                    var open_mode = OdTv_OpenMode.kForWrite;
                    var group = origin_point_axis_entity_group.openObjectAsGroup(open_mode);
                    #endregion

                    #region 색상객체 생성
                    var x_color = new OdTvColorDef(255, 0, 0);
                    var y_color = new OdTvColorDef(0, 255, 0);
                    var z_color = new OdTvColorDef(0, 0, 255);
                    #endregion

                    #region 축 길이 설정
                    var axis_length_x = axis_length;
                    var axis_length_y = axis_length;
                    var axis_length_z = axis_length;
                    #endregion

                    // Each line runs from the origin to the full length L, whereas the solid
                    // marker's shaft stops at 6.5/8 of L.
                    var x_axis_entity = CreatePolyline(group: group,
                        new OdGePoint3d(0, 0, 0),
                        new OdGePoint3d(axis_length_x, 0, 0),
                        x_color,
                        "X Axis");

                    var y_axis_entity = CreatePolyline(group: group,
                        new OdGePoint3d(0, 0, 0),
                        new OdGePoint3d(0, axis_length_y, 0),
                        y_color,
                        "Y Axis");

                    var z_axis_entity = CreatePolyline(group: group,
                        new OdGePoint3d(0, 0, 0),
                        new OdGePoint3d(0, 0, axis_length_z),
                        z_color,
                        "Z Axis");

                    _x_axis_entity_id = x_axis_entity;
                    _y_axis_entity_id = y_axis_entity;
                    _z_axis_entity_id = z_axis_entity;
                }

                _axis_origin_point_group_id = origin_point_axis_entity_group;

                return origin_point_axis_entity_group;
            }

            /// <summary>
            /// 선 객체를 생성합니다.
            /// </summary>
            private static OdTvEntityId CreatePolyline(
                OdTvGroup group,
                OdGePoint3d start_point, OdGePoint3d end_point,
                OdTvColorDef color,
                string entity_name = "")
            {
                /* 선 삽입 */
                var polyline_entity_id = group.appendEntity(entity_name);
                var entity = polyline_entity_id.openObject(OdTv_OpenMode.kForWrite);

                // The entity holds one two-point polyline, which UpdatePolyline later reads as its
                // first geometry item.
                var polyline_entity = entity.appendPolyline(start_point, end_point);
                entity.setColor(color);

                return polyline_entity_id;
            }

            #region Viewport 크기 변경에 따른 엔티티 조정
            /// <summary>
            /// Moves the end of each line to the passed length along its axis, so the marker grows
            /// or shrinks with the parent field without being recreated.
            /// </summary>
            public void UpdateViewportSize(double viewport_width)
            {
                var viewport_value = viewport_width;

                UpdatePolyline(_x_axis_entity_id, 
                    new OdGePoint3d(0, 0, 0),
                    new OdGePoint3d(viewport_value, 0, 0));

                UpdatePolyline(_y_axis_entity_id, 
                    new OdGePoint3d(0, 0, 0),
                    new OdGePoint3d(0, viewport_value, 0));

                UpdatePolyline(_z_axis_entity_id, 
                    new OdGePoint3d(0, 0, 0),
                    new OdGePoint3d(0, 0, viewport_value));
            }

            private void UpdatePolyline(
                OdTvEntityId entity_id,
                OdGePoint3d start_point, OdGePoint3d end_point)
            {
                using (var transaction = new MemoryTransactionScope())
                {
                    // A null id, an entity that does not open, invalid geometry data or an item
                    // that does not open as a polyline each end the update for that line only.
                    if (entity_id.IsNull()) return;

                    var x_entity_object = entity_id.openObject(OdTv_OpenMode.kForWrite);
                    if (x_entity_object == null) return;

                    //geometry data 획득
                    var geometry_data_iterator = x_entity_object.getGeometryDataIterator();
                    var geometry_data_id = geometry_data_iterator.getGeometryData();

                    if (geometry_data_id.IsNullOrInvalid()) return;

                    var polyline_data = geometry_data_id.openAsPolyline();
                    if (polyline_data == null) return;

                    // The line is reset to start at the origin, with end_point as its other end.
                    polyline_data.setPoints(new OdGePoint3d(0, 0, 0), end_point);
                }
            }
            #endregion
        }
        #endregion

    }
}
