using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// MPackClonableEntity: the transfer object of a ClonableEntity of the schematic data. Beside the
    /// entity and the entity list it carries the PCB entities, the web entities and a binary block
    /// that the same record holds.
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackClonableEntity)]
    public class DataClonableEntityDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ClonableEntity);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackClonableEntity;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>PCBのエンティティの要素です。</summary>
        public PCB.Entity[] AnyPcbEntities { get; set; }

        /// <summary>Web (部品情報) のエンティティの要素です。</summary>
        public Web.Entity[] AnyWebEntities { get; set; }

        /// <inheritdoc cref="ClonableEntity.AnyEntity"/>
        public Entity AnyEntity { get; set; }

        /// <inheritdoc cref="ClonableEntity.AnyEntities"/>
        public Entity[] AnyEntities { get; set; }

        /// <summary>エンティティのバイナリです。</summary>
        public byte[] AnyBinary { get; set; }

        public DataClonableEntityDto()
        {
        }

        public DataClonableEntityDto(ClonableEntity model)
        {
            this.AnyEntity = model.AnyEntity;
            // The list is snapshotted into a new array; its elements stay the model's instances.
            this.AnyEntities = model.AnyEntities?.ToArray();
            this.AnyPcbEntities = model.AnyPcbEntities?.ToArray();
            this.AnyWebEntities = model.AnyWebEntities?.ToArray();
            this.AnyBinary = model.AnyBinary;
        }
    }
}
