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
    /// <summary>
    /// The schematic's drawing tools on a sheet of a new project as the project manager creates it, licence held, driven
    /// by the tool's pointer commands as in the wire tests. The main frame and the sheet's drawing document are fakes of
    /// their contracts (screens).
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void APolygonDrawnWithTheToolRunsFromTheFirstClickBentToTheSecond()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // The drawing settings' constructor reads the Windows user's registry, which Mono lacks (as in the pad tests).
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            // The sheet's view: 600 pixels high, one pixel 10,000 units, no grid snap.
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            // The polygon setting's line kind as the setting's own setter stores it (the stand-in string table names the kinds
            // by their ids, not by the plain name the setting starts with).
            sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_POLYGON).SharedLineType = LineType.Solid;

            // The polygon tool: a click at (100, 500), the pointer to (300, 200), a click and a double click there.
            var commands = sheet.CommandManager.Commands;
            commands.Polygon.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);
            commands.MouseMove.Exucecute(300, 200);
            commands.LeftMouseDown.Exucecute(300, 200);
            commands.DoubleClick.Exucecute();

            var polygon = Assert.Single(sheet.DataManager.Objects.GetObjects<Polygon>());
            // The pointer move bent the edge at a right angle on its way to the second click.
            Assert.Equal(new[] { (1000000L, 1000000L), (3000000L, 1000000L), (3000000L, 4000000L) }, polygon.PointX.Zip(polygon.PointY, (x, y) => (x, y)));
        }
    }
}
