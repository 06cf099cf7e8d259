using System;
#if !BNLCAD
using OpenTK.Graphics.OpenGL;
#endif
using System.Runtime.InteropServices;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// Buffer object.
	/// </summary>
	public class BufferObject : IDisposable
    {
		/// <summary>
		/// Is Buffer Object supported.
		/// </summary>
		public static bool IsSupported
		{
			get
			{
				if (supported == null)
					supported = RenderingContext.GetContext(wgl.GetCurrentContext()).SupportsExtension("GL_ARB_vertex_buffer_object");
				return (bool)supported;
			}
		}

        private static bool? supported;

		private uint id;
		private System.Type dataElementType;
		private BufferTarget target;
		private BufferUsageHint usage;
		private int bufferSize;
		private int elementSize;
		private int dataLength;
		private int dataSize;
		private bool disposed;

		private const string UsingDisposedBufferErrorMessage = "this buffer has already been destroyed, can not be used.";

		/// <summary>
		/// ID of buffer object.
		/// </summary>
		public uint ID
        {
			get
			{
				return id;
			}
        }

		/// <summary>
		/// Buffered data type.
		/// </summary>
		public System.Type DataElementType
        {
			get
            {
				return dataElementType;
            }
        }

		/// <summary>
		/// Target of buffer.
		/// </summary>
		public BufferTarget Target
        {
			get
            {
				return target;
            }
        }

		/// <summary>
		/// Buffer usage.
		/// </summary>
		public BufferUsageHint Usage
        {
			get
            {
				return usage;
            }
        }

		/// <summary>
		/// Buffer size in byte.
		/// </summary>
		public int BufferSize
        {
			get
            {
				return bufferSize;
            }
        }

		/// <summary>
		/// Element size.
		/// </summary>
		public int DataElementSize
        {
			get
            {
				return elementSize;
            }
        }

		/// <summary>
		/// Amount of data elements.
		/// </summary>
		public int DataLength
        {
			get
            {
				return dataLength;
            }
        }

		/// <summary>
		/// Data size when data type is multi dimensional array.
		/// For example, 2nd dimension of two-dimensional array (float[,]).
		/// It is 1 when single dimensional(float[]).
		/// </summary>
		public int DataSize
        {
			get
            {
				return dataSize;
            }
        }

		/// <summary>
		/// Is disposed.
		/// </summary>
		public bool Disposed
        {
			get
            {
				return disposed;
            }
        }

		/// <summary>
		/// Create a buffer object.
		/// </summary>
		/// <param name="target">Buffer target.</param>
		/// <exception cref="GLExtensionNotSupportedExeption">If this extension is not available.</exception>
		public BufferObject(BufferTarget target)
        {
			if (!IsSupported)
				throw new GLExtensionNotSupportedExeption("GL_ARB_vertex_buffer_object");

			this.target = target;
			GL.GenBuffers(1, out id);
		}

		private BufferObject(uint id, BufferTarget target)
        {
			this.id = id;
			this.target = target;
        }

		/// <summary>
		/// Generate buffer objects.
		/// </summary>
		/// <param name="numBuffers">The number of buffer objects to generate.</param>
		/// <param name="target">Buffer target.</param>
		/// <returns>Generated buffer objects.</returns>
		/// <exception cref="GLExtensionNotSupportedExeption">If this extension is not available.</exception>
		public static BufferObject[] GenBuffers(int numBuffers, BufferTarget target)
        {
			if (!IsSupported)
				throw new GLExtensionNotSupportedExeption("GL_ARB_vertex_buffer_object");

			uint[] buffers = new uint[numBuffers];
			GL.GenBuffers(numBuffers, buffers);
			BufferObject[] bufferObjects = new BufferObject[numBuffers];
			for (int i = 0; i < numBuffers; i++)
				bufferObjects[i] = new BufferObject(buffers[i], target);

			return bufferObjects;
		}

		/// <summary>
		/// Bind a buffer object.
		/// </summary>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		public void Bind()
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);

			GL.BindBuffer(target, id);
		}

		#region " Data "

		private const string TypeParamBooleanErrorMessage = "Error";

		/// <summary>
		/// Store single dimensional data in a buffer object. 
		/// </summary>
		/// <typeparam name="T">Data element type.</typeparam>
		/// <param name="data">The single dimensional array which is a source data.</param>
		/// <param name="size">Size of each array element.</param>
		/// <param name="usage">Usage of the data store.</param>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		/// <exception cref="System.ArgumentException">If type that specified for type parameter is not supported.</exception>
		public void Data<T>(T[] data, int size, BufferUsageHint usage) where T : struct
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);
			if(data is bool[])
				throw new ArgumentException(TypeParamBooleanErrorMessage, "<T>");

			this.usage = usage;

			this.dataElementType = typeof(T);
			elementSize = Marshal.SizeOf(dataElementType);
			dataLength = data.Length;
			this.dataSize = size;
			bufferSize = elementSize * dataLength;

			GL.BufferData<T>(target, (IntPtr)bufferSize, data, usage);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);
		}

		/// <summary>
		/// Store multi dimensional data in a buffer object. 
		/// </summary>
		/// <typeparam name="T">Data element type.</typeparam>
		/// <param name="data">The multi dimensional array which is the source data.</param>
		/// <param name="usage">Usage of the data store.</param>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		/// <exception cref="System.ArgumentException">If type that specified for type parameter is not supported.</exception>
		public void Data<T>(T[,] data, BufferUsageHint usage) where T : struct
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);
			if (data is bool[,])
				throw new ArgumentException(TypeParamBooleanErrorMessage, "<T>");

			this.usage = usage;

			this.dataElementType = typeof(T);
			elementSize = Marshal.SizeOf(dataElementType);
			dataLength = data.Length;
			this.dataSize = data.GetLength(1);
			bufferSize = elementSize * dataLength;

			GL.BufferData<T>(target, (IntPtr)bufferSize, data, usage);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);
		}

		/// <summary>
		/// Store empty data in a buffer object.
		/// </summary>
		/// <typeparam name="T">Data element type.</typeparam>
		/// <param name="length">Length of the data.</param>
		/// <param name="size">Size of each array element.</param>
		/// <param name="usage">Usage of the data store.</param>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		/// <exception cref="System.ArgumentException">If type that specified for type parameter is not supported.</exception>
		public void Data<T>(int length, int size, BufferUsageHint usage) where T : struct
		{
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);
			if (typeof(T).Equals(typeof(System.Boolean)))
				throw new ArgumentException(TypeParamBooleanErrorMessage, "<T>");

			this.usage = usage;

			dataElementType = typeof(T);
			elementSize = Marshal.SizeOf(dataElementType);
			dataLength = length;
			dataSize = size;
			bufferSize = elementSize * length;

			GL.BufferData(target, (IntPtr)(elementSize * length), IntPtr.Zero, usage);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);
		}

		/// <summary>
		/// Update a subset of buffer object's data store analog of OpenTK's 
		/// BufferSubData (<see cref="M:OpenTK.Graphics.OpenGL.GL.BufferSubData``1(OpenTK.Graphics.OpenGL.BufferTarget,System.IntPtr,System.IntPtr,``0[])"/>)
		/// with single dimensional data.
		/// </summary>
		/// <typeparam name="T">Data element type.</typeparam>
		/// <param name="offset">Offset into the buffer object's data store where data sutorage begins.</param>
		/// <param name="data">The single dimensional array which is a new data.</param>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed and no space is allocated to store data.</exception>
		/// <exception cref="System.ArgumentException">If specified different data type from first allocation.</exception>
		/// <exception cref="System.ArgumentException">If type that specified for type parameter is not supported.</exception>
		/// <remarks>
		/// Do not use when OpenGL version is below 1.5.
		/// </remarks>
		public void SubData<T>(int offset, T[] data) where T : struct
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);
			if (data is bool[])
				throw new ArgumentException(TypeParamBooleanErrorMessage, "<T>");

			if (dataElementType == null)
				throw new InvalidOperationException("Storage area is not secured.");
			else if(typeof(T) != dataElementType)
				throw new ArgumentException("Depends upon the type of space to store the data.", "T");

			GL.BufferSubData<T>(target, (IntPtr)offset, (IntPtr)(elementSize * data.Length), data);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);
		}

		/// <summary>
		/// Update a subset of buffer object's data store analog of OpenTK's 
		/// BufferSubData (<see cref="M:OpenTK.Graphics.OpenGL.GL.BufferSubData``1(OpenTK.Graphics.OpenGL.BufferTarget,System.IntPtr,System.IntPtr,``0[])"/>)
		/// with multi dimensional data.
		/// </summary>
		/// <typeparam name="T">Data element type.</typeparam>
		/// <param name="offset">Offset into the buffer object's data store where data sutorage begins.</param>
		/// <param name="data">The multi dimensional array which is a new data.</param>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed and no space is allocated to store data.</exception>
		/// <exception cref="System.ArgumentException">If specified different data type from first allocation.</exception>
		/// <exception cref="System.ArgumentException">If type that specified for type parameter is not supported.</exception>
		/// <remarks>
		/// Do not use when OpenGL version is below 1.5.
		/// </remarks>
		public void SubData<T>(int offset, T[,] data) where T : struct
		{
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);
			if (data is bool[,])
				throw new ArgumentException(TypeParamBooleanErrorMessage, "<T>");

			if (dataElementType == null)
				throw new InvalidOperationException("Storage area is not secured.");
			else if (typeof(T) != dataElementType)
				throw new ArgumentException("Depends upon the type of space to store the data", "T");

			GL.BufferSubData<T>(target, (IntPtr)offset, (IntPtr)(elementSize * data.Length), data);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);
		}
		#endregion

		/// <summary>
		/// Map buffer object's data store that stored in the server memory, or part of it into the client memory.
		/// <para>NOTE : need to check capability to use this method.</para>
		/// </summary>
		/// <param name="access">Specifies the access policy.</param>
		/// <returns>A pointer to the beginning of the mapped range.</returns>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		/// <exception cref="GLException">Index of mapped range is larger than the data store.</exception>
		/// <exception cref="GLException">GL does not manage currently accessing buffer.</exception>
		/// <exception cref="GLException">Unsupported bit was set in access.</exception>
		/// <exception cref="GLException">May generate GL_INVALID_OPERATION if buffer object's data store is not currently mapped.</exception>
		/// <exception cref="GLException">GL is out of memory.</exception>
		/// <exception cref="GLException">Internal OpenGL error occurred.</exception>
		public IntPtr Map(BufferAccess access)
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);

			IntPtr ptr = GL.MapBuffer(target, access);
			ErrorCode error = GL.GetError();
			if (error != ErrorCode.NoError)
				throw new GLException(error);

			return ptr;
		}

		/// <summary>
		/// Release the mapping of buffer object's data store into client's memory.
		/// </summary>
		/// <exception cref="InvalidOperationException">If this buffer has already been destroyed.</exception>
		public void Unmap()
        {
			if (disposed)
				throw new InvalidOperationException(UsingDisposedBufferErrorMessage);

			GL.UnmapBuffer(target);
		}

		/// <summary>
		/// Release the allocated resources.
		/// </summary>
		public virtual void Dispose()
        {
			int i = 1;
			GL.DeleteBuffers(i, ref id);

			id = 0;
			disposed = true;
			dataLength = 0;
			dataSize = 0;
			bufferSize = 0;
		}
    }
}
