/*
 * Maps model objects to their DTO objects. A static constructor builds a model-type-to-DTO-type
 * table once, by creating every registered DTO type through its parameterless constructor and
 * reading which model type it comes from. Create first checks six model types directly. Otherwise
 * it looks the model's type up in that table and builds the DTO through a constructor, found by
 * reflection, that takes the model.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Renrano.Data
{
    public class DtoFactory : IDtoFactory
    {
        /// <summary>
        /// Keyed by model type and valued by DTO type; filled once in the static constructor and
        /// only read afterwards.
        /// </summary>
        private static readonly Dictionary<System.Type, System.Type> _model_type_to_dto_type;
        static DtoFactory()
        {
            var dto_type_by_schema_type = QMessagePackDtoMetadataRegistry.BuildTypeMap();
            // A throwaway instance of each DTO type is needed because SchemaType and
            // SourceModelType are read from instances. When several DTOs report the same
            // SchemaType, the last in the group wins, so one model type is kept per schema type.
            var models = dto_type_by_schema_type.Values
                                .Select(CreateDto)
                                .Where(dto => dto is not null)
                                .GroupBy(dto => dto.SchemaType)
                                .ToDictionary(
                                    g => g.Key,
                                    g => g.Last().SourceModelType);
            _model_type_to_dto_type = new();
            foreach(var item in models)
            {
                // Schema types with no DTO type in the registry map are skipped. Add below throws
                // if two schema types resolve to the same model type.
                var dto_type = dto_type_by_schema_type.At(item.Key);
                if(dto_type is null)
                {
                    continue;
                }
                _model_type_to_dto_type.Add(item.Value, dto_type);
            }
        }
        /// <summary>
        /// Types without a parameterless constructor give null after Setting.Break, and the static
        /// constructor filters those nulls out. A type that is not an IDto also gives null through
        /// the as cast.
        /// </summary>
        private static IDto? CreateDto(System.Type dto_type)
        {
            var ctor = dto_type.GetConstructor(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                null,
                System.Type.EmptyTypes,
                null);
            if(ctor is not null)
            {
                return ctor.Invoke(System.Type.EmptyTypes) as IDto;
            }
            Setting.Break();
            return null;
        }
        public IDto Create(IModel model)
        {
            // The checks run in order and use is, so a model deriving from one of these types
            // takes the first matching branch instead of the table lookup.
            if(model is SchemaPanelFileModel panel)
            {
                return new PanelFileDto(panel);
            }
            if(model is SchemaPcbFileModel pcb)
            {
                return new PcbFileDto(pcb);
            }
            if(model is SchemaProjectFileModel project)
            {
                return new LegacySchemaProjectFileDto(project);
            }
            if(model is SchemaSchematicFileModel schema)
            {
                return new SchematicFileDto(schema);
            }
            if(model is SchemaSettingsFileModel settng)
            {
                return new SettingFileDto(settng);
            }
            if(model is PcbImageRefPcbModel ref_pcb)
            {
                return new PcbImageRefPcbDto(ref_pcb);
            }
            var model_type = model.GetType();
            // The lookup uses the exact runtime type, so a subclass of a registered model type
            // finds nothing unless it is registered itself.
            var dto_type = _model_type_to_dto_type.At(model_type);
            if (dto_type is null)
            {
                throw new NotSupportedException(
                    $"Model {model_type} に対応するDtoが見つかりません。");
            }

            var ctor = dto_type.GetConstructor(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                null,
                new[] { model_type },
                null);
            if (ctor is not null)
            {
                return ctor.Invoke(new IModel[] { model }) as IDto;
            }
            throw new NotSupportedException(
                $"Dto型 {dto_type} に IModel を引数とするコンストラクタが存在しません。");
        }
    }
}
