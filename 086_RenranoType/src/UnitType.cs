/*
 * Defines the three length units, mm, mil and inch, as singletons made in the static constructor.
 * Each has a localized name, a description key, a flag bit and a BitType. Dictionary maps the unit
 * name to its instance for GetType, and GetDescriptions lists the localized descriptions.
 * SignificantFigure derives display precision from the BitType.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class UnitType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        public static UnitType mm;
        public static UnitType mil;
        public static UnitType inch;

        private class MmUnit : UnitType
        {
            public MmUnit() : base(Resources.Properties.Resources.UnitType_mm, Resources.Properties.Resources.UnitType_mm_Description)
            {
                _bit = 1;
                // mm is enum 0 with bit 1, mil is enum 1 with bit 2, and inch is enum 2 with bit
                // 4.
                _bitType = BitType.mm;
            }
        }

        private class MilUnit : UnitType
        {
            public MilUnit() : base(Resources.Properties.Resources.UnitType_mil, Resources.Properties.Resources.UnitType_mil_Description)
            {
                _bit = 2;
                _bitType = BitType.mil;
            }
        }

        private class InchUnit : UnitType
        {
            public InchUnit() : base(Resources.Properties.Resources.UnitType_inch, Resources.Properties.Resources.UnitType_inch_Description)
            {
                _bit = 4;
                _bitType = BitType.inch;
            }
        }

        static UnitType()
        {
            mm = new MmUnit();
            mil = new MilUnit();
            inch = new InchUnit();
            // The unit names come from resources and become the lookup keys. They must differ, or
            // ToDictionary throws and the type fails to initialize.
            Dictionary = new[] { mm, mil, inch }.ToDictionary(a => a.ToString());
        }

        protected UnitType(string name, string description)
        {
            _name = name;
            _description = description;
            // This placeholder zero is replaced by each subclass constructor body.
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

        /// <summary>
        /// Decimals a length is shown with in this unit (number boxes format with "F" + this):
        /// 1 micron in mm, a tenth of a mil in mil and inch.
        /// </summary>
        public int SignificantFigure => _bitType == BitType.mm ? 3 : (_bitType == BitType.mil ? 1 : 4);

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static UnitType GetType(string type)
        {
            // A unit name outside the three registered ones throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a fresh collection on each call, with one description per unit in dictionary
            // enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            mm,
            mil,
            inch,
        }

        public static Dictionary<string, UnitType> Dictionary { get; private set; }
    }
}
