namespace Renrano.Data.Interface
{
    /// <summary>
    /// A data model that a DTO is made from (see IDtoFactory) and made back into (IModelFactory).
    /// </summary>
    public interface IModel
    {
    }
}
