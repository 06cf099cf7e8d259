using System;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Encapsulates an OpenGL partial disc.
    /// </summary>
    public class PartialDisc : Quadric
    {
        #region Properties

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
        /// Gets or sets the slices.
        /// </summary>
        /// <value>The slices.</value>
        public int Slices
        {
            get { return slices; }
            set { slices = value; }
        }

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

        /// <summary>
        /// Angles are in degrees. As with Disc, inner and outer both default to 1.0, giving zero
        /// width until set.
        /// </summary>
        private double startAngle = 0.0f;
        /// <summary>
        /// Gets or sets the start angle.
        /// </summary>
        /// <value>The start angle.</value>
        public double StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }

        /// <summary>
        /// Example: start 0 and sweep 90 draw a quarter annulus; a sweep of 360 or more draws the
        /// full disc.
        /// </summary>
        private double sweepAngle = 90.0f;
        /// <summary>
        /// Gets or sets the sweep angle.
        /// </summary>
        /// <value>The sweep angle.</value>
        public double SweepAngle
        {
            get { return sweepAngle; }
            set { sweepAngle = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PartialDisc class.
        /// </summary>
        public PartialDisc(QuadricObject quadricObject,
            double innerRadius,
            double outerRadius,
            double startAngle,
            double sweepAngle,
            int slices,
            int rings
            )
            : base(quadricObject)
        {
            // The constructor takes the angles before slices and rings, while Glu.PartialDisk
            // takes them last.
            this.innerRadius = innerRadius;
            this.outerRadius = outerRadius;
            this.startAngle = startAngle;
            this.sweepAngle = sweepAngle;
            this.slices = slices;
            this.rings = rings;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Draw the partial disc.
        /// </summary>
        protected override void Draw(IntPtr quadricObject)
        {
            // Argument order here must follow GLU: slices and rings come before the two angles.
            Glu.PartialDisk(quadricObject, innerRadius, outerRadius, slices, rings, startAngle, sweepAngle);
        }

        #endregion
    }

}
