using System;
using Renrano.Data.PCB;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Extension;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Data.Spice;
using Renrano.Data.QID;

namespace Renrano.Converter.UL
{
    public partial class ULConverter : IDisposable
    {
        /// <summary>
        /// Members have no explicit values, so inserting or reordering one changes the integer of
        /// every later member.
        /// </summary>
        public enum ULUnits
        {
            Mil,
            MilHalf,
            Mm,
            Inch
        }

        /// <summary>
        /// Ultra Librarian Library Providers
        /// LibraryCreator
        /// </summary>
        public enum LibraryProviders
        {
            /// <summary>
            /// Unknown is the default value, so a document read without a recognised provider
            /// marker reports Unknown.
            /// </summary>
            Unknown,
            UltraLibrarian,
            SamacSys,
            Toshiba_Electronic_Devices_and_Storage,
            RenranoConvert,
            // Provider names that ULConverter.SymbolAdjustmentsAndSpice, QIDGen and the main frame's import commands (061) name;
            // no marker of the library file sets them.
            Z,
            Board,
            Pads,
            BEE,
            BEE2
        }

        /// <summary>
        /// SCHSymbol Pin.PinType
        /// </summary>
        public enum PinType
        {
            Ground,
            Power,
            Output,
            Input,
            NoConnect,
            BiDirectional,
            Analog,
            Tristate,
            Passive,
            OpenCollector,
            Any,
            TotemPole,
        }

        public enum Padtype
        {
            Through,
            SMD,
            ThroughHole = Through
        }
    }
}
