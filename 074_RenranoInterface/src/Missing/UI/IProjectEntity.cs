namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// A project as the project explorers list it (a CPM entity, a database or a project file).
    /// Callers tell the kinds apart by their types, so the base has no members.
    /// </summary>
    public interface IProjectEntity
    {
    }

    /// <summary>The entry that opens a project from the database.</summary>
    public interface IQdbProjectEntity : IProjectEntity
    {
    }

    /// <summary>The entry that opens project files chosen on disk.</summary>
    public interface IQProjProjectEntity : IProjectEntity
    {
    }
}
