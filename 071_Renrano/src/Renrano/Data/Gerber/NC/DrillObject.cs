using System;
using System.Drawing;
using Renrano.Utility.Extension;

namespace Renrano.Data.Gerber.NC
{
    /// <summary>
    /// A drill hole with its position and diameter in integer units; its area is a square of side
    /// Size.
    /// </summary>
    public class DrillObject : Renrano.Utility.Collection.IGetArea
    {
        /// <summary>
        /// X座標
        /// </summary>
        public Int64 X { get; set; }

        /// <summary>
        /// Y座標
        /// </summary>
        public Int64 Y { get; set; }

        //直径
        public Int64 Size { get; set; }
        
        public RectangleLClass GetArea()
        {
            // The area is a square of side Size centred on (X, Y); the centre point is taken from
            // it.
            return new RectangleLClass(new PointL(X - Size / 2, Y - Size / 2), new SizeL(Size, Size));
        }

        public PointL CenterPoint()
        {
            return GetArea().GetCenterPoint();
        }
    }
}
