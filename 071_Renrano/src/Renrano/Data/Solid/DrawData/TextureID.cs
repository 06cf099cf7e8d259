/*
 * Owns one OpenGL texture name, generated on construction and deleted once on Dispose.
 */
namespace Renrano.Data.Solid.DrawData
{
    using System.Collections.Concurrent;
    using OpenTK.Graphics.OpenGL;

    public class TextureID : System.IDisposable
    {

        public readonly uint id;
        private bool disposed;
        public bool Disposed => disposed;

        public TextureID()
        {
            GL.GenTextures(1, out id);
        }

        public void Dispose()
        {
            if (!disposed)
            {
                // A zero name is never deleted and leaves Disposed false; after a deletion,
                // further calls do nothing.
                if (id > 0)
                {
                    GL.DeleteTextures(1, new uint[] { id });
                    disposed = true;
                }
            }
        }

    }
}
