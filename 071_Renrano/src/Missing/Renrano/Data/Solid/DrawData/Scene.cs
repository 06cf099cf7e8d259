using System;
using System.Windows.Forms;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// The window (GLSControl or GLSForm) that a scene draws into: its control and its OpenGL rendering context.
    /// </summary>
    public interface IGLSControl
    {
        Control RenderingControl { get; }

        RenderingContext Context { get; }
    }

    /// <summary>
    /// Work that a frame controller runs before each frame it draws (for example a camera animation).
    /// </summary>
    public interface IFrameTask
    {
        /// <param name="currentTime">Seconds since the controller started its loop.</param>
        /// <param name="elapsedFromLastInvoke">Seconds since the previous frame of the loop.</param>
        void Execute(double currentTime, double elapsedFromLastInvoke);

        bool Finished { get; }

        /// <summary>When true the task is left out of the next frame.</summary>
        bool ToBeSkipped { get; }
    }

    /// <summary>
    /// A drawable scene. The window it is set to (RenderingGLSControl) hands on its input events and asks for
    /// frames through UpdateFrame; the frame controller decides when a frame is drawn, then RenderScene draws
    /// it in the window's rendering context and the back buffer is swapped.
    /// </summary>
    public abstract class Scene
    {
        /// <summary>
        /// Decides when the frames a scene asks for are drawn. The default draws each at once.
        /// </summary>
        public abstract class SceneFrameController
        {
            /// <summary>The scene whose frames this controller draws.</summary>
            public Scene myscene;

            /// <summary>Called when the scene asks for a frame.</summary>
            protected abstract void OnFrameRenderingRequested();

            internal void RequestFrame()
            {
                OnFrameRenderingRequested();
            }

            /// <summary>Draws the scene into its rendering context.</summary>
            protected void UpdateFrame()
            {
                if (myscene != null)
                    myscene.RenderFrame();
            }

            /// <summary>Shows the drawn frame.</summary>
            protected void SwapBuffers()
            {
                RenderingContext context = myscene?.Context;
                if (context != null)
                    context.SwapBuffers();
            }
        }

        private IGLSControl renderingGLSControl;
        private SceneFrameController frameController;

        protected Scene()
        {
            FrameController = new ImmediateFrameController();
        }

        /// <summary>
        /// The window the scene is shown in. Setting it tells the scene (OnSetToRenderingControl); clearing or
        /// replacing it tells the scene first (OnPreRemovedFromRenderingControl).
        /// </summary>
        public IGLSControl RenderingGLSControl
        {
            get { return renderingGLSControl; }
            set
            {
                if (value == renderingGLSControl)
                    return;
                if (renderingGLSControl != null)
                    OnPreRemovedFromRenderingControl(EventArgs.Empty);
                renderingGLSControl = value;
                if (value != null)
                    OnSetToRenderingControl(EventArgs.Empty);
            }
        }

        public Control RenderingControl => renderingGLSControl?.RenderingControl;

        public RenderingContext Context => renderingGLSControl?.Context;

        public SceneFrameController FrameController
        {
            get { return frameController; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(value));
                if (frameController != null && frameController.myscene == this)
                    frameController.myscene = null;
                frameController = value;
                frameController.myscene = this;
            }
        }

        /// <summary>Asks for a frame; the frame controller draws it.</summary>
        public void UpdateFrame()
        {
            frameController.RequestFrame();
        }

        internal void RenderFrame()
        {
            RenderingContext context = Context;
            if (context == null)
                return;
            context.MakeCurrent();
            RenderScene();
        }

        /// <summary>Draws one frame in the current rendering context.</summary>
        protected abstract void RenderScene();

        protected virtual void OnSetToRenderingControl(EventArgs e) { }

        protected virtual void OnPreRemovedFromRenderingControl(EventArgs e) { }

        /// <summary>Called before the window's rendering context is destroyed, while it can still be used.</summary>
        public virtual void OnPreRenderingContextDestruction(EventArgs e) { }

        public virtual void OnClientSizeChanged() { }

        public virtual void OnMouseClick(MouseEventArgs e) { }
        public virtual void OnMouseDoubleClick(MouseEventArgs e) { }
        public virtual void OnMouseUp(MouseEventArgs e) { }
        public virtual void OnMouseDown(MouseEventArgs e) { }
        public virtual void OnMouseMove(MouseEventArgs e) { }
        public virtual void OnMouseWheel(MouseEventArgs e) { }
        public virtual void OnMouseEnter(EventArgs e) { }
        public virtual void OnMouseLeave(EventArgs e) { }
        public virtual void OnMouseHover(EventArgs e) { }
        public virtual void OnMouseCaptureChanged(EventArgs e) { }
        public virtual void OnKeyDown(KeyEventArgs e) { }
        public virtual void OnKeyUp(KeyEventArgs e) { }
        public virtual void OnKeyPress(KeyPressEventArgs e) { }
        public virtual void OnGotFocus(EventArgs e) { }
        public virtual void OnLostFocus(EventArgs e) { }
        public virtual void OnDragEnter(DragEventArgs e) { }
        public virtual void OnDragDrop(DragEventArgs e) { }
        public virtual void OnDragLeave(EventArgs e) { }
        public virtual void OnJoysticXYMoved(JoysticEventArgs e) { }
        public virtual void OnJoysticZMoved(JoysticEventArgs e) { }
        public virtual void OnJoysticButtonDown(JoysticEventArgs e) { }
        public virtual void OnJoysticButtonUp(JoysticEventArgs e) { }
    }
}
