using System.IO;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>
        /// True when the path names a project file (*.qprj); with must_exist the file must also be there (the project
        /// list checks an entry this way before it reads it).
        /// </summary>
        public static bool IsQprojFile(string path, bool must_exist)
            => HasExtension(path, ".qprj") && (!must_exist || File.Exists(path));
    }
}
