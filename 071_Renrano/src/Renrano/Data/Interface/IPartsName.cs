namespace Renrano.Data.Interface
{
    /* Managed by hierarchy. */
    public interface IPartsName
    {
        /// <summary>
        /// The part name within its hierarchy.
        /// </summary>
        string Name { get; set; }
    }
}
