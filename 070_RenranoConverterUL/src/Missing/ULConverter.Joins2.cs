using System.Collections.Generic;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using PCB = Renrano.Data.PCB;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// More steps that ULConverter.DatabaseSetupAndStructConversion, .SymbolAndLibraryConversion,
    /// .PcbConversion and .FootPrintBuilding call under short names and ULConverter.cs and
    /// .SymbolAdjustmentsAndSpice declare under readable ones. Overloads of Conv follow ULConverter.cs's unit helpers by
    /// parameter type (double: ToDU, string: ToAlign).
    /// </summary>
    public partial class ULConverter
    {
        private Align Conv(string p) => ToAlign(p);

        private void SetupMongoFiles(string path, ULXmlDocument document) => InitAttFile(path, document);

        private SortedDictionary<int, HashSet<ULXmlNode_SCHComponent_AttachedSymbol>> Read_Component2(ULXmlNode_SCHComponent component, Library library) => CreateSymbolGroups(component, library);

        private void on_SCHSymbol(Library library, ULXmlNode_SCHSymbol symbol) => AddSpiceAttributes(library, symbol);

        private void on_SCHComponentPin(ULXmlDocument document, SortedDictionary<int, HashSet<ULXmlNode_SCHComponent_AttachedSymbol>> groups, string symbolName, ULXmlNode_SCHCompPin compPin, LibraryHasPin libraryPin)
            => SetPinVisibility(document, groups, symbolName, compPin, libraryPin);

        private void on_LibraryPinHasElectricsDefault(LibraryHasPin libraryPin, ULXmlNode_SCHSymbol symbol, ULXmlNode_SCHSymPin symPin) => SetSpicePinOrder(libraryPin, symbol, symPin);

        /// <summary>
        /// ConvertTupleToPinStruct hands the pin's number text first and its name text second.
        /// </summary>
        private void SetupPinTexts(Pin pin, long offsetX, long offsetY, ULXmlNode_SCHText numberText, ULXmlNode_SCHText nameText)
            => SetPinTextPosition(pin, offsetX, offsetY, nameText, numberText);

        /// <summary>
        /// The symbol's frame is fitted to its pin names.
        /// </summary>
        private void FitPinLabel(Symbol symbol) => FitRectangleToPinNames(symbol);
    }
}

namespace Renrano.Converter.UL
{
    public partial class ULConverter
    {
        /// <summary>
        /// The SPICE argument count of a symbol with the given number of pins, as its attribute text.
        /// </summary>
        private string FormatSpiceArgumentCount(int pinCount) => pinCount.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// OPEN: the extended SPICE attributes (XTND0, XTND2) take the symbol's pin order; what the
        /// first argument selects is not in the first commit, so the pin order is handed on as it is.
        /// </summary>
        private Renrano.Data.LibraryHasSpiceValue nq(int index, string pinOrder) => CreateSpiceValue(pinOrder);
    }
}
