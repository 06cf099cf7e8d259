/*
 * Abstract base for a 2D OpenGL texture that owns a TextureID, binds it on demand and frees it on
 * Dispose; a static property also reports, once per process, whether the current context supports
 * non-power-of-two sizes.
 */
namespace Renrano.Data.Solid.DrawData
{
    using System;
    using OpenTK.Graphics.OpenGL;

    public abstract class Texture
    {
        protected TextureID id;
        /// <summary>
        /// Null until the first query, then cached, so later contexts are never rechecked.
        /// </summary>
        private static bool? npotSupported;
        public virtual TextureID ID => id;
        public virtual TextureTarget Target => target;
        public virtual TexCoordFunc TexCoordFunc { get => texCoordFunc; set => texCoordFunc = value; }
        public static bool SizeNonPowerOfTwoSupported
        {
            get
            {
                if (!npotSupported.HasValue)
                {
                    var c = RenderingContext.GetContext(wgl.GetCurrentContext());
                    npotSupported = c.SupportsExtension("GL_ARB_texture_non_power_of_two");
                }
                return npotSupported.Value;
            }
        }

        public string name = "no name";
        protected readonly TextureTarget target = TextureTarget.Texture2D;
        protected TexCoordFunc texCoordFunc = GL.TexCoord2;

        /// <summary>
        /// Generating the texture name needs a current GL context.
        /// </summary>
        public Texture()
        {
            try
            {
                id = new TextureID();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Texture(TextureID id)
        {
            this.id = id;
        }

        public virtual void Bind()
        {
            // Goes through the virtual ID so a subclass that overrides it binds its own name.
            GL.BindTexture(target, ID.id);
        }

        public virtual void Dispose()
        {
            ID?.Dispose();
        }
    }
}
