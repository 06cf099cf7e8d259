/*
 * Carries the CAD project cache as a MessagePack DTO: a dictionary from project file key to cached
 * project, taken from the model. The parameterless constructor leaves the dictionary null.
 */
using Renrano.Data.Interface;
using Renrano.Soap.Force.CPM;
using System;
using System.Collections.Generic;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackForceCpmCadFiles)]
    public class CpmCadFilesDto : IDto
    {
        public System.Type SourceModelType => typeof(CadProjectsCache);

        public SchemaType SchemaType => SchemaType.MPackForceCpmCadFiles;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public Dictionary<ICpmCacheCadProjectFileKey, ICpmCadProjectCache> Projects { get; set; }

        #region constructor

        internal CpmCadFilesDto(CadProjectsCache model)
        {
            // The model's dictionary instance is shared, not copied, so later adds or removes on
            // the model change this DTO too.
            Projects = model.Projects;
        }

        internal CpmCadFilesDto()
        {
        }

        #endregion constructor
    }
}
