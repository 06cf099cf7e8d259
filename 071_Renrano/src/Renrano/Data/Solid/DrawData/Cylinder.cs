using System;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL cylinder.
    /// </summary>
    public class Cylinder : Quadric
    {
        #region Properties

        /// <summary>
        /// Base radius sits at z = 0 and top radius at z = height; equal radii give a true cylinder
        /// and a top radius of 0 gives a cone.
        /// </summary>
        private double baseRadius = 1.0f;
        /// <summary>
        /// Gets or sets the radius of the base.
        /// </summary>
        /// <value>The radius of the base.</value>
        public double BaseRadius
        {
            get { return baseRadius; }
            set { baseRadius = value; }
        }

        private double topRadius = 1.0f;
        /// <summary>
        /// Gets or sets the radius of the top.
        /// </summary>
        /// <value>The radius of the top.</value>
        public double TopRadius
        {
            get { return topRadius; }
            set { topRadius = value; }
        }

        private double height = 1.0f;
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }

        private int slices = 10;
        /// <summary>
        /// Gets or sets the number of slices.
        /// </summary>
        /// <value>The slices.</value>
        public int Slices
        {
            get { return slices; }
            set { slices = value; }
        }

        /// <summary>
        /// One stack is enough for straight sides; more stacks only refine lighting and texture.
        /// </summary>
        private int stacks = 1;
        /// <summary>
        /// Gets or sets the number of stacks.
        /// </summary>
        /// <value>The stacks.</value>
        public int Stacks
        {
            get { return stacks; }
            set { stacks = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Cylinder class.
        /// </summary>
        /// <param name="quadricObject">Quadric object.</param>
        /// <param name="baseRadius">Radius of the base.</param>
        /// <param name="topRadius">Radius of the top.</param>
        /// <param name="height">Height.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="stacks">Number of stacks.</param>
        public Cylinder(QuadricObject quadricObject,
            double baseRadius,
            double topRadius,
            double height,
            int slices,
            int stacks
            )
            : base(quadricObject)
        {
            this.baseRadius = baseRadius;
            this.topRadius = topRadius;
            this.height = height;
            this.slices = slices;
            this.stacks = stacks;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Draw the cylinder.
        /// </summary>
        protected override void Draw(IntPtr quadricObject)
        {
            // The cylinder is open at both ends; caps need separate Disc objects.
            Glu.Cylinder(quadricObject, baseRadius, topRadius, height, slices, stacks);
        }

        #endregion
    }
}
