/*
 * Exposes one read-only ViewName string.
 */
namespace Renrano.Data.Interface
{
    public interface IConvertAssignLayer
    {
        string ViewName { get; }
    }
}
