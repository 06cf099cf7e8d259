/*
 * Maps a PCB clonable entity between its DTO form and its MessagePack schema form, in both
 * directions. The single AnyEntity and each AnyEntities element both go through the shared
 * PcbEntityConverter instance, and a null AnyEntities array stays null. Writing stamps schema
 * Version 1, which reading does not check.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// The attribute's 1 matches the Version that Convert writes below.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackPcbClonableEntity, 1)]
    public class SchemaPcbClonableEntityConverter : 
        ISchemaConverter<MessagePackSerializeSchemaPcbClonableEntity, PcbClonableEntityDto>
    {
        public MessagePackSerializeSchemaPcbClonableEntity Convert(PcbClonableEntityDto item)
        {
            return new MessagePackSerializeSchemaPcbClonableEntity
            {
                Version = 1,
                AnyEntity = PcbEntityConverter.GetInstance().Convert(item.AnyEntity),
                AnyEntities = item.AnyEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
            };
        }

        public PcbClonableEntityDto Convert(MessagePackSerializeSchemaPcbClonableEntity item)
        {
            return new PcbClonableEntityDto
            {
                AnyEntity = PcbEntityConverter.GetInstance().Convert(item.AnyEntity),
                AnyEntities = item.AnyEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
            };
        }
    }
}
