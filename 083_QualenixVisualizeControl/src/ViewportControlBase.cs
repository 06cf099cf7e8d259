/*
 * Hosts a rendering device inside a Windows Forms control and keeps its viewport settings
 * (background color, view cube, WCS, origin point, render mode, extents scale, axis ratio and
 * rendering flags) in fields. Each setter stores its value first and forwards it only while a
 * context is set. InitTvContext copies every stored setting into each new context when SetContext
 * attaches it, so settings made before then are not lost. SetContext releases the previous context
 * and device, stores the new one, and initializes the device against the control's window handle.
 * The paint, resize, wheel and mouse handlers are wired once from the constructor, and each checks
 * the device id with IsNull before touching the device. Paint steps a running animation, the wheel
 * zooms around the cursor, and clicks and hover go to the view cube.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Axis;
using Renrano.QualenixVisualize.Shared.Draggers;
using Renrano.QualenixVisualize.Shared.Enums;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

/// <summary>
/// Base control for drawing windows with a standard set of viewport functionality.
/// </summary>
internal abstract partial class ViewportControlBase : System.Windows.Forms.Control
{
    /// <summary>
    /// Current context. It stays null until SetContext receives a non-null value, and
    /// ReleaseResources sets it back to null.
    /// </summary>
    private QualenixVisualizeContext _context;
    /// <summary>
    /// The fields from here on are the control-side copies of the settings. They outlive context
    /// swaps and are pushed into each new context by InitTvContext.
    /// </summary>
    private uint _backgroundColor;
    private bool _isShowViewCube;
    private bool _isShowWCS;
    /// <summary>
    /// Read only by the wheel handler and never forwarded to the context.
    /// </summary>
    private bool _allowRegen;
    private bool _isShowOriginPoint;
    private double _cachedExtentsScale;
    private RenderMode _renderMode;
    /// <summary>
    /// Handler chain kept lock-free by AddViewRefreshed and RemoveViewRefreshed.
    /// </summary>
    private EventHandler? _onRefresh;
    private bool _enableAntiAliasedRendering;
    private bool _enablePerspective;
    private bool _enableSSAO;
    private double _axisLengthRatio;

    /// <summary>
    /// Current OdTvAnimation object.
    /// </summary>
    protected OdTvAnimation? GetAnimation() => GetContext()?.Animation;

    /// <summary>
    /// Get Tv origin point axis entity.
    /// </summary>
    public OriginPointAxisEntity? GetOriginPointEntity() => GetContext()?.OriginPointEntity;

    /// <summary>
    /// Get Tv drawable overlay model id.
    /// </summary>
    public OdTvModelId? GetDraggersModelId() => GetContext()?.DraggersModelId;

    /// <summary>
    /// Get current Tv Model Id.
    /// </summary>
    public OdTvModelId? GetActiveModelId() => GetContext()?.ActiveModelId;

    /// <summary>
    /// Get current Tv Active View Id.
    /// </summary>
    public OdTvGsViewId? GetActiveViewId() => GetContext()?.ActiveTvViewId;

    /// <summary>
    /// Get current Tv Device Id.
    /// </summary>
    public OdTvGsDeviceId? GetDeviceId() => GetContext()?.TvDeviceId;

    /// <inheritdoc cref="GetDraggersModelId"/>
    public OdTvModelId? GetDraggerModelId() => GetContext()?.DraggersModelId;

    /// <summary>
    /// Background refresh event handler.
    /// </summary>
    public void AddViewRefreshed(EventHandler e)
    {
        // Lock-free add: read the chain, build a combined chain, and publish it only if the field
        // still holds the chain that was read. If another thread replaced it in the meantime,
        // CompareExchange returns the newer chain and the loop retries with it. Combining with a
        // null chain just yields e, so the first subscriber needs no special case.
        EventHandler onRefresh = _onRefresh;
        EventHandler value;
        EventHandler comparand;
        do
        {
            comparand = onRefresh;
            value = (EventHandler)Delegate.Combine(comparand, e);
            onRefresh = Interlocked.CompareExchange(ref _onRefresh, value, comparand);
        } while ((object)onRefresh != comparand);
    }

    /// <summary>
    /// Background refresh event remove handler.
    /// </summary>
    public void RemoveViewRefreshed(EventHandler e)
    {
        // Same retry loop using Delegate.Remove. Removing a handler that is not in the chain
        // leaves it unchanged, and removing the last handler leaves the field null.
        EventHandler onRefresh = _onRefresh;
        EventHandler value;
        EventHandler comparand;
        do
        {
            comparand = onRefresh;
            value = (EventHandler)Delegate.Remove(comparand, e);
            onRefresh = Interlocked.CompareExchange(ref _onRefresh, value, comparand);
        } while ((object)onRefresh != comparand);
    }

    /// <summary>
    /// Axis length ratio.
    /// </summary>
    public double GetAxisLengthRatio() => _axisLengthRatio;

    /// <inheritdoc cref="GetAxisLengthRatio"/>
    public void SetAxisLengthRatio(double value)
    {
        // The pattern shared by most setters: return when the value is unchanged, store it, then
        // forward it only if a context exists.
        if (_axisLengthRatio == value) return;
        _axisLengthRatio = value;
        if (GetContext() is null) return;
        GetContext().AxisLengthRatio = value;
    }

    /// <summary>
    /// Allows SSAO.
    /// </summary>
    public bool GetEnableSsao() => _enableSSAO;

    /// <inheritdoc cref="GetEnableSsao"/>
    public void SetEnableSsao(bool value)
    {
        if (_enableSSAO == value) return;
        _enableSSAO = value;
        if (GetContext() is null) return;
        GetContext().EnableSSAO = value;
    }

    /// <summary>
    /// Allows perspective projection.
    /// </summary>
    public bool GetEnablePerspective() => _enablePerspective;

    /// <inheritdoc cref="GetEnablePerspective"/>
    public void SetEnablePerspective(bool value)
    {
        if (_enablePerspective == value) return;
        _enablePerspective = value;
        if (GetContext() is null) return;
        GetContext().EnablePerspective = value;
    }

    /// <summary>
    /// Allows anti-aliasing.
    /// </summary>
    public bool GetEnableAntiAliasing() => _enableAntiAliasedRendering;

    /// <inheritdoc cref="GetEnableAntiAliasing"/>
    public void SetEnableAntiAliasing(bool value)
    {
        if (_enableAntiAliasedRendering == value) return;
        _enableAntiAliasedRendering = value;
        if (GetContext() is null) return;
        GetContext().EnableAntiAliasedRendering = value;
    }

    /// <summary>
    /// Allows regeneration of the device after zooming.
    /// </summary>
    public bool GetAllowRegen() => _allowRegen;

    /// <inheritdoc cref="GetAllowRegen"/>
    public void SetAllowRegen(bool value)
    {
        // No change check and no forwarding here. OnMouseWheel reads the field on every wheel
        // event instead.
        _allowRegen = value;
    }

    /// <summary>
    /// Controls cached extents scale.
    /// </summary>
    public double GetCachedExtentsScale() => _cachedExtentsScale;

    /// <inheritdoc cref="GetCachedExtentsScale"/>
    public void SetCachedExtentsScale(double value)
    {
        if (_cachedExtentsScale == value) return;
        _cachedExtentsScale = value;
        if (GetContext() is not null) GetContext().CachedExtentsScale = value;
    }

    /// <summary>
    /// Returns Tv OdvyContext.
    /// </summary>
    public QualenixVisualizeContext? GetContext() => _context;

    /// <summary>
    /// Sets Tv OdvyContext.
    /// </summary>
    public void SetContext(QualenixVisualizeContext? value)
    {
        // A null argument is ignored rather than detaching, so dropping the context goes through
        // ReleaseResources. The old context is unsubscribed and disposed before the field is
        // replaced, and only then does InitDeviceCore subscribe and attach the new one.
        if (value is null) return;
        this.ReleaseResources();
        _context = value;
        this.InitDeviceCore();
    }

    /// <summary>
    /// Controls the origin point visibility.
    /// </summary>
    public bool GetShowOriginPoint() => _isShowOriginPoint;

    /// <inheritdoc cref="GetShowOriginPoint"/>
    public void SetShowOriginPoint(bool value)
    {
        if (_isShowOriginPoint == value) return;
        _isShowOriginPoint = value;
        if (GetContext() is null) return;
        GetContext().IsShowOriginPoint = value;
    }

    /// <summary>
    /// Controls background color.
    /// </summary>
    public uint GetBackgroundColor() => _backgroundColor;

    /// <inheritdoc cref="GetBackgroundColor"/>
    public void SetBackgroundColor(uint value)
    {
        if (_backgroundColor == value) return;
        _backgroundColor = value;
        if (GetContext() is null) return;
        GetContext().BackgroundColor = value;
    }

    /// <summary>
    /// Controls the view cube visibility.
    /// </summary>
    public bool GetShowViewCube() => _isShowViewCube;

    /// <inheritdoc cref="GetShowViewCube"/>
    public void SetShowViewCube(bool value)
    {
        if (_isShowViewCube == value) return;
        _isShowViewCube = value;
        if (GetContext() is null) return;
        GetContext().IsShowViewCube = value;
    }

    /// <summary>
    /// Controls the WCS visibility.
    /// </summary>
    public bool GetShowWcs() => _isShowWCS;

    /// <inheritdoc cref="GetShowWcs"/>
    public void SetShowWcs(bool value)
    {
        if (_isShowWCS == value) return;
        _isShowWCS = value;
        if (GetContext() is null) return;
        GetContext().IsShowWCS = value;
    }

    /// <summary>
    /// Controls the render mode.
    /// </summary>
    public RenderMode GetRenderMode() => _renderMode;

    /// <inheritdoc cref="GetRenderMode"/>
    public void SetRenderMode(RenderMode value)
    {
        if (_renderMode == value) return;
        _renderMode = value;
        if (GetContext() is null) return;
        GetContext().RenderMode = value;
    }

    public ViewportControlBase()
        : base()
    {
        // Defaults for the settings. Fields not assigned here start as false, so perspective,
        // SSAO, anti-aliasing, WCS, origin point and regen all start off.
        _backgroundColor = 16768443u;
        _isShowViewCube = true;
        _cachedExtentsScale = 1.2;
        _renderMode = RenderMode.Shaded;
        _axisLengthRatio = 1.0;
        // ApplyDefaultStyle is virtual and runs from this base constructor, so an override
        // executes before the derived constructor body.
        this.ApplyDefaultStyle();
    }

    /// <summary>
    /// Applies the default back color and attaches the input handlers.
    /// </summary>
    public virtual void ApplyDefaultStyle()
    {
        // This back color is what shows through OnPaintBackground while no device is attached.
        this.BackColor = Color.Black;
        // Subscribes the event handlers, so it must run only once per instance or each handler
        // fires twice.
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the context on every call, whether disposing is true or false.
        this.ReleaseResources();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Dispose method for QualenixVisualize context.
    /// </summary>
    public virtual void ReleaseResources()
    {
        // Unsubscribes first, so the context being disposed no longer holds this control's
        // handler.
        if (GetContext() != null)
            GetContext().InvalidateRequest -= this.InvalidateRequest;
        // The device id is read through the context, so it is disposed before the context itself,
        // inside one memory transaction scope.
        using (var memoryTransaction = new MemoryTransactionScope())
        {
            GetDeviceId()?.Dispose();
            _context?.Dispose();
        }

        // With the field cleared, every getter and forwarding method returns null or does nothing
        // until the next SetContext.
        _context = null;

        // Forces a full garbage collection after each release, including the one inside every
        // SetContext.
        System.GC.Collect();
    }

    /// <summary>
    /// Returns viewport info from current OdTvExtendedView.
    /// </summary>
    public (OdGePoint3d, OdGePoint3d, OdGeVector3d) GetCurrentViewPort2()
    {
        // Without a context the caller gets a tuple of three nulls instead of an exception.
        if (GetContext() is null) return (null, null, null);
        return GetContext().GetCurrentViewPort();
    }

    /// <summary>
    /// Returns model extents info from current model.
    /// </summary>
    public OdGeExtents3d? GetActiveModelExtents2()
    {
        return GetContext()?.GetActiveModelExtents();
    }

    /// <summary>
    /// Sets animation.
    /// </summary>
    public void SetAnimation2(OdTvAnimation? value)
    {
        GetContext()?.SetAnimation(value);
    }
    
    /// <inheritdoc/>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // Once a device is attached, background erasing is skipped and the device's own update
        // covers the client area.
        if (GetDeviceId().IsNull())
            base.OnPaintBackground(e);
    }

    private void InitializeComponent()
    {
        Paint += this.OnPaint;
        Resize += this.OnResize;
        MouseWheel += this.OnMouseWheel;
        MouseDown += this.OnMouseDown;
        MouseMove += this.OnMouseMove;
    }

    private void OnPaint(object sender, PaintEventArgs e)
    {
        if (GetDeviceId().IsNull() || Disposing) return;
        try
        {
            // While an animation runs, each paint calls the callback, advances one step and
            // invalidates again, so painting repeats frame by frame. When the animation reports
            // that it has stopped, the context drops it, and later paints skip this block.
            if (this.GetAnimation() is not null && this.GetAnimation().isRunning())
            {
                this.AnimationCallback();
                this.GetAnimation().step();
                this.Invalidate();
                if (GetAnimation()?.isRunning() != true)
                    GetContext().SetAnimation(null);
            }

            // The device is rendered on every paint, whether or not an animation is running.
            this.UpdateDevice2();
        }
        catch
        {
        }
    }

    protected virtual void AnimationCallback()
    {
        // Keeps the origin point entity in step with the view on each animation frame, but only
        // while it is shown.
        if (GetShowOriginPoint()) GetOriginPointEntity()?.NotifyViewerPortSize();
    }

    private void OnResize(object sender, EventArgs e)
    {
        if (GetDeviceId().IsNull() || Disposing) return;
        // A zero or negative size, as when the control is minimized, is not passed to the device.
        if (Width <= 0 || Height <= 0) return;
        try
        {
            using var memoryTransaction = new MemoryTransactionScope();
            var device = GetDeviceId().openObject(OdTv_OpenMode.kForWrite);
            var dcRect = new OdTvDCRect();
            // Returns early when the size the device reports already matches the control's width
            // and height.
            if (device.getSize(dcRect) == OdTvResult.tvOk && dcRect.xmax == Width && dcRect.ymin == Height)
                return;
            // Resizes the device to the client area. For example, an 800 by 600 control gives
            // OdTvDCRect(0, 800, 600, 0).
            device.onSize(new OdTvDCRect(0, Width, Height, 0));

            var view = _context.ActiveTvExtendedView;
            // Disabling and re-enabling the view cube and WCS makes the view set them up again
            // after the size change.
            if (_context.IsShowViewCube)
            {
                view.setEnabledViewCube(false);
                view.setEnabledViewCube(true);
            }

            if (_context.IsShowWCS)
            {
                view.setEnabledWCS(false);
                view.setEnabledWCS(true);
            }

            // The device is updated here only when the context is attached.
            if (GetContext().IsAttached)
                device.update();
        }
        catch
        {
        }
    }

    private void OnMouseWheel(object sender, MouseEventArgs e)
    {
        if (GetDeviceId().IsNull() || Disposing) return;
        // Wheel input is ignored while an animation runs, so a zoom cannot interleave with the
        // animation's camera steps.
        if (GetAnimation() is not null)
            if (GetAnimation().isRunning())
                return;

        try
        {
            using var memoryTransaction = new MemoryTransactionScope();
            var gsDevice = GetDeviceId().openObject(OdTv_OpenMode.kForWrite);
            var gsView = gsDevice.getActiveView().openObject(OdTv_OpenMode.kForWrite);
            if (gsView is null) return;
            var windowPoint = new OdGePoint2d(e.X, e.Y);
            // The view position is mapped to device coordinates to find the screen point the view
            // is centered on.
            var focusPoint = new OdGePoint3d(gsView.position());
            focusPoint.transformBy(gsView.worldToDeviceMatrix());
            int xTranslateValue = (int)focusPoint.x;
            int yTranslateValue = (int)focusPoint.y;
            // Pixel offset from that center to the cursor. For example, a center at (400,300) and
            // a cursor at (500,250) give (100,-50).
            xTranslateValue = (int)windowPoint.x - xTranslateValue;
            yTranslateValue = (int)windowPoint.y - yTranslateValue;
            // A negative or zero delta zooms by 0.9 and a positive delta by 1/0.9 (about 1.111),
            // so one notch each way cancels out.
            double distanceFactor = 0.9;
            if (e.Delta > 0)
            {
                distanceFactor = 1.0 / distanceFactor;
            }

            // Panning by the offset, zooming, then panning back by the negated offset keeps the
            // model point under the cursor in place, so zoom centers on the cursor rather than the
            // view center.
            this.TranslatePosition(xTranslateValue, yTranslateValue);
            gsView.zoom(distanceFactor);
            this.TranslatePosition(-xTranslateValue, -yTranslateValue);

            if (GetShowOriginPoint()) GetOriginPointEntity()?.NotifyViewerPortSize();

            // Both dragger services are notified of the zoom after the camera has changed.
            GetContext().EntityMoveDraggerService.NotifyAboutViewChange(DraggerViewChangeType.ViewChangeZoom);
            GetContext().CuttingPlaneDraggerService.NotifyAboutViewChange(DraggerViewChangeType.ViewChangeZoom);

            // Regeneration needs AllowRegen and a render mode other than HiddenLine or Shaded.
            // With the default Shaded mode, no regen runs even when it is allowed.
            if (GetAllowRegen() && (this.GetRenderMode() != RenderMode.HiddenLine && this.GetRenderMode() != RenderMode.Shaded))
            {
                gsDevice.regen(OdTvGsDevice_RegenMode.kRegenVisible);
            }
            
            // The update runs after the optional regen, so the frame shows the regenerated
            // geometry.
            gsDevice.update();

            var extView = this.GetActiveExtendedView();
            extView.setViewType((OdTvExtendedView_e3DViewType)(-1));
        }
        catch
        {
        }
    }

    /// <summary>
    /// Pans the active view by a pixel offset, in its own transaction scope nested inside the
    /// caller's scope.
    /// </summary>
    private void TranslatePosition(int dx, int dy)
    {
        using var memoryTransaction = new MemoryTransactionScope();
        var gsView = GetDeviceId().openObject().getActiveView().openObject();
        if (gsView is null) return;
        var vector = new OdGeVector3d(dx, dy, 0.0);
        // The inverse of the screen-times-projection matrix turns the pixel offset into a
        // view-space vector. With z at 0, dolly only shifts the camera sideways.
        vector.transformBy((gsView.screenMatrix() * gsView.projectionMatrix()).inverse());
        gsView.dolly(vector);
    }

    private void OnMouseDown(object sender, MouseEventArgs e)
    {
        // Focus is taken before the device check, so the control gains keyboard focus even with no
        // device attached.
        Focus();

        if (GetDeviceId().IsNull()) return;
        try
        {
            var extView = this.GetActiveExtendedView();
            if (e.Button == MouseButtons.Left)
            {
                if (extView is not null && extView.getEnabledViewCube())
                {
                    // viewCubeProcessClick reports whether the click hit the cube. Only on a hit
                    // with animation enabled is the view's animation handed to the context and a
                    // repaint requested; OnPaint then steps that animation frame by frame.
                    var isClick = extView.viewCubeProcessClick(e.X, e.Y);
                    if (isClick && extView.getAnimationEnabled())
                    {
                        this.SetAnimation2(extView.getAnimation());
                        this.Invalidate();
                        OdTvViewerForm_ViewChanged();
                    }
                }
            }
        }
        catch
        {
        }
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        if (GetDeviceId().IsNull()) return;
        try
        {
            var extView = this.GetActiveExtendedView();
            if (extView is not null)
            {
                // Hover is forwarded only while the view cube is enabled.
                if (extView.getEnabledViewCube())
                    extView.viewCubeProcessHover(e.X, e.Y);
            }
        }
        catch
        {
        }
    }

    private void InitDeviceCore()
    {
        if (this.GetContext() is null) return;
        // A context without a valid database is stored but never subscribed or attached.
        if (this.GetContext().TvDatabaseId.IsNullOrInvalid()) return;
        GetContext().InvalidateRequest += this.InvalidateRequest;

        this.Cursor = Cursors.WaitCursor;
        // Reading Handle creates the native window if it does not exist yet, so the device always
        // has a window to attach to.
        var htmplWnd = Handle;
        this.InitTvContext(this.GetContext());
        IntPtr devicePointer = new IntPtr(htmplWnd.ToInt32());

        // The settings were copied into the context just before this, so the device starts with
        // the control's current values.
        this.GetContext().AttachToHost(devicePointer, Width, Height);
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Handler for the context's InvalidateRequest. The repaint it triggers runs OnPaint, which
    /// updates the device.
    /// </summary>
    private void InvalidateRequest() => this.Invalidate();

    /// <summary>
    /// Copies each stored setting into the context. AllowRegen has no counterpart there and stays
    /// on the control.
    /// </summary>
    private void InitTvContext(QualenixVisualizeContext context)
    {
        if (context is null)
            return;
        context.AxisLengthRatio = this.GetAxisLengthRatio();

        context.RenderMode = this.GetRenderMode();

        context.IsShowViewCube = this.GetShowViewCube();
        context.IsShowWCS = GetShowWcs();
        context.BackgroundColor = GetBackgroundColor();

        context.EnableSSAO = GetEnableSsao();
        context.EnablePerspective = GetEnablePerspective();
        context.EnableAntiAliasedRendering = GetEnableAntiAliasing();
        context.CachedExtentsScale = GetCachedExtentsScale();
        context.IsShowOriginPoint = GetShowOriginPoint();
        context.AxisLengthRatio = this.GetAxisLengthRatio();
    }

    /// <summary>
    /// Get current OdTvExtendedView.
    /// </summary>
    public OdTvExtendedView? GetActiveExtendedView()
    {
        return GetContext()?.ActiveTvExtendedView;
    }

    /// <summary>
    /// Use this for clearing visualize cached.
    /// </summary>
    public void ForceResetViewExtentsForCaching(bool isAsync = false)
    {
        // This and the operations below forward to the context and do nothing while none is set.
        this.GetContext()?.ForceResetViewExtentsForCaching(isAsync);
    }

    /// <summary>
    /// Zoom to current model extents.
    /// </summary>
    public void ZoomToExtents2(bool ignoreSolidsExtents = true)
    {
        this.GetContext()?.ZoomToExtents(ignoreSolidsExtents);
    }

    /// <summary>
    /// Camera rolling.
    /// </summary>
    public void Roll2(double angle, OdGePoint3d? hostingCenter = null)
    {
        this.GetContext()?.Roll(angle, hostingCenter);
    }

    /// <summary>
    /// Camera orbit.
    /// </summary>
    public void Orbit2(double horzAngle, double vertAngle, OdGePoint3d? hostingCenter = null)
    {
        this.GetContext()?.Orbit(horzAngle, vertAngle, hostingCenter);
    }

    /// <summary>
    /// Rerender current device.
    /// </summary>
    public void UpdateDevice2()
    {
        // OnPaint calls this on every paint, passing false to the context's UpdateDevice.
        this.GetContext()?.UpdateDevice(false);
    }

    /// <summary>
    /// Regen current device.
    /// </summary>
    public void Regenerate()
    {
        this.GetContext()?.Regen();
    }

    /// <summary>
    /// Set zoom type of current device.
    /// </summary>
    public void Zoom2(ZoomType zoomType)
    {
        this.GetContext()?.Zoom(zoomType);
    }

    /// <summary>
    /// Set View type of current view.
    /// </summary>
    public void SetViewType2(ViewType viewType)
    {
        this.GetContext()?.SetViewType(viewType);
    }
}
