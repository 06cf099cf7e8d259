/*
 * Exposes a single CPM file id, which pairs an id with a type.
 */
namespace Renrano.Soap.Interface
{
    public interface IDeleteFileInfoProvider
    {
        IForceCpmFileId FileId { get; }
    }
}
