/*
 * Describes a CAD file entry as one MessagePack array, covering its identity, type, timestamps,
 * lock and protection state, and owning project. Keys run from 0 to 15 without gaps, so a new
 * field should take key 16 and the existing numbers must stay as they are for stored data to read
 * back.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmCadFileV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public int Id { get; set; }
        /// <summary>
        /// CpmFileType is an enum, which MessagePack by default packs as its underlying integer, so
        /// reordering or renumbering its members changes what stored values mean.
        /// </summary>
        [Key(2)]
        public CpmFileType Type { get; set; }
        [Key(3)]
        public DateTime UpdatedAt { get; set; }
        [Key(4)]
        public DateTime RevisionUpdatedAt { get; set; }
        [Key(5)]
        public string Name { get; set; }
        [Key(6)]
        public string FileName { get; set; }
        [Key(7)]
        public bool Locked { get; set; }
        [Key(8)]
        public DateTime LockedAt { get; set; }
        [Key(9)]
        public DateTime TouchedTime { get; set; }
        /// <summary>
        /// These two timestamps are nullable, unlike the others here, so an absent time packs as
        /// nil instead of a default DateTime.
        /// </summary>
        [Key(10)]
        public DateTime? CadItemsUpdatedAt { get; set; }
        [Key(11)]
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        [Key(12)]
        public int LockedUserId { get; set; }
        [Key(13)]
        public string CpmProjectName { get; set; }
        [Key(14)]
        public bool IsProtection { get; set; }
        [Key(15)]
        public DateTime ProtectionAt { get; set; }
        #endregion
    }
}
