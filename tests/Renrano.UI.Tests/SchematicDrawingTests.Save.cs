/*
 * Draws a wire between pins of R1 and R2, then a circle, an arrow and a text with their tools. The
 * project is saved as an archive in a temp folder, extracted through the project archive IO, and
 * each object in the saved sheet body is checked. The module is initialized with a container that
 * resolves the dialog factory mock and the program's common service factory, since the save needs
 * that factory. The text dialog is a fake that answers OK with a preview text of "NOTE".
 */
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;
using ClonableEntity = Renrano.Data.ClonableEntity;
using ProjectNode = Renrano.Data.Web.ProjectNode;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void ASavedSheetHoldsTheWireCircleArrowAndTextItsToolsDrew()
        {
            // The program's module with the program's service factory (the save's) and the dialogs faked (the text tool's).
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            // The dialog factory can only be set up to return the text dialog once the sheet
            // exists below.
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var sheet = Sheet(DetailCmdExecuteType.CREATE_CIRCLE, out var manager);
            sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_ARROW).SharedLineType = LineType.Solid;
            var dialog = new Mock<ITextDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(new Text("NOTE", "Arial", 1000000, 0, false, false, false, false, 0, 0, 0, Align.LeftBottom));
            // The setup matches only this sheet as the argument, so the text tool gets the fake
            // dialog for this sheet alone.
            dialogs.Setup(f => f.CreateTextDialog(sheet)).Returns(dialog.Object);
            // R1 and R2 of the net list tests; the wire from pin 2 of R1 to pin 2 of R2, then a circle, an arrow and a text.
            var from = NetListTests.PointOf(NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1"), "2");
            var to = NetListTests.PointOf(NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R2"), "2");
            (int, int) Screen(PinPoint p) => ((int)(p.SharedPointX / 10000), 600 - (int)(p.SharedPointY / 10000));
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, Screen(from), Screen(to));
            commands.Circle.Exucecute();
            // The center (100, 500) maps to (1000000, 1000000), and the second press (130, 460)
            // maps to (1300000, 1400000). The distance between them is sqrt(300000² + 400000²),
            // which gives the 500000 radius checked below.
            Click(sheet, (100, 500), (130, 460));
            commands.Arrow.Exucecute();
            // The arrow runs from (300, 500) to (400, 500), which maps to x = 3000000 through
            // 4000000 on the sheet.
            Click(sheet, (300, 500), (400, 500));
            commands.Text.Exucecute();
            // The text tool shows its faked dialog, and a single press then places the text.
            Click(sheet, (500, 500));
            var dir = Path.Combine(Path.GetTempPath(), "renrano-sheet-save-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "Proj.qprj");

            Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(manager, path));

            // The file read back by the program's IO of a project archive, the sheet's content through its node.
            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            var node = (ProjectNode)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Header;
            var parts = ((ClonableEntity)node.LoadBody(saved)).AnyEntities.OfType<DataDictionary>().Single().Objects;
            // The folder is removed right after the body is loaded and before the checks, so a
            // failed check leaves no folder behind.
            Directory.Delete(dir, true);
            Assert.Equal(2, parts.OfType<Symbol>().Count());
            var wire = Assert.Single(parts.OfType<SignalWire>());
            // The saved wire starts and ends at the two pins' x positions.
            Assert.Equal((from.SharedPointX, to.SharedPointX), (wire.SharedStartPointX, wire.SharedEndPointX));
            var circle = Assert.Single(parts.OfType<Circle>());
            Assert.Equal((1000000L, 1000000L, 500000L), (circle.SharedPointX, circle.SharedPointY, circle.SharedRadius));
            var arrow = Assert.Single(parts.OfType<Arrow>());
            Assert.Equal((3000000L, 4000000L), (arrow.SharedStartPointX, arrow.SharedEndPointX));
            Assert.Equal("NOTE", Assert.Single(parts.OfType<Text>()).SharedText);
        }
    }
}
