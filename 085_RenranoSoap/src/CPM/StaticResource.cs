/*
 * Nests two read-only holder classes: one carries a FileInfo into an extract step, the other
 * carries the resulting project id back out, each set once in its constructor.
 */
using System.IO;

namespace Renrano.Soap.CPM
{
    public class StaticResource
    {
        public class ExtractQcomArg
        {
            private readonly FileInfo _fileInfo;

            public FileInfo FileInfo => _fileInfo;

            public ExtractQcomArg(FileInfo file_info)
            {
                // Stored exactly as passed, null included, and never reassigned afterwards.
                _fileInfo = file_info;
            }
        }

        public class ExtractQcomResult
        {
            private readonly string _projectId;
            public string ProjectId => _projectId;

            public ExtractQcomResult(string project_id)
            {
                _projectId = project_id;
            }
        }
    }
}
