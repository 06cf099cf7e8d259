/*
 * Converts DRC clearance settings to and from their MessagePack schema, copying each clearance
 * entry field by field in both directions. Writing stamps Version 1 on the outer object and on
 * every entry. Reading ignores the version and rebuilds each entry through the three-argument
 * LayerSettingClearance constructor.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;


namespace Renrano.Data
{
    /// <summary>
    /// DrcClearanceをMessagePackに変換するコンバーター。
    /// </summary>
    public class SchemaDrcClearanceV1Converter : ISchemaConverter<
        MessagePackSerializeSchemaDrcClearanceV1,
        DrcClearanceDto>
    {
        /// <summary>
        /// DRCクリアランス設定から、DRCクリアランス設定MessagePackデータに変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public MessagePackSerializeSchemaDrcClearanceV1 Convert(DrcClearanceDto item)
        {
            // A null Clearances list stays null through the null-conditional operator instead of
            // becoming an empty array. Two entries give a two-element array, and each element
            // carries Version 1.
            return new MessagePackSerializeSchemaDrcClearanceV1()
            {
                Version = 1,
                Clearances = item.Clearances?.Select(c => new MessagePackSerializeSchemaLayerSettingClearanceV1()
                {
                    Version = 1,
                    ObjectType1 = c.ObjectType1,
                    ObjectType2 = c.ObjectType2,
                    Clearance = c.Clearance
                }).ToArray()
            };
        }

        /// <summary>
        /// DRCクリアランス設定MessagePackデータから、DRCクリアランス設定に変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public DrcClearanceDto Convert(MessagePackSerializeSchemaDrcClearanceV1 item)
        {
            // A null Clearances array also reads back as null, so null survives a round trip in
            // both directions.
            return new DrcClearanceDto()
            {
                Clearances = item.Clearances?.Select(c => new LayerSettingClearance(
                    c.ObjectType1,
                    c.ObjectType2,
                    c.Clearance)).ToArray()
            };
        }

    }
}
