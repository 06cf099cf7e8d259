/*
 * Signal wire setting that extends line keys 1 and 2 with a broken-line type, a BusLipperStep
 * value, a BusLipperIsLow flag and a parallel pitch at keys 3 to 6.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode : MessagePackSerializeSchemaLineModeSetting
    {
        string lineBrokenType;
        /// <summary>
        /// Keys 3 and 4 match the bus setting's layout, but the two types share only the line base.
        /// </summary>
        long busLipperStep;
        bool busLipperIsLow;
        long parallelPitch;
        [Key(3)]
        public string LineBrokenType { get => lineBrokenType; set => lineBrokenType = value; }

        [Key(4)]
        public long BusLipperStep { get => busLipperStep; set => busLipperStep = value; }

        [Key(5)]
        public bool BusLipperIsLow { get => busLipperIsLow; set => busLipperIsLow = value; }

        [Key(6)]
        public long ParallelPitch { get => parallelPitch; set => parallelPitch = value; }
    }
}
