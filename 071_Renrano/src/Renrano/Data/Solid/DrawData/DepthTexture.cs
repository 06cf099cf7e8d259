/*
 * Builds an OpenGL depth-component 2D texture whose sides are rounded down to powers of two, set
 * up so sampling compares the R texture coordinate with the stored depth. The constructor binds
 * the texture, allocates empty storage and sets filtering, comparison and eye-linear coordinate
 * generation. The depth contents are later filled by CopyFromBuffer, and
 * EnableTexGen/DisableTexGen switch generated coordinates on and off around drawing.
 */
using OpenTK.Graphics.OpenGL;
using System;
using Renrano;

namespace Renrano.Data.Solid.DrawData
{
    public class DepthTexture : Texture
    {
        /// <summary>
        /// The constructor assigns both sides on every path, so these 256 defaults never survive
        /// construction.
        /// </summary>
        private int width = 256;
        private int height = 256;

        public int Width
        {
            get { return width; }
        }
        public int Height
        {
            get { return height; }
        }

        private TextureCompairFunc compariFunction = TextureCompairFunc.LEqual;
        private DepthTexureMode compairMode = DepthTexureMode.Luminance;
        /// <summary>
        /// Rows of an identity matrix: as eye planes they make generated S, T, R, Q equal the
        /// eye-space x, y, z, w.
        /// </summary>
        private double[] texGenFuncS = new double[] { 1.0f, 0.0f, 0.0f, 0.0f };
        private double[] texGenFuncT = new double[] { 0.0f, 1.0f, 0.0f, 0.0f };
        private double[] texGenFuncR = new double[] { 0.0f, 0.0f, 1.0f, 0.0f };
        private double[] texGenFuncQ = new double[] { 0.0f, 0.0f, 0.0f, 1.0f };

        public DepthTexture(int width, int height, TextureCompairFunc compairFunc, DepthTexureMode compairMode)
        {
            if (width <= 0)
            {
                throw new ArgumentException("テクスチャのサイズを 0 以下にすることはできません。", "width"); ;
            }
            if (height <= 0)
            {
                throw new ArgumentException("テクスチャのサイズを 0 以下にすることはできません。", "height");
            }
            // A side is a power of two when its base-2 log has no fractional part; for example, 1
            // gives log 0 and stays 1.
            float w = (float)Math.Log(width, 2.0f);
            float h = (float)Math.Log(height, 2.0f);
            float wRes = w - ((int)w);
            float hRes = h - ((int)h);

            // Only the non-power-of-two side is rounded; the other keeps the value passed in,
            // so 300x512 becomes 256x512.
            if (wRes > 0.0f || hRes > 0.0f)
            {
                if (wRes > 0.0f)
                {
                    // Truncating the log rounds down, never up, so 1000 (log about 9.97) becomes
                    // 512.
                    this.width = (int)Math.Pow(2.0f, (int)w);

                }
                else
                {
                    this.width = width;
                }
                if (hRes > 0.0f)
                {
                    this.height = (int)Math.Pow(2.0f, (int)h);
                }
                else
                {
                    this.height = height;
                }
            }
            else
            {
                this.width = width;
                this.height = height;
            }

            Bind();
            // A null data pointer only allocates storage, so the contents are undefined until a
            // CopyFromBuffer call.
            GL.TexImage2D(
                TextureTarget.Texture2D,
                0,
                PixelInternalFormat.DepthComponent,
                this.width,
                this.height,
                0,
                PixelFormat.DepthComponent,
                PixelType.UnsignedShort,
                IntPtr.Zero);

            // No mipmaps are allocated, so the min filter must be non-mipmapped or GL treats the
            // texture as incomplete.
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMinFilter.Nearest);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Nearest);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.Clamp);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.Clamp);
            // With compare mode on, a lookup returns the pass or fail result of comparing R
            // against the stored depth, exposed through the chosen depth texture mode instead of
            // the raw depth.
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureCompareMode, (int)TextureCompareMode.CompareRToTexture);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureCompareFunc, (int)compairFunc);
            compariFunction = compairFunc;
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.DepthTextureMode, (int)compairMode);
            this.compairMode = compairMode;

            // Texture coordinate generation belongs to the active texture unit, not to this
            // texture object, so these calls affect whatever unit is active during construction.
            GL.TexGen(TextureCoordName.S, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.TexGen(TextureCoordName.T, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.TexGen(TextureCoordName.R, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.TexGen(TextureCoordName.Q, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);

            // GL transforms eye planes by the inverse of the modelview matrix current at this
            // call, so that matrix fixes the space the planes refer to.
            GL.TexGen(TextureCoordName.S, TextureGenParameter.EyePlane, texGenFuncS);
            GL.TexGen(TextureCoordName.T, TextureGenParameter.EyePlane, texGenFuncT);
            GL.TexGen(TextureCoordName.R, TextureGenParameter.EyePlane, texGenFuncR);
            GL.TexGen(TextureCoordName.Q, TextureGenParameter.EyePlane, texGenFuncQ);

            name = "Depth Texture";
        }

        /// <summary>
        /// The mode is set again because texgen state lives on the active unit and may have been
        /// changed since construction; the eye planes are not re-sent.
        /// </summary>
        public void EnableTexGen()
        {
            GL.Enable(EnableCap.TextureGenS);
            GL.TexGen(TextureCoordName.S, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.Enable(EnableCap.TextureGenT);
            GL.TexGen(TextureCoordName.T, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.Enable(EnableCap.TextureGenR);
            GL.TexGen(TextureCoordName.R, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
            GL.Enable(EnableCap.TextureGenQ);
            GL.TexGen(TextureCoordName.Q, TextureGenParameter.TextureGenMode, (int)TextureGenMode.EyeLinear);
        }

        public void DisableTexGen()
        {
            GL.Disable(EnableCap.TextureGenS);
            GL.Disable(EnableCap.TextureGenT);
            GL.Disable(EnableCap.TextureGenR);
            GL.Disable(EnableCap.TextureGenQ);
        }



        /// <summary>
        /// Copies the read buffer region from (0,0) with the texture's own size, so the framebuffer
        /// must be at least that large.
        /// </summary>
        public void CopyFromBuffer()
        {
            Bind();
            GL.CopyTexSubImage2D(TextureTarget.Texture2D, 0, 0, 0, 0, 0, width, height);
        }

        /// <summary>
        /// The parameters hide the fields: width and height here are the copied region's size,
        /// which must fit inside the texture from the given offsets.
        /// </summary>
        public void CopyFromBuffer(int xOffset, int yOffset, int x, int y, int width, int height)
        {
            Bind();
            GL.CopyTexSubImage2D(TextureTarget.Texture2D, 0, xOffset, yOffset, x, y, width, height);
        }
    }
}
