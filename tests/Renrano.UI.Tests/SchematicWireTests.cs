using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The schematic's wire tool on a sheet of a new project as the project manager creates it, licence held: the parts R1
    /// and R2 of the net list tests, placed one below the other, and a wire drawn with the tool's pointer commands. The
    /// main frame and the sheet's drawing document are fakes of their contracts (screens).
    /// </summary>
    public class SchematicWireTests
    {
        [Fact]
        public void AWireDrawnFromAPinToAPinPutsBothOnOneNet()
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
            Renrano.Data.Library Part()
            {
                var library = NetListTests.AddLibrary(manager);
                // Each pin of the symbol carries a net of its own, as the symbol editor's pin tool gives it.
                foreach (var pin in ((IProjectManagerData)manager).ProjectHasLibraries.Last().Symbols.Single().SharedInnerObjects.GetObjects<Pin>())
                    pin.SharedNetName = "N" + pin.SharedPointX;
                return library;
            }
            var from = NetListTests.PointOf(NetListTests.Place(sheet, Part(), "R1"), "2");
            var to = NetListTests.PointOf(NetListTests.Place(sheet, Part(), "R2"), "2");
            // The sheet's view: 600 pixels high, one pixel 10,000 units, no grid snap.
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            Point Screen(PinPoint p) => new Point((int)(p.SharedPointX / 10000), 600 - (int)(p.SharedPointY / 10000));

            // The wire tool: a click on pin 2 of R1, the pointer to pin 2 of R2 and a click there.
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            foreach (var point in new[] { Screen(from), Screen(to) })
            {
                commands.MouseMove.Exucecute(point.X, point.Y);
                commands.LeftMouseDown.Exucecute(point.X, point.Y);
            }

            var net = ((Pin)from.Parent).SharedNetName;
            var wired = new[] { (AbstractData)from.Parent, (AbstractData)to.Parent };
            Assert.Equal(wired.OrderBy(p => p.ID), manager.GetNetCalculator(true).GetPins(net).OfType<Pin>().OrderBy(p => p.ID));
        }
    }
}
