using System;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL sphere.
    /// </summary>
    public class Sphere : Quadric
    {
        #region Properties

        /// <summary>
        /// Defaults apply only without the constructor; the constructor overwrites them all.
        /// </summary>
        private double radius = 1.0f;
        /// <summary>
        /// Gets or sets the radius of the sphere.
        /// </summary>
        /// <value>The radius.</value>
        public double Radius
        {
            get
            {
                return radius;
            }
            set
            {
                radius = value;
            }
        }

        /// <summary>
        /// Slices go around the z axis and stacks along it; GLU reports values that are too small
        /// through the error callback.
        /// </summary>
        private int slices = 10;
        /// <summary>
        /// Gets or sets the number of slices.
        /// </summary>
        /// <value>The slices.</value>
        public int Slices
        {
            get
            {
                return slices;
            }
            set
            {
                slices = value;
            }
        }

        private int stacks = 10;
        /// <summary>
        /// Gets or sets the number of stacks.
        /// </summary>
        /// <value>The stacks.</value>
        public int Stacks
        {
            get
            {
                return stacks;
            }
            set
            {
                stacks = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Sphere class.
        /// </summary>
        /// <param name="quadricObject">The quadric object.</param>
        /// <param name="radius">The radius.</param>
        /// <param name="slices">The slices.</param>
        /// <param name="stacks">The stacks.</param>
        public Sphere(QuadricObject quadricObject,
            double radius,
            int slices,
            int stacks
            )
            : base(quadricObject)
        {
            this.radius = radius;
            this.slices = slices;
            this.stacks = stacks;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Draw the sphere.
        /// </summary>
        protected override void Draw(IntPtr quadricObject)
        {
            // Draws a sphere centred on the current origin using the quadric's current draw style.
            Glu.Sphere(quadricObject, radius, slices, stacks);
        }

        #endregion
    }

}
