/*
 * Defines a closed set of symbol mark kinds as singleton subclasses created once in the static
 * constructor. Each instance carries a localized name, a description key, a one-bit flag and a
 * matching BitType. Dictionary is keyed by each instance's ToString and is how GetType turns a
 * name into an instance. GetDescriptions turns every registered instance into display text. The
 * subclasses are private, so the three static fields are the only instances that exist.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class SymbolMarkType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        public static SymbolMarkType None;
        public static SymbolMarkType Arc;
        public static SymbolMarkType Rectangle;

        private class NoneMark : SymbolMarkType
        {
            public NoneMark() : base(Resources.Properties.Resources.SymbolMarkType_None, Resources.Properties.Resources.SymbolMarkType_None_Description)
            {
                // Bits are one shifted left by the BitType value: None is enum 0 with bit 1, and
                // Rectangle is enum 2 with bit 4. Distinct single bits mean several kinds can
                // share one mask.
                _bit = 1;
                _bitType = BitType.None;
            }
        }

        private class ArcMark : SymbolMarkType
        {
            public ArcMark() : base(Resources.Properties.Resources.SymbolMarkType_Arc, Resources.Properties.Resources.SymbolMarkType_Arc_Description)
            {
                _bit = 2;
                _bitType = BitType.Arc;
            }
        }

        private class RectangleMark : SymbolMarkType
        {
            public RectangleMark() : base(Resources.Properties.Resources.SymbolMarkType_Rectangle, Resources.Properties.Resources.SymbolMarkType_Rectangle_Description)
            {
                _bit = 4;
                _bitType = BitType.Rectangle;
            }
        }

        static SymbolMarkType()
        {
            None = new NoneMark();
            Arc = new ArcMark();
            Rectangle = new RectangleMark();
            // This runs after all three fields are assigned, so the array holds no nulls.
            // ToDictionary throws if two resource names are equal, which would fail the type's
            // initialization.
            Dictionary = new[] { None, Arc, Rectangle }.ToDictionary(a => a.ToString());
        }

        protected SymbolMarkType(string name, string description)
        {
            _name = name;
            _description = description;
            // Every subclass constructor body runs after this and overwrites the zero with its own
            // bit.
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

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static SymbolMarkType GetType(string type)
        {
            // The indexer throws KeyNotFoundException for an unregistered name, and matching is
            // exact and case-sensitive.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on each call, with one description per registered instance,
            // in the order the dictionary enumerates its keys.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            None,
            Arc,
            Rectangle
        }

        public static Dictionary<string, SymbolMarkType> Dictionary { get; private set; }
    }
}
