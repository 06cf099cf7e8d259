/*
 * Immutable export record of an absolute path and a type string, both stored as given with no
 * checks, so either may be null.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmExportFileInfo : ICpmExportFileInfo
    {
        private readonly string _absolute_path;
        private readonly string _type;

        public string AbsolutePath => _absolute_path;
        public string Type => _type;

        public CpmExportFileInfo(string absolute_path, string type)
        {
            _absolute_path = absolute_path;
            _type = type;
        }
    }
}
