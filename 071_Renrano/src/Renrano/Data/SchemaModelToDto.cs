/*
 * Turns a set of project files into typed models and back again. The constructor analyzes each
 * file and sorts the model into a project, settings, schematic, PCB or panel slot, recording each
 * file's info in a CpmFileIdMapper. Update swaps in edited models, records which ones keep their
 * file, and moves the mapper entries from old header IDs to new ones. ToFiles then serializes the
 * current models back to files, reusing the info recorded by the mapper. So Update must run before
 * ToFiles for edits and keep-file flags to take effect.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	/// <summary>
	/// Holds the models parsed from a project's files and the file info needed to write them back.
	/// </summary>
	public class SchemaModelToDto
	{
		/// <summary>
		/// Info of the project file, taken from the last project model found; null if none was
		/// found.
		/// </summary>
		private readonly ICpmFileInfo _project_info;

		/// <summary>
		/// Maps model header IDs to the file info they were read from; Update re-keys it and
		/// ToFiles reads from it.
		/// </summary>
		private readonly CpmFileIdMapper _file_id_mapper;

		private readonly SchemaProjectFileModel _project_file_model;

		public ICpmFileInfo ProjectInfo => _project_info;

		public CpmFileIdMapper FileIdMapper => _file_id_mapper;

		public SchemaProjectFileModel ProjectFileModel => _project_file_model;

		public SchemaSettingsFileModel SettingFileModel
		{
			get;
			private set;
		}

		public SchemaSchematicFileModel[] SchFileModels
		{
			get;
			private set;
		}

		public SchemaPcbFileModel[] PcbFileModels
		{
			get;
			private set;
		}

		public SchemaPanelFileModel[] PanelFileModels
		{
			get;
			private set;
		}

		/// <summary>
		/// Keep-file flags by model KeyName, filled by Update; a flagged model is left out of
		/// ToFiles, except the project model.
		/// </summary>
		private Dictionary<string, bool> _is_keep_files = new Dictionary<string, bool>();

		/// <summary>
		/// On null input it returns before assigning anything, so every property stays null.
		/// </summary>
		public SchemaModelToDto(ICpmFile[] cpm_files)
		{
			if (cpm_files == null)
			{
				return;
			}
			CpmFileIdMapper mapper = new CpmFileIdMapper();
			SchemaProjectFileModel project_model = new SchemaProjectFileModel();
			SchemaSettingsFileModel setting_model = new SchemaSettingsFileModel();
			List<SchemaSchematicFileModel> list = new List<SchemaSchematicFileModel>();
			List<SchemaPcbFileModel> list2 = new List<SchemaPcbFileModel>();
			List<SchemaPanelFileModel> file_panel_models = new List<SchemaPanelFileModel>();
			ICpmFileInfo projectInfo = null;
			foreach (ICpmFile cpmFile in cpm_files)
			{
				// Files of the invalid type are skipped without being analyzed.
				if (cpmFile.Info.FileId.Type == CpmFileType.CpmFileTypeInvalid)
				{
					continue;
				}
				var (analyzeResult, iModel) = AnalyzeModel(cpmFile);
				switch (analyzeResult)
				{
				// Any failed analysis aborts the whole load with an exception instead of skipping
				// the file.
				case AnalyzeResult.CheckSumError:
				case AnalyzeResult.InvalidFile:
					throw new FenvoDexileAnalyzeException();
				case AnalyzeResult.UnknownFile:
					throw new InvalidUnknownModelException();
				}
				// A legacy model that reports itself unsupported is rejected like an unknown file.
				if ((((iModel as ILegacyModel)?.IsUnSupportedModel) ?? false))
				{
					throw new InvalidUnknownModelException();
				}
				// If several project models appear, the last one wins, both here and in the
				// mapper.
				if (iModel is SchemaProjectFileModel schemaProjectFileModel)
				{
					project_model = schemaProjectFileModel;
					projectInfo = cpmFile.Info;
					mapper.ProjectCpmFileInfo = cpmFile.Info;
					continue;
				}
				if (iModel is SchemaSettingsFileModel schemaSettingsFileModel)
				{
					setting_model = schemaSettingsFileModel;
					// The header name is overwritten with the file name so GetFileName and the
					// fallback info in ToFiles can use it.
					setting_model.Header.Name = cpmFile.Info.FileName;
					mapper.SettingCpmFileInfo = cpmFile.Info;
					continue;
				}
				if (iModel is SchemaSchematicFileModel schemaSchematicFileModel)
				{
					schemaSchematicFileModel.Header.Name = cpmFile.Info.FileName;
					list.Add(schemaSchematicFileModel);
					// Keyed by header ID; a later file with the same ID replaces the earlier
					// mapping.
					mapper[schemaSchematicFileModel.Header.ID] = cpmFile.Info;
					continue;
				}
				if (iModel is SchemaPcbFileModel schemaPcbFileModel)
				{
					schemaPcbFileModel.Header.Name = cpmFile.Info.FileName;
					list2.Add(schemaPcbFileModel);
					mapper[schemaPcbFileModel.Header.ID] = cpmFile.Info;
					continue;
				}
				if (iModel is SchemaPanelFileModel schemaPanelFileModel)
				{
					schemaPanelFileModel.Header.Name = cpmFile.Info.FileName;
					file_panel_models.Add(schemaPanelFileModel);
					mapper[schemaPanelFileModel.Header.ID] = cpmFile.Info;
				}
			}
			_project_info = projectInfo;
			_file_id_mapper = mapper;
			_project_file_model = project_model;
			SettingFileModel = setting_model;
			SchFileModels = list.ToArray();
			PcbFileModels = list2.ToArray();
			PanelFileModels = file_panel_models.ToArray();
		}

		/// <summary>
		/// Output order is the project file, then settings, then schematics, PCBs and panels, then
		/// the entries described at the end.
		/// </summary>
		public ICpmFile[] ToFiles()
		{
			List<ICpmFile> list = new List<ICpmFile>();
			List<ICpmFile> list2 = new List<ICpmFile>();
			List<string> list3 = new List<string>();
			List<string> list4 = new List<string>();
			List<string> list5 = new List<string>();
			// The project file is always emitted, whatever the keep-file flags say.
			IFile file = FenvoDexile.Create(ProjectFileModel);
			list.Add(new CpmFile(file, ProjectInfo));
			SchemaSchematicFileModel[] schFileModels = SchFileModels;
			foreach (SchemaSchematicFileModel schemaSchematicFileModel in schFileModels)
			{
				IFile file2 = FenvoDexile.Create(schemaSchematicFileModel);
				ICpmFileInfo cpmFileInfo = FileIdMapper[schemaSchematicFileModel.Header.ID];
				// A model with no mapped info, such as one added through Update, gets fresh info
				// of the matching type with id -1 and its header name.
				if (cpmFileInfo == null)
				{
					cpmFileInfo = new CpmFileInfo(new CpmFileId(CpmFileType.CpmFileTypeSchematicsFile, -1), default(System.DateTime), default(System.DateTime), schemaSchematicFileModel.Header.Name);
				}
				if (!_is_keep_files.At(schemaSchematicFileModel.KeyName))
				{
					list2.Add(new CpmFile(file2, cpmFileInfo));
				}
				// The key name is recorded even when the file is kept, so GetExceptInfos below
				// still sees it.
				list3.Add(schemaSchematicFileModel.KeyName);
			}
			SchemaPcbFileModel[] pcbFileModels = PcbFileModels;
			foreach (SchemaPcbFileModel schemaPcbFileModel in pcbFileModels)
			{
				IFile file3 = FenvoDexile.Create(schemaPcbFileModel);
				ICpmFileInfo cpmFileInfo2 = FileIdMapper[schemaPcbFileModel.Header.ID];
				if (cpmFileInfo2 == null)
				{
					cpmFileInfo2 = new CpmFileInfo(new CpmFileId(CpmFileType.CpmFileTypePcbFile, -1), default(System.DateTime), default(System.DateTime), schemaPcbFileModel.Header.Name);
				}
				if (!_is_keep_files.At(schemaPcbFileModel.KeyName))
				{
					list2.Add(new CpmFile(file3, cpmFileInfo2));
				}
				list4.Add(schemaPcbFileModel.KeyName);
			}
			SchemaPanelFileModel[] panelFileModels = PanelFileModels;
			foreach (SchemaPanelFileModel schemaPanelFileModel in panelFileModels)
			{
				IFile file4 = FenvoDexile.Create(schemaPanelFileModel);
				ICpmFileInfo cpmFileInfo3 = FileIdMapper[schemaPanelFileModel.Header.ID];
				if (cpmFileInfo3 == null)
				{
					cpmFileInfo3 = new CpmFileInfo(new CpmFileId(CpmFileType.CpmFileTypePanelFile, -1), default(System.DateTime), default(System.DateTime), schemaPanelFileModel.Header.Name);
				}
				if (!_is_keep_files.At(schemaPanelFileModel.KeyName))
				{
					list2.Add(new CpmFile(file4, cpmFileInfo3));
				}
				list5.Add(schemaPanelFileModel.KeyName);
			}
			// Settings use the mapper's SettingCpmFileInfo directly, with no fallback.
			IFile file5 = FenvoDexile.Create(SettingFileModel);
			if (!_is_keep_files.At(SettingFileModel.KeyName))
			{
				list.Add(new CpmFile(file5, FileIdMapper.SettingCpmFileInfo));
			}
			List<ICpmFile> list6 = new List<ICpmFile>();
			// Mapper entries that GetExceptInfos returns for each type's key names become files
			// with a null IFile.
			IEnumerable<ICpmFileInfo> enumerable = FileIdMapper.GetExceptInfos(list3, CpmFileType.CpmFileTypeSchematicsFile).Concat(FileIdMapper.GetExceptInfos(list4, CpmFileType.CpmFileTypePcbFile)).Concat(FileIdMapper.GetExceptInfos(list5, CpmFileType.CpmFileTypePanelFile))
				.ToArray().Select((KeyValuePair<string, ICpmFileInfo> pair) => pair.Value);
			foreach (ICpmFileInfo item in enumerable)
			{
				list6.Add(new CpmFile(null, item));
			}
			// For example, with one project file, one unkept schematic and one entry from
			// GetExceptInfos, the result is project, settings (if not kept), schematic, and that
			// entry.
			return list.Concat(list2).Concat(list6).ToArray();
		}

		/// <summary>
		/// Replaces the model sets with those in args; schematic, PCB and panel models missing from
		/// args are dropped.
		/// </summary>
		public void Update((IDifferentiableModel Model, bool IsKeepFile)[] args)
		{
			IEnumerable<IDifferentiableModel> models = args.Select(arg => arg.Model);
			SchemaProjectFileModel projectFileModel = ProjectFileModel;
			projectFileModel.SetFileNames(models);
			// Duplicated key names keep the last flag: args (A, true) and then (A, false) give A →
			// false.
			_is_keep_files = args.GroupBy(arg => arg.Model.KeyName).ToDictionary(group => group.Key, group => group.Last().IsKeepFile);
			// Settings are only replaced when args contains a settings model; otherwise the
			// current one stays.
			SchemaSettingsFileModel schemaSettingsFileModel = models.OfType<SchemaSettingsFileModel>().FirstOrDefault();
			if (schemaSettingsFileModel != null)
			{
				SettingFileModel = schemaSettingsFileModel;
			}
			SchemaSchematicFileModel[] array = models.OfType<SchemaSchematicFileModel>().ToArray();
			SchemaSchematicFileModel[] schFileModels = SchFileModels;
			foreach (SchemaSchematicFileModel model in schFileModels)
			{
				ICpmFileInfo cpmFileInfo = FileIdMapper[model.Header.ID];
				// Old and new models are paired by KeyName, because the new model's header ID may
				// differ.
				SchemaSchematicFileModel schemaSchematicFileModel = array.Where((SchemaSchematicFileModel file) => file.KeyName == model.KeyName).FirstOrDefault();
				// The mapping moves from the old header ID to the new one, so ToFiles finds the
				// original file info for the new model.
				if (schemaSchematicFileModel != null && cpmFileInfo != null)
				{
					FileIdMapper.Remove(model.Header.ID);
					FileIdMapper[schemaSchematicFileModel.Header.ID] = cpmFileInfo;
				}
			}
			// The new array is assigned only after the loop, because the loop walks the previous
			// models.
			SchFileModels = array;
			SchemaPcbFileModel[] array2 = models.OfType<SchemaPcbFileModel>().ToArray();
			SchemaPcbFileModel[] pcbFileModels = PcbFileModels;
			foreach (SchemaPcbFileModel model2 in pcbFileModels)
			{
				ICpmFileInfo cpmFileInfo2 = FileIdMapper[model2.Header.ID];
				SchemaPcbFileModel schemaPcbFileModel = array2.Where((SchemaPcbFileModel file) => file.KeyName == model2.KeyName).FirstOrDefault();
				if (schemaPcbFileModel != null && cpmFileInfo2 != null)
				{
					FileIdMapper.Remove(model2.Header.ID);
					FileIdMapper[schemaPcbFileModel.Header.ID] = cpmFileInfo2;
				}
			}
			PcbFileModels = array2;
			SchemaPanelFileModel[] array3 = models.OfType<SchemaPanelFileModel>().ToArray();
			SchemaPanelFileModel[] panelFileModels = PanelFileModels;
			foreach (SchemaPanelFileModel model3 in panelFileModels)
			{
				ICpmFileInfo cpmFileInfo3 = FileIdMapper[model3.Header.ID];
				SchemaPanelFileModel schemaPanelFileModel = array3.Where((SchemaPanelFileModel file) => file.KeyName == model3.KeyName).FirstOrDefault();
				if (schemaPanelFileModel != null && cpmFileInfo3 != null)
				{
					FileIdMapper.Remove(model3.Header.ID);
					FileIdMapper[schemaPanelFileModel.Header.ID] = cpmFileInfo3;
				}
			}
			PanelFileModels = array3;
		}

		/// <summary>
		/// Analyzes the raw file and, on success, deserializes it with a strategy chosen from the
		/// analysis, then builds the model from the resulting DTO.
		/// </summary>
		private (AnalyzeResult, IModel) AnalyzeModel(ICpmFile cpmFile)
		{
			var (analyzeResult, fileInfo) = new FileAnalyzer().Analyze(cpmFile.File);
			switch (analyzeResult)
			{
			case AnalyzeResult.CheckSumError:
			case AnalyzeResult.InvalidFile:
			case AnalyzeResult.UnknownFile:
				// On a failed analysis the model is null and the caller throws.
				return (analyzeResult, null);
			}
			ISerializeStrategy editionalModelStrategy = new StrategyFactory().Create(fileInfo);
			IDto dto = editionalModelStrategy.Deserialize(fileInfo);
			IModelFactory modelFactory = new ModelFactory();
			IModel model = modelFactory.Create(dto);
			// When the file info has a non-minimum UpdatedAt, a differentiable model takes
			// RevisionUpdatedAt as its own UpdatedAt.
			if (model is IDifferentiableModel differentiableModel && cpmFile.Info.UpdatedAt != System.DateTime.MinValue)
			{
				differentiableModel.UpdatedAt = cpmFile.Info.RevisionUpdatedAt;
			}
			return (analyzeResult, model);
		}
	}
}
