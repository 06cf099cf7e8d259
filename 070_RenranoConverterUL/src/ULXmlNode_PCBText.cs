/*
 * Holds one PCB text item in UL form and moves it between three sources and XML output: a Renrano
 * PCB text, a board height value, and an XML element. The two Renrano-side factories convert
 * position, angle and alignment through ULConverter_Utility, while the XmlReader factory reads
 * attributes and then decodes the text content with CorrectingDecode. Serialize writes one element
 * with lowercased attribute names and values formatted through string interpolation. Instances
 * share no state; each factory returns a new object, or null for a null Renrano source.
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
    /// PCBテキスト
    /// </summary>
    public class ULXmlNode_PCBText : IULXmlNode_IFootPrintChild
    {
        /// <summary>
        /// オブジェクト名称(FootPrintの
        /// </summary>
        /// <value>値</value>
        public string Name { get; set; }
        /// <summary>
        /// 表示されるレイヤー
        /// </summary>
        /// <value>値</value>
        public string Layer { get; set; }
        /// <summary>
        /// 始点X
        /// </summary>
        /// <value>値</value>
        public double OriginX { get; set; }
        /// <summary>
        /// 始点Y
        /// </summary>
        /// <value>値</value>
        public double OriginY { get; set; }
        /// <summary>
        /// 文字フォント
        /// </summary>
        /// <value>値</value>
        public string Style { get; set; }
        /// <summary>
        /// 回転
        /// </summary>
        /// <value>値</value>
        public double Rotation { get; set; }
        /// <summary>
        /// アライメント
        /// </summary>
        /// <value>値</value>
        public string Justify { get; set; }
        /// <summary>
        /// ミラー
        /// </summary>
        /// <value>値</value>
        public bool Flipped { get; set; }
        /// <summary>
        /// 非表示
        /// </summary>
        /// <value>値</value>
        public bool Hidden { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        /// <value>値</value>
        public string Data { get; set; }

        /// <summary>
        /// RenranoからULへの変換
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="style">文字スタイル</param>
        /// <returns>変換オブジェクト</returns>
        public static ULXmlNode_PCBText Create(Data.PCB.Text obj, string style)
        {
            // A null source yields null rather than an exception, so the caller has to check the
            // result before adding it anywhere.
            if (obj == null)
            {
                return null;
            }

            // Flipped is fixed to false for every converted text, and Hidden is the inverse of
            // SharedVisible, so a visible source text gives Hidden false. Name takes
            // SharedAttribute, and Style comes from the caller rather than from obj.
            return new ULXmlNode_PCBText
            {
                Name = obj.SharedAttribute,
                Layer = ULConverter_Utility.Layer2UL(obj),
                OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX),
                OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY),
                Style = style,
                Rotation = ULConverter_Utility.Angle2UL(obj.SharedAngle),
                Justify = ULConverter_Utility.Align2UL(obj.SharedAlign),
                Flipped = false,
                Hidden = !obj.SharedVisible,
                Data = obj.SharedText,
            };
        }

        /// <summary>
        /// ULで基板の高さを表示させるためのテキストを生成
        /// </summary>
        /// <param name="height">高さのDU</param>
        /// <returns>テキスト</returns>
        public static ULXmlNode_PCBText CreateHeight(long height)
        {
            // The height text always sits at the origin with rotation 0 and bottom-left
            // justification on the fixed height layer; only Data varies, holding the height
            // converted by Du2UL and turned into a string.
            return new ULXmlNode_PCBText
            {
                Name = ULConverter_Constant.BoardHeightText,
                Layer = ULConverter_Constant.BoardHeightTextLayer,
                OriginX = 0,
                OriginY = 0,
                Style = ULConverter_Constant.TextStyle_400DefaultInternal,
                Rotation = 0,
                Justify = ULConverter_Constant.TextJustify_BottomLeft,
                Flipped = false,
                Hidden = false,
                Data = ULConverter_Utility.Du2UL(height).ToString(),
            };
        }

        /// <summary>
        /// XMLReaderから生成
        /// </summary>
        /// <param name="reader">ソース</param>
        /// <returns>生成されたオブジェクト</returns>
        public static ULXmlNode_PCBText Create(XmlReader reader)
        {
            // ReadSubtree confines reading to the current element; when the subtree reader is
            // disposed at the end of the using block, the outer reader is left on that element's
            // end node, so a parent loop can continue with its next Read.
            using (var subReader = reader.ReadSubtree())
            {
                // MoveToContent puts the subtree reader on the element itself, so LocalName and
                // GetAttribute refer to this element.
                subReader.MoveToContent();
                // Nameをチェック（ディレクトリの整合性を保つ
                if (subReader.LocalName != ULConverter_Constant.XmlName_PCBText)
                {
                    // A mismatched element name aborts the import with the formatted name error
                    // instead of reading attributes from the wrong element.
                    throw new Exception(string.Format(ULConverter_Constant.ImportError_NameException, subReader.LocalName));
                }

                // Name is read without Required and may be absent; every other attribute goes
                // through Required, and the numeric and boolean ones pass a fallback to OrDefault,
                // NaN for the doubles and false for the flags.
                var instance = new ULXmlNode_PCBText
                {
                    // Properties
                    Name = subReader.GetAttribute(ULConverter_Constant.Attr_Name),
                    Layer = subReader.GetAttribute(ULConverter_Constant.Attr_Layer).Required(),
                    OriginX = subReader.GetAttribute(ULConverter_Constant.Attr_OriginX).Required().OrDefault(double.NaN),
                    OriginY = subReader.GetAttribute(ULConverter_Constant.Attr_OriginY).Required().OrDefault(double.NaN),
                    Style = subReader.GetAttribute(ULConverter_Constant.Attr_Style).Required(),
                    Rotation = subReader.GetAttribute(ULConverter_Constant.Attr_Rotation).Required().OrDefault(double.NaN),
                    Justify = subReader.GetAttribute(ULConverter_Constant.Attr_Justify).Required(),
                    Flipped = subReader.GetAttribute(ULConverter_Constant.Attr_Flipped).Required().OrDefault(false),
                    Hidden = subReader.GetAttribute(ULConverter_Constant.Attr_Hidden).Required().OrDefault(false),
                    Data = subReader.GetAttribute(ULConverter_Constant.Attr_Data).Required(),
                };
                // Data is first stored as read and then replaced with its CorrectingDecode result,
                // so the returned object holds only the decoded text.
                instance.Data = ULConverter_Utility.CorrectingDecode(instance.Data);
                return instance;
            }
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="writer">ライター</param>
        public void Serialize(XmlWriter writer)
        {
            // Attributes are written in a fixed order under the element name constant, with an
            // empty namespace and names lowercased by ToLower.
            writer.WriteStartElement(ULConverter_Constant.XmlName_PCBText);
            // Name is the only optional attribute; it is left out when IsEmpty reports it empty,
            // while all the others are written even if their value is null or empty.
            if (Name.IsEmpty() == false)
            {
                writer.WriteAttributeString(ULConverter_Constant.Attr_Name.ToLower(), string.Empty, $"{Name}");
            }
            writer.WriteAttributeString(ULConverter_Constant.Attr_Layer.ToLower(), string.Empty, $"{Layer}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_OriginX.ToLower(), string.Empty, $"{OriginX}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_OriginY.ToLower(), string.Empty, $"{OriginY}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Style.ToLower(), string.Empty, $"{Style}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Rotation.ToLower(), string.Empty, $"{Rotation}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Justify.ToLower(), string.Empty, $"{Justify}");
            // Booleans go through string interpolation, so Flipped and Hidden appear as True or
            // False.
            writer.WriteAttributeString(ULConverter_Constant.Attr_Flipped.ToLower(), string.Empty, $"{Flipped}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Hidden.ToLower(), string.Empty, $"{Hidden}");
            // Data is written exactly as held in the property.
            writer.WriteAttributeString(ULConverter_Constant.Attr_Data.ToLower(), string.Empty, $"{Data}");
            writer.WriteEndElement();
        }
    }
}
