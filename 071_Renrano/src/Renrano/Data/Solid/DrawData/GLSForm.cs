using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using gl = OpenTK.Graphics.OpenGL.GL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Form that owns an OpenGL rendering context on its own window handle and forwards input to
    /// one Scene. The context exists only while the handle exists and is rebuilt whenever the
    /// handle is recreated.
    /// </summary>
    public class GLSForm : Form, IGLSControl
    {
        /// <summary>
        /// Description that information Context is create.
        /// Initial value is pfd default.
        /// You can overwrite the information created RenderingContext.
        /// </summary>
        private PixelFormatDescriptor defaultPFD = new PixelFormatDescriptor();
        /// <summary>
        /// Description that information Context is create.
        /// Initial value is pfa default.
        /// You can overwrite the information created RenderingContext.
        /// </summary>
        private PixelFormatAttributes defaultPFA = new PixelFormatAttributes();

		/// <summary>
		/// The scene to be rendered.
		/// </summary>
        private Scene scene;
		/// <summary>
		/// Rendering context.
		/// </summary>
        private RenderingContext context;
		/// <summary>
		/// Window vertical to synchronize the swap interval.
		/// Initial value is 0 (not synchronized).
		/// </summary>
        private int defaultSwapInterval;

        /// <summary>
        /// The first joystick.
        /// </summary>
        private Joystic joy1;
        /// <summary>
        /// The second joystick.
        /// </summary>
        private Joystic joy2;

        /// <summary>
        /// Device ID that can identify the joystick 1.
        /// </summary>
        private uint joy1ID = win32.JOYSTICKID1;
        /// <summary>
        /// Device ID that can identify the joystick 2.
        /// </summary>
        private uint joy2ID = win32.JOYSTICKID2;
        /// <summary>
        /// Flag whether to generate an event for the joystick GLSControl.
        /// </summary>
        private bool joysticEventsEnabled;
        /// <summary>
        /// Cycle of finding the status of the joystick (in milliseconds).
        /// Events of this period JoysticXYMoved JoysticZMoved, JoysticButtonDown, JoysticButtonUp is raised.
        /// </summary>
        private int joysticPollingPeriod = 16;

        /// <summary>
        /// Resolution of full screen display.
        /// Initial value is 800 x 600.
        /// </summary>
        private Size fullScreenResolution = new Size(800, 600);
        /// <summary>
        /// Flag whether to restore the original resolution when you lose focus to restore resolution in full-screen mode.
        /// If this value is false and the app loses focus to use you must explicitly resolution restored.
        /// </summary>
        private bool fullScreenAutoRestoreResolution = true;
        /// <summary>
        /// Flag is a full-screen display.
        /// </summary>
        private bool isFullScreen;
        /// <summary>
        /// Top-level window state to enter a full-screen display back to normal.
        /// </summary>
        private FormWindowState prevFormState;
        /// <summary>
        /// Since full screen display back to normal top-level window border
        /// </summary>
        private FormBorderStyle prevFormStyle;
        /// <summary>
        /// Back to normal full-screen display is interpreted as the screen size of the client area of ​​the top-level window before.
        /// </summary>
        private Size prevFormSize;
        /// <summary>
        /// Event handler for restoring the original resolution.
        /// </summary>
        private EventHandler restoreResolution;
        /// <summary>
        /// Event handler for changing the resolution.
        /// </summary>
        private EventHandler changeResolution;

        private IContainer components;

        /// <summary>
		/// The scene to be rendered.
		/// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Scene RenderingScene
        {
            get { return scene; }
            set
            {
                // Assigning the same scene again is a no-op, so the attach and detach below run
                // only on a real change.
                if (scene != value)
                {
                    // Before the handle exists there is no context, so the scene is only stored.
                    // OnHandleCreated reattaches it later.
                    if (IsHandleCreated)
                    {
                        // Detach the old scene first so it stops pointing at this control before
                        // the new one takes over.
                        if (scene != null)
                            scene.RenderingGLSControl = null;
                        scene = value;
                    }
                    else
                    {
                        scene = value;
                        return;
                    }

                    // Attaching runs only when a handle exists. The scene can then rely on a live
                    // window when RenderingGLSControl is set.
                    if (value != null)
                        value.RenderingGLSControl = this;
                }
            }
        }


        /// <summary>
		/// Rendering context.
		/// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenderingContext Context { get { return context; } }

		/// <summary>
		/// Pixel format for OpenGL rendering context.
		/// If you are the first time to create Context.
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Pixel format for OpenGL rendering context.")]
        public PixelFormatDescriptor PixelFormat
        {
            get { return defaultPFD; }
            set { defaultPFD = value; }
        }

		/// <summary>
		/// Attributes of the pixel format for OpenGL rendering context.
		/// PixelFormatAttributesSupported valid only if the property is true.
		/// If false is ignored.
		/// If you are the first time to create Context.
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Attributes of the pixel format for OpenGL rendering context.\n" +
            "\t\tPixelFormatAttributesSupported valid only if the property is true. If false is ignored.")]
        public PixelFormatAttributes PixelFormatAttribute
        {
            get { return defaultPFA; }
            set { defaultPFA = value; }
        }

		/// <summary>
		/// The index of the pixel format for OpenGL rendering context.
		/// Even if you attempt to create an Context if fail to 0.
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [Description("The index of the pixel format for OpenGL rendering context, " +
            "starting with 1. If you fail to create a context is 0.")]
        public int PixelFormatIndex
        {
            // 0 means no context. A real pixel format index starts at 1.
            get { return context == null ? 0 : context.PixelFormatIndex; }
        }

		/// <summary>
		/// Indicates whether the support has been created using the
		/// OpenGL rendering context PixelFormatAttributes.
		/// This value depends on the graphics hardware.
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [Description("Indicates whether the support has been created using the OpenGL rendering context PixelFormatAttributes.\n" +
            "This value depends on the graphics hardware.\n" +
            "The rendering context is initialized using the value set in the PixelFormatAttribute property if it is true, false is ignored.")]
        public bool PixelFormatAttributesSupported
        {
            get { return context != null && context.PFASupported; }
        }

		/// <summary>
		/// Indicates whether the vertical sync is available.
		/// If false, does not support vertical sync, SwapInterval property is not available.。
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [Description("Indicates whether the vertical sync is available. " +
            "If false, does not support vertical sync, SwapInterval property is not available.。")]
        public bool SwapControlSupported
        {
            get { return context != null && context.SwapControlSupported; }
        }

		/// <summary>
		/// The vertical sync interval.
		/// SwapControlSupported property is false, does not support
		/// vertical sync.
		/// </summary>
        [Category("OpenGL")]
        [Browsable(true)]
        [DefaultValue(0)]
        [Description("The vertical sync interval. SwapControlSupported property is false, does not support vertical sync.")]
        public int SwapInterval
        {
            get { return context == null ? 0 : context.SwapInterval; }
            set
            {
                // With no context yet, the value is kept and applied when the context is created.
                if (context == null)
                {
                    defaultSwapInterval = value;
                    return;
                }
                else
                    context.SwapInterval = value;

                // Read back from the context, because the driver may not accept the requested
                // interval. Later rebuilds then reuse the value that took effect.
                defaultSwapInterval = context.SwapInterval;
            }
        }

        /// <summary>
        /// The first joystick.
        /// </summary>
        [Browsable(false)]
        public Joystic Joystic1 { get { return joy1; } }

        /// <summary>
        /// The second joystick.
        /// </summary>
        [Browsable(false)]
        public Joystic Joystic2 { get { return joy2; } }

        /// <summary>
        /// Cycle of finding the status of the joystick (in milliseconds).
        /// Events of this period JoysticXYMoved JoysticZMoved, JoysticButtonDown, JoysticButtonUp is raised.
        /// </summary>
        [Category("Joystic")]
        [Browsable(true)]
        [DefaultValue(16)]
        [Description("Sets Joystick polling interval (the time interval to check the status).")]
        public int JoysticPollingPeriod
        {
            get { return joysticPollingPeriod; }
            set { joysticPollingPeriod = value; }
        }

        /// <summary>
        /// Flag whether to generate an event for the joystick GLSControl.
        /// </summary>
        [Category("Joystic")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Indicates whether to raise the joystick event.")]
        public bool JoysticEventsEnabled
        {
            get { return joysticEventsEnabled; }
            set
            {
                // Changing this flag does not capture or release the joysticks. It only takes
                // effect at the next CaptureJoystics call, and in WndProc.
                if (value == joysticEventsEnabled)
                    return;

                joysticEventsEnabled = value;
            }
        }

        /// <summary>
		/// Constructor. Calls the initialization method.
		/// </summary>
        public GLSForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Querying whether the device ID is available joystick and set it in the property Joystic1 and Joystic2.
        /// If you want to use query again when you change joy1ID and joy2ID.
        /// Captures the joystick again if it was captured before the object was replaced.
        /// </summary>
        public void FindJoystics(bool reset)
        {
            // With no supported devices, neither joystick is queried and joy1 and joy2 keep
            // whatever they held.
            if (Joystic.NumSupportedDevices <= 0)
                return;

            // On reset the device is queried again even if one exists, so a changed joy1ID takes
            // effect. Capture is released first and then restored on the new object, with the same
            // polling period.
            if (reset)
            {
                bool captured = false;
                if (joy1 != null)
                {
                    captured = joy1.Captured;
                    joy1.ReleaseCapture();
                }

                win32.MmError error;
                // GetDevice may return null. The error code is not examined, and a null here
                // simply means no joystick 1.
                joy1 = Joystic.GetDevice(joy1ID, out error);
                if (captured && joy1 != null)
                    joy1.Capture(this.Handle, joysticPollingPeriod);
            }
            else if (joy1 == null)
            {
                win32.MmError error;
                joy1 = Joystic.GetDevice(joy1ID, out error);
            }

            if (reset)
            {
                bool captured = false;
                if (joy2 != null)
                {
                    captured = joy2.Captured;
                    joy2.ReleaseCapture();
                }

                win32.MmError error;
                joy2 = Joystic.GetDevice(joy2ID, out error);
                if (captured && joy2 != null)
                    joy2.Capture(this.Handle, joysticPollingPeriod);
            }
            else if (joy2 == null)
            {
                win32.MmError error;
                joy2 = Joystic.GetDevice(joy2ID, out error);
            }
        }

		/// <summary>
		/// Captures the joysticks if joystick events are enabled.
		/// </summary>
        public void CaptureJoystics()
        {
            // Capture sends joystick messages to this window's handle, so this must run after the
            // handle exists.
            if (!joysticEventsEnabled)
                return;

            if (joy1 != null)
                joy1.Capture(this.Handle, joysticPollingPeriod);
            if (joy2 != null)
                joy2.Capture(this.Handle, joysticPollingPeriod);
        }

		/// <summary>
		/// Capture release event joystick Joystic instance.
		/// </summary>
        public void ReleaseJoysticsCapture()
        {
            if (joy1 != null) joy1.ReleaseCapture();
            if (joy2 != null) joy2.ReleaseCapture();
        }

		/// <summary>
		/// Get the state of the joysticks.
		/// </summary>
        public void GetJoysticsState()
        {
            if (joy1 != null) joy1.GetState();
            if (joy2 != null) joy2.GetState();
        }

		#region ---------------------- overrides ----------------------

        /// <summary>
        /// Process of message loop.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base form handles every message first. Joystick messages are only interpreted
            // afterwards.
            base.WndProc(ref m);

            if (!joysticEventsEnabled)
                return;

            // Each joystick message refreshes that stick's state before raising the event, so
            // handlers see current values.
            switch ((win32.JoysticEventMessage)m.Msg)
            {
                case win32.JoysticEventMessage.Joy1ButtonDown:
                    joy1.GetState();
                    OnJoysticButtonDown(new JoysticEventArgs(joy1.State));
                    break;
                case win32.JoysticEventMessage.Joy1ButtonUp:
                    joy1.GetState();
                    OnJoysticButtonUp(new JoysticEventArgs(joy1.State));
                    break;
                case win32.JoysticEventMessage.Joy2ButtonDown:
                    joy2.GetState();
                    OnJoysticButtonDown(new JoysticEventArgs(joy2.State));
                    break;
                case win32.JoysticEventMessage.Joy2ButtonUp:
                    joy2.GetState();
                    OnJoysticButtonUp(new JoysticEventArgs(joy2.State));
                    break;
                default:
                    // Move messages are taken as consecutive codes from Joy1Move: +0 and +1 are XY
                    // moves of sticks 1 and 2, +2 and +3 are Z moves. Any other offset is ignored.
                    switch ((int)m.Msg - (int)win32.JoysticEventMessage.Joy1Move)
                    {
                        case 0:
                            joy1.GetState();
                            OnJoysticXYMoved(new JoysticEventArgs(joy1.State));
                            break;
                        case 1:
                            joy2.GetState();
                            OnJoysticXYMoved(new JoysticEventArgs(joy2.State));
                            break;
                        case 2:
                            joy1.GetState();
                            OnJoysticZMoved(new JoysticEventArgs(joy1.State));
                            break;
                        case 3:
                            joy2.GetState();
                            OnJoysticZMoved(new JoysticEventArgs(joy2.State));
                            break;
                    }
                    break;
            }
        }

		/// <summary>
		/// OpenGL rendering context creation process.
		/// Sets the window styles, creates the OpenGL rendering context,
		/// finds and captures the joysticks and reattaches the scene.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
			// Win32 Settings
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // UserPaint with Opaque and no double buffering lets OpenGL own the whole client area.
            // WinForms neither erases nor buffers it, which would flicker against the GL swap.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, false);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            // Create OpenGL RenderingContext
            CreateRenderingContext();

			// Find and Capture Joystick
            FindJoystics(true);
            // Capture runs after FindJoystics(true), so the devices exist and the handle is valid.
            CaptureJoystics();
			// Copy of the old RenderingScene allow rebuild RenderingContext.
			if( scene != null )
			{
				// The field is cleared before the property is set again. Otherwise the setter
				// would see an equal scene and skip reattaching it to the new context.
				Scene tempScene = scene;
	            scene = null;
		        RenderingScene = tempScene;
			}

            // The base call comes last, so HandleCreated subscribers already see a context and an
            // attached scene.
            base.OnHandleCreated(e);
        }

        private void CreateRenderingContext()
        {
            // Create OpenGL RenderingContext
            try
            {
                // A failure is reported in a message box and leaves context null. The form stays
                // usable and only draws design info or nothing.
                context = new RenderingContext(win32.GetDC(this.Handle), defaultPFD, defaultPFA, null);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Creating OpneGL rendering context failed." + Environment.NewLine + e.Message, "GLSForm Creating OpenGL Context Error");
                context = null;
            }

            if (context != null)
            {
                context.SwapInterval = defaultSwapInterval;
                // Multisampling is enabled only when the attribute path was used and at least 2
                // samples with a sample buffer were granted.
                if (context.PFASupported && context.PFA.SampleBuffers > 0 && context.PFA.Samples >= 2)
                {
                    gl.Enable(EnableCap.Multisample);
                }
            }
        }

		/// <summary>
		/// Re-create the OpenGL rendering context.
		/// This method can be used if you have created a rendering context state.
		/// If you haven't created the OpenGL rendering context will throw an exception.
		/// </summary>
        public void RegenarateRenderingContext()
        {
            // Regeneration needs an existing context, which is passed to the new context as its
            // fourth argument.
            if (context == null)
                throw new InvalidOperationException("The OpenGL rendering context is not created. This method can be used if you have created a rendering context state.");

            try
            {
                context = new RenderingContext(win32.GetDC(this.Handle), defaultPFD, defaultPFA, context);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Creating OpneGL rendering context failed." + Environment.NewLine + e.Message);
                // On failure the previous context reference is dropped as well, and later calls
                // see no context.
                context = null;
            }

            if (context != null)
            {
                context.SwapInterval = defaultSwapInterval;
                if (context.PFASupported && context.PFA.SampleBuffers > 0 && context.PFA.Samples >= 2)
                {
                    gl.Enable(EnableCap.Multisample);
                    System.Windows.Forms.MessageBox.Show("Multisample ON");
                }
            }
        }

        private void DestroyRenderingContext()
        {
            // The scene is notified before Dispose so it can free GL objects while the context is
            // still alive.
            if (scene != null)
                scene.OnPreRenderingContextDestruction(new EventArgs());

            if (context != null)
                context.Dispose();

            context = null;
        }

		/// <summary>
		/// Native handle to release a window and destroys a rendering context.
		/// </summary>
        protected override void DestroyHandle()
        {
            // The context is destroyed before the window handle it was made from goes away.
            DestroyRenderingContext();
            base.DestroyHandle();
        }

		/// <summary>
		/// Draws the form.
		/// Calls the Update method of Scene if the rendering context is created.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // In design mode draw the information instead of the scene
            DrawDesignModeInfo(this, e);
            // UpdateFrame runs only with both a context and a scene. Otherwise nothing is drawn
            // outside design mode.
            if (context != null)
            {
                if (scene != null)
                {
                    scene.UpdateFrame();
                }
            }
        }

        private void DrawDesignModeInfo(object sender, PaintEventArgs e)
        {
            if (!DesignMode)
                return;

            // Check the current state of the renderer.
            RenderingContext renderingContext = Context;
            // Without a context, GDI+ draws the requested pixel format as text. The designer then
            // shows why OpenGL is unavailable.
            if (renderingContext == null)
            {
                // OpenGL renderer context is null
                string nl = Environment.NewLine;
                StringBuilder sb = new StringBuilder();

                sb.Append("OpenGL rendering context is not available.").Append(nl);
                sb.Append("Requested pixel format is below.").Append(nl).Append(nl);
                // Display the requested pixel format
                sb.Append("[PixelFormatDescripter]").Append(nl);
                sb.Append(defaultPFD.ToString(true)).Append(nl).Append(nl);
                sb.Append("[PixelFormatAttribute]").Append(nl);
                sb.Append(defaultPFA.ToString(true));

                e.Graphics.Clear(Color.DarkBlue);
                e.Graphics.DrawString(sb.ToString(), Font, new SolidBrush(Color.White), 0.0f, 0.0f);
            }
            else if (scene == null)
            {
                // No Scene exists, so draw a test pattern with OpenGL.
                context.MakeCurrent();

                // The test pattern is two overlapping triangles: one opaque, one with alpha 0.6.
                // Blending shows only when alpha bits were requested.
                gl.Clear(ClearBufferMask.ColorBufferBit);

                // Set the blend mode if the pixel format has alpha bits.
                if (defaultPFD.AlphaBits > 0)
                {
                    gl.Enable(EnableCap.Blend);
                    gl.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
                }

                gl.MatrixMode(MatrixMode.Projection);
                gl.LoadIdentity();
                gl.Viewport(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);

                gl.MatrixMode(MatrixMode.Modelview);
                gl.LoadIdentity();
                gl.Rotate(20.0f, 0.0f, 0.0f, 1.0f);

                gl.ShadeModel(ShadingModel.Smooth);

                gl.Begin(BeginMode.Triangles);

                gl.Color3(1.0f, 0.0f, 0.0f);
                gl.Vertex2(-0.8f, -0.6f);
                gl.Color3(0.0f, 1.0f, 0.0f);
                gl.Vertex2(0.8f, -0.6f);
                gl.Color3(0.0f, 0.0f, 1.0f);
                gl.Vertex2(0.0f, 0.8f);

                gl.Color4(1.0f, 0.0f, 0.0f, 0.6f);
                gl.Vertex2(-0.8f, 0.6f);
                gl.Color4(0.0f, 1.0f, 0.0f, 0.6f);
                gl.Vertex2(0.0f, -0.8f);
                gl.Color4(0.0f, 0.0f, 1.0f, 0.6f);
                gl.Vertex2(0.8f, 0.6f);

                gl.End();

                // Finish waits until drawing completes before the swap.
                gl.Finish();

                // Drawing completed
                context.SwapBuffers();
            }
        }

		/// <summary>
		/// Background OpenGL drawing, do not erase.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

		/// <summary>
		/// Processing to be executed when the size is changed client area.
		/// If you have created the OpenGL rendering context also calls the Viewport.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);

            // With no scene, a resize does no viewport work and no refresh.
            if (scene == null)
                return;

            // Change the Viewport
            if (Context != null)
            {
                // The context is made current before the scene changes its viewport, because GL
                // calls go to the current context.
                Context.MakeCurrent();
                RenderingScene.OnClientSizeChanged();
            }

            this.Refresh();
        }


        /// <summary>
		/// Event handlers that forward the input events to the scene.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (scene != null) scene.OnMouseClick(e);
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (scene != null) scene.OnMouseDoubleClick(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (scene != null) scene.OnMouseUp(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (scene != null) scene.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (scene != null) scene.OnMouseMove(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (scene != null) scene.OnMouseWheel(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (scene != null) scene.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (scene != null) scene.OnMouseLeave(e);
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (scene != null) scene.OnMouseHover(e);
        }
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (scene != null) scene.OnMouseCaptureChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (scene != null) scene.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (scene != null) scene.OnKeyUp(e);
        }
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (scene != null) scene.OnKeyPress(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (scene != null) scene.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (scene != null) scene.OnLostFocus(e);
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            if (scene != null) scene.OnDragEnter(drgevent);
        }
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            // Drag-over is passed to the scene's OnDragEnter handler.
            if (scene != null) scene.OnDragEnter(drgevent);
        }
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (scene != null) scene.OnDragDrop(drgevent);
        }
        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            if (scene != null) scene.OnDragLeave(e);
        }

        protected virtual void OnJoysticXYMoved(JoysticEventArgs e)
        {
            if (scene != null) scene.OnJoysticXYMoved(e);
        }
        protected virtual void OnJoysticZMoved(JoysticEventArgs e)
        {
            if (scene != null) scene.OnJoysticZMoved(e);
        }
        protected virtual void OnJoysticButtonDown(JoysticEventArgs e)
        {
            if (scene != null) scene.OnJoysticButtonDown(e);
        }
        protected virtual void OnJoysticButtonUp(JoysticEventArgs e)
        {
            if (scene != null) scene.OnJoysticButtonUp(e);
        }

        #endregion

        #region ---------------------- IGLSControl ----------------------

        /// <summary>
		/// self-sense is a rendering control.
		/// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control RenderingControl { get { return this; } }

        /// <summary>
		/// Flag is a full-screen display.
		/// </summary>
        [Browsable(false)]
        public bool IsFullScreen { get { return isFullScreen; } }

        /// <summary>
		/// Resolution of full screen display.
		/// Initial value is 800 x 600.
		/// </summary>
        public Size FullScreenResolution
        {
            get { return fullScreenResolution; }
            set { fullScreenResolution = value; }
        }

        /// <summary>
        /// Flag whether to restore the original resolution when you lose focus to restore resolution in full-screen mode.
        /// If this value is false and the app loses focus to use you must explicitly resolution restored.
        /// </summary>
        public bool FullScreenAutoRestoreResolution
        {
            get { return fullScreenAutoRestoreResolution; }
            set { fullScreenAutoRestoreResolution = value; }
        }

        /// <summary>
		/// Toggle between full and normal display the top-level window has been associated with.
        /// In other words switched full-screen display / normal display.
        /// The current mode is taken from isFullScreen.
		/// </summary>
        public void SwitchScreenMode(DisplayDevice display)
        {
            if (!isFullScreen)
            {
                // Full-screen mode 
                // Save a back to normal window state, border style, and back to normal size of the client.
                // Restore the original resolution when the window is deactivated.
                EnterFullScreen(display);
                // While full screen, losing activation restores the desktop resolution and
                // regaining it switches back. Both are skipped when auto restore is off or when the
                // active form is owned by this one, and switching back also when no form is active.
                restoreResolution = delegate(Object o, EventArgs e)
                    {
                        if ((fullScreenAutoRestoreResolution) &&
                            ((Form.ActiveForm == null) ||
                            (Form.ActiveForm.Owner != this)))
                        {
                            display.RestoreResolution();
                        }
                    };
                // Change the resolution again when the window is activated
                changeResolution = delegate(Object o, EventArgs e)
                    {
                        if ((fullScreenAutoRestoreResolution) &&
                            ((Form.ActiveForm != null) &&
                            (Form.ActiveForm.Owner != this)))
                        {
                            // The mode is chosen again each time at 32 bits per pixel and 60 Hz
                            // from the current FullScreenResolution.
                            display.ChangeResolution(
                                display.SelectResolution(
                                    fullScreenResolution.Width, fullScreenResolution.Height, 32, 60
                                    ));
                        }
                    };
                this.Deactivate += restoreResolution;
                this.Activated += changeResolution;
            }
            else
            {
                // The same delegate instances that were added are removed, which is why they are
                // kept in fields.
                this.Deactivate -= restoreResolution;
                this.Activated -= changeResolution;
                restoreResolution = null;
                changeResolution = null;
                LeaveFullScreen(display);
            }
        }
        private void EnterFullScreen(DisplayDevice display)
        {
            // The resolution changes first, and then the window is resized to cover the new
            // screen.
            DisplayResolution res = display.SelectResolution(fullScreenResolution.Width, fullScreenResolution.Height, 32, 60.0f);
            display.ChangeResolution(res);

            // Save the current state of the window
            prevFormState = this.WindowState;
            prevFormStyle = this.FormBorderStyle;
            prevFormSize = this.ClientSize;
            // A maximized window is set to Normal first, so maximizing again after removing the
            // border fills the new screen.
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;

            isFullScreen = true;
        }

        private void LeaveFullScreen(DisplayDevice display)
        {
            // The order mirrors EnterFullScreen: resolution first, then size, border and state are
            // restored.
            display.RestoreResolution();

            // Restore the original state of the window
            this.ClientSize = prevFormSize;
            // A maximized window must leave that state before the border style and the saved state
            // are set back.
            if (prevFormState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
            this.FormBorderStyle = prevFormStyle;
            this.WindowState = prevFormState;
            isFullScreen = false;
        }


        #endregion

        /// <summary>
		/// Disposal of components.
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            // The context is released even when finalizing, not only on explicit dispose.
            DestroyRenderingContext();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the GLSForm instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 246);
            this.Name = "GLSForm";
            this.Text = "GLSFrom";
            this.ResumeLayout(false);
        }
    }
}
