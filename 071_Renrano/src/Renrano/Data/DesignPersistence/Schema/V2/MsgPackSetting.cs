/*
 * Defines the MessagePack shapes for board attributes. A union base has two subclasses, tagged 0
 * for board name and 1 for board weight, and each sets its Type string in the constructor. A
 * separate custom attribute class has a name and a value but no Type and no union tag.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// MessagePackでシリアライズするための基底クラス
    /// BoardAttribute用
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaBoardNameAttribute))]
    [Union(1, typeof(MessagePackSerializeSchemaBoardWeightAttribute))]
    public abstract class MessagePackSerializeSchemaPcbLinkedBoardAttributeBase : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// シリアライズするときに基底クラスから派生クラスを区別するために共通して持たせるプロパティ
        /// </summary>
        [Key(1)]
        public string Type { get; set; }

        [Key(2)]
        public string AttributeName { get; set; }

        [Key(3)]
        public string Value { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// BoardNameAttribute用
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBoardNameAttribute : MessagePackSerializeSchemaPcbLinkedBoardAttributeBase
    {
        public MessagePackSerializeSchemaBoardNameAttribute()
        {
            // Every instance built in code carries "BoardName". When reading through the base
            // type, the union key decides the class, not this string.
            Type = "BoardName";
        }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// BoardWeightAttribute用
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBoardWeightAttribute : MessagePackSerializeSchemaPcbLinkedBoardAttributeBase 
    {
        public MessagePackSerializeSchemaBoardWeightAttribute()
        {
            Type = "BoardWeight";
        }
    }

    /// <summary>
    /// This class is outside the union above, so it is written without a tag. AttributeName sits at
    /// key 1 here, where the union base has Type, so the two layouts are not interchangeable.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCustomBoardAttribute
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string AttributeName { get; set; }

        [Key(2)]
        public string Value { get; set; }
    }
}
