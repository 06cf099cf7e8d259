using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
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
    /// The mouse on a sheet of a new project as the project manager creates it, licence held, with the part R1 of the net
    /// list tests placed: the pointer commands in the order the sheet's document sends them. The main frame, the sheet's
    /// drawing document (its view and the pick under the pointer) and the dialog factory are fakes of their contracts
    /// (screens).
    /// </summary>
    public partial class SchematicSheetTests
    {
        /// <summary>The sheet with R1 placed at (200, 300) of a view 600 pixels high, one pixel 10,000 units.</summary>
        private static IDataCore MouseSheet(Mock<IFactory> dialogs, out Symbol r1)
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // The drawing settings' constructor reads the Windows user's registry, which Mono lacks (as in the pad tests);
            // dragging is allowed, as that constructor sets it.
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            AbstractConfig.DrawSettingConfig.IsAllowDragObject = true;
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            var manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
            sheet.CommandManager.Commands.MoveObject.Exucecute(r1.ID, 2000000 - r1.SharedPointX, 3000000 - r1.SharedPointY);
            // The select tool: nothing selected (the placing selected the part).
            sheet.CommandManager.Commands.Select.Exucecute();
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            Point Screen(PointL p) => new Point((int)(p.X / 10000), 600 - (int)(p.Y / 10000));
            document.Setup(d => d.GetDu2ScreenPoint(It.IsAny<PointL>())).Returns((PointL p) => Screen(p));
            // The pick under the pointer: the parts placed within 10 pixels of it.
            document.Setup(d => d.GetPicIDs(It.IsAny<SchematicEnvironment>(), It.IsAny<DataManager>(), It.IsAny<TempDataManager>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<bool>()))
                .Returns((SchematicEnvironment e, DataManager dm, TempDataManager t, int x, int y, bool pins) => sheet.DataManager.Objects.GetObjects<Symbol>()
                    .Where(s => { var at = Screen(new PointL(s.SharedPointX, s.SharedPointY)); return Math.Abs(at.X - x) <= 10 && Math.Abs(at.Y - y) <= 10; })
                    .Select(s => s.ID).ToList());
            Mock.Get(window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            // No grid snap while pointing; a move's start snaps to the snap step, here 10 pixels.
            sheet.SchematicEnvironment.SnapEnabled = false;
            sheet.SchematicEnvironment.SnapStep = 100000;
            return sheet;
        }

        [Fact]
        public void ASelectedPartDraggedAndDroppedMovesByThePointersWay()
        {
            var sheet = MouseSheet(new Mock<IFactory>(), out var r1);
            var commands = sheet.CommandManager.Commands;
            // A click on R1 selects it.
            commands.MouseMove.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.LeftMouseUp.Exucecute(200, 300);

            // Pressed on R1, dragged by (+50, +30) pixels, released, and pressed there to drop it.
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.MouseMove.Exucecute(210, 306);
            commands.MouseMove.Exucecute(250, 330);
            commands.LeftMouseUp.Exucecute(250, 330);
            commands.LeftMouseDown.Exucecute(250, 330);
            commands.LeftMouseUp.Exucecute(250, 330);

            var part = sheet.DataManager.Objects[r1.ID];
            Assert.Equal((2500000L, 2700000L), (part.SharedPointX, part.SharedPointY));
        }

        [Fact]
        public void ADoubleClickOnAPlacedPartOpensItsEditDialog()
        {
            var dialogs = new Mock<IFactory>();
            var sheet = MouseSheet(dialogs, out var r1);
            dialogs.Setup(f => f.CreateEditLibraryDialog(sheet, It.IsAny<Symbol>())).Returns(new Mock<IEditLibraryDialog> { DefaultValue = DefaultValue.Mock }.Object);
            var commands = sheet.CommandManager.Commands;

            // A double click on R1: press, release, press, the double click, release.
            commands.MouseMove.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.LeftMouseUp.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.DoubleClick.Exucecute();
            commands.LeftMouseUp.Exucecute(200, 300);

            dialogs.Verify(f => f.CreateEditLibraryDialog(sheet, (Symbol)sheet.DataManager.Objects[r1.ID]), Times.Once);
        }
    }
}
