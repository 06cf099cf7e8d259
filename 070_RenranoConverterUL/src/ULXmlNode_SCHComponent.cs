/*
 * Models a schematic component in UL form: a name, a designator prefix, a main footprint and an
 * ordered list of child nodes. It is filled either by walking an XML element's children, passing
 * each known child name to that child type's Create, or by converting a Renrano library, which
 * adds pins, one attached symbol per gate, pin maps, alternate footprints and text for selected
 * attributes. Serialize writes the component attributes and then lets each child write itself in
 * list order, so the order chosen during creation is the order in the output.
 */
namespace Renrano.Converter.UL
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;
    using global::System.Xml.Serialization;

    using Renrano.Utility.Extension;
    using static Renrano.Converter.UL.Extensions_;

    /// <summary>
    ///  コンポーネント
    /// </summary>
    public class ULXmlNode_SCHComponent
    {
        /// <summary>
        /// オブジェクト名称
        /// </summary>
        /// <value>値</value>
        public string Name { get; set; }
        /// <summary>
        /// リファレンス接頭辞
        /// </summary>
        /// <value>値</value>
        public string DesignatorPrefix { get; set; }
        /// <summary>
        /// 基板上面高さ
        /// </summary>
        /// <value>値</value>
        public double TopHeight { get; set; }
        /// <summary>
        /// 基板下面高さ
        /// </summary>
        /// <value>値</value>
        public double BottomHeight { get; set; }
        /// <summary>
        /// FootPrint名
        /// </summary>
        /// <value>値</value>
        public string FootPrint { get; set; }
        /// <summary>
        /// 部品子要素
        /// </summary>
        /// <value>値</value>
        public List<IULXmlNode_IComponentChild> Childs { get; set; }

        /// <summary>
        /// XMLReaderから生成
        /// </summary>
        /// <param name="reader">ソース</param>
        /// <returns>生成されたオブジェクト</returns>
        public static ULXmlNode_SCHComponent Create(XmlReader reader)
        {
            // The subtree reader limits the loop below to this component's element, and disposing
            // it returns the outer reader to the component's end node.
            using (var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // Nameをチェック（ディレクトリの整合性を保つ
                if (subReader.LocalName != ULConverter_Constant.XmlName_SCHComponent)
                {
                    // A wrong element name stops the import before any child is read.
                    throw new Exception(string.Format(ULConverter_Constant.ImportError_NameException, subReader.LocalName));
                }

                // Name is optional while DesignatorPrefix and FootPrint go through Required;
                // TopHeight and BottomHeight skip Required and fall back to NaN through OrDefault.
                // Serialize does not write the two heights, and the Library conversion leaves them
                // at 0.
                var instance = new ULXmlNode_SCHComponent
                {
                    // Properties
                    Name = subReader.GetAttribute(ULConverter_Constant.Attr_Name),
                    DesignatorPrefix = subReader.GetAttribute(ULConverter_Constant.Attr_DesignatorPrefix).Required(),
                    TopHeight = subReader.GetAttribute(ULConverter_Constant.Attr_TopHeight).OrDefault(double.NaN),
                    BottomHeight = subReader.GetAttribute(ULConverter_Constant.Attr_BottomHeight).OrDefault(double.NaN),
                    FootPrint = subReader.GetAttribute(ULConverter_Constant.Attr_FootPrint).Required(),
                    Childs = new List<IULXmlNode_IComponentChild>(),
                };
                // Each child Create opens its own subtree reader on the current element; disposing
                // it leaves subReader on that child's end, so the next Read moves to the following
                // sibling without seeing the child's content.
                while (subReader.Read())
                {
                    // Only element nodes are dispatched; text, whitespace and end nodes are passed
                    // over.
                    if (subReader.NodeType == XmlNodeType.Element)
                    {
                        switch (subReader.LocalName)
                        {
                            case ULConverter_Constant.XmlName_SCHComponent_AltFootPrint:
                                {
                                    // Required is applied to each child result before it is added
                                    // to Childs, and each case adds exactly one child.
                                    instance.Childs.Add(ULXmlNode_SCHComponent_AltFootPrint.Create(subReader).Required());
                                    continue;
                                }

                            case ULConverter_Constant.XmlName_SCHCompPin:
                                {
                                    instance.Childs.Add(ULXmlNode_SCHCompPin.Create(subReader).Required());
                                    continue;
                                }

                            case ULConverter_Constant.XmlName_SCHPinMap:
                                {
                                    instance.Childs.Add(ULXmlNode_SCHPinMap.Create(subReader).Required());
                                    continue;
                                }

                            case ULConverter_Constant.XmlName_SCHComponent_AttachedSymbol:
                                {
                                    instance.Childs.Add(ULXmlNode_SCHComponent_AttachedSymbol.Create(subReader).Required());
                                    continue;
                                }

                            case ULConverter_Constant.XmlName_SCHText:
                                {
                                    instance.Childs.Add(ULXmlNode_SCHText.Create(subReader).Required());
                                    continue;
                                }

                            case ULConverter_Constant.XmlName_SCHComponent_Skip:
                                {   // 読み飛ばす
                                    // Only the skip element itself is passed over; the loop keeps
                                    // reading, so any elements nested inside it reach this switch
                                    // as well.
                                    continue;
                                }

                            default:
                                {
                                    // Any other element name stops the import with an exception,
                                    // so each new child type needs its own case here.
                                    throw new Exception(ULConverter_Constant.ImportError_NoChildException);
                                }
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Renranoからの変換
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>変換オブジェクト</returns>
        public static ULXmlNode_SCHComponent Create(Data.Library obj)
        {
            switch (obj)
            {
                // A null library gives a null result instead of an empty component.
                case null:
                    {   // nullなら nullを返す
                        return null;
                    }

                default:
                    {
                        // The first assigned top footprint becomes the main footprint; with none,
                        // FootPrint stays null and Serialize writes an empty value, since a null
                        // in string interpolation prints nothing.
                        var footprint = obj.TopFootprints.AssignedFootprints.FirstOrDefault(); // フットプリント
                        var instance = new ULXmlNode_SCHComponent
                        {
                            // Properties
                            Name = obj.Name, // 名称
                            DesignatorPrefix = obj.Reference, // リファレンス
                            FootPrint = footprint?.SerializedName,
                            Childs = new List<IULXmlNode_IComponentChild>()
                        };

                        { // ピン要素の取得
                            // Pins are added first, one child per entry of obj.Pins, in that
                            // list's order.
                            foreach (var pin in obj.Pins)
                            {
                                instance.Childs.Add(ULXmlNode_SCHCompPin.Create(pin).Required());
                            }
                        }

                        { // シンボル、ピンマップ要素の取得
                            // main numbers the symbol groups from 1 and is passed with every gate
                            // of its group; with two groups holding two and three gates, the first
                            // two gates get 1 and the next three get 2.
                            var main = 1;
                            foreach (var symbol in obj.SymbolGroups)
                            {
                                foreach (var gate in symbol.Gates)
                                {
                                    instance.Childs.Add(ULXmlNode_SCHComponent_AttachedSymbol.Create(gate, main).Required());
                                }
                                main++;
                            } // ピンマップ
                            // Pin maps always use the first symbol group; PinAssigns must have at
                            // least as many entries as Pins, and a library with no symbol group
                            // gets no pin maps.
                            var pinSymbol = obj.SymbolGroups.FirstOrDefault();
                            // Each pin is paired with the PinAssigns entry at the same index, so
                            // pin 0 maps with assignment 0, pin 1 with assignment 1, and so on.
                            for (int index = 0; pinSymbol != null && index < obj.Pins.Count; index++)
                            {
                                var pin = obj.Pins[index];
                                var assign = pinSymbol.PinAssigns[index];
                                instance.Childs.Add(ULXmlNode_SCHPinMap.Create(pin, assign).Required());
                            }
                        }

                        { // 代替フットプリント
                            // Every assigned footprint whose SerializedName differs from the main
                            // one becomes an alternate; the first entry is therefore never added,
                            // and neither is any later entry with the same name.
                            foreach (var foot in obj.TopFootprints.AssignedFootprints)
                            {
                                if (instance.FootPrint != foot.SerializedName)
                                {
                                    instance.Childs.Add(ULXmlNode_SCHComponent_AltFootPrint.Create(foot).Required());
                                }
                            }
                        }

                        { // その他属性
                            // 全て文字要素にする
                            foreach (var attr in obj.Attributes)
                            {
                                // An attribute passes when its name is not in the
                                // defined-attribute dictionary, or when it matches one of the
                                // listed ViewName values; any other defined attribute is dropped.
                                // For example a custom name passes, a name equal to Value's
                                // ViewName passes, and a defined name outside the list does not.
                                if (Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(attr.Name) == false
                                    || attr.Name.EqualsAny(
                                            Renrano.Type.DefinitionedAttribute.Value.ViewName,
                                            Renrano.Type.DefinitionedAttribute.Digi_Key_Part_Number.ViewName,
                                            Renrano.Type.DefinitionedAttribute.Chip1Stop_Part_Number.ViewName,
                                            Renrano.Type.DefinitionedAttribute.RS_Components_Part_Number.ViewName,
                                            Renrano.Type.DefinitionedAttribute.Mouser_Part_Number.ViewName,
                                            Renrano.Type.DefinitionedAttribute.CoreStaff_Part_Number.ViewName,
                                            Renrano.Type.DefinitionedAttribute.ElectricalPartType.ViewName,
                                            Renrano.Type.DefinitionedAttribute.MountType.ViewName,
                                            Renrano.Type.DefinitionedAttribute.PCBFootprint.ViewName
                                        ))
                                {   // 定義済みの名称はスキップ
                                    // A passing attribute is still dropped when its value is
                                    // empty, so only attributes with content become text children.
                                    if (attr.Value.IsEmpty() == false)
                                    {
                                        instance.Childs.Add(ULXmlNode_SCHText.Create(attr).Required());
                                    }
                                }
                            }
                        }
                        return instance;
                    }
            }
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="writer">ライター</param>
        public void Serialize(XmlWriter writer)
        {
            // Only Name, DesignatorPrefix and FootPrint are written as attributes; everything else
            // is carried by the children that follow.
            writer.WriteStartElement(ULConverter_Constant.XmlName_SCHComponent);
            writer.WriteAttributeString(ULConverter_Constant.Attr_Name.ToLower(), string.Empty, $"{Name}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_DesignatorPrefix.ToLower(), string.Empty, $"{DesignatorPrefix}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_FootPrint.ToLower(), string.Empty, $"{FootPrint}");
            // Children are written in list order, so for a converted library the output holds
            // pins, attached symbols, pin maps, alternate footprints and then texts.
            foreach (var child in Childs)
            {
                child.Serialize(writer);
            }
            writer.WriteEndElement();
        }
    }
}
