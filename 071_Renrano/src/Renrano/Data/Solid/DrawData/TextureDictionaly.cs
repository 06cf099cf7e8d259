/*
 * Caches Texture2D objects by key, loading one on first request either from a file path or from an
 * assembly's manifest resource. A failed load returns null and stores nothing, so the next request
 * tries again. The public option fields are read only when a texture is loaded, so changing them
 * leaves cached textures untouched.
 */
using OpenTK.Graphics.OpenGL;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.IO;

namespace Renrano.Data.Solid.DrawData
{
    public class TextureDictionaly
    {
        /// <summary>
        /// Keys use the default case-sensitive string comparer, so differently cased paths load
        /// separate textures.
        /// </summary>
        private Dictionary<string, Texture2D> dictionary = new Dictionary<string, Texture2D>();

        public bool buildMipMaps = true;
        public bool useAnisotropicFilter = true;
        public float anisotropicFilterParram = 4.0f;

        public TextureDictionaly()
        {

        }

        public Dictionary<string, Texture2D> Dictionary
        {
            get { return dictionary; }
        }

        public Texture2D this[string fileName]
        {
            get
            {
                if (!this.dictionary.ContainsKey(fileName))
                {
                    Texture2D tex = null;
                    try
                    {
                        tex = new Texture2D(fileName, buildMipMaps);
                        // These parameters apply to whatever texture is bound to Texture2D on the
                        // active unit, and only on the file path.
                        if (useAnisotropicFilter == true && RenderingContext.GetContext(wgl.GetCurrentContext()).SupportsExtension("GL_EXT_texture_filter_anisotropic"))
                        {
                            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.LinearMipmapLinear);
                            GL.TexParameter(TextureTarget.Texture2D, (TextureParameterName)ExtTextureFilterAnisotropic.TextureMaxAnisotropyExt, anisotropicFilterParram);
                        }
                    }
                    catch
                    {
                        // Any exception from loading or filter setup returns null without caching.
                        return null;
                    }
                    this.dictionary.Add(fileName, tex);
                    return tex;
                }
                return dictionary[fileName];
            }
        }


        public Texture2D this[string fileName, Assembly assembly]
        {
            get
            {
                // Resource names share the dictionary with file keys, so an identical string
                // returns whichever texture was loaded first.
                if (!this.dictionary.ContainsKey(fileName))
                {
                    Texture2D tex = null;
                    try
                    {
                        // The texture name drops only the last extension, so a resource named
                        // "App.Images.wood.png" is named "App.Images.wood".
                        tex = new Texture2D(
                        new Bitmap(assembly.GetManifestResourceStream(fileName)),
                        Path.GetFileNameWithoutExtension(fileName),
                        buildMipMaps);
                    }
                    catch
                    {
                        return null;
                    }
                    this.dictionary.Add(fileName, tex);
                    return tex;
                }
                return dictionary[fileName];
            }
        }
    }
}
