/*
 * Persists repeated-move settings as a move origin type at key 1 and a select mode type at key 2,
 * both strings that default to null.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {

        private string moveOriginType;
        [Key(1)]
        public string MoveOriginType
        {
            get => moveOriginType;
            set => moveOriginType = value;
        }


        private string selectModeType;
        [Key(2)]
        public string SelectModeType
        {
            get => selectModeType;
            set => selectModeType = value;
        }

    }
}
