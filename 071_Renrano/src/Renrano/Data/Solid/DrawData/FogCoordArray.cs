/*
 * Supplies OpenGL's per-vertex fog coordinates as floats, in the same two ways as the edge-flag
 * array: SetPointer passes a client-side float array to GL.FogCoordPointer, while
 * CreateBufferObject fills a lazily created array buffer that SetBuffer binds and points at.
 */
using System;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    public class FogCoordArray : ArrayData<float[]>
    {
        public FogCoordArray() : base(EnableCap.FogCoordArray)
        {

        }

        public FogCoordArray(float[] data, int stride) : base(EnableCap.FogCoordArray, data, stride)
        {

        }

        public FogCoordArray(BufferObject buffer, int stride) : base(EnableCap.FogCoordArray, buffer, stride)
        {

        }

        public override void SetPointer()
        {
            if (data == null)
            {
                throw new InvalidOperationException("Data property is null. No data was specified.");
            }
            else
            {
                // A disabled array skips the GL call silently, but only after data has been
                // confirmed non-null.
                if (enabled)
                {
                    GL.FogCoordPointer(FogPointerType.Float, dataStride, data);
                }
            }
        }

        public override void CreateBufferObject(float[] data, BufferUsageHint usage)
        {
            if (data == null)
            {
                throw new InvalidOperationException("Data property is null. No data was specified.");
            }
            else
            {
                if (buffObj == null)
                {
                    buffObj = new BufferObject(BufferTarget.ArrayBuffer);
                }
                buffObj.Bind();
                buffObj.Data(data, 1, usage);
            }
        }

        public override void SetBuffer()
        {
            // Disabled arrays return before the buffer check, so calling SetBuffer with no created
            // buffer does not throw while disabled.
            if (!enabled)
            {
                return;
            }
            if (buffObj == null)
            {
                throw new InvalidOperationException("Buffer object was not created.");
            }
            else
            {
                buffObj.Bind();
                // With the buffer bound, IntPtr.Zero is an offset, so fog values are read from the
                // buffer's start using the stored stride.
                GL.FogCoordPointer(FogPointerType.Float, dataStride, IntPtr.Zero);
            }
        }
    }
}
