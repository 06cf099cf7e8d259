/*
 * Offers two teardrop shapes, line and arc, as singleton instances made in the static constructor.
 * Each pairs a localized name and description key with a flag bit and a BitType. Dictionary links
 * names to instances for GetType. GetDescriptions produces the localized descriptions from the
 * same registry.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class TearDropShapeType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        public static TearDropShapeType Line;
        public static TearDropShapeType Arc;

        private class LineShape : TearDropShapeType
        {
            public LineShape() : base(Resources.Properties.Resources.TearDropShapeType_Line, Resources.Properties.Resources.TearDropShapeType_Line_Description)
            {
                _bit = 1;
                // Line is enum 0 with bit 1, and Arc below is enum 1 with bit 2.
                _bitType = BitType.Line;
            }
        }

        private class ArcShape : TearDropShapeType
        {
            public ArcShape() : base(Resources.Properties.Resources.TearDropShapeType_Arc, Resources.Properties.Resources.TearDropShapeType_Arc_Description)
            {
                _bit = 2;
                _bitType = BitType.Arc;
            }
        }

        static TearDropShapeType()
        {
            Line = new LineShape();
            Arc = new ArcShape();
            // Names must differ, because equal resource strings make ToDictionary throw during
            // type initialization.
            Dictionary = new[] { Line, Arc }.ToDictionary(a => a.ToString());
        }

        protected TearDropShapeType(string name, string description)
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

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static TearDropShapeType GetType(string type)
        {
            // Throws KeyNotFoundException when the name is not one of the two registered names.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // A new collection is returned on each call, so changes to it do not alter Dictionary.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            Line,
            Arc,
        }

        public static Dictionary<string, TearDropShapeType> Dictionary { get; private set; }
    }
}
