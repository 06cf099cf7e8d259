namespace Renrano.Data.Interface
{
    /// <summary>
    /// Transfer object of a model: names the model it comes from, the schema it is written as and
    /// the strategy that serializes it.
    /// </summary>
    public interface IDto
    {
        System.Type SourceModelType { get; }

        SchemaType SchemaType { get; }

        SerializeStrategyType SerializeType { get; }
    }
}
