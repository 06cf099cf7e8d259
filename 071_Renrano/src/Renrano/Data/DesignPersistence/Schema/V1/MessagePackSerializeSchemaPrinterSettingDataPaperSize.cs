/*
 * Declares the MessagePack record for a paper size: a version, a name, and the width and height as
 * doubles at keys 2 and 3.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPrinterSettingDataPaperSize : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public double TagWidth { get; set; }

        [Key(3)]
        public double TagHeight { get; set; }
    }
}
