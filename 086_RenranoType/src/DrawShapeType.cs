/*
 * Defines five drawable shape kinds as shared instances with a display name, a description
 * resource key and a ulong bit. The static constructor indexes them by display name once the
 * static fields have created them. GetType maps stored names such as "Rectangle" back to the
 * shared instance and throws KeyNotFoundException for any other text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
    public abstract class DrawShapeType : IBitFormattable{
        private string _type;
        private string _description;
        protected ulong _bit;

        public static DrawShapeType Line = new LineShape();
        public static DrawShapeType Rectangle = new RectangleShape();
        public static DrawShapeType Circle = new CircleShape();
        public static DrawShapeType Arc = new ArcShape();
        public static DrawShapeType Void = new VoidShape();

        private static Dictionary<string, DrawShapeType> _Dictionary;
        static DrawShapeType() {
            // A duplicate display name makes ToDictionary throw, which leaves the type unusable.
            Dictionary = new[] { Line, Rectangle, Circle, Arc, Void, }.ToDictionary(a => a.ToString());
        }

        protected DrawShapeType(string name, string description) {
            _type = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() { return _type; }

        /// <summary>
        /// Localized through LM.GetTypeResource on each call with the stored key, not held as text.
        /// </summary>
        public string ToDescription() { return LM.GetTypeResource(_description); }

        public ulong ToBit() { return this._bit;}

        #region Static

        public static DrawShapeType GetType(string type) { return Dictionary[type]; }

        public static Dictionary<string, DrawShapeType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }

        #endregion
        #region DrawShapeType

        private class LineShape : DrawShapeType {
            public LineShape() : base("Line", "LanText_DrawShapeType_ShapeLine") { _bit = 1; }
		}

		private class RectangleShape : DrawShapeType {
			public RectangleShape() : base("Rectangle", "LanText_DrawShapeType_ShapeRect") { _bit = 2; }
		}

		private class CircleShape : DrawShapeType {
			public CircleShape() : base("Circle", "LanText_DrawShapeType_ShapeCircle") { _bit = 4; }
		}

		private class ArcShape : DrawShapeType {
			public ArcShape() : base("Arc", "LanText_DrawShapeType_ShapeArc") { _bit = 8; }
		}

		private class VoidShape : DrawShapeType {
			/// <summary>
			/// 1 &lt;&lt; 4 is 16, the next power of two after Arc's 8. All five bits stay distinct
			/// (1, 2, 4, 8, 16), and the mask of every shape is 31.
			/// </summary>
			public VoidShape() : base("Void", "LanText_DrawShapeType_ShapeVoid") { _bit = 1 << 4; }
		}
        #endregion
    }
}
