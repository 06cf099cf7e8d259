using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// Header of a data symbol component: name, family, link, document path, unit and symbol type.
    /// </summary>
    public class ComponetHeader
    {
        public ComponetHeader()
        {
        }

        public ComponetHeader(DataSymbolType symbolType)
        {
            SymbolTypeWrap = symbolType;
        }

        public string Name { get; set; } = string.Empty;

        public string Family { get; set; } = string.Empty;

        public int FamilyIndex { get; set; }

        public string Link { get; set; } = string.Empty;

        public string DocumentPath { get; set; } = string.Empty;

        /// <summary>The unit by its name in UnitType.Dictionary (an unknown name reads as mm).</summary>
        public string Unit { get; set; } = UnitType.mm.ToString();

        public UnitType UnitWrap
        {
            get { return Unit.ToUnitType(); }
            set { Unit = (value ?? UnitType.mm).ToString(); }
        }

        public DataSymbolType SymbolTypeWrap { get; set; } = DataSymbolType.NULL;
    }
}
