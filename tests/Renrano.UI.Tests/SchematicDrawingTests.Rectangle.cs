/*
 * Draws a rectangle with the rectangle tool in two presses, then checks its corners on the sheet.
 * The sheet is set up inline with the same steps PlacingSheet takes: a new project, an 800 by 600
 * fake view at scale 1e5, and snap off. The rectangle mode also gets a solid line type.
 */
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void ARectangleDrawnWithTheToolRunsFromTheFirstClickToTheSecond()
        {
            // The sheet and its view as in the polygon test.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // GetUninitializedObject makes the draw setting config without running a constructor,
            // leaving its fields at their defaults.
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            // The window's document manager is a mock from DefaultValue.Mock. Mock.Get retrieves
            // it to return the fake view for this sheet's path.
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            // The rectangle mode gets a solid line type before the tool is chosen.
            sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_RECTANGLE).SharedLineType = LineType.Solid;

            // The rectangle tool: a click at (100, 500), the pointer to (300, 200) and a click there.
            var commands = sheet.CommandManager.Commands;
            commands.Rectangle.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 200);
            // No double click follows, because the second press finishes the rectangle on its own.
            commands.LeftMouseDown.Exucecute(300, 200);

            var rectangle = Assert.Single(sheet.DataManager.Objects.GetObjects<Rectangle>());
            // Start (100, 500) maps to (1000000, 1000000), and end (300, 200) maps to (3000000,
            // 4000000). The corners are stored in click order, not sorted.
            Assert.Equal((1000000L, 1000000L, 3000000L, 4000000L), (rectangle.StartX, rectangle.StartY, rectangle.EndX, rectangle.EndY));
        }
    }
}
