/*
 * Converts the CPM CAD file cache between a dictionary of project caches and flat MessagePack
 * schema arrays. Writing flattens the dictionary's values into a projects array, each project
 * holding a files array, and stamps version 1 on every level. Reading rebuilds each project from
 * its Id, adds its files one by one, and keys the new dictionary by each project's CadProjectId.
 * The dictionary keys are therefore never stored, only rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Utility.Extension;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackForceCpmCadFiles, Version.VERSION_1)]
    public class SchemaCpmCadItemsConverter : ISchemaConverter<MessagePackSerializeSchemaCpmCadItems, CpmCadFilesDto>
    {
        public MessagePackSerializeSchemaCpmCadItems Convert(CpmCadFilesDto item)
        {
            // Projects are written in the dictionary's enumeration order, and the keys are dropped
            // because reading rebuilds them from each project.
            return new MessagePackSerializeSchemaCpmCadItems
            {
                Version = (int)Version.VERSION_1,
                Projects = item.Projects.Values.Select(x => Convert(x)).ToArray()
            };
        }

        public CpmCadFilesDto Convert(MessagePackSerializeSchemaCpmCadItems item)
        {
            var dic = new CpmCadFilesDto()
                { Projects = new Dictionary<ICpmCacheCadProjectFileKey, ICpmCadProjectCache>() };
            foreach (var cpmCadProject in item.Projects.Select(x => Convert(x)))
            {
                // Add throws ArgumentException if two stored projects yield keys that compare
                // equal, which fails the whole read instead of overwriting an entry.
                dic.Projects.Add(cpmCadProject.CadProjectId, cpmCadProject);
            }

            return dic;
        }

        private ICpmCadProjectCache Convert(MessagePackSerializeSchemaCpmCadProject item)
        {
            // The project key is rebuilt from the stored Id alone, and each file is then passed to
            // AddFile in stored order.
            var project = new CadProjectCache(new CadProjectKey(item.Id));
            foreach (var file in item.Files.Select(x => Convert(x)))
            {
                project.AddFile(file);
            }

            return project;
        }

        private ICpmCacheCadItem Convert(MessagePackSerializeSchemaCpmCadFile item)
        {
            // The stored type goes through CpmFileTypeConverter.Convert and is paired with the Id
            // to form the cache key. Writing uses ConvertBack, so the two must stay inverse for a
            // save and reload to keep the same key.
            var resultKey =
                new CacheFileKey(new ForceCpmFileId(CpmFileTypeConverter.Convert(item.Type), item.Id));

            // Every other field is copied one to one, so a field added to the cache item must also
            // be added here and in the writer below to survive a save and reload.
            return new CadItem(resultKey)
            {
                UpdatedAt = item.UpdatedAt,
                RevisionUpdatedAt = item.RevisionUpdatedAt,
                Name = item.Name,
                CpmProjectName = item.CpmProjectName,
                FileName = item.FileName,
                Locked = item.Locked,
                LockedAt = item.LockedAt,
                LockedUserId = item.LockedUserId,
                IsProtection = item.IsProtection,
                ProtectionAt = item.ProtectionAt,
                TouchedTime = item.TouchedTime,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt
            };
        }

        private MessagePackSerializeSchemaCpmCadProject Convert(ICpmCadProjectCache item)
        {
            return new MessagePackSerializeSchemaCpmCadProject
            {
                Id = item.CadProjectId.Id,
                Version = (int)Version.VERSION_1,
                Files = item.Files.Values.Select(x => Convert(x)).ToArray()
            };
        }

        private MessagePackSerializeSchemaCpmCadFile Convert(ICpmCacheCadItem item)
        {
            return new MessagePackSerializeSchemaCpmCadFile
            {
                Version = (int)Version.VERSION_1,
                Id = item.Id.Id,
                Type = CpmFileTypeConverter.ConvertBack(item.Id.Type),
                UpdatedAt = item.UpdatedAt,
                RevisionUpdatedAt = item.RevisionUpdatedAt,
                Name = item.Name,
                CpmProjectName = item.CpmProjectName,
                FileName = item.FileName,
                Locked = item.Locked,
                LockedAt = item.LockedAt,
                LockedUserId = item.LockedUserId,
                IsProtection = item.IsProtection,
                ProtectionAt = item.ProtectionAt,
                TouchedTime = item.TouchedTime,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt
            };
        }
    }
}
