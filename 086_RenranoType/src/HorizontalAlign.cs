/*
 * Provides three fixed alignment objects, Left, Center and Right, each with a display name, a
 * description key and a distinct ulong bit exposed through ToBit. Static field initializers create
 * them, and the static constructor registers them by name in Dictionary, which GetType uses to
 * turn a stored string back into the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class HorizontalAlign : IBitFormattable
    {
        public static
        HorizontalAlign Left = new LeftAlign();
        public static
        HorizontalAlign Center = new CenterAlign();
        public static
        HorizontalAlign Right = new RightAlign();

        private string _name;
        private string _description;

        protected ulong _bit;

        static HorizontalAlign()
        {
            // Runs after the field initializers, so all three instances exist; the keys come from
            // ToString, which returns the names passed to the base constructor.
            Dictionary = new HorizontalAlign[]
                            {
                                Left, Center, Right
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        HorizontalAlign(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        private class LeftAlign : HorizontalAlign
        {
            public
            LeftAlign()
                : base("Left", "HorizontalAlign_Name_Left")
            {
                // The int constant 1 << n is widened to ulong, giving Left 1, Center 2 and Right
                // 4.
                _bit = 1 << 0;
            }
        }
        private class CenterAlign : HorizontalAlign
        {
            public
            CenterAlign()
                : base("Center", "HorizontalAlign_Name_Center")
            {
                _bit = 1 << 1;
            }
        }
        private class RightAlign : HorizontalAlign
        {
            public
            RightAlign()
                : base("Right", "HorizontalAlign_Name_Right")
            {
                _bit = 1 << 2;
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
            return LM.GetTypeResource(_description);
        }
        public ulong
        ToBit()
        {
            return _bit;
        }

        public static HorizontalAlign
        GetType(string type)
        {
            // Returns the shared instance for an exact, case-sensitive name; any other string
            // throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static
        Dictionary<string, HorizontalAlign>
        Dictionary
        {
            get;
            private set;
        }
    }
}
