/*
 * Provides a fixed set of pad numbering direction values, each a shared static instance holding a
 * name, a description resource key, a one-bit flag and an enum tag. Private nested subclasses set
 * these values in their constructors, replacing the zero bit the base constructor stores. A static
 * dictionary keyed by name maps text back to an instance, and descriptions are resolved through a
 * resource call only when asked for.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PadNoDirectionType : IBitFormattable
    {
        string _name;
        string _description;

        public static PadNoDirectionType LeftToRight = new LeftToRightDirection();
        public static PadNoDirectionType BottomToTop = new BottomToTopDirection();
        public static PadNoDirectionType Anticlockwise = new AnticlockwiseDirection();

        /// <summary>
        /// Declared after the three instances because static initializers run in text order; placed
        /// earlier, the array would hold nulls and a.ToString() would throw. Keys come from _name,
        /// so two subclasses with the same name would make ToDictionary throw ArgumentException.
        /// </summary>
        private static Dictionary<string, PadNoDirectionType> _dictionary = new[] { LeftToRight, BottomToTop, Anticlockwise }.ToDictionary(a => a.ToString());
        public static Dictionary<string, PadNoDirectionType> Dictionary { get => _dictionary; private set => _dictionary = value; }

        protected ulong _bit;
        protected BitType _bitType;

        protected PadNoDirectionType(string name, string description)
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
            return System.LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #region static methods
        /// <summary>
        /// Lookup is exact and case-sensitive on names such as NoDirectionLtoR; a name not in the
        /// dictionary throws KeyNotFoundException.
        /// </summary>
        public static PadNoDirectionType GetType(string type) =>
            Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() =>
            new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        #endregion

        private class LeftToRightDirection : PadNoDirectionType
        {
            public LeftToRightDirection() : base("NoDirectionLtoR", "NoDirectionLtoRDescription")
            {
                // Flags 1, 2 and 4 do not overlap, so they can be ORed into a mask, for example
                // LeftToRight | Anticlockwise gives 5.
                _bit = 1;
                _bitType = BitType.LeftToRight;
            }
        }

        private class BottomToTopDirection : PadNoDirectionType
        {
            public BottomToTopDirection() : base("NoDirectionBtoT", "NoDirectionBtoTDescription")
            {
                _bit = 2;
                _bitType = BitType.BottomToTop;
            }
        }

        private class AnticlockwiseDirection : PadNoDirectionType
        {
            public AnticlockwiseDirection() : base("NoDirectionAnticlockwise", "NoDirectionAnticlockwiseDescription")
            {
                _bit = 4;
                _bitType = BitType.Anticlockwise;
            }
        }

        public enum BitType
        {
            LeftToRight,
            BottomToTop,
            Anticlockwise
        }

    }
}
