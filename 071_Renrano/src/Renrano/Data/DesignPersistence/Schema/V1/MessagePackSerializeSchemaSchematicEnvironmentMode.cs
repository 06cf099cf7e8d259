/*
 * Collects the settings of each drawing tool of the schematic environment, one keyed member per
 * tool, at keys 1 to 17. Most members have a concrete type and are written directly. RectangleMode
 * and CircleMode are typed as the abstract area setting, so the serializer writes each with a
 * union tag and reads it back as a polygon, arc or concrete area setting according to that tag.
 * TextMode, AttributeTextMode and LabelMode share one text setting type.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentMode : MessagePackSerializeSchemaDataEntity
    {
        MessagePackSerializeSchemaSchematicEnvironmentModeLineMode lineMode;
        /// <summary>
        /// Assigning a subclass that is not listed in the area setting's union attributes makes
        /// serialization fail, since the abstract type has no formatter of its own.
        /// </summary>
        MessagePackSerializeSchemaAreaModeSetting rectangleMode;
        MessagePackSerializeSchemaAreaModeSetting circleMode;
        /// <summary>
        /// Arc and polygon modes are typed concretely here, so no union tag is written for them
        /// even though both are area settings.
        /// </summary>
        MessagePackSerializeSchemaSchematicEnvironmentModeArcMode arcMode;
        MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode polygonMode;
        MessagePackSerializeSchemaTextModeSetting textMode;
        /// <summary>
        /// Attribute text and label reuse the text setting type, so any key added to that type
        /// appears in all three members.
        /// </summary>
        MessagePackSerializeSchemaTextModeSetting attributeTextMode;
        MessagePackSerializeSchemaTextModeSetting labelMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode signalWireMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeBusMode busMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode arrowMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode freeLineMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode noteMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode junctionMode;
        /// <summary>
        /// Check box and radio button both build on the checkable object settings at keys 1 to 7
        /// and add their style at key 8.
        /// </summary>
        MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode checkBoxMode;
        MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode radioButtonMode;
        /// <summary>
        /// The PCB image setting stores its view direction as an int, not a string like the type
        /// fields of the other modes.
        /// </summary>
        MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode pcbImageMode;

        /// <summary>
        /// Keys start at 1 and follow member order; a null member is written as nil.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeLineMode LineMode { get => lineMode; set => lineMode = value; }

        [Key(2)]
        public MessagePackSerializeSchemaAreaModeSetting RectangleMode { get => rectangleMode; set => rectangleMode = value; }

        [Key(3)]
        public MessagePackSerializeSchemaAreaModeSetting CircleMode { get => circleMode; set => circleMode = value; }

        [Key(4)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeArcMode ArcMode { get => arcMode; set => arcMode = value; }

        [Key(5)]
        public MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode PolygonMode { get => polygonMode; set => polygonMode = value; }

        [Key(6)]
        public MessagePackSerializeSchemaTextModeSetting TextMode { get => textMode; set => textMode = value; }

        [Key(7)]
        public MessagePackSerializeSchemaTextModeSetting AttributeTextMode { get => attributeTextMode; set => attributeTextMode = value; }

        [Key(8)]
        public MessagePackSerializeSchemaTextModeSetting LabelMode { get => labelMode; set => labelMode = value; }

        [Key(9)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode SignalWireMode { get => signalWireMode; set => signalWireMode = value; }

        [Key(10)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeBusMode BusMode { get => busMode; set => busMode = value; }

        [Key(11)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode ArrowMode { get => arrowMode; set => arrowMode = value; }

        [Key(12)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode FreeLineMode { get => freeLineMode; set => freeLineMode = value; }

        [Key(13)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode NoteMode { get => noteMode; set => noteMode = value; }

        [Key(14)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode JunctionMode { get => junctionMode; set => junctionMode = value; }

        [Key(15)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode CheckBoxMode { get => checkBoxMode; set => checkBoxMode = value; }

        [Key(16)]
        public MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode RadioButtonMode { get => radioButtonMode; set => radioButtonMode = value; }

        [Key(17)]
        public MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode PcbImageMode { get => pcbImageMode; set => pcbImageMode = value; }

    }
}
