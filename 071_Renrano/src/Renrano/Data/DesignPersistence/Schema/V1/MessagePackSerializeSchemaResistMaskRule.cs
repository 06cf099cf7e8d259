/*
 * Holds two checks in one object: resist-mask presence on vias and pads, and metal-mask presence,
 * each with its own exclusion list, prefix-match flag and layer list.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Keys 3–4 belong to the resist check and 6–7 to the metal-mask check. The two exclusion lists
    /// and their prefix flags are stored independently, so nothing here copies one list into the
    /// other. RegistLayerSets shares its name with a property of the clearance rule schema but is a
    /// separate array.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaResistMaskRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// ビアについてレジストマスクの存在を確認するかどうか
        /// </summary>
        [Key(1)]
        public bool IsCheckVia { get; set; }

        /// <summary>
        /// パッドについてレジストマスクの存在を確認するかどうか
        /// </summary>
        [Key(2)]
        public bool IsCheckPad { get; set; }

        /// <summary>
        /// ビアとパッドでレジストマスクのDRCを除外する参照名の一覧
        /// </summary>
        [Key(3)]
        public string[] ExcludeRefsResist { get; set; }

        /// <summary>
        /// ビアとパッドのレジストDRCにおいて除外するリファレンスの文字が始端一致かどうか
        /// </summary>
        [Key(4)]
        public bool SelectedExcludeRefHeadResist { get; set; }

        /// <summary>
        /// メタルマスクの存在を確認するかどうか
        /// </summary>
        [Key(5)]
        public bool IsCheckMetalMask { get; set; }

        /// <summary>
        /// メタルマスクのDRCにて除外する参照名一覧
        /// </summary>
        [Key(6)]
        public string[] ExcludeRefsMask { get; set; }

        /// <summary>
        /// メタルマスクのDRCで除外するリファレンスの文字が始端一致かどうか
        /// </summary>
        [Key(7)]
        public bool SelectedExcludeRefHeadMask { get; set; }

        /// <summary>
        /// DRCにて使用するメタルマスクの層一覧
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaLayerDef[] MetalMaskLayerSets { get; set; }

        /// <summary>
        /// DRCにて使用するレジストの層一覧
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaLayerDef[] RegistLayerSets { get; set; }
    }
}
