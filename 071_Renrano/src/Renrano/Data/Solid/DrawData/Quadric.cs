using System;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL quadric (quadradic parametric surface).
    /// </summary>
    public abstract class Quadric
    {
        #region Properties

        /// <summary>
        /// Base for the shapes; holds a shared, non-owned QuadricObject, and disposing it is left
        /// to its creator.
        /// </summary>
        private QuadricObject quadricObject;
        /// <summary>
        /// Gets or sets the QuadricObject used to render the quadric.
        /// </summary>
        /// <value>The QuadricObject.</value>
        public QuadricObject QuadricObject
        {
            get
            {
                return quadricObject;
            }

            set
            {
                // The setter only allows a non-null, valid object, but it can still be deleted
                // later, which Draw checks again.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                if (!value.IsValid)
                {
                    throw new Exception("Invalid quadric object.");
                }

                quadricObject = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Quadric class.
        /// </summary>
        public Quadric(QuadricObject quadricObject)
        {
            this.QuadricObject = quadricObject;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Draw the quadric.
        /// </summary>
        public void Draw()
        {
            // Checked again at draw time because the QuadricObject may have been deleted after it
            // was assigned.
            if (quadricObject == null)
            {
                throw new Exception("QuadricObject property is null.");
            }
            if (!quadricObject.IsValid)
            {
                throw new Exception("QuadricObject property is setting Invalid quadric object.");
            }
            // The style, normal and texture settings of that handle apply to the shape drawn.
            Draw(quadricObject.Handle);
        }

        /// <summary>
        /// Override to draw the quadric.
        /// </summary>
        protected abstract void Draw(IntPtr quadricObject);

        #endregion
    }

}
