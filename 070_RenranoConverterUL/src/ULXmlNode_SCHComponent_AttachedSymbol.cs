/*
 * Models a symbol attached to a schematic component. It is built either by reading a "Symbol" XML
 * element or from a library gate record plus a group number, and it is written back out as a
 * "Symbol" element. Two instances compare by their Group, Gate and Name values.
 */
using System.Xml;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_SCHComponent_AttachedSymbol
        : IULXmlNode_IComponentChild
    {
        public int Group { get; set; }

        public int Gate { get; set; }

        public string Name { get; set; }

        public static ULXmlNode_SCHComponent_AttachedSymbol Create(XmlReader reader)
        {
            using (XmlReader r = reader.ReadSubtree())
            {
                r.MoveToContent();
                // The subtree reader must sit on a Symbol element; any other element name throws,
                // and the message includes that name.
                if (r.LocalName != "Symbol") { throw new System.Exception($"{r.LocalName}は存在しません．"); }
                return new ULXmlNode_SCHComponent_AttachedSymbol
                {
                    Group = r.GetAttribute("Sub_component_no").OrDefault(1),
                    Gate = r.GetAttribute("Gate_no").Required().OrDefault(1),
                    Name = r.GetAttribute("Symbol_id").Required()
                };
            }
        }

        public static ULXmlNode_SCHComponent_AttachedSymbol Create(Renrano.Data.LibraryHasGate obj, int group)
        {
            // A missing library record gives null instead of a symbol, so callers must handle a
            // null result.
            if (obj == null) { return null; }

            return new ULXmlNode_SCHComponent_AttachedSymbol
            {
                Group = group,
                Gate = ULConverter_Utility.TextToNumber(obj.GateNumber),
                Name = obj.SymbolName
            };
        }

        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("Symbol");
            // Attribute names are written lower-cased in the empty namespace, for example
            // sub_component_no, while Create reads the mixed-case names.
            writer.WriteAttributeString("Sub_component_no".ToLower(), "", Group.ToString());
            writer.WriteAttributeString("Gate_no".ToLower(), "", Gate.ToString());
            writer.WriteAttributeString("Symbol_id".ToLower(), "", Name?.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// パラメーターが等しいかを比較します
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>結果</returns>
        public override bool Equals(object obj)
        {
            // Equality rests only on GetHashCode, so it follows the Group, Gate and Name values
            // hashed there.
            return obj != null && GetHashCode() == obj.GetHashCode();
        }

        /// <summary>
        /// パラメーターが等しいときに等しくなるHashCodeを返します．
        /// </summary>
        public override int GetHashCode()
        {
            // The anonymous object combines the three values, so symbols with equal values give
            // equal hashes.
            return new { Group, Gate, Name }.GetHashCode();
        }

        /// <summary>
        /// 文字列版を返します
        /// </summary>
        public override string ToString()
        {
            return $"({nameof(Group)} : {Group}, {nameof(Gate)} : {Gate}, {nameof(Name)} : {Name}])";
        }
    }
}
