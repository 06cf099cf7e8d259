/*
 * Project listing: each project has an id, a name and an array of CAD projects, each naming its
 * parent project.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmItemsCadProjectInfo
    {
        int Id { get; }
        string Name { get; }
        string ParentCpmProjectName { get; }
    }

    public interface ICpmItemsProjectInfo
    {
        int Id { get; }
        string Name { get; }
        ICpmItemsCadProjectInfo[] CadProjects { get; }
    }
}
