/*
 * Extends the stored line with a filling shape ID and a net name at keys 10 and 11, which follow
 * the parent line's last key, 9.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaThermalLine : MessagePackSerializeSchemaPcbLine
    {
        private int fillingShapeID;
        private string netName;

        [Key(10)] public int FillingShapeID { get => fillingShapeID; set => fillingShapeID = value; }
        [Key(11)] public string NetName { get => netName; set => netName = value; }
    }
}
