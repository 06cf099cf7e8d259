using MessagePack;
using Renrano.Data.Interface;
using static Renrano.Type.SchematicSheetTag;
using static Renrano.Type.SchematicSheetType;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// シートプロパティのシリアライズスキーマクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingSchematicSheetProperty, 1)]
    public class MessagePackSerializeSchemaSchematicSheetProperty: ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// シートタイプを返却または設定します。
        /// </summary>
        [Key(1)]
        public Renrano.Type.SchematicSheetType.BitType SheetType { get; set; }
        /// <summary>
        /// シートタグを返却または設定します。
        /// </summary>
        [Key(2)]
        public SheetTag Tag { get; set; }
    }
}
