/*
 * Models corner shapes as a fixed set of two singleton instances, line and arc, each built by a
 * private subclass. Each instance carries a display name, a resource id for its description, a
 * single-bit BigInteger and a matching BitType value. The static constructor assigns the public
 * fields first and then indexes those instances by name into Dictionary, which GetType and
 * GetDescriptions read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class CornerShapeType
    {
        /// <summary>
        /// _name is what ToString returns and so becomes the Dictionary key; _descriptionId is
        /// passed to LM.GetTypeResource again on every ToDescription call.
        /// </summary>
        private string _name, _descriptionId;

        protected BigInteger _bit;
        protected BitType _bitType;
        public static CornerShapeType Line; // 直線
        public static CornerShapeType Arc; // 円弧
        public enum BitType
        {
            Line,
            Arc,
            /// <summary>
            /// Its value is 2, the number of real shapes listed above it.
            /// </summary>
            __END_OF_ENUM
        };

        protected CornerShapeType(string name, string description)
        {
            _name = name;
            _descriptionId = description;

            // The subclass constructor body runs after this and replaces the zero with that
            // subclass's own bit.
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_descriptionId);
        }


        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static CornerShapeType GetType(string type)
        {
            // Lookup is by exact name with the default string comparer, so "Line" matches but
            // "line" throws KeyNotFoundException, and null throws ArgumentNullException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() 
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(t => Dictionary[t].ToDescription()).ToList());
        }
    
        public static Dictionary<string, CornerShapeType> Dictionary { get; private set; }
        
        static CornerShapeType()
        {
            Line = new LineCornerShape();
            Arc = new ArcCornerShape();

            // This must follow the two assignments above; if it came first the list would hold
            // nulls and ToString would throw inside ToDictionary.
            Dictionary = new List<CornerShapeType>() { Line, Arc }.ToDictionary(t => t.ToString());
        }

        // 直線
        private class LineCornerShape : CornerShapeType
        {
            public LineCornerShape() : base("Line", "F_Line") 
            {
                // 1 << 0 is 1 and Arc below gets 1 << 1 = 2, so each bit is 1 shifted by its
                // BitType position.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Line;
            }
        }

        // 円弧
        private class ArcCornerShape : CornerShapeType
        {
            public ArcCornerShape() : base("Arc", "F_Arc")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Arc;
            }
        }
    }
}
