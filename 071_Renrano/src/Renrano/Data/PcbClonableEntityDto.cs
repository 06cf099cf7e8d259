/*
 * Carries a PCB.ClonableEntity's single AnyEntity and its AnyEntities sequence for MessagePack
 * serialization under the MPackPcbClonableEntity schema. The model constructor assigns AnyEntity
 * as is and copies AnyEntities into a new array. The parameterless constructor leaves both null.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Type;
using Renrano.Data.PCB;
namespace Renrano.Data
{
    /// <summary>
    /// MPackPcbClonableEntity
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackPcbClonableEntity)]
    public class PcbClonableEntityDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(PCB.ClonableEntity);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackPcbClonableEntity;
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		private PCB.Entity _anyEntity;
		/// <inheritdoc cref=" ClonableEntity.AnyEntity"/>
		public PCB.Entity AnyEntity
		{
			get => _anyEntity;
			set => _anyEntity = value;

		}
		
		private PCB.Entity[] _anyEntities;
		/// <inheritdoc cref=" ClonableEntity.AnyEntities"/>
		public PCB.Entity[] AnyEntities
		{
			get => _anyEntities;
			set => _anyEntities = value;

		}

        public PcbClonableEntityDto()
        {
        }

        public PcbClonableEntityDto(PCB.ClonableEntity model)
        {
            this.AnyEntity = model.AnyEntity;
            // A null AnyEntities stays null. Otherwise the DTO's array keeps the count the model
            // had at construction: two entities stay two even if the model later adds a third.
            this.AnyEntities = model.AnyEntities?.ToArray();
        }


    }


}
