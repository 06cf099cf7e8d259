/*
 * Settable string ID for a parts entry.
 */
namespace Renrano.Data.Interface
{
    public interface IPartsID
    {
        string ID { get; set; }
    }
}
