/*
 * Bus drawing setting that adds a broken-line type and a BusLipperStep value to the line settings,
 * at keys 3 and 4.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeBusMode : MessagePackSerializeSchemaLineModeSetting
    {
        string lineBrokenType;
        long busLipperStep;
        [Key(3)]
        public string LineBrokenType { get => lineBrokenType; set => lineBrokenType = value; }

        [Key(4)]
        public long BusLipperStep { get => busLipperStep; set => busLipperStep = value; }
    }
}
