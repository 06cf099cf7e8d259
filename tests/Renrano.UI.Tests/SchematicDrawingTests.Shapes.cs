using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.AutoRouter.Engine;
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
        public void ACircleDrawnWithTheToolHasTheFirstClickAsCentreAndTheSecondOnItsEdge()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_CIRCLE, out _);

            // The circle tool: the centre clicked at (100, 500), the edge at (130, 460): 300,000 right and 400,000 up.
            sheet.CommandManager.Commands.Circle.Exucecute();
            Click(sheet, (100, 500), (130, 460));

            var circle = Assert.Single(sheet.DataManager.Objects.GetObjects<Circle>());
            Assert.Equal((1000000L, 1000000L, 500000L), (circle.SharedPointX, circle.SharedPointY, circle.SharedRadius));
        }

        [Fact]
        public void AThreePointCircleDrawnWithTheToolPassesThroughItsThreeClicks()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_CIRCLE3, out _);

            // The three-point circle tool: clicks at (2.5, 2), (2, 2.5) and (1.5, 2) millions, on the circle of radius
            // 500,000 about (2, 2) millions.
            sheet.CommandManager.Commands.Circle3.Exucecute();
            Click(sheet, (250, 400), (200, 350), (150, 400));

            var circle = Assert.Single(sheet.DataManager.Objects.GetObjects<Circle>());
            Assert.Equal((2000000L, 2000000L, 500000L), (circle.SharedPointX, circle.SharedPointY, circle.SharedRadius));
        }

        [Fact]
        public void AnIsoscelesTriangleDrawnWithTheToolHasItsApexOverTheMiddleOfItsBase()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON, out _);

            // The isosceles triangle tool: the base clicked from (100, 500) to (300, 500), the third click at (250, 300),
            // 2,000,000 above the base and off its middle.
            sheet.CommandManager.Commands.IsoscelesTrianglePolygon.Exucecute();
            Click(sheet, (100, 500), (300, 500), (250, 300));

            var triangle = Assert.Single(sheet.DataManager.Objects.GetObjects<Polygon>());
            Assert.Equal(new[] { (1000000L, 1000000L), (3000000L, 1000000L), (2000000L, 3000000L) },
                triangle.SharedPointXs.Zip(triangle.SharedPointYs, (x, y) => (x, y)));
        }

        /// <summary>
        /// A sheet of a new project as the polygon test makes it (licence held, a view 600 pixels high, one pixel 10,000
        /// units, no grid snap), the line kind of the tool's setting set as the setting's own setter stores it.
        /// </summary>
        static IDataCore Sheet(DetailCmdExecuteType tool, out IProjectManager manager)
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            // The sheet's temporary objects and the router (the auto wire's), as the schematic document hands them on.
            document.SetupGet(d => d.TempDataManager).Returns(sheet.TempDataManager);
            var route = new Route(new RectangleL(0, 0, sheet.SchematicEnvironment.SnapStep * 100, sheet.SchematicEnvironment.SnapStep * 100), sheet.SchematicEnvironment.SnapStep);
            route.CreateAllLink();
            document.As<ISchematicDocument>().SetupGet(d => d.Route).Returns(route);
            document.As<ISchematicDocument>().SetupGet(d => d.AutoRouterEngine).Returns(new SAREngine());
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            sheet.SchematicEnvironment.GetModeSetting(tool).SharedLineType = LineType.Solid;
            return sheet;
        }

        /// <summary>The pointer moved to each point and clicked there, as the canvas hands them on.</summary>
        static void Click(IDataCore sheet, params (int X, int Y)[] points)
        {
            foreach (var (x, y) in points)
            {
                sheet.CommandManager.Commands.MouseMove.Exucecute(x, y);
                sheet.CommandManager.Commands.LeftMouseDown.Exucecute(x, y);
            }
        }
    }
}
