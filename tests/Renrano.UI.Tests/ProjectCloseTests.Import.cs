using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Importing another tool's schematic (061 <c>ImportSchematicCommand</c>, handing the chosen files to 069's OrCAD,
    /// Protel or CR5000 converter), reached by the main frame's import-ASCII script with the source format.
    /// </summary>
    public partial class ProjectCloseTests
    {
        [Fact]
        public void TheImportAsciiScriptReachesTheSchematicImportWhichADocumentUnderReviewRefuses()
        {
            var main = MainFrame();
            // The state the limit observer sets for a document read-only under review. (With a licence the import opens
            // its file dialog, a screen of its own kind that no factory of 074's module makes.)
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;

            // Refused by the import's limit; the script found no command and passed as sent.
            Assert.False(main.Send("[MRU]" + main.Commands.ImportAscii.GetCommandString(AsciiType.Protel)));
        }
    }
}
