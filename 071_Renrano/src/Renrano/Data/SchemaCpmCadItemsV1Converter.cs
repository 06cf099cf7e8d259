/*
 * Converts the CPM CAD item cache between CpmCadFilesDto and the V1 MessagePack schema. The DTO
 * holds a dictionary of project caches keyed by project key. Writing flattens the dictionary
 * values into an array of projects, each with its int Id and an array of files. Reading rebuilds
 * each project cache, adds its files, and keys the new dictionary by each project's CadProjectId.
 * A file's id type travels as a string through MessagePackSerializeSchemaCpmFileIdV1's
 * ChangeFileIdTypeToString and ChangeStringToFileIdType.
 */
namespace Renrano.Data
{
    using System.Linq;

    using Renrano;
    using Renrano.Soap.CPM;
    using Renrano.Soap.Force.CPM;

    public class SchemaCpmCadItemsV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaCpmCadItemsV1, CpmCadFilesDto>
    {

        public MessagePackSerializeSchemaCpmCadItemsV1 Convert(CpmCadFilesDto item) 
        {
            return new MessagePackSerializeSchemaCpmCadItemsV1()
            {
                Version = 1,
                Projects = item.Projects.Values.Select(this.CreateTemporarySerializeSchema).ToArray()
            };
        }
              
        public CpmCadFilesDto Convert(MessagePackSerializeSchemaCpmCadItemsV1 item)
        {
            CpmCadFilesDto ret = new CpmCadFilesDto
            {
                Projects = new System.Collections.Generic.Dictionary<ICpmCacheCadProjectFileKey, ICpmCadProjectCache>()
            };

            foreach (ICpmCadProjectCache cpmProject in item.Projects.Select(this.CreateTemporaryModel))
            {
                // Dictionary.Add throws ArgumentException if two schema projects produce keys that
                // compare equal.
                ret.Projects.Add(cpmProject.CadProjectId, cpmProject);
            }

            return ret;
        }

        private ICpmCadProjectCache CreateTemporaryModel(MessagePackSerializeSchemaCpmCadProjectV1 a) 
        {
            // The project key is rebuilt from the schema's int Id alone.
            var ret = new CpmCadProjectCache(new ForceCpmCadProjectFileKey(a.Id));

            foreach (ICpmCacheCadItem cpmFile in a.Files.Select(this.CreateTemporaryModel))
            {
                ret.Add(cpmFile);
            }

            return ret;
        }

        
        private ICpmCacheCadItem CreateTemporaryModel(MessagePackSerializeSchemaCpmCadFileV1 a) 
        {
            // The file key is rebuilt by turning the stored type string back into a file id type
            // and pairing it with the numeric Id. Every other field is copied one to one.
            return new CpmCacheCadItem(new ForceCpmCacheCadItemKey(new ForceCpmFileId(MessagePackSerializeSchemaCpmFileIdV1.ChangeStringToFileIdType(a.Type), a.Id))) 
            { 
                UpdatedAt = a.UpdatedAt,
                RevisionUpdatedAt = a.RevisionUpdatedAt,
                Name = a.Name,
                CpmProjectName = a.CpmProjectName,
                FileName = a.FileName,
                Locked = a.Locked,
                LockedAt = a.LockedAt,
                LockedUserId = a.LockedUserId,
                IsProtection = a.IsProtection,
                ProtectionAt = a.ProtectionAt,
                TouchedTime = a.TouchedTime,
                CadItemsUpdatedAt = a.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = a.CadItemsRevisionUpdatedAt
            };
        }

        private MessagePackSerializeSchemaCpmCadProjectV1 CreateTemporarySerializeSchema(ICpmCadProjectCache a) 
            => new MessagePackSerializeSchemaCpmCadProjectV1() 
            { 
                Id = a.CadProjectId.Id,
                Version = 1, 
                Files = a.Files.Values.Select(this.CreateTemporarySerializeSchema).ToArray()
            };

        /// <summary>
        /// Version is stamped as 1 on each file record, apart from the collection and project
        /// versions.
        /// </summary>
        private MessagePackSerializeSchemaCpmCadFileV1 CreateTemporarySerializeSchema(ICpmCacheCadItem a) 
            => new MessagePackSerializeSchemaCpmCadFileV1()
            {
                Version = 1,
                Id = a.Id.Id,
                Type = MessagePackSerializeSchemaCpmFileIdV1.ChangeFileIdTypeToString(a.Id.Type),
                UpdatedAt = a.UpdatedAt,
                RevisionUpdatedAt = a.RevisionUpdatedAt,
                Name = a.Name,
                CpmProjectName = a.CpmProjectName,
                FileName = a.FileName,
                Locked = a.Locked,
                LockedAt = a.LockedAt,
                LockedUserId = a.LockedUserId,
                IsProtection = a.IsProtection,
                ProtectionAt = a.ProtectionAt,
                TouchedTime = a.TouchedTime,
                CadItemsUpdatedAt = a.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = a.CadItemsRevisionUpdatedAt
            };
    }
}
