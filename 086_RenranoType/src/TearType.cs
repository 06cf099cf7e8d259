/*
 * Holds the single tear kind, linear, as a singleton made in the static constructor. It has a
 * localized name, a description key, bit 1 and a BitType. Dictionary and GetDescriptions therefore
 * each hold one entry, and GetType accepts only that one name.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class TearType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        public static TearType Linear;

        private class LinearTear : TearType
        {
            public LinearTear() : base(Resources.Properties.Resources.TearType_Linear,Resources.Properties.Resources.TearType_Linear_Description)
            {
                _bit = 1;
                // Linear is enum 0, and its bit is 1, which is one shifted left by that value.
                _bitType = BitType.Linear;
            }
        }

        static TearType()
        {
            Linear = new LinearTear();
            // The resource name of Linear becomes the sole key.
            Dictionary = new[] { Linear }.ToDictionary(a => a.ToString());
        }

        protected TearType(string name, string description)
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
        

        public static TearType GetType(string type)
        {
            // Any name other than the linear one's throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // With one registered instance, this yields a one-element collection.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            Linear,
        }

        public static Dictionary<string, TearType> Dictionary { get; private set; }
    }
}
