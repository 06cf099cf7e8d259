using System;
using System.Windows.Input;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Enums;

namespace Renrano.QualenixVisualizeControl.wpf
{
    /// <summary>
    /// The 3D viewer of the solid documents and the STEP dialogs: hosts the viewport form, shows the visualize context
    /// handed to it and passes the form's mouse buttons on as WPF buttons.
    /// </summary>
    public partial class QualenixVisualizeViewer : IDisposable
    {
        public QualenixVisualizeViewer()
        {
            InitializeComponent();
            viewerForm.MouseDown += (_, e) => ViewerMouseDown?.Invoke(this, new ViewerMouseButtonEventArgs(ToMouseButton(e.Button)));
            viewerForm.MouseUp += (_, e) => ViewerMouseUp?.Invoke(this, new ViewerMouseButtonEventArgs(ToMouseButton(e.Button)));
        }

        public event EventHandler<ViewerMouseButtonEventArgs> ViewerMouseDown;

        public event EventHandler<ViewerMouseButtonEventArgs> ViewerMouseUp;

        /// <summary>
        /// The context shown; setting one attaches it to the viewport (null is ignored).
        /// </summary>
        public QualenixVisualizeContext QualenixVisualizeContext
        {
            get => viewerForm.GetContext();
            set => viewerForm.SetContext(value);
        }

        public RenderMode RenderMode
        {
            get => viewerForm.GetRenderMode();
            set => viewerForm.SetRenderMode(value);
        }

        public bool IsShowOriginPoint
        {
            get => viewerForm.GetShowOriginPoint();
            set => viewerForm.SetShowOriginPoint(value);
        }

        public bool EnableSSAO
        {
            get => viewerForm.GetEnableSsao();
            set => viewerForm.SetEnableSsao(value);
        }

        public bool EnablePerspective
        {
            get => viewerForm.GetEnablePerspective();
            set => viewerForm.SetEnablePerspective(value);
        }

        public bool EnableAntiAliasedRendering
        {
            get => viewerForm.GetEnableAntiAliasing();
            set => viewerForm.SetEnableAntiAliasing(value);
        }

        public void Regen() => viewerForm.Regenerate();

        public void Zoom(ZoomType zoom_type) => viewerForm.Zoom2(zoom_type);

        public void ZoomToExtents(bool ignore_solids_extents = true) => viewerForm.ZoomToExtents2(ignore_solids_extents);

        public void Set3DView(ViewType view_type) => viewerForm.SetViewType2(view_type);

        public void ForceResetViewExtentsForCaching(bool is_async = false) => viewerForm.ForceResetViewExtentsForCaching(is_async);

        public void UpdateViewer() => viewerForm.UpdateDevice2();

        public void PanToHighlighted() => viewerForm.PanToHighlight();

        public void ClearSelectionSet() => viewerForm.ClearSelection();

        /// <summary>
        /// The current camera of the shown context (position, target, up vector); nulls while no context is shown.
        /// </summary>
        public (QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) GetViewPort() => viewerForm.GetCurrentViewPort2();

        public void Dispose()
        {
            viewerForm.Dispose();
        }

        private static MouseButton ToMouseButton(System.Windows.Forms.MouseButtons button)
        {
            switch (button)
            {
                case System.Windows.Forms.MouseButtons.Middle: return MouseButton.Middle;
                case System.Windows.Forms.MouseButtons.Right: return MouseButton.Right;
                case System.Windows.Forms.MouseButtons.XButton1: return MouseButton.XButton1;
                case System.Windows.Forms.MouseButtons.XButton2: return MouseButton.XButton2;
                default: return MouseButton.Left;
            }
        }
    }

    /// <summary>
    /// The mouse button pressed or released over the viewer.
    /// </summary>
    public class ViewerMouseButtonEventArgs : EventArgs
    {
        public ViewerMouseButtonEventArgs(MouseButton mouse_button)
        {
            MouseButton = mouse_button;
        }

        public MouseButton MouseButton { get; }
    }
}
