/*
 * Defines the data-contract base shared by the PCB and panel file DTOs and the PCB file DTO
 * itself. The base holds the origin model string. Its KnownType attributes let
 * DataContractSerializer write and read either derived type where the base type is declared.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using System;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// Without both KnownType entries, serializing a derived instance through a base-typed member
    /// would fail, because the serializer would not know the type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    [KnownType(typeof(LegacySchemaPcbFileDto))]
    [KnownType(typeof(LegacySchemaPanelFileDto))]
    public abstract class LegacySchemaPcbPanelFileDto
    {
        /// <summary>
        /// Each derived DTO sets this from its model's OriginModel.
        /// </summary>
        [DataMember]
        public string OriginModel { get; set; }
    }


    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class LegacySchemaPcbFileDto : LegacySchemaPcbPanelFileDto, IDto
    {
        public System.Type SourceModelType => typeof(SchemaPcbFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaPcbFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyIdentifierFile;

        [DataMember]
        public AbstractHeader Header { get; set; }

        [DataMember]
        public Renrano.Data.PCB.ClonableEntity SerializedEntity { get; set; }

        #region constructor

        /// <summary>
        /// All three members are copied from the model by reference, which matches the panel
        /// variant.
        /// </summary>
        public LegacySchemaPcbFileDto(SchemaPcbFileModel model)
        {
            Header = model.Header;
            SerializedEntity = model.SerializedEntity;
            OriginModel = model.OriginModel;
        }

        #endregion constructor
    }
}
