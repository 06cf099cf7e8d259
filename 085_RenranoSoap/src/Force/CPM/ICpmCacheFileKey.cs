/*
 * Same shape as the CAD project key, but it keys per-file cache entries.
 */
namespace Renrano.Soap.Force.CPM
{
    public interface ICpmCacheFileKey
    {
        int Id { get; }
        ForceCpmFileType Type { get; }
    }
}
