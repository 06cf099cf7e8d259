using Renrano.UI.Dialog.PartsObjects;
using Xunit;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The library folder tree (DirectoryDialog, the search panels' folder filter): the folders searched follow the
    /// selected folder, also when a folder is selected again after the selection was cleared.
    /// </summary>
    public class DirectoryTypeTests
    {
        [Fact]
        public void FolderSelectedAgainIsSearchedAgain()
        {
            var folder = new Directory { ID = "10", Name = "Resistors" };
            var tree = new DirectoryType { DirectoryPath = ((Header)new Renrano.Data.IO.Parts.Header_directories(Header.Spatials.All)).Path };
            tree.Directories.Add(folder);

            tree.SelectedDirectory = folder;
            var searched = tree.GetSearchedDirectoryIDs();
            Assert.Single(searched);
            tree.SelectedDirectory = null;
            Assert.Null(tree.GetSearchedDirectoryIDs());

            tree.SelectedDirectory = folder;
            Assert.Equal(searched, tree.GetSearchedDirectoryIDs());
        }
    }
}
