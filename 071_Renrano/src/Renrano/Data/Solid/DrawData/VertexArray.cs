using System;
#if !BNLCAD
using OpenTK.Graphics.OpenGL;
#endif

namespace Renrano.Data.Solid.DrawData
{
	#region Vertex Array
	/// <summary>
	///Class representing vertex array.
	/// </summary>
	public class VertexArray : ArrayData<float[,]>
    {
		/// <summary>
		/// Construct a empty <see cref="VertexArray"/>.
		/// </summary>
		public VertexArray() : base(EnableCap.VertexArray) { }

		/// <summary>
		/// Construct a new <see cref="VertexArray"/> with designated data.
		/// </summary>
		/// <param name="data">Vertex data.</param>
		public VertexArray(float[,] data, int stride) : base(EnableCap.VertexArray, data, stride) { }

		/// <summary>
		/// Construct a new <see cref="VertexArray"/> with designated BufferObject object.
		/// </summary>
		/// <param name="buffer">Vertex buffer object.</param>
		public VertexArray(BufferObject buffer, int stride) : base(EnableCap.VertexArray, buffer, stride) { }

		/// <summary>
		/// Sets the pointer which shows the data, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (!enabled)
				return;

			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (enabled)
				GL.VertexPointer(data.GetLength(1), VertexPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Create buffer object for storing data using specified size.
		/// </summary>
		/// <param name="data">Data to store in the buffer object.</param>
		/// <param name="usage">Buffer usage.</param>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void CreateBufferObject(float[,] data, BufferUsageHint usage)
        {
			if (!enabled)
				return;

			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (buffObj == null)
				buffObj = new BufferObject(BufferTarget.ArrayBuffer);

			buffObj.Bind();
			buffObj.Data<float>(data, usage);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
        {
			if (!enabled)
				return;

			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			buffObj.Bind();
			GL.VertexPointer(this.buffObj.DataSize, VertexPointerType.Float, dataStride, IntPtr.Zero);
		}
    }
	#endregion

	#region Normal Array
	/// <summary>
	///Class representing normal array.
	/// </summary>
	public class NormalArray : ArrayData<float[,]>
    {
		/// <summary>
		/// Construct a empty <see cref="NormalArray"/>.
		/// </summary>
		public NormalArray() : base(EnableCap.NormalArray) { }

		/// <summary>
		/// Construct a new <see cref="NormalArray"/> with designated data.
		/// </summary>
		/// <param name="data">Vertex data.</param>
		public NormalArray(float[,] data, int stride) : base(EnableCap.NormalArray, data, stride) { }

		/// <summary>
		/// Construct a new <see cref="NormalArray"/> with designated buffer obejct.
		/// </summary>
		/// <param name="buffer">Vertex buffer object.</param>
		public NormalArray(BufferObject buffer, int stride) : base(EnableCap.NormalArray, buffer, stride) { }

		/// <summary>
		/// Sets the pointer which shows the data, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (enabled)
				GL.NormalPointer(NormalPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Create buffer object for storing data using specified size.
		/// </summary>
		/// <param name="data">Data to store in the buffer object.</param>
		/// <param name="usage">Buffer usage.</param>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void CreateBufferObject(float[,] data, BufferUsageHint usage)
		{
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");
			if (buffObj == null)
				buffObj = new BufferObject(BufferTarget.ArrayBuffer);

			buffObj.Bind();
			buffObj.Data<float>(data, usage);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
		{
			if (!enabled)
				return;

			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			buffObj.Bind();
			GL.NormalPointer(NormalPointerType.Float, dataStride, IntPtr.Zero);
		}
    }
	#endregion

	#region Color Array
	/// <summary>
	///Class representing color array.
	/// </summary>
	public class ColorArray : ArrayData<float[,]>
    {
		/// <summary>
		/// Construct a empty <see cref="ColorArray"/>.
		/// </summary>
		public ColorArray() : base(EnableCap.ColorArray) { }

		/// <summary>
		/// Construct a new <see cref="ColorArray"/> with designated color data.
		/// </summary>
		public ColorArray(float[,] data, int stride) : base(EnableCap.ColorArray, data, stride) { }

		/// <summary>
		/// Construct a new <see cref="ColorArray"/> with designated buffer object.
		/// </summary>
		public ColorArray(BufferObject buffer, int stride) : base(EnableCap.ColorArray, buffer, stride) { }

		/// <summary>
		/// Sets the pointer which shows the data, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (enabled)
				GL.ColorPointer(data.GetLength(1), ColorPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Create buffer object for storing data using specified size.
		/// </summary>
		/// <param name="data">Data to store in the buffer object.</param>
		/// <param name="usage">Buffer usage.</param>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void CreateBufferObject(float[,] data, BufferUsageHint usage)
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (buffObj == null)
				buffObj = new BufferObject(BufferTarget.ArrayBuffer);

			buffObj.Bind();
			buffObj.Data<float>(data, usage);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
        {
			if (!enabled)
				return;
			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			buffObj.Bind();
			GL.ColorPointer(buffObj.DataSize, ColorPointerType.Float, dataStride, IntPtr.Zero);
		}
    }

	/// <summary>
	///Class representing secondary color array.
	/// </summary>
	public class SecondaryColorArray : ArrayData<float[,]>
    {
		/// <summary>
		/// Construct a empty <see cref="SecondaryColorArray"/>.
		/// </summary>
		public SecondaryColorArray() : base(EnableCap.SecondaryColorArray) { }

		/// <summary>
		/// Construct a new <see cref="SecondaryColorArray"/> with designated color data.
		/// </summary>
		public SecondaryColorArray(float[,] data, int stride) : base(EnableCap.SecondaryColorArray, data, stride) { }

		/// <summary>
		/// Construct a new <see cref="SecondaryColorArray"/> with designated buffer object.
		/// </summary>
		public SecondaryColorArray(BufferObject buffer, int stride) : base(EnableCap.SecondaryColorArray, buffer, stride) { }

		/// <summary>
		/// Sets the pointer which shows the data, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (enabled)
				GL.SecondaryColorPointer(data.GetLength(1), ColorPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Create buffer object for storing data using specified size.
		/// </summary>
		/// <param name="data">Data to store in the buffer object.</param>
		/// <param name="usage">Buffer usage.</param>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void CreateBufferObject(float[,] data, BufferUsageHint usage)
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (buffObj == null)
				buffObj = new BufferObject(BufferTarget.ArrayBuffer);

			buffObj.Bind();
			buffObj.Data<float>(data, usage);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
        {
			if (!enabled)
				return;
			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			buffObj.Bind();
			GL.SecondaryColorPointer(buffObj.DataSize, ColorPointerType.Float, dataStride, IntPtr.Zero);
		}
    }
	#endregion

	#region TexCoord Array
	/// <summary>
	///Class representing texture coordinates array.
	/// </summary>
	public class TexCoordArray : ArrayData<float[,]>
    {
		/// <summary>
		/// Construct a empty <see cref="TexCoordArray"/>.
		/// </summary>
		public TexCoordArray() : base(EnableCap.TextureCoordArray) { }

		/// <summary>
		/// Construct a new <see cref="TexCoordArray"/> with designated texture coordinates data.
		/// </summary>
		/// <param name="data">Texture coordinates data.</param>
		public TexCoordArray(float[,] data, int stride) : base(EnableCap.TextureCoordArray, data, stride) { }

		/// <summary>
		/// Construct a new <see cref="TexCoordArray"/> with designated buffer object.
		/// </summary>
		/// <param name="buffer">Texture cooridinates buffer object.</param>
		public TexCoordArray(BufferObject buffer, int stride) : base(EnableCap.TextureCoordArray, buffer, stride) { }

		/// <summary>
		/// Sets the pointer which shows the data, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			if (enabled)
				GL.TexCoordPointer(data.GetLength(1), TexCoordPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Create buffer object for storing data using specified size.
		/// </summary>
		/// <param name="data">Data to store in the buffer object.</param>
		/// <param name="usage">Uses of data.</param>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void CreateBufferObject(float[,] data, BufferUsageHint usage)
        {
			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");
			if (buffObj == null)
				buffObj = new BufferObject(BufferTarget.ArrayBuffer);

			buffObj.Bind();
			buffObj.Data<float>(data, usage);
			GL.BufferData<float>(BufferTarget.ArrayBuffer, (IntPtr)(sizeof(float)*data.Length), data, usage);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
        {
			if (!enabled)
				return;

			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			buffObj.Bind();
			GL.TexCoordPointer(buffObj.DataSize, TexCoordPointerType.Float, dataStride, IntPtr.Zero);
		}
    }

	/// <summary>
	///Class representing multi-texture coordinates array data.
	///<para>MultiTexCoordArray class has TextureUnit property.</para>
	/// </summary>
	public class MultiTexCoordArray : TexCoordArray
    {
		private TextureUnit textureUnit =  TextureUnit.Texture0;

		/// <summary>
		/// Construct a empty <see cref="MultiTexCoordArray"/>.
		/// </summary>
		public MultiTexCoordArray() : base() { }

		/// <summary>
		/// Construct a new <see cref="MultiTexCoordArray"/> with designated texture coordinates data.
		/// </summary>
		/// <param name="data">Texture coordinates data.</param>
		public MultiTexCoordArray(float[,] data, int stride) : base(data, stride) { }

		/// <summary>
		/// Construct a new <see cref="MultiTexCoordArray"/> with designated buffer object.
		/// </summary>
		/// <param name="buffer">Texture cooridinates buffer object.</param>
		public MultiTexCoordArray(BufferObject buffer, int stride) : base(buffer, stride) { }

		/// <summary>
		/// Gets or sets the texture unit where the shows target coordinates.
		/// </summary>
		public TextureUnit TextureUnit
		{
			get { return textureUnit; }
			set { textureUnit = value; }
		}

		/// <summary>
		/// Sets the pointer which shows the multi-texture coordinates data
		/// to the texture unit specified by the TextureUnit
		/// property, by using <see cref="Data"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Data property is null.</exception>
		public override void SetPointer()
        {
			if (!enabled)
				return;

			if (data == null)
				throw new InvalidOperationException("Data property is null. No data was specified.");

			GL.ClientActiveTexture(textureUnit);
			GL.TexCoordPointer(data.GetLength(1), TexCoordPointerType.Float, dataStride, data);
		}

		/// <summary>
		/// Sets buffer object by using <see cref="Buffer"/>.
		/// </summary>
		/// <exception cref="InvalidOperationException">The Buffer property is null.</exception>
		public override void SetBuffer()
        {
			if (!enabled)
				return;

			if (buffObj == null)
				throw new InvalidOperationException("Buffer object was not created.");
			GL.ClientActiveTexture(textureUnit);
			buffObj.Bind();
			GL.TexCoordPointer(buffObj.DataSize, TexCoordPointerType.Float, dataStride, IntPtr.Zero);
		}
    }
	#endregion
}
