/*
 * Pairs an id with a file type to key per-project caches.
 */
namespace Renrano.Soap.Force.CPM
{
    public interface ICpmCacheCadProjectFileKey
    {
        int Id { get; }
        ForceCpmFileType Type { get; }
    }
}
