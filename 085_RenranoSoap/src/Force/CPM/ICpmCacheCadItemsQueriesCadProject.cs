/*
 * Read-only cached CAD project record, linked to its parent project by name.
 */
namespace Renrano.Soap.Force.CPM
{
    public interface ICpmCacheCadItemsQueriesCadProject
    {
        int Id { get; }

        string Name { get; }

        string ParentCpmProjectName { get; }
    }
}
