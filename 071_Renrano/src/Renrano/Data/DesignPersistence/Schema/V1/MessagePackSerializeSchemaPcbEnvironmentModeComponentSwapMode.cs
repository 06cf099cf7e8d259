/*
 * Persists the component-swap mode's single flag under key 1; a new instance starts with it set to
 * false.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        //置き換え可能パッケージなら置き換える
        private bool enableDifferentFootprint;
        [Key(1)]
        public bool EnableDifferentFootprint
        {
            get => enableDifferentFootprint;
            set => enableDifferentFootprint = value;
        }

    }

}
