/*
 * Deep-copies a model or DTO. A model is converted to a DTO, the DTO is serialized and
 * deserialized by the strategy chosen for it, and a new model is built from that copy; null input
 * returns null.
 */
namespace Renrano.Data
{
    using Interface;

    public static class Cloner
    {
        public static IModel DeepClone(IModel model)
        {
            if (model == null) return null;
            var dto = DeepClone(new DtoFactory().Create(model));
            return new ModelFactory().Create(dto);
        }

        public static IDto DeepClone(IDto dto)
        {
            if (dto == null) return null;
            var strategy = new StrategyFactory().Create(dto);
            var fileInfo = strategy.Serialize(dto);
            return strategy.Deserialize(fileInfo);
        }
        
    }
}
