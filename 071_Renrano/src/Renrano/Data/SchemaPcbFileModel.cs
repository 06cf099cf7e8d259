/*
 * Builds snapshots of PCB files and of a project's list of files, and turns identifiers and models
 * into CPM file names. SchemaPcbFileModel is filled from a legacy dto or a ZIP-restored dto, or by
 * Create. Create reads a live PCBFileIdentifier into a fresh ClonableEntity and copies the setting
 * models from its environment. SchemaProjectFileModel keeps the project's file names together with
 * an extension-less copy that is used as key names. Every name goes first through ToFileType,
 * which picks a ForceCpmFileType from the runtime type, and then through
 * ForceHelper.ToCpmFileNameForForceCpmFileType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Soap;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    public class SchemaPcbFileModel : SchemaPanelPcbFileModel
    {
        /// <summary>
        /// Starts as an empty dictionary, so a model built by the private or legacy constructor
        /// exposes no setting models instead of null.
        /// </summary>
        private Dictionary<SettingModelKey, ISettingModel> setting_models = new Dictionary<SettingModelKey, ISettingModel>();

        /// <summary>
        /// 設定用モデル
        /// </summary>
        public Dictionary<SettingModelKey, ISettingModel> SettingModels
        {
            get => setting_models;
            set => setting_models = value;
        }

        /// <summary>
        /// Used only by Create, which sets every state property itself.
        /// </summary>
        private SchemaPcbFileModel() { }

        /// <summary>
        /// 後方互換用コンストラクタ
        /// <para>内部でString専用のFenvoDexileReaderを呼び出す可能性があるので、ロジックと同じスレッドで実行すること</para>
        /// </summary>
        /// <param name="dto"></param>
        public SchemaPcbFileModel(LegacySchemaPcbFileDto dto)
        {
            Header = dto.Header;
            SerializedEntity = dto.SerializedEntity;

            // A header that is not a ProjectNode gives an UpdatedAt of DateTime.MinValue.
            UpdatedAt = (Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            OriginModel = dto.OriginModel;
        }

        /// <summary>
        /// 新しくZIP内の情報から復元するときに利用するコンストラクタ
        /// </summary>
        /// <param name="dto"></param>
        public SchemaPcbFileModel(PcbFileDto dto)
        {
            var ldto = dto.LegacyPcbDto;

            Header = ldto.Header;
            SerializedEntity = ldto.SerializedEntity;

            UpdatedAt = (Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            OriginModel = ldto.OriginModel;

            // The dto's dictionary is copied, so adding or removing keys on either side does not
            // affect the other, while the ISettingModel values are shared; a null dto dictionary
            // gives an empty one.
            SettingModels = dto.SettingModels != null ? new Dictionary<SettingModelKey, ISettingModel>(dto.SettingModels) : new Dictionary<SettingModelKey, ISettingModel>();
        }

        public static SchemaPcbFileModel Create(PCBFileIdentifier pcb_file_identifier)
        {
            // This runs before the header is cloned, so the clone carries whatever WriteToNode
            // stores in the ProjectNode.
            pcb_file_identifier.WriteToNode(pcb_file_identifier.Header as ProjectNode,true);

            var schema = new SchemaPcbFileModel();
            var clone = new PCB.ClonableEntity();
            // The snapshot keeps a clone of the header and reads UpdatedAt from that clone, while
            // OriginModel below comes from the live header.
            schema.Header = pcb_file_identifier.Header.Clone() as AbstractHeader;
            schema.SerializedEntity = clone;
            schema.UpdatedAt = (schema.Header as ProjectNode)?.ModifiedAt ?? DateTime.MinValue;
            schema.OriginModel = (pcb_file_identifier.Header as ProjectNode)?.CurrentModel();

            // Fills the ClonableEntity instance already assigned to the schema, so the schema sees
            // what is written here.
            pcb_file_identifier.WriteFromEntity(clone);

            // Each entity is replaced by its Clone() result and the list is rebuilt as a
            // RaiseEventList, so the snapshot holds those clones and not the objects that
            // WriteFromEntity added.
            var nai = clone.AnyEntities.Select(a => a.Clone() as PCB.Entity).ToArray();

            clone.AnyEntities = new RaiseEventList<PCB.Entity>(nai);

            // A null Core, Environment or SettingModels leaves the empty dictionary from the field
            // initializer.
            var setting = pcb_file_identifier.Core?.Environment;

            if (setting?.SettingModels != null)
            {
                schema.SettingModels = new Dictionary<SettingModelKey, ISettingModel>(setting.SettingModels);
            }

            return schema;
        }

        public override string GetFileName()
        {
            return SchemaProjectFileModel.ToFileNameForModel(this);
        }
    }

    public class SchemaProjectFileModel : IModel, ICpmGetableProjectItemNames, IForceChacheObject
    {
        /// <summary>
        /// Filled by the dto constructor, Create and SetFileNames, so it follows FileNames.
        /// </summary>
        private string[] _filenames_without_extension;

        public SchemaProjectFileModel()
        {
            
        }


        /// <summary>
        /// 後方互換用コンストラクタ
        /// <para>内部でString専用のFenvoDexileReaderを呼び出す可能性があるので、ロジックと同じスレッドで実行すること</para>
        /// </summary>
        /// <param name="dto"></param>
        public SchemaProjectFileModel(LegacySchemaProjectFileDto dto)
        {
            FileNames = dto.FileNames;

            // Path.GetFileNameWithoutExtension strips only the last extension, e.g. "a.b.c"
            // becomes "a.b", and the two arrays stay index-aligned.
            _filenames_without_extension = FileNames.Select(Path.GetFileNameWithoutExtension).ToArray();
        }

        public static SchemaProjectFileModel Create(IEnumerable<string> inner_identifier_names)
        {
            var schema = new SchemaProjectFileModel();
            // Copying into a list enumerates the input once; a null sequence throws
            // ArgumentNullException.
            var ls = new List<string>(inner_identifier_names);

            schema.FileNames = ls.ToArray();
            schema._filenames_without_extension = schema.FileNames.Select(Path.GetFileNameWithoutExtension).ToArray();

            return schema;
        }

        /// <summary>
        /// Returns the full names with their extensions, not the extension-less array.
        /// </summary>
        IEnumerable<string> ICpmGetableProjectItemNames.GetProjectItemNames() => FileNames;

        /// <summary>
        /// このプロジェクトが持つファイル名
        /// 対象ファイルの存在の確認は行わない
        /// </summary>
        public string[] FileNames { get; private set; }

        public void SetFileNames(IEnumerable<IDifferentiableModel> file_names_without_extension)
        {
            // Each model becomes its KeyName formatted for the file type of its runtime class.
            FileNames = file_names_without_extension.Select(ToFileNameForModel).ToArray();
            _filenames_without_extension = FileNames.Select(Path.GetFileNameWithoutExtension).ToArray();
        }

        /// <summary>
        /// 拡張子のない、ファイル名(FileSystemInteractionに渡すkeyname)
        /// </summary>
        /// <returns></returns>
        public string[] GetFileNamesWithOutExtensions()
        {
            // Returns the stored array itself, not a copy; on an instance made by the
            // parameterless constructor it is null until SetFileNames runs.
            return this._filenames_without_extension;
        }

        /// <summary>
        /// 識別子　からファイル名　に変換する
        /// </summary>
        /// <param name="identifier">識別子</param>
        /// <returns></returns>
        public static string ToFileNameForIdentifier(AbstractDataIdentifier identifier)
        {
            return ToFileName(identifier, identifier.Name);
        }

        /// <summary>
        /// 識別子　からファイル名　に変換する
        /// </summary>
        /// <param name="identifier">識別子</param>
        /// <param name="name">識別子の名前</param>
        /// <returns></returns>
        public static string ToFileNameForIdentifier(AbstractDataIdentifier identifier, string name)
        {
            return ToFileName(identifier, name);
        }

        /// <summary>
        /// Both public overloads end here: the identifier's runtime type picks the
        /// ForceCpmFileType, and the helper combines it with the name.
        /// </summary>
        private static string ToFileName(AbstractDataIdentifier identifier, string name)
        {
            var type = ToFileType(identifier);
            return ForceHelper.ToCpmFileNameForForceCpmFileType(type, name);
        }

        public static string ToFileNameForModel(IDifferentiableModel model)
        {
            return ToFileName(model, model.KeyName);
        }

        private static string ToFileName(IDifferentiableModel model, string name)
        {
            var type = ToFileType(model);
            return ForceHelper.ToCpmFileNameForForceCpmFileType(type, name);
        }

        /// <summary>
        /// The first matching case wins; an identifier of any other type triggers the debug break
        /// and falls back to the setting file type.
        /// </summary>
        private static ForceCpmFileType ToFileType(AbstractDataIdentifier identifier)
        {
            switch (identifier)
            {
                case Project a:
                    {
                        return ForceCpmFileType.project;
                    }
                case PCBFileIdentifier a:
                    {
                        return ForceCpmFileType.pcb;
                    }
                case PanelFileIdentifier a:
                    {
                        return ForceCpmFileType.panel;
                    }
                case SchematicFileIdentifier a:
                    {
                        return ForceCpmFileType.schematic;
                    }
                case ProjectSettingIdentifier a:
                    {
                        return ForceCpmFileType.setting;
                    }
            }
            Utility.Debug.Setting.Break();
            return ForceCpmFileType.setting;
        }

        /// <summary>
        /// Does the same mapping for models; model types not listed also break into the debugger
        /// and are named as setting files.
        /// </summary>
        private static ForceCpmFileType ToFileType(IDifferentiableModel model)
        {
            switch (model)
            {
                case SchemaProjectFileModel a:
                    {
                        return ForceCpmFileType.project;
                    }
                case SchemaPcbFileModel a:
                    {
                        return ForceCpmFileType.pcb;
                    }
                case SchemaPanelFileModel a:
                    {
                        return ForceCpmFileType.panel;
                    }
                case SchemaSchematicFileModel a:
                    {
                        return ForceCpmFileType.schematic;
                    }
                case SchemaSettingsFileModel a:
                    {
                        return ForceCpmFileType.setting;
                    }
            }
            Utility.Debug.Setting.Break();
            return ForceCpmFileType.setting;
        }
    }
}
