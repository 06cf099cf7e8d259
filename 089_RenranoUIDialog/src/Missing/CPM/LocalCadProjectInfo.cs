using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// A local project file offered for upload to CPM (in no file of the first commit; the base of the upload check row
    /// LocalCadProjectForUploadCheck): its file path and its name, the file name without extension, under which
    /// the row uploads it by default.
    /// </summary>
    public class LocalCadProjectInfo : AbstractReactivePropertyViewItem
    {
        public LocalCadProjectInfo(string file_path)
        {
            FilePath = file_path;
            Name = System.IO.Path.GetFileNameWithoutExtension(file_path);
        }

        public string FilePath { get; private set; }

        public string Name { get; private set; }
    }
}
