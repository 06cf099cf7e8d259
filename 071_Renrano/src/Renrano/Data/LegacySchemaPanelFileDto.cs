/*
 * Wraps a panel file model for data-contract serialization, with its header, serialized entity and
 * origin model string. OriginModel comes from the shared abstract base class. PanelFileDto builds
 * one of these from the same model type.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using System;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// DataContractSerializer does not run constructors when it reads, so this class has no
    /// parameterless constructor.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class LegacySchemaPanelFileDto : LegacySchemaPcbPanelFileDto, IDto
    {
        public System.Type SourceModelType => typeof(SchemaPanelFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaPanelFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyIdentifierFile;

        [DataMember]
        public AbstractHeader Header { get; set; }

        [DataMember]
        public Renrano.Data.PCB.ClonableEntity SerializedEntity { get; set; }

        #region constructor

        public LegacySchemaPanelFileDto(SchemaPanelFileModel model)
        {
            Header = model.Header;
            SerializedEntity = model.SerializedEntity;
            // OriginModel is declared on LegacySchemaPcbPanelFileDto, and its DataMember there
            // serializes it with the base part.
            OriginModel = model.OriginModel;
        }

        #endregion constructor
    }
}
