/*
 * Provides the two symbol origin choices, first pin and symbol center, as singletons built in the
 * static constructor. Each has a localized name, a description key, a flag bit and a BitType.
 * Dictionary maps each name to its instance for GetType. GetDescriptions renders the localized
 * descriptions of the same registered instances.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class SymbolOriginType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        public static SymbolOriginType FirstPin;
        public static SymbolOriginType SymbolCenter;

        private class FirstPinOrigin : SymbolOriginType
        {
            public FirstPinOrigin() : base(Resources.Properties.Resources.SymbolOriginType_FirstPin, Resources.Properties.Resources.SymbolOriginType_FirstPin_Description)
            {
                // FirstPin is enum 0 with bit 1, and SymbolCenter is enum 1 with bit 2, so each
                // bit is one shifted left by its enum value.
                _bit = 1;
                _bitType = BitType.FirstPin;
            }
        }

        private class SymbolCenterOrigin : SymbolOriginType
        {
            public SymbolCenterOrigin() : base(Resources.Properties.Resources.SymbolOriginType_SymbolCenter, Resources.Properties.Resources.SymbolOriginType_SymbolCenter_Description)
            {
                _bit = 2;
                _bitType = BitType.SymbolCenter;
            }
        }

        static SymbolOriginType()
        {
            FirstPin = new FirstPinOrigin();
            SymbolCenter = new SymbolCenterOrigin();
            // Keys come from the resource names. If both names resolve to the same text,
            // ToDictionary throws and the type cannot initialize.
            Dictionary = new[] { FirstPin, SymbolCenter }.ToDictionary(a => a.ToString());
        }

        protected SymbolOriginType(string name, string description)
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
            // The stored description key is handed to LM.GetTypeResource on every call, and
            // nothing is cached in this class.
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

        public static SymbolOriginType GetType(string type)
        {
            // An unknown or differently cased name throws KeyNotFoundException, and a null name
            // throws ArgumentNullException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            FirstPin,
            SymbolCenter,
        }

        public static Dictionary<string, SymbolOriginType> Dictionary { get; private set; }
    }
}
