/*
 * Wraps a Windows OpenGL rendering context built on a device context. Each main constructor
 * follows the same steps. It picks a pixel format, either through ChoosePixelFormat or, when
 * attributes are given, through PixelFormatAttributes with a helper context. It then sets the
 * format, creates the context and makes it current. Finally it wraps the context in an OpenTK
 * GraphicsContext and reads the extension list and version. Those reads go to whichever context is
 * current, so the order matters. Every constructed instance is registered in a static table by its
 * handle, so GetContext and GetCurrentContext can map a raw handle back to its wrapper, and
 * Dispose deletes the context and unregisters it.
 */
namespace Renrano.Data.Solid.DrawData
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using OpenTK;
    using OpenTK.Graphics;
    using OpenTK.Graphics.OpenGL;
    using OpenTK.Platform;

    /// <summary>
    /// 描画コンテキストを管理します。描画コンテキストは三次元的なグラフィック描画領域とその座標系、色の属性などを保持します。
    /// </summary>
    public class RenderingContext : IDisposable
    {
        #region Static members

        /// <summary>
        /// Maps each context handle to a weak reference to its wrapper, so this table never keeps a
        /// wrapper alive by itself. Entries are added at the end of each main constructor and
        /// removed by Dispose, or by GetContext when it finds a dead target.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> createdContexts = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// 指定されたハンドルに対応する RenderingContext オブジェクトを取得します。
        /// </summary>
        /// <param name="hRC">描画コンテキストのハンドル。</param>
        /// <returns>指定された描画コンテキストに対応する RenderingContext オブジェクト。</returns>
        public static RenderingContext GetContext(IntPtr hRC)
        {
            if (createdContexts.TryGetValue(hRC, out var reference))
            {
                if (reference.IsAlive)
                {
                    return reference.Target as RenderingContext;
                }

                // A dead reference means the wrapper was collected without Dispose having run. The
                // stale entry is removed here so the handle now yields null.
                createdContexts.Remove(hRC);
            }

            return null;
        }

        /// <summary>
        /// カレントスレッドのカレント描画コンテキストに対応する RenderingContext オブジェクトを取得します。
        /// </summary>
        /// <returns>カレント描画コンテキストに対応する RenderingContext オブジェクト。</returns>
        public static RenderingContext GetCurrentContext()
        {
            // Returns null when no context is current on this thread, or when the current one was
            // not created by this class.
            return GetContext(wgl.GetCurrentContext());
        }

        #endregion

        #region Fields

        private IntPtr hDC;
        private IntPtr hRC;
        private int pixelFormatIndex;
        private PixelFormatDescriptor pfd;
        private PixelFormatAttributes pfa;
        /// <summary>
        /// Lazily cached flags, where null means not yet computed. supportVSync is filled on the
        /// first read of SwapControlSupported, and doubleBuffer on the first read of DoubleBuffer.
        /// </summary>
        private bool? supportVSync = null;
        private int swapInterval;
        private bool? doubleBuffer = null;
        private bool disposed;
        public object Tag;
        /// <summary>
        /// Holds the GL and WGL extension names; only the keys matter and every value is null.
        /// Built once in InitExtentionCheck and set to null by Dispose, so SupportsExtension relies
        /// on the context not being disposed.
        /// </summary>
        private SortedList<string, object> glExtentoins;
        /// <summary>
        /// An OpenTK wrapper over the existing handle hRC, rather than a second native context.
        /// </summary>
        private GraphicsContext otkContext;

        #endregion

        #region Properties

        /// <summary>
        /// 描画デバイスコンテキストのハンドルを取得します。
        /// </summary>
        public IntPtr HDC
        {
            get { return this.hDC; }
        }

        /// <summary>
        /// 描画コンテキストのハンドルを取得します。
        /// </summary>
        public IntPtr HRC
        {
            get { return this.hRC; }
        }

        /// <summary>
        /// ピクセル形式のインデックスを取得します。
        /// </summary>
        public int PixelFormatIndex
        {
            get { return this.pixelFormatIndex; }
        }

        /// <summary>
        /// ピクセル形式設定記述子を取得します。
        /// </summary>
        public PixelFormatDescriptor PFD
        {
            get { return this.pfd; }
        }

        /// <summary>
        /// ピクセル形式属性設定記述子を取得します。
        /// </summary>
        public PixelFormatAttributes PFA
        {
            get { return this.pfa; }
        }

        /// <summary>
        /// ピクセル形式属性設定の拡張(WGL_ARB_pixel_format)をサポートするか示す値を取得します。
        /// </summary>
        public bool PFASupported
        {
            // Unlike SwapControlSupported, this is not cached; each read performs a fresh lookup
            // in the extension list.
            get { return this.SupportsExtension("WGL_ARB_pixel_format"); }
        }

        /// <summary>
        /// バッファスワップ間隔設定の拡張(WGL_EXT_swap_control)をサポートするかを示す値を取得します。
        /// </summary>
        public bool SwapControlSupported
        {
            get
            {
                if (this.supportVSync == null)
                {
                    this.supportVSync = this.SupportsExtension("WGL_EXT_swap_control");
                }

                return this.supportVSync.Value;
            }
        }

        /// <summary>
        /// バッファスワップ間隔を取得・設定します。
        /// </summary>
        /// <remarks>バッファスワップ間隔を設定する場合、<see cref="SwapControlSupported"/>が<c>true</c>である必要があります。</remarks>
        public int SwapInterval
        {
            // Reports 0 whenever swap control is unsupported, whatever value was stored.
            get { return this.SwapControlSupported ? this.swapInterval : 0; }
            set
            {
                if (this.SwapControlSupported)
                {
                    // Negative requests are clamped, so -1 becomes 0, which turns vsync off.
                    if (value < 0)
                    {
                        value = 0;
                    }

                    // Both WGL calls act on the thread's current context, so this context should
                    // be current first. The interval is read back rather than storing the value,
                    // so the field holds what the driver actually applied.
                    wgl.SwapIntervalEXT(value);
                    this.swapInterval = wgl.GetSwapIntervalEXT();
                }
                else
                {
                    this.swapInterval = 0;
                }
            }
        }

        /// <summary>
        /// ダブルバッファリングをサポートするか示す値を取得します。
        /// </summary>
        public bool DoubleBuffer
        {
            get
            {
                if (this.doubleBuffer == null)
                {
                    // Read from the descriptor clone stored at construction, so later changes to
                    // the caller's descriptor object have no effect.
                    this.doubleBuffer = this.pfd.DoubleBuffer;
                }

                return this.doubleBuffer.Value;
            }
        }

        /// <summary>
        /// 描画コンテクストが破棄されているかを示す値を取得します。
        /// </summary>
        public bool Disposed
        {
            get { return this.disposed; }
        }

        #endregion

        /// <summary>
        /// 描画コンテクストのバージョンを表します。
        /// </summary>
        public Version Version
        {
            get { return this.version; }
        }
        /// <summary>
        /// Defaults to 1.0 and is replaced in InitExtentionCheck when GL reports a version string.
        /// </summary>
        Version version = new Version(1, 0);

        #region Misc

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">描画に使用するデバイスのハンドル。</param>
        /// <param name="pfd">ピクセル形式設定記述子。</param>
        public RenderingContext(IntPtr hDC, PixelFormatDescriptor pfd)
        {
            // Forces SUPPORT_OPENGL on before matching, so even a default descriptor selects an
            // OpenGL-capable format. Note that the caller's object is modified in place.
            this.PFDFlagsCheck(pfd);

            this.pixelFormatIndex = win32.ChoosePixelFormat(hDC, pfd);
            // ChoosePixelFormat returns a 1-based index and returns 0 when nothing matches, hence
            // the <= 0 test.
            if (this.pixelFormatIndex <= 0)
            {
                throw new Exception("ChoosePixelFormat failed.");
            }

            // Overwrites pfd with the real attributes of the chosen format. A clone is then stored
            // so this instance and the caller do not share the object.
            _ = win32.DescribePixelFormat(hDC, pixelFormatIndex, pfd.Size, pfd);
            this.pfd = (PixelFormatDescriptor)pfd.Clone();
            this.pfa = new PixelFormatAttributes();

            // CommonInit sets the format and creates hRC, MakeCurrent binds it, and only then can
            // the OpenTK wrapper and the GL queries run. Registration comes last, so a constructor
            // that throws leaves no entry.
            this.CommonInit(hDC);
            this.MakeCurrent();
            this.otkContext = new GraphicsContext(new ContextHandle(this.HRC), Utilities.CreateWindowsWindowInfo(IntPtr.Zero));
            this.InitExtentionCheck();
            createdContexts.Add(hRC, new WeakReference(this));
        }

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">描画に使用するデバイスのハンドル。</param>
        /// <param name="pfd">ピクセル形式設定記述子。</param>
        /// <param name="pfa">ピクセル形式属性設定記述子。</param>
        /// <param name="dummyContext">設定変更に使用する一時的な描画コンテキスト。</param>
        public RenderingContext(IntPtr hDC, PixelFormatDescriptor pfd, PixelFormatAttributes pfa, RenderingContext dummyContext)
        {
            this.PFDFlagsCheck(pfd);

            // With attributes, selection goes through PixelFormatAttributes, which receives the
            // helper context and runs while that helper is current.
            if (pfa != null)
            {
                Form dummyForm = null;
                // If no helper context is given, one is made on a throwaway Form with a default
                // descriptor, and it is disposed again below.
                if (dummyContext == null)
                {
                    dummyForm = new Form();
                    dummyContext = new RenderingContext(dummyForm);
                }

                dummyContext.MakeCurrent();

                // If the helper lacks WGL_ARB_multisample, multisample requests are zeroed on the
                // caller's pfa. A request for 4 samples therefore falls back to a format without
                // multisampling instead of failing.
                if (pfa.SampleBuffers > 0 || pfa.Samples > 0)
                {
                    if (!dummyContext.SupportsExtension("WGL_ARB_multisample"))
                    {
                        pfa.Samples = 0;
                        pfa.SampleBuffers = 0;
                    }
                }

                if (!PixelFormatAttributes.ChoosePixelFormat(hDC, pfd, pfa, dummyContext, out this.pixelFormatIndex))
                {
                    // The plain ChoosePixelFormat fallback runs only when pfa reports Invalid.
                    // After any other failure, pixelFormatIndex keeps whatever the out parameter
                    // received.
                    if (pfa.State == PFAState.Invalid)
                    {
                        this.pixelFormatIndex = win32.ChoosePixelFormat(hDC, pfd);
                        if (this.pixelFormatIndex <= 0)
                        {
                            throw new Exception("ChoosePixelFormat failed.");
                        }
                        else
                        {
                            _ = win32.DescribePixelFormat(hDC, pixelFormatIndex, pfd.Size, pfd);
                        }
                    }
                }

                // Only a helper created here is disposed. A caller-supplied helper stays alive and
                // stays current until CommonInit releases it.
                if (dummyForm != null)
                {
                    dummyContext.Dispose();
                    dummyContext = null;
                    dummyForm.Dispose();
                    dummyForm = null;
                }

                this.pfd = (PixelFormatDescriptor)pfd.Clone();
                this.pfa = (PixelFormatAttributes)pfa.Clone();
            }
            else
            {
                this.pixelFormatIndex = win32.ChoosePixelFormat(hDC, pfd);
                if (this.pixelFormatIndex <= 0)
                {
                    throw new Exception("ChoosePixelFormat failed.");
                }

                win32.DescribePixelFormat(hDC, pixelFormatIndex, pfd.Size, pfd);
                this.pfd = (PixelFormatDescriptor)pfd.Clone();
                this.pfa = new PixelFormatAttributes();
            }

            this.CommonInit(hDC);

            this.MakeCurrent();
            this.otkContext = new GraphicsContext(new ContextHandle(this.HRC), Utilities.CreateWindowsWindowInfo(IntPtr.Zero));
            this.InitExtentionCheck();
            createdContexts.Add(hRC, new WeakReference(this));
        }

        /// <summary>
        /// 指定されたピクセル形式設定記述子にopenGL使用フラグを組み込みます。
        /// </summary>
        /// <param name="pfd">ピクセル形式設定記述子。</param>
        private void PFDFlagsCheck(PixelFormatDescriptor pfd)
        {
            if ((pfd.Flags & PfdPixelFormat.SUPPORT_OPENGL) != PfdPixelFormat.SUPPORT_OPENGL)
            {
                pfd.Flags |= PfdPixelFormat.SUPPORT_OPENGL;
            }
        }

        /// <summary>
        /// 描画コンテクストのコンストラクタから呼び出す共通の初期化メソッド。
        /// </summary>
        /// <param name="hDC">描画に使用するデバイスのハンドル。</param>
        private void CommonInit(IntPtr hDC)
        {
            this.hDC = hDC;
            // Releases whatever context is current on this thread, such as the helper, before the
            // device's pixel format is changed.
            wgl.MakeCurrent(IntPtr.Zero, IntPtr.Zero);

            // Win32 allows a window's pixel format to be set only once, so this fails if hDC's
            // window already has a different format.
            if (!win32.SetPixelFormat(hDC, this.pixelFormatIndex, this.pfd))
            {
                throw new Exception("SetPixelFormat failed.");
            }

            // The new context is not made current here; the constructors call MakeCurrent right
            // after.
            this.hRC = wgl.CreateContext(this.hDC);
            if (this.hRC == IntPtr.Zero)
            {
                throw new Exception("CreateContext failed.");
            }

            this.disposed = false;
        }


        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="control">描画に使用するフォーム。</param>
        /// <param name="pfd">ピクセル形式設定記述子。</param>
        public RenderingContext(Control control, PixelFormatDescriptor pfd)
            : this(win32.GetDC(control.Handle), pfd) { }

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="control">描画に使用するフォーム。</param>
        /// <param name="pfd">ピクセル形式設定記述子。</param>
        /// <param name="pfa">ピクセル形式属性設定記述子。</param>
        /// <param name="dummyContext">設定変更に使用する一時的な描画コンテキスト。</param>
        public RenderingContext(Control control, PixelFormatDescriptor pfd, PixelFormatAttributes pfa, RenderingContext dummyContext)
            : this(win32.GetDC(control.Handle), pfd, pfa, dummyContext)
        {

        }

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="control">描画に使用するフォーム。</param>
        public RenderingContext(Control control)
            : this(win32.GetDC(control.Handle), new PixelFormatDescriptor())
        {
        }

        /// <summary>
        /// 描画コンテキストをカレントに設定します。
        /// </summary>
        /// <returns>カレントに設定できたなら<c>1</c>、できなかった場合は0。</returns>
        public int MakeCurrent()
        {
            // Skips the WGL call when this context is already current on the thread. Otherwise it
            // returns the WGL result, where nonzero means success.
            if (wgl.GetCurrentContext() != this.hRC)
            {
                return wgl.MakeCurrent(this.hDC, this.hRC);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// ダブルバッファのスワップを行います。
        /// </summary>
        public void SwapBuffers()
        {
            // Single-buffered formats have no back buffer to swap, so GL.Flush only submits
            // pending commands. GL.Flush acts on the current context rather than on hDC.
            if (this.DoubleBuffer)
            {
                wgl.SwapBuffers(this.hDC);
            }
            else
            {
                GL.Flush();
            }
        }

        #endregion

        #region Dispose pattern

        /// <summary>
        /// RenderingContext が使用しているリソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // Repeated calls do nothing.
            if (this.disposed)
            {
                return;
            }

            // The handle is saved because hRC is cleared inside the try, and the finally still
            // needs the original key to unregister.
            IntPtr registeredHandle = this.hRC;
            try
            {
                if (this.hRC != IntPtr.Zero)
                {
                    // If this context is current on the calling thread, wglDeleteContext first
                    // makes it not current.
                    wgl.DeleteContext(this.hRC);
                }

                this.hRC = IntPtr.Zero;
                this.hDC = IntPtr.Zero;

                this.glExtentoins.Clear();
                this.glExtentoins = null;
            }
            finally
            {
                // Runs even if deletion throws, so the static table never keeps an entry for a
                // disposed wrapper.
                _ = createdContexts.Remove(registeredHandle);
                this.disposed = true;
            }
        }

        #endregion

        /// <summary>
        /// 指定された名前のOpenGL拡張をサポートするかを示す値を取得します。
        /// </summary>
        /// <param name="extentinName">OpenGL拡張の名前。</param>
        /// <returns>指定された名前のOpenGL拡張をサポートするなら<c>true</c>、指定された名前のOpenGL拡張をサポートしないならなら<c>false</c>。</returns>
        public bool SupportsExtension(string extentinName)
        {
            // Matches exact names only, such as "WGL_EXT_swap_control"; a prefix or partial name
            // does not match.
            return this.glExtentoins.ContainsKey(extentinName);
        }

        /// <summary>
        /// OpenGLの拡張一覧を初期化
        /// </summary>
        private void InitExtentionCheck()
        {
            // Extensions are gathered only once per instance, while the version is re-read on
            // every call.
            if (this.glExtentoins == null)
            {
                this.glExtentoins = new SortedList<string, object>();
                char[] spliter = new char[] { ' ' };

                // Queries the thread's current context, which is why every constructor calls
                // MakeCurrent before this method.
                string extentionStr = GL.GetString(StringName.Extensions);
                if (!string.IsNullOrEmpty(extentionStr))
                {
                    foreach (string name in extentionStr.Split(spliter, StringSplitOptions.RemoveEmptyEntries))
                    {
                        this.glExtentoins.Add(name, null);
                    }
                }

                // WGL extensions are merged in and names already present are skipped, so overlap
                // between the two lists adds no duplicates.
                extentionStr = wgl.GetExtensionsStringEXT(this.HDC);
                if (!string.IsNullOrEmpty(extentionStr))
                {
                    foreach (string name in extentionStr.Split(spliter, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (!this.glExtentoins.ContainsKey(name))
                        {
                            this.glExtentoins.Add(name, null);
                        }
                    }
                }
            }

            string openglVersionString = GL.GetString(StringName.Version);
            if (!string.IsNullOrEmpty(openglVersionString))
            {
                // Splits on dots and spaces and parses the first two tokens as major and minor.
                // For example, "4.6.0 Build" gives tokens 4 and 6, so the version is 4.6. A token
                // that fails to parse becomes 0, because TryParse writes 0 on failure and replaces
                // the default.
                string[] versionArray = openglVersionString.Split(new char[] { '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int[] versionList = new int[] { 1, 0 };

                for (int i = 0; i < versionArray.Length; i++)
                {
                    if (i >= 2)
                    {
                        break;
                    }

                    int.TryParse(versionArray[i], out versionList[i]);
                }

                this.version = new Version(versionList[0], versionList[1]);
            }
        }

        /// <summary>
        /// 描画コンテキストにリソースをコピーします。
        /// </summary>
        /// <param name="destinationContext">リソースのコピー先の描画コンテキスト。</param>
        /// <param name="mask">コピーされるOpenGLのリソース。</param>
        public void CopyContext(RenderingContext destinationContext, AttribMask mask)
        {
            // mask is passed as the raw bitfield of GL attribute groups to copy from this
            // context's state into destinationContext.
            if (!wgl.CopyContext(this.hRC, destinationContext.hRC, (int)mask))
            {
                throw new Exception("CopyContext failed.");
            }

        }

        /// <summary>
        /// 指定されたレンダリングコンテクストと表示リストを共有します。
        /// </summary>
        /// <param name="context">共有するレンダリングコンテクスト。</param>
        public void ShareLists(RenderingContext context)
        {
            // Makes context share display lists with this one; a failure is reported as an
            // exception rather than a return value.
            if (!wgl.ShareLists(this.hRC, context.hRC))
            {
                throw new Exception("ShareLists faild.");
            }
        }
    }
}
