using System;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL20 quadric object
    /// </summary>
    public sealed class QuadricObject : IDisposable
    {
        /// <summary>
        /// Delegate for callback processing.
        /// </summary>
        /// <param name="errorCode">The error code associated with the error.</param>
        public delegate void GLUQuadricErrorCallBack(GluErrorCode errorCode);

        #region Private members

        /// <summary>
        /// Native GLU quadric handle; IntPtr.Zero after Delete, which is what IsValid tests.
        /// </summary>
        private IntPtr quadricObj;

        /// <summary>
        /// The cached fields mirror the library defaults so that a setter only calls GLU when the
        /// value really changes.
        /// </summary>
        private QuadricDrawStyle drawStyle = QuadricDrawStyle.Fill;

        private QuadricNormal normal = QuadricNormal.None;

        private QuadricOrientation orientation = QuadricOrientation.Outside;

        private bool genTextureCoord = false;

        private bool throwException = false;

        /// <summary>
        /// Kept in a field so the delegate handed to native code stays reachable; a collected
        /// delegate would leave GLU calling freed memory.
        /// </summary>
        private GLUQuadricErrorCallBack errorCallback;

        #endregion

        #region Constructor

        private QuadricObject(IntPtr obj)
        {
            quadricObj = obj;
            // register GLU error handler
            errorCallback = new GLUQuadricErrorCallBack(OnGluQuadricError);
            // Registered once per instance, so every GLU error on this handle comes back through
            // OnGluQuadricError.
            Glu.QuadricCallback(quadricObj, QuadricCallback.Error, errorCallback);
        }
        /// <summary>
        /// Initializes a new instance of the QuadricObject class.
        /// </summary>
        public QuadricObject() : this(Glu.NewQuadric())
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Specifying the outlining method.
        /// </summary>
        public QuadricDrawStyle DrawStyle
        {
            get { return drawStyle; }
            set
            {
                // Skipping equal values avoids a native call; the field and the GLU state change
                // together, so they stay in step.
                if (value == drawStyle) return;
                Glu.QuadricDrawStyle(quadricObj, value);
                drawStyle = value;
            }
        }

        /// <summary>
        /// Specifying the mode for normal generation.
        /// </summary>
        public QuadricNormal Normal
        {
            get { return normal; }
            set
            {
                if (value == normal) return;
                Glu.QuadricNormal(quadricObj, value);
                normal = value;
            }
        }

        /// <summary>
        /// Specifying the orientation of the normals.
        /// </summary>
        public QuadricOrientation Orientation
        {
            get { return orientation; }
            set
            {
                if (value == orientation) return;
                Glu.QuadricOrientation(quadricObj, value);
                orientation = value;
            }
        }

        /// <summary>
        /// Specifying the generation of the texture coordinate(s).
        /// </summary>
        public bool GenTextureCoord
        {
            get { return genTextureCoord; }
            set
            {
                // GLU is called before the field is written, so if the call throws, the cached
                // value still matches the old state.
                if (value == genTextureCoord) return;
                Glu.QuadricTexture(quadricObj, value);
                genTextureCoord = value;
            }
        }

        /// <summary>
        /// Set to true if a GLU error should cause an exception.
        /// </summary>
        public bool ThrowExceptionOnError
        {
            get { return throwException; }
            set { throwException = value; }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// IntPtrOperator.
        /// </summary>
        /// <param name="quadricObject"></param>
        /// <returns></returns>
        public static implicit operator IntPtr(QuadricObject quadricObject)
        {
            // A null argument throws NullReferenceException here rather than yielding IntPtr.Zero.
            return quadricObject.Handle;
        }

        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <value>The handle.</value>
        public IntPtr Handle { get { return quadricObj; } }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid { get { return quadricObj != IntPtr.Zero; } }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            // Guarded so that a second Delete or Dispose never frees the same handle twice.
            if (quadricObj != IntPtr.Zero)
            {
                Glu.DeleteQuadric(quadricObj);
                quadricObj = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Occurs when [error].
        /// </summary>
        public event GLUQuadricErrorCallBack Error;

        /// <summary>
        /// Called when GLU reports an error for this quadric.
        /// </summary>
        /// <param name="errorCode"></param>
        public void OnGluQuadricError(GluErrorCode errorCode)
        {
            // When throwing is on, the Error event is never raised for that error.
            if (throwException)
            {
                // This runs inside a GLU callback, so the exception unwinds through native code
                // back to the drawing call.
                throw new GLUException(errorCode);
            }

            if (null != Error)
            {
                Error(errorCode);
            }
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Explicit implementation: callers reach it through IDisposable or a using block, or else
        /// call Delete.
        /// </summary>
        void IDisposable.Dispose()
        {
            Delete();
        }

        #endregion
    }
}
