/*
 * Defines nine item categories, each a singleton with a name, a description key and a ulong
 * one-bit mask. Unlike the filter and clearance types, it holds its own name and description
 * rather than passing them to a base class. Its masks are fixed constants from 1 to 256, set in
 * each subclass. The static constructor builds the instances and a name-keyed Dictionary that
 * GetType reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PCBItemColorType : IBitFormattable
    {
        private string _name;
        private string _desc;
        /// <summary>
        /// Left at 0 by the base constructor and overwritten in each subclass constructor body,
        /// which runs after the base one. The values 1, 2, 4 through 256 are 2^0 to 2^8, so an OR
        /// of several still shows each category's bit.
        /// </summary>
        protected ulong _bit;

        public static PCBItemColorType Pad;
        public static PCBItemColorType Via;
        public static PCBItemColorType Route;
        public static PCBItemColorType Copper;
        public static PCBItemColorType Cutout;
        public static PCBItemColorType Silk;
        public static PCBItemColorType LibrarySilk;
        public static PCBItemColorType Reference;
        public static PCBItemColorType Board;

        public static Dictionary<string, PCBItemColorType> Dictionary { get; private set; }

        static PCBItemColorType()
        {
            Pad = new PadColorEntry();
            Via = new ViaColorEntry();
            Route = new RouteColorEntry();
            Copper = new CopperColorEntry();
            Cutout = new CutoutColorEntry();
            Silk = new SilkColorEntry();
            LibrarySilk = new LibrarySilkColorEntry();
            Reference = new ReferenceColorEntry();
            Board = new BoardColorEntry();

            // Keys are ToString(), that is _name; two entries with equal names would make
            // ToDictionary throw during type initialization.
            Dictionary = new PCBItemColorType[] { Pad, Via, Route, Copper, Cutout, Silk, LibrarySilk, Reference, Board }.ToDictionary(type => type.ToString(), type => type);
        }

        protected PCBItemColorType(string name, string description)
        {
            _name = name;
            _desc = description;
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Passes the stored description key to LM.GetTypeResource on every call instead of caching
        /// the result, so the text follows whatever that lookup returns at the time.
        /// </summary>
        public string ToDescription()
        {
            return LM.GetTypeResource(_desc);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; this class has no mask-keyed
        /// dictionary.
        /// </summary>
        public static PCBItemColorType GetType(string type)
        {
            return Dictionary[type];
        }

        private class PadColorEntry : PCBItemColorType
        {
            public PadColorEntry() : base(EmbeddedStringTable.Lookup(14649), EmbeddedStringTable.Lookup(14645))
            {
                _bit = 1;
            }
        }

        private class ViaColorEntry : PCBItemColorType
        {
            public ViaColorEntry() : base(EmbeddedStringTable.Lookup(14626), EmbeddedStringTable.Lookup(14814))
            {
                _bit = 2;
            }
        }

        private class RouteColorEntry : PCBItemColorType
        {
            public RouteColorEntry() : base(EmbeddedStringTable.Lookup(14795), EmbeddedStringTable.Lookup(14785))
            {
                _bit = 4;
            }
        }

        private class CopperColorEntry : PCBItemColorType
        {
            public CopperColorEntry() : base(EmbeddedStringTable.Lookup(14824), EmbeddedStringTable.Lookup(14823))
            {
                _bit = 8;
            }
        }

        private class CutoutColorEntry : PCBItemColorType
        {
            public CutoutColorEntry() : base(EmbeddedStringTable.Lookup(14735), EmbeddedStringTable.Lookup(14726))
            {
                _bit = 16;
            }
        }

        private class SilkColorEntry : PCBItemColorType
        {
            public SilkColorEntry() : base(EmbeddedStringTable.Lookup(14766), EmbeddedStringTable.Lookup(14763))
            {
                _bit = 32;
            }
        }

        private class LibrarySilkColorEntry : PCBItemColorType
        {
            public LibrarySilkColorEntry() : base(EmbeddedStringTable.Lookup(14417), EmbeddedStringTable.Lookup(14405))
            {
                _bit = 64;
            }
        }

        private class ReferenceColorEntry : PCBItemColorType
        {
            public ReferenceColorEntry() : base(EmbeddedStringTable.Lookup(14442), EmbeddedStringTable.Lookup(14364))
            {
                _bit = 128;
            }
        }

        private class BoardColorEntry : PCBItemColorType
        {
            public BoardColorEntry() : base(EmbeddedStringTable.Lookup(14343), EmbeddedStringTable.Lookup(14397))
            {
                // Board takes the highest mask, 256 (bit 8), so a further entry would need 512 to
                // keep the bits distinct.
                _bit = 256;
            }
        }
    }
}
