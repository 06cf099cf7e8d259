using System.Linq;
using Renrano.UI.Dialog.PartsObjects;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The project tree's project node: a file goes under the misc folder; a project without one keeps the file
    /// directly.
    /// </summary>
    public class ProjectNodeTests
    {
        [Fact]
        public void AFileOfAProjectWithoutAMiscFolderStaysUnderTheProject()
        {
            var project = new ProjectNode();
            var file = new FileNode();

            project.ItemsAdd(file);

            Assert.Same(file, project.Items.Single());
        }
    }
}
