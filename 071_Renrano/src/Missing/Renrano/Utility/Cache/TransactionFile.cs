namespace Renrano.Utility.Cache
{
    /// <summary>
    /// A transaction over one file: the work is done on TempPath (a copy of the origin); Commit writes it back over
    /// OriginPath when the file was taken for writing; disposing without Commit leaves the origin as it was.
    /// </summary>
    public class TransactionFile : TransactionFiles
    {
        private readonly cache_file _file;

        public TransactionFile(string path, bool writing)
        {
            _file = at(path).reading();
            if (writing)
                _file.writing();
        }

        public string OriginPath => _file.OriginPath;
        public string TempPath => _file.CachedPath;
    }
}
