/*
 * Adds a corner shape type and an arc radius to the line mode settings for rectangle drawing.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Keys start at 3 and must not reuse a number taken by the base class.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode : MessagePackSerializeSchemaPcbLineModeSetting
    {
        /// <summary>
        /// コーナーの形状の種類
        /// </summary>
        [Key(3)]
        public string CornerShapeType { get; set; }

        /// <summary>
        /// コーナーのアークの半径
        /// </summary>
        [Key(4)]
        public long ArcCornerRadius { get; set; }
    }
}
