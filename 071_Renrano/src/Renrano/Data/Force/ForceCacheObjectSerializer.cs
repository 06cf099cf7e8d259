/*
 * Turns cache objects into byte arrays and back, and creates empty ones by requested interface
 * type. Serialize passes a model through the DTO, strategy and file-creation steps. Deserialize
 * analyzes the bytes, deserializes them through the strategy chosen for the file info, and builds
 * a model from the resulting DTO.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Debug;
using System;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CCM;
using Renrano.Soap.Force.CPM;

namespace Renrano.Data.Force
{
    public class ForceCacheObjectSerializer : IForceChacheObjectSerializer
    {
        /// <summary>
        /// Compares T exactly with each cache interface. A concrete class or any other interface
        /// given as T falls through, calls Setting.Break and returns null.
        /// </summary>
        public IForceChacheObject Create<T>() where T : IForceChacheObject
        {
            if (typeof(T) == typeof(ICpmPeekCacheObject))
            {
                return new CadUpdateTimes();
            }
            else if (typeof(T) == typeof(ICpmSettingFileCache))
            {
                return new SettingFileCache();
            }
            else if (typeof(T) == typeof(ICpmCadItemsCache))
            {
                return new CadProjectsCache();
            }
            else if (typeof(T) == typeof(ICcmSettingFileCache))
            {
                return new CcmSettingFileCacheObject();
            }
            else if (typeof(T) == typeof(ICpmCadItemsQueriesCache))
            {
                return new CpmCadItemsQueriesCache();
            }

            Setting.Break();
            return null;
        }

        public IForceChacheObject Deserialize<T>(byte[] data)where T : IForceChacheObject
        {
            // Any analysis result other than Success aborts here. Only CheckSumError stays
            // distinct in the thrown exception.
            var (result, file_info) = new FileAnalyzer().Analyze(new FenvoDexile(data));
            if (result != AnalyzeResult.Success)
            {
                throw new FenvoDexileAnalyzeException(ToException(result));
            }

            var dto = new StrategyFactory().Create(file_info).Deserialize(file_info);
            // The model factory may produce something that isn't a cache object. The as-cast turns
            // that into null, which is then reported as an invalid file.
            var model = new ModelFactory().Create(dto) as IForceChacheObject;

            if (model != null)
            {
                return model;
            }

            Setting.Break();
            throw new FenvoDexileAnalyzeException(FenvoDexileAnalyzeException.AnalyzeType.AnalyzeTypeInvalidFile);
        }

        public byte[] Serialize<T>(IForceChacheObject cache_object) where T : IForceChacheObject
        {
            // Only models can go through the DTO factory, so a cache object that doesn't implement
            // IModel is rejected; T plays no part.
            var model = cache_object as IModel ?? throw new ArgumentException("must cache_object is IModel");

            var dto = new DtoFactory().Create(model);
            var file_info = new StrategyFactory().Create(dto).Serialize(dto);
            return new FileCreater().Create(file_info).Body;
        }

        static FenvoDexileAnalyzeException.AnalyzeType ToException(AnalyzeResult a)
        {
            switch (a)
            {
                case AnalyzeResult.CheckSumError: return FenvoDexileAnalyzeException.AnalyzeType.AnalyzeTypeCheckSumError;
                default: return FenvoDexileAnalyzeException.AnalyzeType.AnalyzeTypeInvalidFile;
            }
        }
    }
}
