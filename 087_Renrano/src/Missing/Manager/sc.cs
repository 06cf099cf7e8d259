namespace Renrano.UI.Manager
{
    /// <summary>
    /// The keys under which the project list (ProjectEden) keeps its state in the application's cache: the cache
    /// itself, the open projects, the project and folder histories, and the mark that a main list was written.
    /// ProjectEden writes and reads them; each key is its own name.
    /// </summary>
    internal static class sc
    {
        public const string ProjectEden_cache = nameof(ProjectEden_cache);
        public const string ProjectEden_hasMain = nameof(ProjectEden_hasMain);
        public const string ProjectEden_project_apples = nameof(ProjectEden_project_apples);
        public const string ProjectEden_project_histories = nameof(ProjectEden_project_histories);
        public const string ProjectEden_directory_histories = nameof(ProjectEden_directory_histories);
    }
}
