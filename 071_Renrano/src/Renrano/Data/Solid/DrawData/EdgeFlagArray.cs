/*
 * Supplies OpenGL's edge-flag array either straight from a client-side byte array or from an array
 * buffer. SetPointer passes the bytes to GL.EdgeFlagPointer, while CreateBufferObject uploads them
 * into a lazily created buffer that SetBuffer then binds and points at.
 */
using System;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    public class EdgeFlagArray : ArrayData<byte[]>
    {
        public EdgeFlagArray() : base(EnableCap.EdgeFlagArray)
        {

        }

        public EdgeFlagArray(byte[] data, int stride) : base(EnableCap.EdgeFlagArray, data, stride)
        {
            
        }

        public EdgeFlagArray(BufferObject buffer, int stride) : base(EnableCap.EdgeFlagArray, buffer, stride)
        {

        }

        public override void SetPointer()
        {
            // Null data throws even when the array is disabled, because this check comes before
            // the enabled test.
            if (data == null)
            {
                throw new InvalidOperationException("Data property is null. No data was specified.");
            }
            else
            {
                if (enabled)
                {
                    GL.EdgeFlagPointer(dataStride, data);
                }
            }
        }

        public override void CreateBufferObject(byte[] data, BufferUsageHint usage)
        {
            if (data == null)
            {
                throw new InvalidOperationException("Data property is null. No data was specified.");
            }
            else
            {
                // An existing buffer is reused and refilled rather than replaced.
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
                // Because the buffer is bound first, the pointer argument is read as a byte offset
                // into it, so zero starts at its first element.
                GL.EdgeFlagPointer(dataStride, IntPtr.Zero);
            }
        }
    }
}
