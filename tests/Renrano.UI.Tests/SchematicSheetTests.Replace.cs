using Moq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The search dialog's replace on a sheet (its replace page: the texts kind, "text", handed to the sheet's Replace),
    /// licence held: each hit is listed in the main window's search result window (a screen, faked) and rewritten.
    /// </summary>
    public partial class SchematicSheetTests
    {
        [Fact]
        public void ReplaceRewritesTheMatchingTextAndListsIt()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var sheet = NewSheet();
            var commands = sheet.CommandManager.Commands;
            commands.AddTextWithID.Exucecute(101, "GND", "Arial", 1000, 0u, false, false, false, false, 0, 0, 0, Align.LeftBottom);
            commands.AddTextWithID.Exucecute(102, "VCC", "Arial", 1000, 0u, false, false, false, false, 20000, 0, 0, Align.LeftBottom);

            commands.Replace.Exucecute("gnd", "AGND", false, true, false, "text", false);

            Assert.Equal("AGND", ((Text)sheet.DataManager.Objects[101]).SharedText);
            Assert.Equal("VCC", ((Text)sheet.DataManager.Objects[102]).SharedText);
            Mock.Get(sheet.ParentWindow.SearchResultWindow).Verify(w => w.AddSearchObject(sheet, sheet.DataManager.Objects[101], It.IsAny<string>(), "GND"));
        }
    }
}
