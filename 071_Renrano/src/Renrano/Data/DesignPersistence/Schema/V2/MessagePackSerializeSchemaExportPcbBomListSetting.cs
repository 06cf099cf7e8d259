/*
 * Holds the PCB BOM list export settings as a MessagePack contract. Each public property simply
 * gets and sets a private field. Each property also carries an integer Key, so the object is
 * written as a positional array with indexes 0 through 9 rather than as named fields. The
 * attribute header entries are nested as an array of their own schema type.
 */
using System;

using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// PCB BOMリスト設定のシリアライズ用スキーマ
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbBomListSetting : Interface.ISerializeSchema
    {
        /// <summary>
        /// バージョンを保存します。
        /// </summary>
        [Key(0)]
        public Int32 Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// A newly constructed instance reports version 1. When key 0 is present in the data,
        /// deserialization overwrites this with the stored value.
        /// </summary>
        private Int32 _version = 1;

        /// <summary>
        /// ヘッダ行を出力しない場合はTrue。
        /// </summary>
        [Key(1)]
        public Boolean ExcludeHeader
        {
            get { return _excludeHeader; }
            set { _excludeHeader = value; }
        }
        private Boolean _excludeHeader;

        /// <summary>
        /// 出力BOMの表記を使用する場合はTrue。
        /// </summary>
        [Key(2)]
        public Boolean UseOutputBom
        {
            get { return _isUseViewOutputBom; }
            set { _isUseViewOutputBom = value; }
        }
        /// <summary>
        /// The backing field has a different name from the property. The Key on the property, not
        /// the field name, decides the serialized position.
        /// </summary>
        private Boolean _isUseViewOutputBom;

        /// <summary>
        /// 出力するパスを保存します。
        /// </summary>
        [Key(3)]
        public String ExportPath
        {
            get { return _exportPath; }
            set { _exportPath = value; }
        }
        /// <summary>
        /// Stays null until assigned and is then written as MessagePack nil.
        /// </summary>
        private String _exportPath;

        /// <summary>
        /// 未実装実装部品数量を個数に含める場合はTrue。
        /// </summary>
        [Key(4)]
        public Boolean IsCountNoMountParts
        {
            get { return _isCountNoMountParts; }
            set { _isCountNoMountParts = value; }
        }
        private Boolean _isCountNoMountParts;

        /// <summary>
        /// グループ化設定にて属性に設定した値をグループ化する場合はTrue。
        /// </summary>
        [Key(5)]
        public Boolean IsGroupingSameAttribute
        {
            get { return _isGroupingSameAttribute; }
            set { _isGroupingSameAttribute = value; }
        }
        private Boolean _isGroupingSameAttribute;

        /// <summary>
        /// 表示色が同一部品はグループ化する場合はTrue。
        /// </summary>
        [Key(6)]
        public Boolean IsGroupingViewFormatListing
        {
            get { return _isGroupingViewFormatListing; }
            set { _isGroupingViewFormatListing = value; }
        }
        private Boolean _isGroupingViewFormatListing;

        /// <summary>
        /// 未実装部品を含める場合はTrue。
        /// </summary>
        [Key(7)]
        public Boolean IsExportNoMountLibrary
        {
            get { return _isExportNoMountLibrary; }
            set { _isExportNoMountLibrary = value; }
        }
        private Boolean _isExportNoMountLibrary;

        /// <summary>
        /// Key indexes must stay unique and unchanged, because reordering or reusing an index would
        /// load previously saved values into the wrong property.
        /// </summary>
        [Key(8)]
        public String VariationName
        {
            get { return _variationName; }
            set { _variationName = value; }
        }
        private String _variationName;

        /// <summary>
        /// 属性項目設定。
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaBomSettingAttributeHeader[] AttributeHeader
        {
            get { return _attributeHeader; }
            set { _attributeHeader = value; }
        }
        /// <summary>
        /// Stays null until assigned, and each element is serialized through the formatter for its
        /// own schema type.
        /// </summary>
        private MessagePackSerializeSchemaBomSettingAttributeHeader[] _attributeHeader;
    }
    
}
