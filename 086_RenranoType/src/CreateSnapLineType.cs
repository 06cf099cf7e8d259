/*
 * Defines three snap line kinds as singleton subclasses, each with a name, a description key and a
 * single bit (1, 2 or 4). They are registered in a name-keyed table at type initialization, so
 * GetType can map stored text back to the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class CreateSnapLineType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        public static CreateSnapLineType Vertical = new VerticalSnapLine2();
        public static CreateSnapLineType Horizontal = new HorizontalSnapLine2();
        public static CreateSnapLineType Cross = new CrossSnapLine();
        private static Dictionary<string, CreateSnapLineType> _dictionary;
        static CreateSnapLineType()
        {
            Dictionary = new[] { Vertical, Horizontal, Cross }.ToDictionary(a => a.ToString());
        }
        /// <summary>
        /// Sets _bit to 0, and each subclass then overwrites it in its own constructor body, which
        /// runs after this one. A subclass that skips the assignment therefore reports 0.
        /// </summary>
        protected CreateSnapLineType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }
        public override string ToString()
        {
            return _name;
        }
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }
        public ulong ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException, and a null name throws
        /// ArgumentNullException.
        /// </summary>
        public static CreateSnapLineType GetType(string type)
        {
            return Dictionary[type];
        }

        public static Dictionary<string, CreateSnapLineType> Dictionary { get { return _dictionary; } private set { _dictionary = value; } }

        private class VerticalSnapLine2 : CreateSnapLineType
        {
            public VerticalSnapLine2() : base(EmbeddedStringTable.Lookup(58670), EmbeddedStringTable.Lookup(58663)) { _bit = 1; }
        }
        private class HorizontalSnapLine2 : CreateSnapLineType
        {
            public HorizontalSnapLine2() : base(EmbeddedStringTable.Lookup(58827), EmbeddedStringTable.Lookup(58878)) { _bit = 2; }
        }
        private class CrossSnapLine : CreateSnapLineType
        {
            public CrossSnapLine() : base(EmbeddedStringTable.Lookup(58780), EmbeddedStringTable.Lookup(58778)) { _bit = 4; }
        }
    }
}
