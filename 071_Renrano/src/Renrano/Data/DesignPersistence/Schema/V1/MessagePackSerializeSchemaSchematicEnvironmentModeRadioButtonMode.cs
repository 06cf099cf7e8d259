/*
 * Radio button setting: the checkable object keys 1 to 7 plus a style string at key 8, mirroring
 * the check box setting.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode : MessagePackSerializeSchemaCheckableObjectModeSetting
    {
        string radioButtonStyle;

        [Key(8)]
        public string RadioButtonStyle { get => radioButtonStyle; set => radioButtonStyle = value; }

    }
}
