/*
 * Holds the name of one alternate footprint of a component and moves it between an XML element, a
 * Renrano assigned footprint and written XML. The name is its only data, so each path reads or
 * writes just that single value.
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
    /// Implements the component child interface, so ULXmlNode_SCHComponent adds it to its Childs
    /// list and writes it through that list.
    /// </summary>
    public class ULXmlNode_SCHComponent_AltFootPrint : IULXmlNode_IComponentChild
    {
        /// <summary>
        /// オブジェクト名称
        /// </summary>
        /// <value>値</value>
        public string Name { get; set; }

        /// <summary>
        /// XMLReaderから生成
        /// </summary>
        /// <param name="reader">ソース</param>
        /// <returns>生成されたオブジェクト</returns>
        public static ULXmlNode_SCHComponent_AltFootPrint Create(XmlReader reader)
        {
            // The subtree reader keeps this read inside the alternate footprint element, and
            // disposing it hands the outer reader back positioned at that element's end.
            using (var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // Nameをチェック（ディレクトリの整合性を保つ
                if (subReader.LocalName != ULConverter_Constant.XmlName_SCHComponent_AltFootPrint)
                {
                    // An element with another name stops the import with the formatted name error.
                    throw new Exception(string.Format(ULConverter_Constant.ImportError_NameException, subReader.LocalName));
                }

                // The name attribute goes through Required and is the only value read; the
                // element's content is not inspected.
                var instance = new ULXmlNode_SCHComponent_AltFootPrint
                {
                    // Properties
                    Name = subReader.GetAttribute(ULConverter_Constant.Attr_Name).Required(),
                };
                return instance;
            }
        }

        /// <summary>
        /// RenranoからULへの変換
        /// </summary>
        /// <param name="obj">アサイン済みフットプリント</param>
        /// <returns>変換オブジェクト</returns>
        public static ULXmlNode_SCHComponent_AltFootPrint Create(Data.Interface.IAssignedFootprint obj)
        {
            switch (obj)
            {
                case null:
                    {
                        // A null footprint gives a null result, so the caller has to check it
                        // before use.
                        return null;
                    }

                default:
                    {
                        // Name takes the footprint's SerializedName, the same value
                        // ULXmlNode_SCHComponent compares with its main footprint to decide which
                        // entries become alternates.
                        var instance = new ULXmlNode_SCHComponent_AltFootPrint
                        {
                            Name = obj.SerializedName,
                        };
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
            writer.WriteStartElement(ULConverter_Constant.XmlName_SCHComponent_AltFootPrint);
            // The name attribute is always written, even when Name is null or empty, in which case
            // interpolation yields an empty value.
            writer.WriteAttributeString(ULConverter_Constant.Attr_Name.ToLower(), string.Empty, $"{Name}");
            writer.WriteEndElement();
        }
    }
}
