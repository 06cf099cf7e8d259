namespace Renrano.Interface
{
    /// <summary>
    /// The document an export runs on, as the export file name providers see it: its own name and
    /// the name of its project.
    /// </summary>
    public interface IDocumentContext : IDocumentNameProvider, IProjectNameProvider
    {
    }
}
