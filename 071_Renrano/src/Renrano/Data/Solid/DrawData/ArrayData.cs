using System;
#if !BNLCAD
using OpenTK.Graphics.OpenGL;
#endif

namespace Renrano.Data.Solid.DrawData
{
    #region Array Data
    /// <summary>
    /// Abstract class representing an array data.
    ///<para>This class must be inherited in all included and possible future member class of the library
    ///in order to prevent data corruption.</para>
    /// </summary>
    /// <typeparam name="ArrayType">Array of any array data type.</typeparam>
    public abstract class ArrayData<ArrayType> : IArrayData where ArrayType : class
    {
        /// <summary>
        /// Construct a new array data with desiganted capability.
        /// </summary>
        /// <param name="enableArrayClientStateCap">Capability parameter to use glEnableClientState().</param>
        protected ArrayData(EnableCap enableArrayClientStateCap)
        {
            this.enableArrayClientStateCap = enableArrayClientStateCap;
        }

        /// <summary>
        /// Construct a new array data with desiganted capability and data.
        /// </summary>
        /// <param name="enableArrayClientStateCap">Capability parameter to use glEnableClientState().</param>
        /// <param name="data">Vertex data.</param>
        protected ArrayData(EnableCap enableArrayClientStateCap, ArrayType data, int stride)
        {
            this.enableArrayClientStateCap = enableArrayClientStateCap;
            this.data = data;
            this.dataStride = stride;
        }

        /// <summary>
        /// Construct a new array data with desiganted capability and buffer object.
        /// </summary>
        /// <param name="enableArrayClientStateCap">Capability parameter to use glEnableClientState().</param>
        /// <param name="buffer">Vertex buffer object.</param>
        protected ArrayData(EnableCap enableArrayClientStateCap, BufferObject buffer, int stride)
        {
            this.enableArrayClientStateCap = enableArrayClientStateCap;
            this.buffObj = buffer;
            this.dataStride = stride;
        }

        /// <summary>
        /// Gets or sets the data which the ArrayData class has.
        /// </summary>
        public virtual ArrayType Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        /// <summary>
        /// Gets or sets the data which the ArrayData class has.
        /// </summary>
        ///<exception cref="ArgumentException">Specified value does not match the type of ArrayType.</exception>
        object IArrayData.Data
        {
            get { return data; }
            set
            {
                if (!(value is ArrayType))
                    throw new ArgumentException(
                        "value must be" + typeof(ArrayType).ToString(), "value");
                data = (ArrayType)value;
            }
        }

        /// <summary>
        /// Gets or sets whether the ArrayData class is enabled.
        /// </summary>
        /// <value>True if this ArrayData is enabled, false otherwise.</value>
        public virtual bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        /// <summary>
        /// Gets or sets the stride of the <see cref="Data"/>.
        /// </summary>
        public virtual int DataStride
        {
            get { return this.dataStride; }
            set { this.dataStride = value; }
        }

        /// <summary>
        /// Gets the buffer object of the data.
        /// </summary>
        public virtual BufferObject Buffer
        {
            get { return this.buffObj; }
        }

        /// <summary>
        /// Enables specified array data.
        /// </summary>
        public virtual void EnableClientState()
        {
            if (!enabled)
                return;

            GL.EnableClientState(this.enableArrayClientStateCap);
        }

        /// <summary>
        /// Disables specified array data.
        /// </summary>
        public virtual void DisableClientState()
        {
            if (!enabled)
                return;

            GL.DisableClientState(this.enableArrayClientStateCap);
        }

        /// <summary>
        /// Sets the pointer which shows the data, by using <see cref="Data"/>.
        /// </summary>
        public abstract void SetPointer();

        /// <summary>
        /// Creates buffer object for storing data using specified size.
        /// </summary>
        /// <param name="data">Data to store in the buffer object.</param>
        /// <param name="usage">Buffer usage.</param>
        public abstract void CreateBufferObject(ArrayType data, BufferUsageHint usage);

        /// <summary>
        /// Buffer object by using <see cref="Buffer"/>.
        /// </summary>
        public abstract void SetBuffer();

        public virtual void Dispose()
        {
            if (this.buffObj != null)
            {
                buffObj.Dispose();
                buffObj = null;
            }
            data = null;
        }

        /// <summary>
        /// Create buffer object for storing data using specified size.
        /// </summary>
        /// <param name="usage">Buffer usage.</param>
        public virtual void CreateBufferObject(BufferUsageHint usage)
        {
            CreateBufferObject(data, usage);
        }

        #region state

        private EnableCap enableArrayClientStateCap;
        protected ArrayType data;
        protected int dataStride;
        protected bool enabled = true;
        protected BufferObject buffObj;

        #endregion
    }
    #endregion
}
