/*
 * Persists subtract mode settings: a clearance under key 1 and a target layer as an int number
 * plus a type string under keys 2 and 3. The clearance is an unchecked long, so zero or negative
 * values are stored as given.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private long clearance;
        [Key(1)]
        public long Clearance
        {
            get => clearance;
            set => clearance = value;
        }

        private int targetLayer;
        [Key(2)]
        public int TargetLayer
        {
            get => targetLayer;
            set => targetLayer = value;
        }

        private string targetLayerType;
        [Key(3)]
        public string TargetLayerType
        {
            get => targetLayerType;
            set => targetLayerType = value;
        }
    }
}
