/*
 * Builds an in-memory Project from schema file models and writes it out as a compressed parts
 * export. The constructor checks its inputs and creates the generator that gives each node its
 * path. It keeps the schema file names for ordering and builds the project header and its setting
 * nodes. AddPanelsOrPcbs and AddSchematics return the converter for chaining; they attach each
 * model's header node to the project bone, give it a generated path, and store its XML body, MD5
 * hash and one .dat entry per setting model. SaveToLocal then writes each node and the header to
 * the export, indexes them in SQLite and saves to a path, so it must come after the Add calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;
using Exmodel = Renrano.Data.Interface.IpartsIO_ExModel;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.Data
{
    public class SchemaModelToProjectConverter
    {
        /// <summary>
        /// Path generator for every node; it is created once in the constructor and used by
        /// GetPathGenerated.
        /// </summary>
        Parts.Header_projects _header_projects;

        /// <summary>
        /// The project under construction; its Header is the ProjectBone set in
        /// SetProjectHeader_ProjectSection, and later steps cast it back to ProjectBone.
        /// </summary>
        Project _project;

        /// <summary>
        /// Schema file names without extensions, in project-file order; GetOrder sorts models by
        /// their index here.
        /// </summary>
        string[] _schema_file_names;

        readonly string _project_name;

        public string ProjectName { get { return _project_name; } }

        public SchemaModelToProjectConverter(string project_name, SchemaProjectFileModel schema_project_file_model,
            SchemaSettingsFileModel schema_settings_file_model)
        {
            if (schema_project_file_model == null)
            {
                throw new ArgumentNullException(nameof(schema_project_file_model));
            }

            if (schema_settings_file_model == null)
            {
                throw new ArgumentNullException(nameof(schema_settings_file_model));
            }

            // The header Id becomes both the bone ID and the root of the path generator, so a
            // missing header or Id rejects the file as invalid.
            if (schema_settings_file_model.ProjectHeaderInfo?.Id == null)
            {
                throw new FenvoDexileAnalyzeException(FenvoDexileAnalyzeException.AnalyzeType.AnalyzeTypeInvalidFile);
            }


            // The path generator must exist before SetProjectHeader, because the setting nodes
            // take their paths from it.
            CreateProjectsHeader(schema_settings_file_model.ProjectHeaderInfo.Id);

            _schema_file_names = schema_project_file_model.GetFileNamesWithOutExtensions();

            _project = new Project();

            _project_name = project_name;

            // Runs last because it reads ProjectName and writes into _project, and both are set
            // just above.
            SetProjectHeader(schema_settings_file_model);
        }

        /// <summary>
        /// Returns unchanged on empty input; otherwise each model becomes a panel or PCB node on
        /// the project bone, with a body and an identifier in InnerIdentifiers.
        /// </summary>
        public SchemaModelToProjectConverter AddPanelsOrPcbs(
            IEnumerable<SchemaPanelPcbFileModel> schema_panel_pcb_file_models)
        {
            if (!(schema_panel_pcb_file_models.Any()))
            {
                return this;
            }

            // Example: with file names ["b", "a"], model "a" gets 1, "b" gets 0 and an unlisted
            // "c" gets Int32.MaxValue, so the order is b, a, c; OrderBy is stable, so unlisted
            // models keep their input order.
            IOrderedEnumerable<SchemaPanelPcbFileModel> sorted = schema_panel_pcb_file_models.OrderBy(m => GetOrder(m));
            ProjectBone project_bone = _project.Header as ProjectBone;
            foreach (SchemaPanelPcbFileModel schema_panel_pcb_model in sorted)
            {
                ProjectNode header = schema_panel_pcb_model.Header as ProjectNode;
                // Each node points back to the bone, and its path is generated from the node's own
                // ID.
                header.ProjectID = project_bone.ID;
                header.Path = GetPathGenerated(header.ID);
                project_bone.Nodes.Add(header);

                AbstractDataIdentifier identifier;
                // The identifier type follows the model's subtype; any subtype other than panel or
                // PCB throws NotSupportedException.
                if (schema_panel_pcb_model is SchemaPanelFileModel)
                {
                    identifier = new PanelFileIdentifier();
                    header.ModifiedAt = schema_panel_pcb_model.UpdatedAt;
                }
                else if (schema_panel_pcb_model is SchemaPcbFileModel)
                {
                    identifier = new PCBFileIdentifier();
                    header.ModifiedAt = schema_panel_pcb_model.UpdatedAt;
                }
                else
                {
                    throw new NotSupportedException(schema_panel_pcb_model.ToString());
                }

                identifier.SetHeader(header);

                // A non-empty settings dictionary is written as extra .dat entries; with a null or
                // empty one the overload without settings is used, and no extra entries are made.
                if (schema_panel_pcb_model is SchemaPcbFileModel pcbModel &&
                    pcbModel.SettingModels != null && pcbModel.SettingModels.Count > 0)
                {
                    SetPanelPcbBody(
                        header,
                        (PCB.SerializableObject)schema_panel_pcb_model.SerializedEntity,
                        pcbModel.SettingModels);
                }
                else if (schema_panel_pcb_model is SchemaPanelFileModel panelModel &&
                    panelModel.SettingModels != null && panelModel.SettingModels.Count > 0)
                {
                    SetPanelPcbBody(
                        header,
                        (PCB.SerializableObject)schema_panel_pcb_model.SerializedEntity,
                        panelModel.SettingModels);
                }
                else
                {
		              SetPanelPcbBody(
                      header,
                      (PCB.SerializableObject)schema_panel_pcb_model.SerializedEntity);
                }

                // The origin model is set only when one is present.
                if(!string.IsNullOrEmpty(schema_panel_pcb_model.OriginModel))
                {
                    header.SetOriginModel(schema_panel_pcb_model.OriginModel);
                }

                // SaveToLocal exports and indexes everything added to InnerIdentifiers.
                _project.InnerIdentifiers.Add(identifier);
            }

            return this;
        }

        /// <summary>
        /// Same flow as AddPanelsOrPcbs, but every model becomes a SchematicFileIdentifier and its
        /// body comes from ClonableEntity.
        /// </summary>
        public SchemaModelToProjectConverter AddSchematics(
            IEnumerable<SchemaSchematicFileModel> schema_schematic_files_model)
        {
            if (!(schema_schematic_files_model.Any()))
            {
                return this;
            }

            IOrderedEnumerable<SchemaSchematicFileModel> sorted =
                schema_schematic_files_model.OrderBy(m => GetOrder(m));
            ProjectBone project_bone = _project.Header as ProjectBone;
            foreach (SchemaSchematicFileModel schema_schematic_model in sorted)
            {

                ProjectNode header = schema_schematic_model.Header as ProjectNode;
                header.ProjectID = project_bone.ID;
                header.Path = GetPathGenerated(header.ID);
                header.ModifiedAt = schema_schematic_model.UpdatedAt;
                project_bone.Nodes.Add(header);

                SchematicFileIdentifier identifier = new SchematicFileIdentifier();
                identifier.SetHeader(header);

                // The non-PCB overload is used: a null entity leaves the node with no body or
                // hash, and null settings let it fall back to a single inner entity's settings.
                SetPanelPcbBody(
                    header,
                    (SerializableObject)schema_schematic_model.ClonableEntity,
                    schema_schematic_model.SettingModels);

                if (!string.IsNullOrEmpty(schema_schematic_model.OriginModel))
                {
                    header.SetOriginModel(schema_schematic_model.OriginModel);
                }

                _project.InnerIdentifiers.Add(identifier);
            }

            return this;
        }

        void SetProjectHeader(SchemaSettingsFileModel schema_settings_file_model)
        {
          SetProjectHeader_ProjectSection(schema_settings_file_model);
          SetProjectHeader_SettingSection(schema_settings_file_model);
        }

        void SetProjectHeader_ProjectSection(SchemaSettingsFileModel schema_settings_file_model)
        {
          // Metas are copied into a new collection, so later meta changes on the bone do not touch
          // the settings model's list.
          ProjectBone project = new ProjectBone()
          {
              Name = ProjectName,
              ID = schema_settings_file_model.ProjectHeaderInfo.Id,
              Breath = schema_settings_file_model.ProjectHeaderInfo.Breath,
              Metas = new ObservableCollection<Meta>(schema_settings_file_model.ProjectHeaderInfo.Metas),
              ModifiedAt = schema_settings_file_model.ProjectHeaderInfo.ProjectModifiedAt,
              Nodes = new ObservableCollection<ProjectNode>()
          };

          if(!string.IsNullOrEmpty(schema_settings_file_model.ProjectBoneOriginModel))
          {
              project.SetOriginModel(schema_settings_file_model.ProjectBoneOriginModel);
          }

          // Duplicate keys keep their last meta, e.g. board_id=A then board_id=B gives B; when At
          // yields null, the value is an empty string.
          string boardId =
              schema_settings_file_model.ProjectHeaderInfo.Metas.GroupBy(meta => meta.Key)
              .ToDictionary(meta_grp => meta_grp.Key, meta_grp => meta_grp.Last()).At("pbancom.board_id")?.Value ?? string.Empty;
          string tag =
              schema_settings_file_model.ProjectHeaderInfo.Metas.GroupBy(meta => meta.Key)
              .ToDictionary(meta_grp => meta_grp.Key, meta_grp => meta_grp.Last()).At("pbancom.tag")?.Value ?? string.Empty;
          project.SetMetaValue(Meta.Types.pbancom_board_id, boardId);
          project.SetMetaValue(Meta.Types.pbancom_tag, tag);

          // Later steps read this header back as the ProjectBone, so it must be set before any
          // node is attached.
          _project.SetHeader(project);
        }

        /// <summary>
        /// Each settings file model becomes a node on the bone and a ProjectSettingIdentifier in
        /// SettingIdentifiers.
        /// </summary>
        void SetProjectHeader_SettingSection(SchemaSettingsFileModel schema_settings_file_model)
        {
            ProjectBone project_bone = _project.Header as ProjectBone;
            foreach (SettingFileModel setting_file_model in schema_settings_file_model.SettingsFileModels)
            {
                ProjectNode header = setting_file_model.Header as ProjectNode;
                header.ProjectID = project_bone.ID;
                header.Path = GetPathGenerated(header.ID);
                project_bone.Nodes.Add(header);

                ProjectSettingIdentifier identifier = new ProjectSettingIdentifier();
                identifier.SetHeader(header);
                // FixType holds the node's type name; it is compared with DrarizoEnvironment's full
                // name to pick the environment setting.
                identifier.FixType = header.Type;

                // No settings dictionary is passed, so settings are written only when the entity
                // is a ClonableEntity with exactly one inner entity.
                SetPanelPcbBody(
                    header,
                    (SerializableObject)setting_file_model.ClonableEntity);

                if (!string.IsNullOrEmpty(setting_file_model.OriginModel))
                {
                    header.SetOriginModel(setting_file_model.OriginModel);
                }

                _project.SettingIdentifiers.Add(identifier);

                if (identifier.FixType == typeof(DrarizoEnvironment).FullName)
                {
                    // The environment node's board ID meta is copied onto the project's
                    // DrarizoEnvironment.
                    _project.DrarizoEnvironment.BoardID = header.GetMetaValue(Meta.Types.pbancom_board_id);
                }
            }
        }

        /// <summary>
        /// Creates a node for the ID in _header_projects and returns its path; it depends on
        /// CreateProjectsHeader having already run.
        /// </summary>
        string GetPathGenerated(string id)
        {
            return _header_projects.CreateNodes(id).Path;
        }

        /// <summary>
        /// Builds the qproj Header_projects for the bone ID, touching its shadow with a new GUID
        /// string; the result is cast back with as.
        /// </summary>
        void CreateProjectsHeader(string project_bone_id)
        {
            Guid guid = Guid.NewGuid();
            string stmp_shadow = guid.ToString();
            _header_projects = new Parts.Header_projects(
                Parts.Header.Spatials.qproj, project_bone_id, null)
                .TouchIOShadow(stmp_shadow) as Parts.Header_projects;
        }

        void SetPanelPcbBody(ProjectNode node, SerializableObject serializable_object)
        {
            SetPanelPcbBody(node, serializable_object, null);
        }

        /// <summary>
        /// A null object leaves the node untouched. Explicit settings win; otherwise a
        /// ClonableEntity with exactly one inner entity supplies that entity's settings, and zero
        /// or several inner entities give no extra entries.
        /// </summary>
        void SetPanelPcbBody(ProjectNode node, SerializableObject serializable_object, Dictionary<SettingModelKey, ISettingModel> setting_models)
        {
            if (serializable_object == null)
            {
                return;
            }

            List<Exmodel> ex_models = new List<Exmodel>();

            if (setting_models != null)
            {
                foreach (KeyValuePair<SettingModelKey, ISettingModel> pair in setting_models)
                {
                    TemporaryMemoryStore store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.ByteArray);
                    using (Stream stream = store.CreateStreamWriter())
                    {
                        // The ModelWriter is created only to write the model into the stream, and
                        // the instance is not kept; the using closes the stream before the store
                        // is attached.
                        new ModelWriter(stream, pair.Value);
                    }

                    ex_models.Add(
                        new Exmodel
                        {
                            file_name = $"{pair.Key}.dat",
                            body = store,
                        });
                }

            }
            else if (serializable_object is ClonableEntity entity && entity.AnyEntities.Count == 1)
            {
                foreach (KeyValuePair<SettingModelKey, ISettingModel> pair in entity.AnyEntities.First().SettingModels)
                {
                    TemporaryMemoryStore store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.ByteArray);
                    using (Stream stream = store.CreateStreamWriter())
                    {
                        new ModelWriter(stream, pair.Value);
                    }

                    ex_models.Add(
                        new Exmodel
                        {
                            file_name = $"{pair.Key}.dat",
                            body = store,
                        });
                }
            }

            TemporaryMemoryStore main_store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.ByteArray);
            using (Stream stream = main_store.CreateStreamWriter())
            {
                serializable_object.SerializeXml(stream);

                // Rewinds to the start so the hash is taken from the beginning of the XML just
                // written.
                stream.Seek(0, SeekOrigin.Begin);
                string hash = stream.ToMD5();
                node.Hash = hash;
                // The node keeps the main XML store and the extra .dat stores for SaveToLocal to
                // export.
                node.SetSaveableBinary(null, main_store, ex_models.ToArray());
            }
        }

        void SetPanelPcbBody(ProjectNode node, PCB.SerializableObject serializable_object)
        {
            SetPanelPcbBody(node, serializable_object, null);
        }

        /// <summary>
        /// PCB variant of the same routine: it has no null check and no fallback to inner entity
        /// settings.
        /// </summary>
        void SetPanelPcbBody(ProjectNode node, PCB.SerializableObject serializable_object,
                Dictionary<SettingModelKey, ISettingModel> setting_models)
        {
            List<Exmodel> ex_models = new List<Exmodel>();

            if (setting_models != null)
            {
                foreach (KeyValuePair<SettingModelKey, ISettingModel> pair in setting_models)
                {
                    TemporaryMemoryStore store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.ByteArray);
                    using (Stream stream = store.CreateStreamWriter())
                    {
                        new ModelWriter(stream, pair.Value);
                    }

                    ex_models.Add(
                        new Exmodel
                        {
                            file_name = $"{pair.Key}.dat",
                            body = store,
                        });
                }
            }

            TemporaryMemoryStore main_store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.ByteArray);
            using (Stream stream = main_store.CreateStreamWriter())
            {
                serializable_object.SerializeXml(stream);

                stream.Seek(0, SeekOrigin.Begin);
                string hash = stream.ToMD5();
                node.Hash = hash;
                node.SetSaveableBinary(null, main_store, ex_models.ToArray());
            }

        }

        /// <summary>
        /// Runs inside a SQLite origin-model section and a new compressed export. The temporary
        /// import directory becomes the header's SharedDirectory before any node is written.
        /// </summary>
        public void SaveToLocal(string path)
        {
            using (SQLite.CreateSection_UseOriginModel())
            using (PartsExportCompressIO export = PartsExportCompressIO.CreateNew())
            {
                Interface.IPartsIO partsIO = export.Setup();
                Web.Directory stem =
                    Web.Directory.TemporaryImportDirectory;
                partsIO.Save(stem);

                _project.Header.SharedDirectory = stem;

                // Setting identifiers come first, then inner identifiers; DrarizoEnvironment nodes
                // are left out of the binary export.
                foreach (AbstractDataIdentifier identifier in
                    _project.SettingIdentifiers.Tap()
                    .OfType<AbstractDataIdentifier>()
                    .Concat(_project.InnerIdentifiers.Tap())
                    .Where(identifier => ((identifier.Header as Web.ProjectNode)?.Type ?? "") != typeof(DrarizoEnvironment).FullName))
                {
                    using (TemporaryMemoryStore innerStore = TemporaryMemoryStore.CreateByFeeling(identifier.Header))
                    {
                        identifier.Header.SerializeXml(innerStore);

                        TemporaryMemoryStore binaryStore = null;
                        // Nodes with no stored body, such as those whose serializable object was
                        // null, are written with a null binary store.
                        if (identifier.Header is Web.ProjectNode &&
                            (identifier.Header as Web.ProjectNode).SaveableBinaryStore_body != null)
                        {
                            binaryStore = (identifier.Header as Web.ProjectNode).SaveableBinaryStore_body;
                        }

                        IO.SQLite.SearchResult.ProjectNode resultDIR =
                            IO.SQLite.SearchResult.ProjectNode.CreateFromWeb(
                                identifier.Header as Web.ProjectNode);

                        export.WriteBinary(
                            resultDIR,
                            innerStore,
                            binaryStore,
                            (identifier.Header as Web.ProjectNode)?.SaveableBinaryStore_ex_models);
                    }
                }

                // The project header is written after all nodes and carries no body or extra
                // entries.
                using (TemporaryMemoryStore innerStore = TemporaryMemoryStore.CreateByFeeling(_project.Header))
                {
                    _project.Header.SerializeXml(innerStore);
                    IO.SQLite.SearchResult.Object result =
                        IO.SQLite.SearchResult.Object.CreateFromWeb(
                            _project.Header);

                    export.WriteBinary(
                        result,
                        innerStore,
                        null,
                        null);
                }

                // Unlike the binary export, the index includes the DrarizoEnvironment node, and
                // the header is saved last.
                using (SQLite sqlite = partsIO.CreateSQLite())
                {
                    // Every identifier, including DrarizoEnvironment, is indexed, followed by the
                    // project header.
                    foreach (AbstractDataIdentifier identifier in
                        _project.SettingIdentifiers.Tap()
                        .OfType<AbstractDataIdentifier>()
                        .Concat(_project.InnerIdentifiers.Tap()))
                    {
                        sqlite.Save(identifier.Header);
                    }

                    sqlite.Save(_project.Header);

                }

                // The archive is saved only after all binaries and the index are written; the
                // using blocks then dispose the export and the section.
                export.Save(path);
            }
        }

        /// <summary>
        /// Returns the model's index in _schema_file_names, or Int32.MaxValue when the name is
        /// absent so it sorts last.
        /// </summary>
        int GetOrder(SchemaPanelPcbFileModel schemaPcbFileModel)
        {
            if (Array.IndexOf(_schema_file_names, schemaPcbFileModel.Header.Name) < 0)
            {
                return Int32.MaxValue;
            }

            return Array.IndexOf(_schema_file_names, schemaPcbFileModel.Header.Name);
        }

        /// <summary>
        /// Same ordering rule for schematic models.
        /// </summary>
        int GetOrder(SchemaSchematicFileModel schemaSchematicFileModel)
        {
            if (Array.IndexOf(_schema_file_names, schemaSchematicFileModel.Header.Name) < 0)
            {
                return Int32.MaxValue;
            }

            return Array.IndexOf(_schema_file_names, schemaSchematicFileModel.Header.Name);
        }
    }
}
