/*
 * Builds an OpenGL 2D texture from an image file, a Bitmap, a typed pixel array or an existing
 * texture ID, and keeps its size, format and sampling settings. Every creation path ends in the
 * generic WorkCore. That method records the metadata, binds the texture object and then either
 * builds mipmaps through GLU or uploads a single level. Before that upload it may rescale the
 * image to a power-of-two size and checks the size with a proxy texture. Bind applies the
 * per-texture coordinate generation and texture matrix. ConvertBitmapToByteArrayRGBA and ToBitmap
 * convert between top-down BGRA bitmaps and bottom-up RGBA texel rows.
 */
using System;
using System.IO;
using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 2Dテクスチャを表すクラスです。
    /// </summary>
    public class Texture2D : Texture, ICloneable
    {
        #region 定数

        /// <summary>
        /// Pixel component type of the uploaded data; it starts as UnsignedByte and is replaced by
        /// each WorkCore call and by the PixelType setter.
        /// </summary>
        private PixelType pixelType = PixelType.UnsignedByte;
        /// <summary>
        /// Element type of the last non-null pixel array given to WorkCore; it stays byte when the
        /// array is null.
        /// </summary>
        private System.Type pixelArrayElementDataType = typeof(byte);

        #endregion

        #region 静的フィールド

        /// <summary>
        /// 非2乗サイズテクスチャがサポートされており、かつ拡張機能が有効かどうかを表す値を返します。
        /// </summary>
        private static bool sizeNpotEnabled = false;

        #endregion

        #region インスタンスフィールド

        /// <summary>
        /// 画像ファイルのパスを表します。
        /// </summary>
        private string imageFilePath = null;

        /// <summary>
        /// 親画像のピクセル形式を取得します。
        /// </summary>
        private PixelFormat pixelFormat;

        // other informations-------------------
        /// <summary>
        /// ミップマップのレベルを表します。
        /// </summary>
        private int level = 0;

        /// <summary>
        /// テクスチャの幅を表します。
        /// </summary>
        private int width;

        /// <summary>
        /// テクスチャの高さを表します。
        /// </summary>
        private int height;

        /// <summary>
        /// テクスチャの境界幅を表します。
        /// </summary>
        private int border;

        /// <summary>
        /// 内部形式を表します。
        /// </summary>
        private PixelInternalFormat internalFormat;

        /// <summary>
        /// テクスチャの色成分数を表します。
        /// </summary>
        private int numCompornents;

        /// <summary>
        /// Set only by GenerateMipmaps after GLU reports success, and UseMipmap refuses to switch
        /// mipmapping on while this is false.
        /// </summary>
        private bool mipmapGened = false;

        /// <summary>
        /// ミップマップを使用するかどうかを表す値を返します。
        /// </summary>
        private bool useMipmap;

        /// <summary>
        /// テクスチャ行列を使用するかどうかを表す値を返します。
        /// </summary>
        public bool textureMatrixEnabled = false;
        /// <summary>
        /// Per-coordinate switches read by BindTextureGenParameters on each full bind; all four
        /// share texGenMode.
        /// </summary>
        private bool texGen_S = false;
        private bool texGen_T = false;
        private bool texGen_R = false;
        private bool texGen_Q = false;
        /// <summary>
        /// Loaded onto the GL texture matrix by a full bind, but only while textureMatrixEnabled is
        /// true; otherwise that matrix is left as identity.
        /// </summary>
        public Position textureMatirx = new Position();

        #endregion

        #region テクスチャ環境プロパティ

        /// <summary>
        /// 非2乗サイズテクスチャを使用可能にするかどうかを表す値を設定、取得します。
        /// </summary>
        public static bool SizeNonPowerOfTwoEnabled
        {
            get
            {
                // This value is shared by all Texture2D instances and is read when each texture is
                // created, so changing it later does not resize textures that already exist.
                return sizeNpotEnabled;
            }
            set
            {
                // Setting the current value again does nothing.
                if (sizeNpotEnabled == value) return;
                {
                    // The flag can become true only when the base class reports NPOT support;
                    // asking for true without that support leaves it false.
                    if (Texture.SizeNonPowerOfTwoSupported)
                    {
                        if (value)
                        {
                            sizeNpotEnabled = true;
                            return;
                        }

                    }

                    // Reached both for a request of false and for a request of true that support
                    // does not allow.
                    sizeNpotEnabled = false; ;
                }
            }
        }

        /// <summary>
        /// 親画像のファイルパスを表す文字列を取得します。
        /// </summary>
        public string OriginalImageFilePath
        {
            // Null unless the texture was made by the file-path constructor.
            get { return this.imageFilePath; }
        }

        /// <summary>
        /// One generation mode used for S, T, R and Q alike, applied on each full Bind.
        /// </summary>
        private TextureGenMode texGenMode = TextureGenMode.ObjectLinear;

        #endregion

        #region 親画像プロパティ

        /// <summary>
        /// 親画像のピクセル形式を取得します。
        /// </summary>
        public PixelFormat OriginalImagePixelFormat
        {
            get { return this.pixelFormat; }
        }

        /// <summary>
        /// ピクセルデータのデータ型を表すpixelType列挙体の値を返します。
        /// </summary>
        public PixelType PixelType
        {
            get { return this.pixelType; }
            set { this.pixelType = value; }
        }

        #endregion

        #region テクスチャ環境プロパティ

        /// <summary>
        /// 現在のレベルを表す整数値を返します。
        /// </summary>
        public int Level
        {
            get { return this.level; }
        }

        /// <summary>
        /// テクスチャの幅を表す整数値を返します。
        /// </summary>
        public int Width
        {
            get { return this.width; }
        }

        /// <summary>
        /// テクスチャの高さを表す整数値を返します。
        /// </summary>
        public int Height
        {
            get { return this.height; }
        }

        /// <summary>
        /// テクスチャの境界幅を表す整数値を返します。
        /// </summary>
        public int Border
        {
            get { return this.border; }
        }

        /// <summary>
        /// 内部形式を表すPixelInternalFormat列挙体の値を取得します。
        /// </summary>
        public PixelInternalFormat InternalFormat
        {
            get { return this.internalFormat; }
        }

        /// <summary>
        /// テクスチャの色成分数を表す整数値を返します。
        /// </summary>
        public int NumCompornents
        {
            get { return this.numCompornents; }
        }

        /// <summary>
        /// テクスチャが作成されており、破棄されていないかどうかを表す値を返します。
        /// </summary>
        public bool TextureGened
        {
            get
            {
                // A texture built with the name-only constructor or with a null ID reports false
                // here instead of failing.
                if (this.id == null)
                    return false;
                else
                    return !this.id.Disposed;
            }
        }

        /// <summary>
        /// ミップマップを作成しているかどうかを表す値を返します。
        /// </summary>
        public bool MipmapGened
        {
            get { return this.mipmapGened; }
        }

        /// <summary>
        /// ミップマップを使用するかどうかを表す値を設定、取得します
        /// </summary>
        public bool UseMipmap
        {
            get
            {
                return this.useMipmap;
            }
            set
            {
                // Enabling requires mipmap levels built by GenerateMipmaps; otherwise it throws
                // before any GL call.
                if (value)
                {
                    if (!this.mipmapGened)
                    {
                        throw new Exception("ミップマップが作成されていません。");
                    }

                    // A full Bind is used here, so texture coordinate generation and the texture
                    // matrix are also reapplied.
                    this.Bind();
                    this.useMipmap = value;
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (Int32)TextureMinFilter.NearestMipmapLinear);
                }
                else
                {
                    this.useMipmap = value;
                    this.Bind();
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
                }
                // The magnification filter is reset to Linear in both branches, since the mag
                // filter cannot use mipmaps.
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
            }
        }

        /// <summary>
        /// テクスチャ座標生成モードを表すTextureGenMode列挙体の値を設定、取得します。
        /// </summary>
        public TextureGenMode TexGenMode
        {
            get
            {
                return this.texGenMode;
            }
            set
            {
                // Only stored here; it takes effect at the next full Bind.
                this.texGenMode = value;
            }
        }

        /// <summary>
        /// テクスチャ座標の生成(S値)を有効にするかどうかを表す値を設定、取得します。
        /// </summary>
        public bool TexGenS_Enabled
        {
            get { return this.texGen_S; }
            set { this.texGen_S = value; }
        }

        /// <summary>
        /// テクスチャ座標の生成(T値)を有効にするかどうかを表す値を設定、取得します。
        /// </summary>
        public bool TexGenT_Enabled
        {
            get { return this.texGen_T; }
            set { this.texGen_T = value; }
        }

        /// <summary>
        /// テクスチャ座標の生成(R値)を有効にするかどうかを表す値を設定、取得します。
        /// </summary>
        public bool TexGenR_Enabled
        {
            get { return this.texGen_R; }
            set { this.texGen_R = value; }
        }

        /// <summary>
        /// テクスチャ座標の生成(Q値)を有効にするかどうかを表す値を設定、取得します。
        /// </summary>
        public bool TexGenQ_Enabled
        {
            get { return this.texGen_Q; }
            set { this.texGen_Q = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 2Dテクスチャを生成します。
        /// </summary>
        /// <param name="textureImageFilePath">テクスチャ画像ファイルのパス</param>
        /// <param name="buildMipmaps">テクスチャのミップマップレベルを作成するかどうかを表す値</param>
        public Texture2D(string textureImageFilePath, bool buildMipmaps)
        {
            // This check is outside the try block, so a missing file surfaces as
            // FileNotFoundException and is not wrapped like later failures.
            if (!File.Exists(textureImageFilePath))
            {
                throw new FileNotFoundException("File not found.", textureImageFilePath);
            }

            Bitmap tex = null;
            try
            {
                this.imageFilePath = textureImageFilePath;
                // The file name without its extension becomes the texture name, for example "wall"
                // for a path ending in "wall.png".
                this.name = Path.GetFileNameWithoutExtension(textureImageFilePath);

                tex = new Bitmap(textureImageFilePath);
                this.WorkCore(tex, buildMipmaps);
            }
            catch (Exception e)
            {
                // Any failure while decoding or uploading is rethrown with the original exception
                // as the inner exception.
                throw new Exception("テクスチャの作成に失敗しました。", e);
            }
            finally
            {
                // The constructor created the Bitmap and disposes it here, on success or failure,
                // because the pixels have already been copied into a byte array.
                tex?.Dispose();
            }

            return;
        }

        /// <summary>
        /// 2Dテクスチャを生成します。
        /// </summary>
        /// <param name="texture">テクスチャとして使用するImageオブジェクト</param>
        /// <param name="name">テクスチャの名前</param>
        /// <param name="buildMipmaps">テクスチャのミップマップレベルを作成するかどうかを表す値</param>
        public Texture2D(Bitmap texture, string name, bool buildMipmaps)
        {
            this.name = name;
            // The caller's Bitmap is read but not disposed, so the caller keeps ownership of it.
            this.WorkCore(texture, buildMipmaps);
        }

        /// <summary>
        /// 名前のみを指定してテクスチャを生成します。
        /// </summary>
        /// <param name="name">テクスチャの名前</param>
        private Texture2D(string name)
        {
            // Only the name is set; the caller must run WorkCore before the texture has data, as
            // CreateTexture2D does.
            this.name = name;
        }

        /// <summary>
        /// 指定したpixelInternalFormat形式から、テクスチャを作成します。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name">テクスチャの名前を表す文字列</param>
        /// <param name="image">ビットマップ データを表す配列</param>
        /// <param name="pixelType">ピクセルが引数imageObjectにどのように格納されているかを指定する、PixelType列挙体の値</param>
        /// <param name="imageFormat">テクスチャの色成分を指定する、PixelFormatのいずれかの値</param>
        /// <param name="width">テクスチャの幅</param>
        /// <param name="height">テクスチャの高さ</param>
        /// <param name="border">テクスチャの境界の幅</param>
        /// <param name="internalFormat">テクスチャの内部形式</param>
        /// <param name="numCompornents">ビットマップの色成分数</param>
        /// <param name="buildMipmaps">ミップマップレベルを作成するかどうかを示す値</param>  
        /// <returns>生成されたテクスチャ</returns>
        public static Texture2D CreateTexture2D<T>(string name, T[] image, PixelType pixelType, PixelFormat imageFormat,
            int width, int height, int border, PixelInternalFormat internalFormat, int numCompornents, bool buildMipmaps) where T : struct

        {
            Texture2D tex = new Texture2D(name);
            // The array is uploaded with the given type and format; with buildMipmaps set it must
            // not be null.
            tex.WorkCore(image, pixelType, internalFormat, numCompornents, width, height, border, imageFormat, buildMipmaps);
            return tex;
        }

        /// <summary>
        /// 既存のテクスチャIDからTexture2Dオブジェクトを生成します。
        /// </summary>
        /// <param name="name">テクスチャの名前</param>
        /// <param name="id">テクスチャID</param>
        /// <param name="internalFormat">テクスチャの内部形式</param>
        /// <param name="numCompornents">テクスチャの色成分数</param>
        /// <param name="width">テクスチャの幅</param>
        /// <param name="height">テクスチャの高さ</param>
        /// <param name="border">テクスチャの境界の幅</param>
        public Texture2D(string name, TextureID id, PixelInternalFormat internalFormat, int numCompornents, int width, int height, int border) : base(id)
        {
            // Wraps a texture that already exists on the GL side without uploading anything.
            // pixelFormat stays at its default, and mipmapGened and useMipmap stay false.
            this.name = name;
            this.internalFormat = internalFormat;
            this.numCompornents = numCompornents;
            this.width = width;
            this.height = height;
            this.border = border;
        }

        #endregion

        #region プライベートメソッド

        private void WorkCore(Bitmap texture, bool enableMipmap)
        {
            // Bitmap input always becomes 4-component RGBA unsigned bytes, matching the buffer
            // built by ConvertBitmapToByteArrayRGBA.
            this.pixelFormat = PixelFormat.Rgba;

            this.width = texture.Width;

            this.height = texture.Height;
            this.border = 0;
            this.internalFormat = PixelInternalFormat.Rgba;
            this.numCompornents = 4;

            // The buffer is flipped vertically and reordered to RGBA before upload, so that row 0
            // is the bitmap's bottom row as OpenGL expects.
            byte[] buf = ConvertBitmapToByteArrayRGBA(texture);

            this.WorkCore(buf, PixelType.UnsignedByte, internalFormat, numCompornents, width, height, border, pixelFormat, enableMipmap);
        }

        /// <summary>
        /// These parameters act on whatever is bound to the Texture2D target, so this must run
        /// after the texture has been bound.
        /// </summary>
        private static void texParamsFromUseMipmap(bool useMipmaps)
        {
            if (useMipmaps)
            {
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (Int32)TextureMinFilter.NearestMipmapLinear); //ミップマップ有
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
            }
            else
            {
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (Int32)TextureMinFilter.Linear);

                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
            }
        }

        private void WorkCore(Array image, PixelType pixelType, PixelInternalFormat internalFormat, int numCompornents, int width, int height, int border, PixelFormat pixelFormat)
        {
            // Records metadata only and makes no GL calls; the generic overload below relies on
            // these fields being set first.
            this.pixelType = pixelType;
            // A null array is allowed here, for example to allocate storage without data, so the
            // element type is left unchanged in that case.
            if (image != null)
                this.pixelArrayElementDataType = image.GetType().GetElementType();
            this.internalFormat = internalFormat;
            this.numCompornents = numCompornents;

            this.width = width;
            this.height = height;
            this.border = border;
            this.pixelFormat = pixelFormat;
        }

        private int GetActualWidth()
        {
            // Asks GL whether a texture with the current fields would fit by defining a proxy
            // texture with no pixel data. The proxy's internal format reads back as 0 when it
            // would not fit, and callers treat 0 as failure.
            int ret = 0;
            var prot = TextureTarget.ProxyTexture2D;
            int lv = 0;
            var format = this.internalFormat;
            int w = this.width;
            int h = this.height;
            int border = this.border;
            var form = this.pixelFormat;
            var type = this.pixelType;
            IntPtr pixels = IntPtr.Zero;

            GL.TexImage2D(prot, lv, format, w, h, border, form, type, pixels);
            GL.GetTexLevelParameter(TextureTarget.ProxyTexture2D, 0, GetTextureParameter.TextureInternalFormat, out ret);
            return ret;
        }

        /// <summary>
        /// Shared end point of every creation path, and the order of its steps matters. The fields
        /// must be set before the bind because later steps read them. Binding with bindOnly true
        /// skips coordinate generation and the texture matrix during upload. The filters are set
        /// last, on the bound texture.
        /// </summary>
        private void WorkCore<T>(T[] image, PixelType pixelType, PixelInternalFormat internalFormat, int numCompornents, int width, int height, int border, PixelFormat pixelFormat, bool enableMipmap)
            where T : struct
        {
            this.WorkCore(image, pixelType, internalFormat, numCompornents, width, height, border, pixelFormat);
            bool _enableMipmap = true;

            this.Bind(_enableMipmap); //バインド

            if (enableMipmap)
            {
                if (image == null)
                    throw new ArgumentNullException("nullデータのミップマップを作成することはできません。", "imageByteArray"); //nullだとエラー

                // GLU builds every level from the original image and does not need a power-of-two
                // input. Afterwards the stored width and height are changed to
                // MathUtil.NearestPow2 of the originals.
                this.GenerateMipmaps(this.internalFormat, this.width, this.height, this.pixelFormat, this.pixelType, image); //Mipmapを生成
                this.width = MathUtil.NearestPow2(this.width);
                this.height = MathUtil.NearestPow2(this.height);
            }
            else
            {
                //非2乗サイズ変更ここから
                if ((!sizeNpotEnabled))
                {
                    // Without NPOT support, both the image and the width and height fields are
                    // replaced by a rescaled copy before the size check and the upload.
                    ResizeNotPowOfTwo(ref image, this.pixelFormat, ref this.width, ref this.height, this.numCompornents, this.pixelType);
                }
                //非2乗サイズ変更ここまで

                if (this.GetActualWidth() == 0)
                {
                    // The message joins the size and internal format, for example "256 x 256Rgba",
                    // with no separator before the format.
                    throw new Exception("リソース不足のため、テクスチャを作成できません。 : " + this.width.ToString() + " x " + this.height.ToString() + this.internalFormat.ToString());
                }

                // Only the level field is uploaded, and nothing in the class assigns it after
                // initialization, so this defines level 0.
                GL.TexImage2D<T>(this.target, this.level, this.internalFormat, this.width, this.height, this.border, this.pixelFormat, this.pixelType, image); //テクスチャを作成
            }

            // The min filter matches the path taken, so a texture built without mipmaps never
            // samples levels it lacks.
            texParamsFromUseMipmap(enableMipmap);
        }

        /// <summary>
        /// テクスチャオブジェクトにバインドします。
        /// </summary>
        public override void Bind()
        {
            // A full bind: it throws for a disposed ID, then applies texture coordinate generation
            // and resets the texture matrix.
            if (this.id.Disposed)
            {
                throw new Exception("このテクスチャオブジェクトは、すでに破棄されています。");
            }
            else
            {
                GL.BindTexture(this.target, this.id.id);
                this.BindSetting();
            }

            return;
        }

        private void BindSetting()
        {
            // The texture matrix is always loaded with identity, so a texture without an enabled
            // matrix does not inherit one left by another texture.
            this.BindTextureGenParameters();
            // The previous matrix mode is saved and restored, so callers that were editing the
            // modelview or projection matrix are unaffected.
            int prevMode; GL.GetInteger(GetPName.MatrixMode, out prevMode);
            GL.MatrixMode(MatrixMode.Texture); GL.LoadIdentity();
            if (this.textureMatrixEnabled)
                this.textureMatirx.ApplyPosition();
            GL.MatrixMode((MatrixMode)prevMode);
        }

        private void BindTextureGenParameters()
        {
            // Each coordinate is explicitly enabled or disabled, so settings from a previously
            // bound texture do not carry over.
            if (this.texGen_S)
            {
                GL.Enable(EnableCap.TextureGenS);
                GL.TexGen(TextureCoordName.S, TextureGenParameter.TextureGenMode, (int)this.texGenMode);
            }
            else GL.Disable(EnableCap.TextureGenS);

            if (this.texGen_T)
            {
                GL.Enable(EnableCap.TextureGenT);
                GL.TexGen(TextureCoordName.T, TextureGenParameter.TextureGenMode, (int)this.texGenMode);
            }
            else GL.Disable(EnableCap.TextureGenT);

            if (this.texGen_R)
            {
                GL.Enable(EnableCap.TextureGenR);
                GL.TexGen(TextureCoordName.R, TextureGenParameter.TextureGenMode, (int)this.texGenMode);
            }
            else GL.Disable(EnableCap.TextureGenR);

            if (this.texGen_Q)
            {
                GL.Enable(EnableCap.TextureGenQ);
                GL.TexGen(TextureCoordName.Q, TextureGenParameter.TextureGenMode, (int)this.texGenMode);
            }
            else GL.Disable(EnableCap.TextureGenQ);
        }

        /// <summary>
        /// <para>テクスチャオブジェクトにバインドします。</para>
        /// <para>bindOnlyがtrueの場合、テクスチャ座標生成とテクスチャ行列を適用しません。</para>
        /// </summary>
        /// <param name="bindOnly">テクスチャオブジェクトにバインドするのみかどうかを表す値</param>
        public void Bind(bool bindOnly)
        {
            if (this.id.Disposed)
            {
                throw new Exception("このテクスチャオブジェクトは、すでにDispose()メソッドによって破棄されています。");
            }
            else
            {
                GL.BindTexture(this.target, this.id.id);
                // With bindOnly true this only binds the texture, which is what WorkCore uses
                // during creation.
                if (!bindOnly)
                {
                    this.BindTextureGenParameters();
                    int prevMode; GL.GetInteger(GetPName.MatrixMode, out prevMode);
                    GL.MatrixMode(MatrixMode.Texture); GL.LoadIdentity();
                    if (this.textureMatrixEnabled)
                        this.textureMatirx.ApplyPosition();
                    GL.MatrixMode((MatrixMode)prevMode);
                }
            }

            return;
        }

        /// <summary>
        /// 表示色データを指定してテクスチャの一部を変更します。
        /// </summary>
        /// <param name="image">Imageオブジェクト</param>
        /// <param name="xOffset">書き換えるテクスチャ内の左下の角のx座標</param>
        /// <param name="yOffset">書き換えるテクスチャ内の左下のy座標</param>
        /// <param name="width">書き換えるテクスチャの幅</param>
        /// <param name="height">書き換えるテクスチャの高さ</param>
        public void SubImage(Bitmap image, int xOffset, int yOffset, int width, int height)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            // The bitmap is flipped and reordered to RGBA. The width and height arguments must
            // describe that bitmap, since the buffer holds exactly bitmap width times height times
            // 4 bytes.
            byte[] buf = ConvertBitmapToByteArrayRGBA(image);
            this.Bind();
            // Only level 0 is updated, so mipmap levels built earlier keep the old pixels.
            GL.TexSubImage2D<byte>(this.target, 0, xOffset, yOffset, width, height, PixelFormat.Rgba, PixelType.UnsignedByte, buf);
        }

        /// <summary>
        /// 表示色データを指定してテクスチャの一部を変更します。
        /// </summary>
        /// <param name="image">表示色データ</param>
        /// <param name="xOffset">書き換えるテクスチャ内の左下の角のx座標</param>
        /// <param name="yOffset">書き換えるテクスチャ内の左下のy座標</param>
        /// <param name="width">書き換えるテクスチャの幅</param>
        /// <param name="height">書き換えるテクスチャの高さ</param>
        /// <param name="format">書き換えるテクスチャの色成分</param>
        public void SubImage(byte[] image, int xOffset, int yOffset, int width, int height, PixelFormat format)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            this.Bind();
            // The bytes go to level 0 as given, with no flip, so rows must already be ordered
            // bottom-up.
            GL.TexSubImage2D<byte>(this.target, 0, xOffset, yOffset, width, height, format, PixelType.UnsignedByte, image);
        }
        #endregion

        #region ミップマップ作成メソッド

        private void GenerateMipmaps(PixelInternalFormat format, int width, int height, PixelFormat imageFormat, PixelType pixelType, Array image)
        {
            // GLU builds and uploads the whole mipmap chain to the bound Texture2D target, and a
            // nonzero return means it failed.
            int imageErr; imageErr = Glu.Build2DMipmap(TextureTarget.Texture2D, (int)format, width, height, imageFormat, pixelType, image);

            if (imageErr != 0)
            {
                // The message text comes from the current GL error rather than from the value GLU
                // returned.
                throw new Exception(Glu.ErrorString(GL.GetError()));
            }
            else
            {
                this.mipmapGened = true;
            }
            // Reached only when no exception was thrown, so useMipmap becomes true only after a
            // successful build.
            this.useMipmap = true;

        }

        private static void ResizeNotPowOfTwo<T>(ref T[] image, PixelFormat pixelFormat, ref int width, ref int height, int numCompornents, PixelType pixType)
        {
            // Each dimension is compared with MathUtil.NearestPow2 of itself, and only a dimension
            // that differs is replaced.
            int twidth = MathUtil.NearestPow2(width);
            int theight = MathUtil.NearestPow2(height);
            int diffw = twidth - width;
            int diffh = theight - height;
            int neww = width;
            int newh = height;

            if (diffw != 0 || diffh != 0)
            {
                if (diffw != 0)
                    neww = twidth;

                if (diffh != 0)
                    newh = theight;

                // With a null image only the reported size changes, which suits textures allocated
                // without data.
                if (image != null)
                {
                    // Assumes one array element per component, as with UnsignedByte data.
                    T[] newImage = new T[neww * newh * numCompornents];
                    // GLU resamples from the old size to the new one, and the caller's array
                    // reference is then swapped for the new buffer.
                    Glu.ScaleImage(pixelFormat, width, height, pixType, image, neww, newh, pixType, newImage);
                    image = newImage;
                }

                width = neww;
                height = newh;
            }
        }

        #endregion

        #region 静的メソッド

        /// <summary>
        /// BitmapオブジェクトからByte配列への変換処理を行います。
        /// </summary>
        /// <param name="bmp">変換元のBitmapオブジェクト</param>
        public static byte[] ConvertBitmapToByteArrayRGBA(Bitmap bmp)
        {
            int w = bmp.Width;
            int h = bmp.Height;
            byte[] imgData = new byte[w * h * 4];

            // The pixels are locked as 32bpp ARGB, whose bytes are stored B, G, R, A on
            // little-endian systems. At 4 bytes per pixel each row is w*4 bytes, which the offsets
            // below rely on.
            System.Drawing.Imaging.BitmapData lkd = bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Runtime.InteropServices.Marshal.Copy(lkd.Scan0, imgData, 0, imgData.Length);
            bmp.UnlockBits(lkd);

            byte co_r, co_g, co_b, co_a;
            // 縦方向の真ん中を軸に上下を入れ替える
            int co1 = 0, co2 = 0, cy2 = 0;
            int wd = w * 4;
            int cent = h / 2;
            int rest = h % 2;
            // Row cy1 is swapped with row h-1-cy1 while bytes 0 and 2 are exchanged in both
            // pixels. For h = 5, cent = 2, so rows 0 and 4 and rows 1 and 3 are swapped.
            for (int cy1 = 0; cy1 < cent; cy1++)
            {
                cy2 = h - 1 - cy1;
                for (int px = 0; px < w; px++)
                {
                    co1 = cy1 * wd + px * 4;
                    co2 = cy2 * wd + px * 4;
                    //一番目と三番目の値を入れ替えて向きを変える
                    co_r = imgData[co2];
                    co_g = imgData[co2 + 1];
                    co_b = imgData[co2 + 2];
                    co_a = imgData[co2 + 3];

                    imgData[co2] = imgData[co1 + 2];
                    imgData[co2 + 1] = imgData[co1 + 1];
                    imgData[co2 + 2] = imgData[co1 + 0];
                    imgData[co2 + 3] = imgData[co1 + 3];

                    imgData[co1 + 0] = co_b;
                    imgData[co1 + 1] = co_g;
                    imgData[co1 + 2] = co_r;
                    imgData[co1 + 3] = co_a;
                }
            }

            // With an odd height the middle row has no partner to swap with. For h = 5 this is row
            // 2, and it only gets its bytes 0 and 2 exchanged.
            if (rest != 0)
            {
                for (int px = 0; px < w; px++)
                {
                    co1 = cent * wd + px * 4;
                    co_b = imgData[co1];
                    imgData[co1] = imgData[co1 + 2];
                    imgData[co1 + 2] = co_b;
                }
            }

            // The result is RGBA with the bitmap's bottom row first, w*h*4 bytes long.
            return imgData;
        }
        #endregion

        /// <summary>
        /// Bitmapオブジェクトを生成します。
        /// </summary>
        /// <param name="format">読み出すテクスチャの色成分</param>
        /// <param name="numFormatCompornents">読み出す色成分数</param>
        /// <param name="bitmatFormat">生成するBitmapのピクセル形式</param>
        public Bitmap ToBitmap(PixelFormat format, int numFormatCompornents, System.Drawing.Imaging.PixelFormat bitmatFormat)
        {
            IntPtr dc = wgl.GetCurrentDC();
            IntPtr rc = wgl.GetCurrentContext();
            // Level 0 is read back as UnsignedByte, one byte per component, with each row padded
            // to the default 4-byte pack alignment.
            int rowBytes = (width * numFormatCompornents + 3) / 4 * 4;
            // For example, a width of 5 with 3 components needs 15 bytes per row, which pads to
            // 16.
            byte[] ret = new byte[rowBytes * height];
            this.Bind();
            // Level 0 is read into the buffer using the format given by the caller.
            GL.GetTexImage(this.target, 0, format, PixelType.UnsignedByte, ret);
            Bitmap bmp = new Bitmap(this.width, this.height);
            System.Drawing.Imaging.BitmapData data = null;
            data = bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmatFormat);
            // The padded buffer is copied straight into the locked bits, so the row layout must
            // match the stride of bitmatFormat.
            System.Runtime.InteropServices.Marshal.Copy(ret, 0, data.Scan0, ret.Length);
            bmp.UnlockBits(data);
            // Rotating 180 degrees and then flipping horizontally is a vertical flip, which turns
            // the bottom-up GL rows back into a top-down image.
            bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            return bmp;

        }

        public object Clone()
        {
            // The copy is shallow, so the clone and the original refer to the same TextureID
            // object and see the same Disposed state.
            return (Texture2D)MemberwiseClone();
        }
    }
}
