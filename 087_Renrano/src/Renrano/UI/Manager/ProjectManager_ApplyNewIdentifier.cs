/*
 * Builds CpmFile objects for a project's own file, its settings file and its per-identifier files,
 * and reports how two import results differ. Each builder picks a schema model and a CpmFileInfo,
 * then passes both to _model_to_cpm_file, which wraps the model through FenvoDexile.Create.
 * Timestamps come from Project.CpmFileIdMapper when it holds an entry; otherwise they stay
 * default(DateTime). ReportImportDifferences removes each key it reports from filted.VisitedKeys,
 * so its last loop sees only keys not handled by the earlier loops, and that order must be kept.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Manager
{
    partial class ProjectManager
    {
        private ICpmFile _create_project_cpm_file(ICpmFile overwrite_file = null)
        {
            var model = SchemaProjectFileModel.Create(_get_project_inner_identifier_file_name());
            // A new file gets id -1 of the project file type. Passing overwrite_file keeps that
            // file's existing id instead.
            ICpmFileId file_id = new CpmFileId(CpmFileType.CpmFileTypeProjectFile, -1);
            if (overwrite_file != null)
                file_id = overwrite_file.Info.FileId;

            var updated_at = default(DateTime);
            var revision_updated_at = default(DateTime);
            // If the project has no mapper, or the mapper has no project entry, both timestamps
            // stay DateTime.MinValue.
            var current_info = Project.CpmFileIdMapper?.ProjectCpmFileInfo;
            if (current_info != null)
            {
                updated_at = current_info.UpdatedAt;
                revision_updated_at = current_info.RevisionUpdatedAt;
            }

            // The display name comes from GetProjectName(), not from the model header as in the
            // settings builder.
            var info = new CpmFileInfo(file_id, updated_at, revision_updated_at, GetProjectName());
            return _model_to_cpm_file(model, info);
        }

        private ICpmFile _create_settings_cpm_file(ICpmFile overwrite_file = null)
        {
            // The settings model is built from the whole Project rather than from a single
            // identifier.
            var model = SchemaSettingsFileModel.Create(Project);
            ICpmFileId file_id = new CpmFileId(CpmFileType.CpmFileTypeSettingsFile, -1);
            if (overwrite_file != null)
                file_id = overwrite_file.Info.FileId;

            var updated_at = default(DateTime);
            var revision_updated_at = default(DateTime);
            var current_info = Project.CpmFileIdMapper?.SettingCpmFileInfo;
            if (current_info != null)
            {
                updated_at = current_info.UpdatedAt;
                revision_updated_at = current_info.RevisionUpdatedAt;
            }

            // The name is read back from the header of the model just created.
            var info = new CpmFileInfo(file_id, updated_at, revision_updated_at, model.Header.Name);
            return _model_to_cpm_file(model, info);
        }

        /// <summary>
        /// Returns one of three results. With no mapper entry it returns overwrite_target_info
        /// unchanged, which may be null. With an entry and no target it returns the mapper's own
        /// info object. With both, it copies the entry's two timestamps into the target and returns
        /// that same object.
        /// </summary>
        private ICpmFileInfo _select_or_update_cpmfile_info(ICpmFileInfo overwrite_target_info, AbstractDataIdentifier identifier)
        {
            // The header name is set from the identifier's name on every call, even when no info
            // is found.
            identifier.Header.Name = identifier.Name;

            var result = overwrite_target_info;
            var current_info = Project.CpmFileIdMapper?.Get(identifier);
            if (current_info != null)
            {
                if (overwrite_target_info == null)
                {
                    result = current_info;
                }
                else
                {
                    // This mutates the caller's info object in place rather than a copy.
                    result.UpdatedAt = current_info.UpdatedAt;
                    result.RevisionUpdatedAt = current_info.RevisionUpdatedAt;
                }
            }
            return result;
        }

        protected ICpmFile _create_file_identifier_cpm_file(AbstractDataIdentifier identifier, ICpmFileInfo info = null)
        {
            // The header name is written before the type check, so an unsupported identifier is
            // still modified even though null is returned.
            identifier.Header.Name = identifier.Name;

            CpmFileType file_type;
            IModel model;
            // Project is tested first; the other branches test one identifier type each, and the
            // first match picks both the file type and the model.
            if (identifier is Renrano.Data.Project)
            {
                file_type = CpmFileType.CpmFileTypeProjectFile;
                model = SchemaProjectFileModel.Create(_get_project_inner_identifier_file_name());
            }
            else if (identifier is PCBFileIdentifier pcb)
            {
                file_type = CpmFileType.CpmFileTypePcbFile;
                model = SchemaPcbFileModel.Create(pcb);
            }
            else if (identifier is PanelFileIdentifier panel)
            {
                file_type = CpmFileType.CpmFileTypePanelFile;
                model = SchemaPanelFileModel.Create(panel);
            }
            else if (identifier is SchematicFileIdentifier schematic)
            {
                file_type = CpmFileType.CpmFileTypeSchematicsFile;
                model = SchemaSchematicFileModel.Create(schematic);
            }
            else if (identifier is ProjectSettingIdentifier)
            {
                file_type = CpmFileType.CpmFileTypeSettingsFile;
                model = SchemaSettingsFileModel.Create(Project);
            }
            else
            {
                // An identifier of any other type yields no file, so callers must handle a null
                // result.
                return null;
            }

            // Without supplied info, the file gets id -1 of the chosen type, default timestamps
            // and the identifier's name.
            if (info == null)
                info = new CpmFileInfo(new CpmFileId(file_type, -1), default(DateTime), default(DateTime), identifier.Name);

            return _model_to_cpm_file(model, info);
        }

        private ICpmFile _model_to_cpm_file(IModel model, ICpmFileInfo cpm_file_info)
        {
            // The CpmFile receives a new CpmFileInfo built from the argument rather than the
            // argument instance itself.
            return new CpmFile(FenvoDexile.Create(model), new CpmFileInfo(cpm_file_info));
        }

        /// <summary>
        /// 2つのインポート結果のオブジェクトの差異をメッセージ一覧に表示する
        /// </summary>
        private static void ReportImportDifferences(IPartsIO_ImportResult first, IPartsIO_ImportResult second, string first_name, string second_name, ref ExtractState filted, ref DialogState provider, ref HeaderCacheState cache)
        {
            // If either result is null, nothing is reported and filted is left untouched.
            if (first == null || second == null)
                return;

            // For each id from the first result, the key is removed from VisitedKeys and looked up
            // among the extracted objects. A missing object gives an Error message built from the
            // header cache. A found object gives an Information message using the object's own
            // subtype and name.
            foreach (var child_guid in first.CompleteObjectIDs.Type1s())
            {
                filted.VisitedKeys.Remove(child_guid);
                var result = filted.ObjectsByKey.At(child_guid);
                if (result == null)
                {
                    // When the cache has no entry for the key, the first column falls back to a
                    // resource string and the type and name columns become null.
                    provider.MessageDialog.AddMessage(MessageCaptionType.Error, new[]
                    {
                        cache.HeaderCache.At(child_guid)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                        cache.HeaderCache.At(child_guid)?.Item3.ToDescriptionString(),
                        cache.HeaderCache.At(child_guid)?.Item2,
                        Renrano_.Message(LM.Message.Mes_Error),
                        first_name,
                        child_guid.ID
                    });
                }
                else
                {
                    provider.MessageDialog.AddMessage(MessageCaptionType.Information, new[]
                    {
                        cache.HeaderCache.At(child_guid)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                        result.GetSubType().ToDescriptionString(),
                        result.Name,
                        Renrano_.Message(LM.Message.Mes_ExtractCompleted),
                        first_name,
                        child_guid.ID
                    });
                }
            }

            // This repeats the first loop for the second result, labelling each message with
            // second_name.
            foreach (var child_guid in second.CompleteObjectIDs.Type1s())
            {
                filted.VisitedKeys.Remove(child_guid);
                var result = filted.ObjectsByKey.At(child_guid);
                if (result == null)
                {
                    provider.MessageDialog.AddMessage(MessageCaptionType.Error, new[]
                    {
                        cache.HeaderCache.At(child_guid)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                        cache.HeaderCache.At(child_guid)?.Item3.ToDescriptionString(),
                        cache.HeaderCache.At(child_guid)?.Item2,
                        Renrano_.Message(LM.Message.Mes_Error),
                        second_name,
                        child_guid.ID
                    });
                }
                else
                {
                    provider.MessageDialog.AddMessage(MessageCaptionType.Information, new[]
                    {
                        cache.HeaderCache.At(child_guid)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                        result.GetSubType().ToDescriptionString(),
                        result.Name,
                        Renrano_.Message(LM.Message.Mes_ExtractCompleted),
                        second_name,
                        child_guid.ID
                    });
                }
            }

            using (var io = Renrano.Data.IO.Parts.QdbLocalIO.CreateReadonlySQLite())
            {
                // Every leftover result object is reported as a Warning, and its key is removed
                // from VisitedKeys so the final loop does not report it again.
                foreach (var file_result in filted.ResultObjects)
                {
                    var key = file_result.GetObjectKey();
                    filted.VisitedKeys.Remove(key);
                    provider.MessageDialog.AddMessage(MessageCaptionType.Warning, new[]
                    {
                        cache.HeaderCache.At(key)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                        cache.HeaderCache.At(key)?.Item3.ToDescriptionString(),
                        cache.HeaderCache.At(key)?.Item2,
                        Renrano_.Message(LM.Message.Mes_MasterDbObjectsExcluded).F(second_name),
                        ResourceStrings.GetResourceString(49005).F(second_name, first_name),
                        file_result.ID
                    });
                }
            }

            // Only keys matched by neither result nor by ResultObjects remain here. For example,
            // if VisitedKeys held A, B and C, the first result listed A and ResultObjects held B,
            // only C is reported as not found.
            foreach (var left in filted.VisitedKeys)
            {
                provider.MessageDialog.AddMessage(MessageCaptionType.Warning, new[]
                {
                    cache.HeaderCache.At(left)?.Item1 ?? ResourceStrings.GetResourceString(49011),
                    cache.HeaderCache.At(left)?.Item3.ToDescriptionString(),
                    cache.HeaderCache.At(left)?.Item2,
                    Renrano_.Message(LM.Message.Mes_NotFoundObjectsInLibrary),
                    ResourceStrings.GetResourceString(49005).F(second_name, first_name),
                    left.ID
                });
            }
        }
    }
}
