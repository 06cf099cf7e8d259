/*
 * A Windows Forms control that owns an OpenGL rendering context created on its window handle, and
 * passes paint, resize, keyboard, focus, mouse, drag and joystick input to an attached Scene.
 * Handle creation builds the context from the stored pixel format settings and swap interval, then
 * looks up two joysticks, and only after that links the scene, whose RenderingGLSControl points
 * back at this control. Destroying the handle or disposing notifies the scene first and then
 * disposes the context. Painting asks the scene to update its frame, and in design mode without a
 * scene a placeholder view is drawn instead. Settings written before the handle exists are kept in
 * default fields and applied when the context is made.
 */
using OpenTK.Graphics.OpenGL;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Renrano.Win32;
using System.ComponentModel;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Windows フォーム上にOpenGLシーンを描画するためのユーザーコントロールです。
    /// </summary>
    public class GLSControl : UserControl, IGLSControl
    {
        /// <summary>
        /// OpenGLシーンを得るか、設定します。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Scene RenderingScene
        {
            get { return scene; }
            // Before the handle exists only the field changes. OnHandleCreated re-runs this setter
            // later, so the scene is linked once a context can exist.
            set
            {
                // Assigning the scene that is already set does nothing. This is why
                // OnHandleCreated clears the field before reassigning it.
                if (value == scene)
                    return;
                if (this.IsHandleCreated)
                {
                    // The old scene's back-reference is cleared first so that it no longer points
                    // at this control.
                    if (scene != null)
                        scene.RenderingGLSControl = null;
                    scene = value;
                    if (value != null)
                        value.RenderingGLSControl = this;
                }
                else
                    scene = value;
            }
        }

        /// <summary>
        /// OpenGLレンダリング コンテキストを得ます。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenderingContext Context
        {
            get { return this.context; }
	    }

        /// <summary>
        /// OpenGLコンテキストのピクセル フォーマットを取得設定します。
        /// </summary>
        [Category("OpenGL"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Pixel format for OpenGL rendering context.")]
        public PixelFormatDescriptor PixelFormat
        {
            // This setter only replaces the stored descriptor, which is read when a context is
            // created or regenerated.
            get { return this.defaultPFD; }
            set { this.defaultPFD = value; }
        }

        /// <summary>
        /// OpenGLコンテキストのピクセル フォーマット属性を取得設定します。
        /// </summary>
        [Category("OpenGL"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Attributes of the pixel format for OpenGL rendering context.\n" +
            "PixelFormatAttributesSupported valid only if the property is true. If false is ignored.")]
        public PixelFormatAttributes PixelFormatAttribute
        {
            get { return this.defaultPFA; }
            set { this.defaultPFA = value;}
        }

        /// <summary>
        /// セットされたピクセルフォーマットの 1始まりのインデックスを取得を得ます。
        /// </summary>
        [Category("OpenGL"), Browsable(true)]
        [Description("The index of the pixel format for OpenGL rendering context, starting with 1. " +
            "If you fail to create a context is 0.")]
        public int PixelFormatIndex
        {
            // Reports 0 whenever no context exists, including after a failed creation.
            get { return this.context == null ? 0 : this.context.PixelFormatIndex; }
	    }

        /// <summary>
        /// アンチエイリアス(マルチサンプル)をサポートするかを取得します。
        /// </summary>
        [Category("OpenGL"), Browsable(true)]
        [Description("Indicates whether the support has been created using the OpenGL rendering context PixelFormatAttributes.\n" +
            "This value depends on the graphics hardware.\n" +
            "The rendering context is initialized using the value set in the PixelFormatAttribute property if it is true, false is ignored.")]
        public bool PixelFormatAttributesSupported
        {
            // False without a context, and otherwise whatever the context reports about using the
            // attribute pixel format.
            get { return this.context != null && this.context.PFASupported; }
        }

        /// <summary>
        /// バックバッファの表示と垂直リトレイスの同期を制御する Windows拡張機能をサポートするかを取得します。
        /// </summary>
        [Category("OpenGL"), Browsable(true)]
        [Description("Indicates whether the vertical sync is available. If false, does not support vertical sync, SwapInterval property is not available.。")]
        public bool SwapControlSupported
        {
            get { return this.context != null && this.context.SwapControlSupported; }
        }

        /// <summary>
        /// バックバッファの表示と垂直リトレイスの同期の調整時間を制御する Windows拡張機能を取得設定します。
        /// </summary>
        [Category("OpenGL"), Browsable(true), DefaultValue(0)]
        [Description("The vertical sync interval. SwapControlSupported property is false, does not support vertical sync.")]
        public int SwapInterval
        {
            get { return this.context == null ? 0 : this.context.SwapInterval; }
            // Without a context, the value is only stored, and CreateRenderingContext applies it
            // when the context is made.
            set
            {
                if (this.context == null)
                    this.defaultSwapInterval = value;
                else
                {
                    this.context.SwapInterval = value;
                    // The value is read back, so the stored default matches what the context
                    // reports and a regenerated context receives the same interval.
                    this.defaultSwapInterval = this.context.SwapInterval;
                }
            }
        }

        /// <summary>
        /// 第一JOG値を取得します。
        /// </summary>
        [Browsable(false)]
        public Joystic Joystic1
        {
            get { return this.joy1; }
        }

        /// <summary>
        /// 第二JOG値を取得します。
        /// </summary>
        [Browsable(false)]
        public Joystic Joystic2 
        {
            get { return this.joy2; }
	    }

        /// <summary>
        /// ジョイスティックの値を監視するための間隔を取得設定します。
        /// </summary>
        [Category("Joystic"), Browsable(true), DefaultValue(16)]
        [Description("Sets Joystick polling interval (the time interval to check the status).")]
        public int JoysticPollingPeriod
        {
            // The period is passed to Capture when a device is captured, so a new value takes
            // effect only at the next capture or joystick reset.
            get { return this.joysticPollingPeriod; }
            set {this.joysticPollingPeriod = value; }
        }

        /// <summary>
        /// ジョイスティックのイベントが発生できるかを取得設定します。
        /// </summary>
        [Category("Joystic"), Browsable(true), DefaultValue(false)]
        [Description("Indicates whether to raise the joystick event.")]
        public bool JoysticEventsEnabled
        {
            get { return this.joysticEventsEnabled; }
            set 
            {
                // Only the flag changes here. Capture starts in CaptureJoystics, which checks this
                // flag when it runs, and WndProc checks it for every message.
                if (value == this.joysticEventsEnabled)
                    return;
                this.joysticEventsEnabled = value;
            }
        }

        /// <summary>
        /// OpenGLコンテキストのデフォルトピクセルフォーマットをパラメータとして保持します。
        /// </summary>
        private PixelFormatDescriptor defaultPFD = new PixelFormatDescriptor();
        /// <summary>
        /// OpenGLコンテキストのデフォルト属性をパラメータとして保持します。
        /// </summary>
        private PixelFormatAttributes defaultPFA = new PixelFormatAttributes();
        /// <summary>
        /// このコントロールが使用するOpenGLコンテキストを保持します。
        /// </summary>
        private RenderingContext context;
        /// <summary>
        /// デフォルト スワップインターバルを保持します。
        /// </summary>
        private int defaultSwapInterval;
        /// <summary>
        /// OpenGLシーンを保持します。
        /// </summary>
        private Scene scene;
        /// <summary>
        /// １つ目のジョイスティックの値へのアクセスを提供します。
        /// </summary>
        private Joystic joy1;
        /// <summary>
        /// ２つ目のジョイスティックの値へのアクセスを提供します。
        /// </summary>
        private Joystic joy2;
        /// <summary>
        /// ジョイスティック ID 1を保持します。
        /// </summary>
        private uint joy1ID = win32.JOYSTICKID1;
        /// <summary>
        /// ジョイスティック ID 2を保持します。
        /// </summary>
        private uint joy2ID = win32.JOYSTICKID2;
        /// <summary>
        /// ジョイスティック状態の監視間隔を保持します。
        /// </summary>
        private int joysticPollingPeriod = 16;
        /// <summary>
        /// このコントロールがJOGイベントを発生できるかを示す値です。
        /// </summary>
        private bool joysticEventsEnabled = false;

        /// <summary>
        /// GLSControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        public GLSControl()
        {
            // Sets only layout scaling and the name. The rendering context is not created until
            // the window handle exists.
            this.InitializeComponent();
        }

        #region ジョイスティック操作

        /// <summary>
        /// 利用可能なジョイスティックを探します。
        /// </summary>
        /// <param name="reset">デバイスを初期化するならtrue、それ以外はfalse。</param>
        public void FindJoystics(bool reset)
        {
            // With no supported joystick devices, both slots keep their current values, even when
            // reset is true.
            if (Joystic.NumSupportedDevices <= 0)
                return;

            if (reset)
            {
                bool enableCaptureJOG1 = false;
                if (this.joy1 != null)
                {
                    // Records whether the old device was capturing and then releases it. This lets
                    // the freshly obtained device be recaptured with the current polling period,
                    // so a reset keeps the capture state.
                    enableCaptureJOG1 = this.joy1.Captured;
                    this.joy1.ReleaseCapture();
                }
                win32.MmError err;
                // GetDevice can yield null here, which is why the following capture is guarded.
                this.joy1 = Joystic.GetDevice(this.joy1ID, out err);
                if (enableCaptureJOG1 == true && this.joy1 != null)
                    this.joy1.Capture(this.Handle, joysticPollingPeriod);


                bool enableCaptureJOG2 = false;
                if (this.joy2 != null)
                {
                    enableCaptureJOG2 = this.joy2.Captured;
                    this.joy2.ReleaseCapture();
                }
                win32.MmError err2;
                this.joy2 = Joystic.GetDevice(this.joy2ID, out err2);
                if (enableCaptureJOG2 == true && this.joy2 != null)
                    this.joy2.Capture(this.Handle, joysticPollingPeriod);
            }
            else
            {
                // Without reset, only empty slots are filled; existing devices and their captures
                // are left untouched.
                if (this.joy1 == null)
                    this.joy1 = Joystic.GetDevice(this.joy1ID, out win32.MmError err);
                if (this.joy2 == null)
                    this.joy2 = Joystic.GetDevice(this.joy2ID, out win32.MmError err2);
            }
         }

        /// <summary>
        /// このコントロールがジョイスティックイベントを発生源としてキャプチャするかを設定します。
        /// </summary>
        public void CaptureJoystics()
        {
            // Does nothing while joystick events are disabled, so enabling them later requires
            // calling this method again to start capture.
            if (this.joysticEventsEnabled == false)
                return;
            // Each device is captured to this window's handle, so its messages reach WndProc
            // below.
            if (this.joy1 != null)
                this.joy1.Capture(this.Handle, joysticPollingPeriod);
            if (this.joy2 != null)
                this.joy2.Capture(this.Handle, joysticPollingPeriod);
        }

        /// <summary>
        /// このコントロールの、ジョイスティック イベントの通知元キャプチャを解除します。
        /// </summary>
        public void ReleaseJoysticsCapture()
        {
            if (this.joy1 != null)
                this.joy1.ReleaseCapture();
            if (this.joy2 != null)
                this.joy2.ReleaseCapture();
        }

        /// <summary>
        /// ジョイスティック値を手動で取得します。
        /// </summary>
        public void GetJoysticsState()
        {
            // Polls each present device directly, independent of any captured messages.
            if (this.joy1 != null)
                this.joy1.GetState();
            if (this.joy2 != null)
                this.joy2.GetState();
        }

        #endregion

        #region ジョイスティックイベント監視

        /// <summary>
        /// ウィンドウ メッセージを処理します。
        /// デバイスからのウィンドウメッセージを拾ってイベントとして発火させます。
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so normal message processing is unaffected; joystick
            // messages are acted on only while events are enabled.
            base.WndProc(ref m);
            if (this.joysticEventsEnabled == false)
                return;
            // Each joystick message first refreshes that device's state with GetState, so the
            // event args carry current values. Joystick 1 messages use joy1 and joystick 2
            // messages use joy2.
            switch ((win32.JoysticEventMessage)m.Msg)
            {
                case win32.JoysticEventMessage.Joy1Move: this.joy1.GetState(); this.OnJoysticXYMoved(new JoysticEventArgs(this.joy1.State)); break;
                case win32.JoysticEventMessage.Joy1ZMove: this.joy1.GetState(); this.OnJoysticZMoved(new JoysticEventArgs(this.joy1.State)); break;
                case win32.JoysticEventMessage.Joy1ButtonDown: this.joy1.GetState(); this.OnJoysticButtonDown(new JoysticEventArgs(this.joy1.State)); break;
                case win32.JoysticEventMessage.Joy1ButtonUp: this.joy1.GetState(); this.OnJoysticButtonUp(new JoysticEventArgs(this.joy1.State)); break;
                case win32.JoysticEventMessage.Joy2Move: this.joy2.GetState(); this.OnJoysticXYMoved(new JoysticEventArgs(this.joy2.State)); break;
                case win32.JoysticEventMessage.Joy2ZMove: this.joy2.GetState(); this.OnJoysticZMoved(new JoysticEventArgs(this.joy2.State)); break;
                case win32.JoysticEventMessage.Joy2ButtonDown: this.joy2.GetState(); this.OnJoysticButtonDown(new JoysticEventArgs(this.joy2.State)); break;
                case win32.JoysticEventMessage.Joy2ButtonUp: this.joy2.GetState(); this.OnJoysticButtonUp(new JoysticEventArgs(this.joy2.State)); break;
            }
        }

        #endregion

        #region ジョイスティックイベント発火

        /// <summary>
        /// JOGのXY軸の値が変化したときに発生するイベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected virtual void OnJoysticXYMoved(JoysticEventArgs e)
        {
            // Joystick events are forwarded only when a scene is attached; the control raises no
            // event of its own.
            if (this.scene != null)
                this.scene.OnJoysticXYMoved(e);
        }

        /// <summary>
        /// JOGのZ軸の値が変化したときに発生するイベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected virtual void OnJoysticZMoved(JoysticEventArgs e)
        {
            if (this.scene != null)
                this.scene.OnJoysticZMoved(e);
        }

        /// <summary>
        /// JOGのボタンが押されたときに発生するイベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected virtual void OnJoysticButtonDown(JoysticEventArgs e)
        {
            if (this.scene != null)
                this.scene.OnJoysticButtonDown(e);
        }

        /// <summary>
        /// JOGのボタンが離されたときに発生するイベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected virtual void OnJoysticButtonUp(JoysticEventArgs e)
        {
            if (this.scene != null)
                this.scene.OnJoysticButtonUp(e);
        }

        #endregion

        #region OpenGL描画

        /// <summary>
        /// コントロールを再描画するときに、コントロール自体の背景を再描画します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
             // OnPaint で描画したので、この関数では何もしない。
        }

        /// <summary>
        /// コントロールを再描画するときに、コントロールを再描画します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event before the design view and the scene draw.
            base.OnPaint(e);
            // Returns at once outside design mode, so at run time only the scene update below
            // draws.
            DrawDesignModeView(this, e);

            // Rendering is left entirely to the scene. With no context or no scene, this step
            // draws nothing.
            if (context != null && this.scene != null)
            {
                this.scene.UpdateFrame();
            }
        }

        /// <summary>
        /// デザインモード時に、コンテキストの状態またはサンプルの図形を描画します。
        /// </summary>
        /// <param name="sender">イベントの発生元。</param>
        /// <param name="e">イベントデータ。</param>
        private void DrawDesignModeView(object sender, PaintEventArgs e)
        {
            if (!this.DesignMode)
                return;

            // Without a context, the designer shows the pixel format descriptor and attribute
            // settings as white text on dark blue, making a failed context creation visible.
            if (this.Context == null)
            {
                string newLine = Environment.NewLine;
                StringBuilder sb = new StringBuilder();
                sb.Append("OpenGL rendering context is not available.");
                sb.Append(newLine);
                sb.Append(newLine);
                sb.Append("[PixelFormatDescripter]");
                sb.Append(newLine);
                sb.Append(this.defaultPFD.ToString(true));
                sb.Append(newLine);
                sb.Append(newLine);
                sb.Append("[PixelFormatAttribute]");
                sb.Append(newLine);
                sb.Append(this.defaultPFA.ToString(true));
                e.Graphics.Clear(System.Drawing.Color.DarkBlue);
                e.Graphics.DrawString(sb.ToString(), this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.White), 0f, 0f);
                return;
            }

            // When a scene is attached, its UpdateFrame call in OnPaint draws instead of this
            // sample.
            if (this.scene != null)
                return;

            // The context is made current before any GL call so the sample goes to this control.
            this.context.MakeCurrent();
            GL.Clear(ClearBufferMask.ColorBufferBit);
            // Blending is enabled only when the pixel format has alpha bits, so only then does the
            // 0.6 alpha of the second triangle show through.
            if (this.defaultPFD.AlphaBits > 0)
            {
                GL.Enable(EnableCap.Blend);
                GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            }
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            GL.Viewport(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadIdentity();
            // Both matrices are identity, so the sample is drawn in normalized device coordinates
            // and rotated 20 degrees about the z axis.
            GL.Rotate(20f, 0f, 0f, 1f);
            GL.ShadeModel(ShadingModel.Smooth);
            // Six vertices in Triangles mode draw two triangles: an opaque one with red, green and
            // blue corners, then a translucent one pointing down.
            GL.Begin(BeginMode.Triangles);
            GL.Color3(1f, 0f, 0f);
            GL.Vertex2(-0.8f, -0.6f);
            GL.Color3(0f, 1f, 0f);
            GL.Vertex2(0.8f, -0.6f);
            GL.Color3(0f, 0f, 1f);
            GL.Vertex2(0f, 0.8f);
            GL.Color4(1f, 0f, 0f, 0.6f);
            GL.Vertex2(-0.8f, 0.6f);
            GL.Color4(0f, 1f, 0f, 0.6f);
            GL.Vertex2(0f, -0.8f);
            GL.Color4(0f, 0f, 1f, 0.6f);
            GL.Vertex2(0.8f, 0.6f);
            GL.End();
            // Finish waits for the GL commands to complete before the back buffer is swapped to
            // the screen.
            GL.Finish();
            this.context.SwapBuffers();
        }

        #endregion

        #region OpnGLコンテキスト作成・削除

        /// <summary>
        /// コントロールに基づいて使用するOpenGLコンテキストを新規に作成します。
        /// </summary>
        private void CreateRenderingContext()
        {
            try 
            {
                // The device context comes from this window's handle. Null is passed as the last
                // argument, whereas RegenarateRenderingContext passes the existing context there.
                this.context = new RenderingContext(win32.GetDC(this.Handle), this.defaultPFD, this.defaultPFA, null);
            }
            catch (Exception ex)
            {
                // On failure a message box is shown and context stays null, so painting, resizing
                // and the design view take their no-context paths.
                MessageBox.Show("Creating OpneGL rendering context failed." + Environment.NewLine + ex.Message,
                    "GLSForm Creating OpenGL Context Error");
                this.context = null;
            }
            if (context != null)
            {
                // Applies the interval the SwapInterval setter stored while no context existed.
                this.context.SwapInterval = this.defaultSwapInterval;
                // Multisampling is turned on only when the attribute pixel format was used and
                // reports at least one sample buffer and 2 or more samples. For example,
                // SampleBuffers 1 with Samples 4 enables it, but Samples 1 does not.
                if (this.context.PFASupported && this.context.PFA.SampleBuffers > 0 && this.context.PFA.Samples >= 2)
                    GL.Enable(EnableCap.Multisample);
            }
        }

        /// <summary>
        /// 現在のOpenGL レンダリング コンテキストの現在の状態を再作成します。
        /// </summary>
        public void RegenarateRenderingContext()
        {
            // Precondition: a context must already exist, so this cannot replace a failed or
            // missing first creation.
            if (this.context == null)
                throw new InvalidOperationException("The OpenGL rendering context is not created. This method can be used if you have created a rendering context state.");
            // The current context is passed as the last argument when building the new one.
            try { this.context = new RenderingContext(win32.GetDC(this.Handle), this.defaultPFD, this.defaultPFA, this.context); }
            catch (Exception ex)
            {
                MessageBox.Show("Creating OpneGL rendering context failed." + Environment.NewLine + ex.Message);
                // After a failure the context is null, so a second call throws
                // InvalidOperationException until the handle is recreated.
                this.context = null;
            }
            if (this.context != null)
            {
                this.context.SwapInterval = this.defaultSwapInterval;
                if (this.context.PFASupported && this.context.PFA.SampleBuffers > 0 && this.context.PFA.Samples >= 2)
                {
                    GL.Enable(EnableCap.Multisample);
                    // Unlike CreateRenderingContext, this path also shows a message box when
                    // multisampling is enabled.
                    MessageBox.Show("Multisample ON");
                }
            }
        }

        /// <summary>
        /// コントロールに基づいて使用しているOpenGLコンテキストを削除します。
        /// </summary>
        private void DestroyRenderingContext()
        {
            // The scene is notified before the context is disposed, so its handler runs while the
            // old context still exists.
            if (this.scene != null)
                this.scene.OnPreRenderingContextDestruction(new EventArgs());
            if (this.context != null)
                this.context.Dispose();
            // Clearing the field makes a later call, such as Dispose after DestroyHandle, skip
            // disposal; the scene is still notified on each call.
            this.context = null;
        }

        /// <summary>
        /// ハンドルを作成されたときに発生するイベントを発火させます。
        /// このコントロールがスタイル可能 オン。
        /// このコントロールがレンダリングを行う。
        /// このコントロールに割り当てられているスタイルを取得して、ダブル バッファ スタイルが割り当てられていないことを確認する。
        /// OpenGLコンテキストを作成する。
        /// ジョイスティックを１つ目、２つ目の順で取得する。
        /// レンダリング中のシーンにこのコントロールが存在する場合は、取り除く。
        /// 新たなシーンにこのコントロールを渡す。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // UserPaint with AllPaintingInWmPaint and Opaque stops Windows Forms from painting or
            // erasing the background. DoubleBuffer is off because the OpenGL context swaps its own
            // buffers, and ResizeRedraw repaints on every resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, false);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // The context is created first, because the scene link below and all later painting
            // need it.
            this.CreateRenderingContext(); // creats context

            // Joysticks are looked up with reset only now, since capture binds to this.Handle.
            // CaptureJoystics then captures only if JoysticEventsEnabled is already true.
            this.FindJoystics(true);
            this.CaptureJoystics();
            if (this.scene != null)
            {
                // A scene set before the handle existed was only stored. Clearing the field and
                // assigning the scene again gets past the setter's equality check and, now that
                // the handle exists, links the scene to this control.
                Scene tmp = this.scene;
                this.scene = null;
                this.RenderingScene = tmp;
            }
            // The base call comes last, so HandleCreated subscribers find the context and scene
            // link already in place.
            base.OnHandleCreated(e);
        }

        /// <summary>
        ///  起動元プロセスがハンドルを解放したときに発生するイベントを発生させます。
        /// </summary>
        protected override void DestroyHandle()
        {
            // The context is torn down before the base class destroys the window whose device
            // context it was created from.
            this.DestroyRenderingContext();
            base.DestroyHandle();
        }        

        #endregion

        #region コントロールイベントの受け取り

        /// <summary>
        /// ビュー内のサイズが変化したときに発生するイベントを発火させます。
        /// このコントロールが破棄中か。
        /// コントロールが使用できないときに、サイズ変更なしにコントロール一時レイアウトを保留する。
        /// OpenGLコンテキストが使用している か ＆ OpenGLのシーンが作られいるか。
        /// OpenGLレンダリング コンテキストを現在のスレッドに関連付けます。
        /// OpenGLシーンを生成し始める。
        /// 削除したコントロールを再度削除見えるようにする。
        /// すべての場合で描画する。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Without a scene, a resize neither notifies anything nor forces a repaint.
            if (this.scene == null)
                return;

            if (this.Context != null)
            {
                // The context is made current so that GL calls made during the scene's resize
                // handling go to this control.
                this.Context.MakeCurrent();
                this.RenderingScene.OnClientSizeChanged();
            }
            // Refresh repaints immediately, which runs the scene's UpdateFrame through OnPaint;
            // this happens even when no context exists.
            this.Refresh();
        }

        #endregion

        #region キーボードイベント受け取り

        /// <summary>
        /// KeyDown イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keyboard input is forwarded after the base call, so the control's own events are
            // raised before the scene sees the key.
            base.OnKeyDown(e);
            if (this.scene != null)
                this.scene.OnKeyDown(e);
        }

        /// <summary>
        /// KeyUp イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (this.scene != null)
                this.scene.OnKeyUp(e);
        }

        /// <summary>
        /// KeyPress イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.scene != null)
                this.scene.OnKeyPress(e);
        }

        /// <summary>
        /// GotFocus イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnGotFocus(EventArgs e)
        {
            // Focus changes are forwarded to the scene after the control's own handling.
            base.OnGotFocus(e);
            if (this.scene != null)
                this.scene.OnGotFocus(e);
        }

        /// <summary>
        /// LostFocus イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (this.scene != null)
                this.scene.OnLostFocus(e);
        }

        #endregion

        #region マウスイベント受け取り

        /// <summary>
        /// MouseClick イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Mouse input follows the same pattern: base handling first, then the attached scene,
            // and nothing is forwarded when no scene is set.
            base.OnMouseClick(e);
            if (this.scene != null)
                this.scene.OnMouseClick(e);
        }

        /// <summary>
        /// MouseDoubleClick イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (this.scene != null)
                this.scene.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// MouseUp イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.scene != null)
                this.scene.OnMouseUp(e);
        }

        /// <summary>
        /// MouseDown イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.scene != null)
                this.scene.OnMouseDown(e);
        }

        /// <summary>
        /// MouseMove イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.scene != null)
                this.scene.OnMouseMove(e);
        }

        /// <summary>
        /// MouseWheel イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (this.scene != null)
                this.scene.OnMouseWheel(e);
        }

        /// <summary>
        /// MouseEnter イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.scene != null)
                this.scene.OnMouseEnter(e);
        }

        /// <summary>
        /// MouseLeave イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.scene != null)
                this.scene.OnMouseLeave(e);
        }

        /// <summary>
        /// MouseHover イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (this.scene != null)
                this.scene.OnMouseHover(e);
        }

        /// <summary>
        /// MouseCaptureChanged イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (this.scene != null)
                this.scene.OnMouseCaptureChanged(e);
        }

        #endregion

        #region ドラッグイベント受け取り

        /// <summary>
        /// DragEnter イベントを発火させます。
        /// </summary>
        /// <param name="drgevent">イベントデータ。</param>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            // Drag events are passed to the attached scene with the same event args, so changes
            // the scene makes to them are seen by the caller.
            base.OnDragEnter(drgevent);
            if (this.scene != null)
                this.scene.OnDragEnter(drgevent);
        }

        /// <summary>
        /// DragOver イベントを発火させます。
        /// </summary>
        /// <param name="drgevent">イベントデータ。</param>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (this.scene != null)
                this.scene.OnDragEnter(drgevent);
        }

        /// <summary>
        /// DragDrop イベントを発火させます。
        /// </summary>
        /// <param name="drgevent">イベントデータ。</param>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (this.scene != null)
                this.scene.OnDragDrop(drgevent);
        }

        /// <summary>
        /// DragLeave イベントを発火させます。
        /// </summary>
        /// <param name="e">イベントデータ。</param>
        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            if (this.scene != null)
                this.scene.OnDragLeave(e);
        }

        #endregion

        #region 描画キャンバス（プレーン）を取得

        /// <summary>
        /// 描画対象のプレーンを取得します。
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control RenderingControl { get { return this;} }

        #endregion
        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です</param>
		protected override void Dispose( bool disposing )
		{
            // The designer components are disposed only on explicit disposal, not when finalizing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The context is destroyed on both paths. After DestroyHandle it is already null, so
            // the null check there prevents a second dispose.
            this.DestroyRenderingContext();
            base.Dispose(disposing);
        }

		#region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // OpenGLView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OpenGLView";
            this.ResumeLayout(false);
        }

		#endregion

		#endregion
    }
}
