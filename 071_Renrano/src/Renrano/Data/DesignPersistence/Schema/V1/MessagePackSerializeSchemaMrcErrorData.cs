/*
 * Holds one MRC error entry as a MessagePack array. Its own members fill slots 6 to 18, so each
 * record is written as at least 19 elements, with the lower slots belonging to the base type or
 * written as nil.
 */
using System.Collections.Generic;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaMrcErrorData : MessagePackSerializeSchemaPcbAbstractErrorData
    {
        [Key(6)]
        public List<PointL> ErrorPoints { get; set; }

        [Key(7)]
        public string CheckType { get; set; }

        [Key(8)]
        public int[] Layers { get; set; }

        [Key(9)]
        public string Target1 { get; set; }

        [Key(10)]
        public string Target2 { get; set; }

        /// <summary>
        /// Nullable, so a missing measurement is written as nil and reads back as null, which keeps
        /// it distinct from a measured 0.
        /// </summary>
        [Key(11)]
        public long? MeasuredValue { get; set; }

        [Key(12)]
        public long? SettingValueFrom { get; set; }

        [Key(13)]
        public long? SettingValueTo { get; set; }

        [Key(14)]
        public string SettingValueAngle { get; set; }

        [Key(15)]
        public string StatusType { get; set; }

        [Key(16)]
        public string Comment { get; set; }

        [Key(17)]
        public string SettingName { get; set; }

        [Key(18)]
        public string Approver { get; set; }
    }
}
