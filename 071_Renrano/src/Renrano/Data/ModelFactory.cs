/*
 * Builds a model from a DTO by calling, through Activator, a public constructor of the DTO's
 * SourceModelType that accepts the DTO.
 */
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    public class ModelFactory : IModelFactory
    {
        public IModel Create(IDto dto)
        {
            System.Type source_model_type = null;
            IDto? current = dto;
            if(current != null)
            {
                source_model_type = dto.SourceModelType;
            }
            // Reached with null both when dto is null and when the DTO names no model type.
            if (source_model_type is null)
            {
                throw new InvalidOperationException("SourceModelTypeが指定されていません。");
            }
            var model = Activator.CreateInstance(dto.SourceModelType, dto) as IModel
                        ?? throw new InvalidOperationException($"{dto.SourceModelType.Name}はIModelを実装していません。");
            return model;
        }
    }
}
