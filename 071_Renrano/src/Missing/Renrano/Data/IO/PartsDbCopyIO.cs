namespace Renrano.Data.IO
{
    /// <summary>
    /// A parts database opened to copy from (Parts' dbcopy open): it reads like the default
    /// database, and its own type tells the search and preview panels that it is not the
    /// user's own database.
    /// </summary>
    public class PartsDbCopyIO : PartsDefaultIO
    {
        public PartsDbCopyIO(string sqlite_path) : base(sqlite_path) { }
    }
}
