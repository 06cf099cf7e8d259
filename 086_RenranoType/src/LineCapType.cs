/*
 * Defines two line cap shapes, Circle and Square, as shared objects holding a name, a description
 * key and a distinct ulong bit. The static constructor registers them by name in Dictionary for
 * GetType to look up.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class LineCapType : IBitFormattable
    {
        public static
        LineCapType Circle = new CircleLineCapType();
        public static
        LineCapType Square = new SquareLineCapType();

        private string _name;
        private string _description;

        protected ulong _bit;

        static LineCapType()
        {
            // Runs after the static field initializers, so both instances are non-null when
            // indexed.
            Dictionary = new LineCapType[]
                            {
                                Circle, Square
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        LineCapType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        private class CircleLineCapType : LineCapType
        {
            public
            CircleLineCapType()
                : base("Circle", "LineCapType_Name_Circle")
            {
                // Circle is 1 and Square is 2, so a mask of 3 holds both.
                _bit = 1 << 0;
            }
        }
        private class SquareLineCapType : LineCapType
        {
            public
            SquareLineCapType()
                : base("Square", "LineCapType_Name_Square")
            {
                _bit = 1 << 1;
            }
        }

        public override string
        ToString()
        {
            return _name;
        }
        public string
        ToDescription()
        {
            // Passes the description key to LM.GetTypeResource and returns its result.
            return LM.GetTypeResource(_description);
        }
        public ulong
        ToBit()
        {
            return _bit;
        }

        public static LineCapType
        GetType(string type)
        {
            // Exact, case-sensitive name lookup; anything other than "Circle" or "Square" throws
            // KeyNotFoundException.
            return Dictionary[type];
        }

        public static
        Dictionary<string, LineCapType>
        Dictionary
        {
            get;
            private set;
        }
    }
}
