/*
 * Drives the junction and line tools on a sheet from PlacingSheet, using pointer moves, presses
 * and a double click, then checks the placed object's sheet coordinates. PlacingSheet gives a new
 * project's sheet an 800 by 600 fake view at scale 1e5 with snap off. Under that setup the asserts
 * show a screen point (x, y) landing at (x * 10000, (600 - y) * 10000) on the sheet.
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
        public void AJunctionPlacedWithTheToolStaysAtItsClickWhenThePointerMovesOn()
        {
            var sheet = PlacingSheet();
            // A wire from (100, 300) to (300, 300) drawn with the wire tool, ended with a double click.
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            // Each press comes after a move to the same point, so the tool sees the pointer where
            // it presses.
            commands.MouseMove.Exucecute(100, 300);
            commands.LeftMouseDown.Exucecute(100, 300);
            commands.MouseMove.Exucecute(300, 300);
            commands.LeftMouseDown.Exucecute(300, 300);
            commands.DoubleClick.Exucecute();

            // The junction tool: a click on the wire at (200, 300), then the pointer on to (700, 100).
            commands.Junction.Exucecute();
            commands.MouseMove.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            // The move after the press must not drag the junction that was just placed.
            commands.MouseMove.Exucecute(700, 100);

            var junction = Assert.Single(sheet.DataManager.Objects.GetObjects<Junction>());
            // The click at (200, 300) maps to (200 * 10000, (600 - 300) * 10000), which is
            // (2000000, 3000000).
            Assert.Equal((2000000L, 3000000L), (junction.PointX, junction.PointY));
        }

        [Fact]
        public void ALineDrawnWithTheToolAndEndedWithADoubleClickIsSavedAlone()
        {
            var sheet = PlacingSheet();
            // The line tool's mode setting is given a solid line type before the tool is chosen.
            sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_LINE).SharedLineType = LineType.Solid;

            // The line tool: a click at (100, 500), the pointer to (300, 500), a click and a double click there.
            var commands = sheet.CommandManager.Commands;
            commands.Line.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 500);
            commands.LeftMouseDown.Exucecute(300, 500);
            commands.DoubleClick.Exucecute();

            // Single shows that the double click ended the line without adding a second one.
            var line = Assert.Single(sheet.DataManager.Objects.GetObjects<Line>());
            // (100, 500) maps to (1000000, 1000000), and (300, 500) maps to (3000000, 1000000).
            Assert.Equal((1000000L, 1000000L, 3000000L, 1000000L), (line.StartX, line.StartY, line.EndX, line.EndY));
        }

        /// <summary>A sheet of a new project and its view as in the polygon test.</summary>
        private static IDataCore PlacingSheet()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // GetUninitializedObject makes the draw setting config without running a constructor,
            // so all its fields hold their defaults.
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
            // it, and this setup returns the fake view for the sheet's path.
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            // Snap is off so each click lands exactly on its mapped point.
            sheet.SchematicEnvironment.SnapEnabled = false;
            return sheet;
        }
    }
}
