using System.Runtime.Serialization;
using System.Xml.Serialization;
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

        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public UnitType UnitWrap
        {
            get { return Unit.ToUnitType(); }
            set { Unit = (value ?? UnitType.mm).ToString(); }
        }

        /// <summary>The symbol type by its name in DataSymbolType.Dictionary, as TerminalTypeClass keeps it.</summary>
        public string SymbolType { get; set; } = DataSymbolType.NULL.ToString();

        /// <summary>A null or unknown name reads as NULL.</summary>
        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public DataSymbolType SymbolTypeWrap
        {
            get { return SymbolType != null && DataSymbolType.Dictionary.ContainsKey(SymbolType) ? DataSymbolType.Dictionary[SymbolType] : DataSymbolType.NULL; }
            set { SymbolType = value.ToString(); }
        }
    }
}
