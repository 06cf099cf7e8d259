/*
 * Keeps the viewer's display settings in fields so they can be set before any device exists, and
 * pushes each one to the device, the active view, the extended view or the origin axes once those
 * are there. Most setters store the value first and then call a helper that opens its target
 * inside a MemoryTransactionScope, or quietly does nothing while that target is missing.
 * AttachToHost builds the device, view and draggers model, then assigns every stored setting back
 * to its own property, so the same setters apply them now. The camera methods work through the
 * extended view and end with UpdateDevice to redraw.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared.Axis;
using Renrano.QualenixVisualize.Shared.Enums;
using System;

namespace Renrano.QualenixVisualize.Shared
{
    /// <summary>
    /// The viewer side of a context: a viewer control attaches its window as the device, and the display settings it
    /// holds (view cube, axes, background, render mode, anti-aliasing, ambient occlusion, perspective) are kept here
    /// and given to the device and active view as soon as there is one.
    /// </summary>
    public abstract partial class QualenixVisualizeContext
    {
        private EntityMoveDraggerService _entity_move_dragger_service;
        private CuttingPlaneDraggerService _cutting_plane_dragger_service;
        private bool _is_show_view_cube;
        private bool _is_show_wcs;
        private bool _is_show_origin_point;
        private bool _enable_ssao;
        private bool _enable_perspective;
        private bool _enable_anti_aliased_rendering;
        private uint _background_color;
        /// <summary>
        /// Shaded is not listed in _to_tv_render_mode, so it reaches that method's default and
        /// becomes kFlatShaded.
        /// </summary>
        private RenderMode _render_mode = RenderMode.Shaded;
        /// <summary>
        /// Passed to OriginPointEntity when that entity is first made, and copied into it on later
        /// changes.
        /// </summary>
        private double _axis_length_ratio = 1.0;

        /// <summary>
        /// Both dragger services are made on first read and bound to this context; the fields stay
        /// null until then.
        /// </summary>
        public EntityMoveDraggerService EntityMoveDraggerService => _entity_move_dragger_service ??= new EntityMoveDraggerService(this);

        public CuttingPlaneDraggerService CuttingPlaneDraggerService => _cutting_plane_dragger_service ??= new CuttingPlaneDraggerService(this);

        /// <summary>
        /// The camera animation running in the view (a view cube click), or null.
        /// </summary>
        public OdTvAnimation Animation { get; private set; }

        /// <summary>
        /// Only stores the animation; nothing here starts, steps or stops it.
        /// </summary>
        public void SetAnimation(OdTvAnimation animation)
        {
            Animation = animation;
        }

        /// <summary>
        /// The axes drawn at the model origin while IsShowOriginPoint is set.
        /// </summary>
        public OriginPointAxisEntity OriginPointEntity { get; private set; }

        /// <summary>
        /// True once a viewer has attached its window as the device.
        /// </summary>
        public bool IsAttached => TvDeviceId != null && !TvDeviceId.IsNull();

        /// <summary>
        /// Scale of the cached view extents that zoom and view changes work with.
        /// </summary>
        public double CachedExtentsScale { get; set; } = 1.2;

        public double AxisLengthRatio
        {
            get => _axis_length_ratio;
            set
            {
                // If the origin axes do not exist yet, only the field changes; _apply_origin_point
                // later builds them with this stored ratio.
                _axis_length_ratio = value;
                if (OriginPointEntity != null)
                    OriginPointEntity.AxisLengthRatio = value;
            }
        }

        public bool IsShowViewCube
        {
            get => _is_show_view_cube;
            // Before a device is attached, _apply_to_extended_view returns at once, so only the
            // flag is kept until AttachToHost reassigns it.
            set { _is_show_view_cube = value; _apply_to_extended_view(v => v.setEnabledViewCube(value)); }
        }

        public bool IsShowWCS
        {
            get => _is_show_wcs;
            set { _is_show_wcs = value; _apply_to_extended_view(v => v.setEnabledWCS(value)); }
        }

        public bool IsShowOriginPoint
        {
            get => _is_show_origin_point;
            set { _is_show_origin_point = value; _apply_origin_point(); }
        }

        public uint BackgroundColor
        {
            get => _background_color;
            set { _background_color = value; _apply_to_device(d => d.setBackgroundColor(value)); }
        }

        public bool EnableSSAO
        {
            get => _enable_ssao;
            set { _enable_ssao = value; _apply_to_device(d => d.setOption(OdTvGsDevice_Options.kSSAOEnable, value)); }
        }

        public bool EnableAntiAliasedRendering
        {
            get => _enable_anti_aliased_rendering;
            set { _enable_anti_aliased_rendering = value; _apply_to_device(d => d.setOption(OdTvGsDevice_Options.kFXAAEnable, value)); }
        }

        public bool EnablePerspective
        {
            get => _enable_perspective;
            // _apply_projection reads _enable_perspective rather than value, so the field must be
            // set before the helper runs.
            set { _enable_perspective = value; _apply_to_view(_apply_projection); }
        }

        public RenderMode RenderMode
        {
            get => _render_mode;
            set
            {
                _render_mode = value;
                _apply_to_view(v => v.setMode(_to_tv_render_mode(value)));
                // The origin axes are restyled even while no view exists, because this call does
                // not go through _apply_to_view.
                OriginPointEntity?.SetStyleByRenderMode(value);
            }
        }

        /// <summary>
        /// Makes the window the device of this context: a device with one view showing the active model, a model for
        /// the draggers' own geometry, and the display settings held so far.
        /// </summary>
        public void AttachToHost(IntPtr window_handle, int width, int height)
        {
            // With no usable database, this returns without raising InitializationFailed and
            // nothing is created.
            if (TvDatabaseId.IsNullOrInvalid())
                return;
            try
            {
            using (new MemoryTransactionScope())
            {
                var rect = new OdTvDCRect(0, width, height, 0);
                var database = TvDatabaseId.openObject(OdTv_OpenMode.kForWrite);
                // Names come from ModelName, or "Model" when it is null; a model named "Pump"
                // gives "Pump Device", "Pump View" and "Pump Draggers".
                TvDeviceId = database.createDevice((ModelName ?? "Model") + " Device", window_handle, rect, OdTvGsDevice_Name.kOpenGLES2, false, null);
                var device = TvDeviceId.openObject(OdTv_OpenMode.kForWrite);
                ActiveTvViewId = device.createView((ModelName ?? "Model") + " View");
                device.addView(ActiveTvViewId);
                DraggersModelId = database.createModel((ModelName ?? "Model") + " Draggers", OdTvModel_Type.kDirect, false);

                var view = ActiveTvViewId.openObject(OdTv_OpenMode.kForWrite);
                // The active model is added first and the draggers model second, so both are drawn
                // in the same view.
                view.addModel(ActiveModelId);
                view.addModel(DraggersModelId);
                view.setActive(true);
                // From here on, IsAttached and the three apply helpers find their targets, which
                // is what lets the settings below take effect.
                ActiveTvExtendedView = new OdTvExtendedView(ActiveTvViewId);

                device.setActive(true);
                device.onSize(rect);
            }
            }
            catch (Exception ex)
            {
                // The device could not be made on this window: the document is told and shows its message.
                InitializationFailed?.Invoke(ex);
                // Returning here leaves the stored settings, extents cache and zoom unapplied.
                return;
            }

            // These self-assignments run each setter again now that the device and view exist.
            // Render mode is set before _apply_origin_point, so the axes take the current style.
            BackgroundColor = _background_color;
            EnableSSAO = _enable_ssao;
            EnableAntiAliasedRendering = _enable_anti_aliased_rendering;
            IsShowViewCube = _is_show_view_cube;
            IsShowWCS = _is_show_wcs;
            RenderMode = _render_mode;
            EnablePerspective = _enable_perspective;
            _apply_origin_point();
            // The cached extents are refreshed before zoomToExtents so the first fit uses the
            // model as it is now.
            ForceResetViewExtentsForCaching();
            _apply_to_extended_view(v => v.zoomToExtents());
            UpdateDevice(false);
        }

        /// <summary>
        /// The camera of the active view: its position, target and up direction; nulls before a device is attached.
        /// </summary>
        public (OdGePoint3d, OdGePoint3d, OdGeVector3d) GetCurrentViewPort()
        {
            // Before attach, the caller gets a tuple of three nulls, not an exception.
            if (ActiveTvViewId == null || ActiveTvViewId.IsNull())
                return (null, null, null);
            using (new MemoryTransactionScope())
            {
                var view = ActiveTvViewId.openObject();
                return (view.position(), view.target(), view.upVector());
            }
        }

        /// <summary>
        /// Fits the view to the active model (ignoring what the draggers and other models draw), or to everything the
        /// view shows.
        /// </summary>
        public void ZoomToExtents(bool ignore_solids_extents = true)
        {
            // When true, only the active model's box is fitted, so dragger geometry in the
            // draggers model cannot widen the fit.
            if (ignore_solids_extents)
            {
                var extents = GetActiveModelExtents();
                _apply_to_extended_view(v => v.zoomToExtents(extents.minPoint(), extents.maxPoint()));
            }
            else
            {
                _apply_to_extended_view(v => v.zoomToExtents());
            }
            UpdateDevice(false);
        }

        public void Orbit(double horizontal_angle, double vertical_angle, OdGePoint3d hosting_center = null)
        {
            _apply_to_extended_view(v =>
            {
                // A null centre selects the overload without a centre point; otherwise the orbit
                // turns about hosting_center.
                if (hosting_center == null) v.orbit(horizontal_angle, vertical_angle);
                else v.orbit(horizontal_angle, vertical_angle, hosting_center);
            });
            UpdateDevice(false);
        }

        public void Roll(double angle, OdGePoint3d hosting_center = null)
        {
            _apply_to_extended_view(v =>
            {
                if (hosting_center == null) v.roll(angle);
                else v.roll(angle, hosting_center);
            });
            UpdateDevice(false);
        }

        /// <summary>
        /// Regenerates everything the device shows and redraws.
        /// </summary>
        public void Regen()
        {
            // Regenerates with kRegenAll, then redraws; before attach the regen is skipped by
            // _apply_to_device.
            _apply_to_device(d => d.regen(OdTvGsDevice_RegenMode.kRegenAll));
            UpdateDevice(false);
        }

        /// <summary>
        /// The axes entity is made once and then kept. Showing restyles it and attaches it again,
        /// and hiding only detaches it, so the ratio and entity are reused. Without a view nothing
        /// happens, and AttachToHost calls this again later.
        /// </summary>
        private void _apply_origin_point()
        {
            if (ActiveTvViewId == null || ActiveTvViewId.IsNull())
                return;
            if (_is_show_origin_point)
            {
                OriginPointEntity ??= new OriginPointAxisEntity(ActiveTvViewId, _axis_length_ratio);
                OriginPointEntity.SetStyleByRenderMode(_render_mode);
                OriginPointEntity.AttachOriginWCS();
            }
            else
            {
                OriginPointEntity?.Detach();
            }
        }

        private void _apply_projection(OdTvGsView view)
        {
            var projection = _enable_perspective ? OdTvGsView_Projection.kPerspective : OdTvGsView_Projection.kParallel;
            // Position, target, up vector and field size are passed back unchanged, so only the
            // projection kind changes and the camera does not jump.
            view.setView(view.position(), view.target(), view.upVector(), view.fieldWidth(), view.fieldHeight(), projection);
        }

        private static OdTvGsView_RenderMode _to_tv_render_mode(RenderMode mode)
        {
            switch (mode)
            {
                case RenderMode.Wireframe2D: return OdTvGsView_RenderMode.k2DOptimized;
                case RenderMode.Wireframe3D: return OdTvGsView_RenderMode.kWireframe;
                case RenderMode.HiddenLine: return OdTvGsView_RenderMode.kHiddenLine;
                case RenderMode.GouraudShaded: return OdTvGsView_RenderMode.kGouraudShaded;
                case RenderMode.ShadedWithEdges: return OdTvGsView_RenderMode.kFlatShadedWithWireframe;
                case RenderMode.GouraudShadedWithEdges: return OdTvGsView_RenderMode.kGouraudShadedWithWireframe;
                // Any mode not listed above, Shaded among them, falls to kFlatShaded.
                default: return OdTvGsView_RenderMode.kFlatShaded;
            }
        }

        /// <summary>
        /// Each of the three apply helpers opens its target for write inside a
        /// MemoryTransactionScope. They drop the action when the target is missing, which is why
        /// the setters keep their own copy of each value.
        /// </summary>
        private void _apply_to_device(Action<OdTvGsDevice> action)
        {
            if (!IsAttached)
                return;
            using (new MemoryTransactionScope())
            {
                action(TvDeviceId.openObject(OdTv_OpenMode.kForWrite));
            }
        }

        private void _apply_to_view(Action<OdTvGsView> action)
        {
            if (ActiveTvViewId == null || ActiveTvViewId.IsNull())
                return;
            using (new MemoryTransactionScope())
            {
                action(ActiveTvViewId.openObject(OdTv_OpenMode.kForWrite));
            }
        }

        private void _apply_to_extended_view(Action<OdTvExtendedView> action)
        {
            if (ActiveTvExtendedView == null)
                return;
            using (new MemoryTransactionScope())
            {
                // Only the extended view's presence is checked here; it is set in AttachToHost
                // together with the view.
                action(ActiveTvExtendedView);
            }
        }
    }
}
