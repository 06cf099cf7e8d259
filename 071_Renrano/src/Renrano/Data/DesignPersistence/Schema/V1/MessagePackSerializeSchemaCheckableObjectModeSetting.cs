/*
 * Shared settings for checkable drawing objects, extended by the check box and radio button modes:
 * checked state, inside and outside color and thickness, padding and object size.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCheckableObjectModeSetting : MessagePackSerializeSchemaAbstractModeSetting
    {
        bool isChecked;
        /// <summary>
        /// Colors are stored as raw unsigned 32-bit values.
        /// </summary>
        uint outsideColor;
        long padding;
        long insideThickness;
        long outsideThickness;
        uint insideColor;
        long checkableObjectSize;

        [Key(1)]
        public bool IsChecked { get => isChecked; set => isChecked = value; }

        [Key(2)]
        public uint OutsideColor { get => outsideColor; set => outsideColor = value; }

        [Key(3)]
        public long Padding { get => padding; set => padding = value; }

        [Key(4)]
        public long InsideThickness { get => insideThickness; set => insideThickness = value; }

        [Key(5)]
        public long OutsideThickness { get => outsideThickness; set => outsideThickness = value; }

        [Key(6)]
        public uint InsideColor { get => insideColor; set => insideColor = value; }

        /// <summary>
        /// Key 7 is the last key here; the check box and radio button subclasses continue at key 8.
        /// </summary>
        [Key(7)]
        public long CheckableObjectSize { get => checkableObjectSize; set => checkableObjectSize = value; }

    }
}
