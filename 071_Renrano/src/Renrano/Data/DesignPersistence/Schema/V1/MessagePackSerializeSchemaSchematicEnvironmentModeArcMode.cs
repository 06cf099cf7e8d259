/*
 * Arc drawing setting: area keys 1 to 3 from the base plus circle type and drawing direction at
 * keys 4 and 5; it is union tag 1 of the area base.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeArcMode : MessagePackSerializeSchemaAreaModeSetting
    {
        string circleType;
        bool isClockwise;

        [Key(4)]
        public string CircleType { get => circleType; set => circleType = value; }

        [Key(5)]
        public bool IsClockwise { get => isClockwise; set => isClockwise = value; }

    }
}
