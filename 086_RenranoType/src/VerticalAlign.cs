/*
 * Defines three vertical alignments, bottom, center and top, as singletons made in the static
 * constructor. Each holds a localized name, a description key and a flag bit. GetType finds an
 * alignment by name through Dictionary, and ToBit gives its distinct bit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Resources.Properties;

namespace Renrano.Type
{
    public abstract class VerticalAlign : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;

        public static VerticalAlign Bottom;
        public static VerticalAlign Center;
        public static VerticalAlign Top;

        private class BottomAlign : VerticalAlign
        {
            public BottomAlign() : base(Resources.Properties.Resources.VerticalAlign_Bottom, 
                                        Resources.Properties.Resources.VerticalAlign_Bottom_Description)
            {
                // Bits run 1, 2, 4 from bottom to top, so a mask of Bottom and Top is 5.
                _bit = 1;
            }
        }

        private class CenterAlign : VerticalAlign
        {
            public CenterAlign() : base(Resources.Properties.Resources.VerticalAlign_Center,
                                        Resources.Properties.Resources.VerticalAlign_Center_Description)
            {
                _bit = 2;
            }
        }

        private class TopAlign : VerticalAlign
        {
            public TopAlign() : base(Resources.Properties.Resources.VerticalAlign_Top,
                                     Resources.Properties.Resources.VerticalAlign_Top_Description)
            {
                _bit = 4;
            }
        }

        static VerticalAlign()
        {
            Bottom = new BottomAlign();
            Center = new CenterAlign();
            Top = new TopAlign();
            // Runs after all three fields are set. Equal resource names would make ToDictionary
            // throw and the type fail to initialize.
            Dictionary = new[] { Bottom, Center, Top }.ToDictionary(a => a.ToString());
        }

        protected VerticalAlign(string name, string description)
        {
            _name = name;
            _description = description;
            // This is a placeholder only; each subclass constructor body replaces it after this
            // constructor runs.
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            // The description key is passed to LM.GetTypeResource on every call, and nothing is
            // cached here.
            return LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public static VerticalAlign GetType(string type)
        {
            // A name that is not registered throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static Dictionary<string, VerticalAlign> Dictionary { get; private set; }
    }
}
