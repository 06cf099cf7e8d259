using System;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL Disc.
    /// </summary>
    public class Disc : Quadric
    {
        #region Properties

        /// <summary>
        /// An inner radius of 0 gives a solid disc; a value above 0 leaves a hole.
        /// </summary>
        private double innerRadius = 1.0f;
        /// <summary>
        /// Gets or sets the inner radius.
        /// </summary>
        /// <value>The inner radius.</value>
        public double InnerRadius
        {
            get { return innerRadius; }
            set { innerRadius = value; }
        }

        /// <summary>
        /// Inner and outer both default to 1.0, which gives a disc of zero width until they are
        /// set.
        /// </summary>
        private double outerRadius = 1.0f;
        /// <summary>
        /// Gets or sets the outer radius.
        /// </summary>
        /// <value>The outer radius.</value>
        public double OuterRadius
        {
            get { return outerRadius; }
            set { outerRadius = value; }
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
        /// Rings are the concentric divisions between inner and outer radius.
        /// </summary>
        private int rings = 2;
        /// <summary>
        /// Gets or sets the rings.
        /// </summary>
        /// <value>The rings.</value>
        public int Rings
        {
            get { return rings; }
            set { rings = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Disc class.
        /// </summary>
        /// <param name="quadricObject">Quadric object.</param>
        /// <param name="innerRadius">Inner radius.</param>
        /// <param name="outerRadius">Outer radius.</param>
        /// <param name="slices">Slices.</param>
        /// <param name="rings">Rings.</param>
        public Disc(QuadricObject quadricObject,
            double innerRadius,
            double outerRadius,
            int slices,
            int rings
            )
            : base(quadricObject)
        {
            this.innerRadius = innerRadius;
            this.outerRadius = outerRadius;
            this.slices = slices;
            this.rings = rings;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Draw the disc.
        /// </summary>
        protected override void Draw(IntPtr quadricObject)
        {
            // The disc lies in the z = 0 plane, centred on the origin.
            Glu.Disk(quadricObject, innerRadius, outerRadius, slices, rings);
        }

        #endregion
    }

}
