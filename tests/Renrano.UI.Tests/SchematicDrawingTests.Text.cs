/*
 * Checks that the text tool shows its dialog, which the faked factory answers with OK and a "NOTE"
 * preview, and that one press places the text where clicked. The module is initialized with a
 * container that resolves only the dialog factory mock; other resolves get mocks. The sheet gets
 * the same 800 by 600 fake view at scale 1e5 with snap off that PlacingSheet sets up.
 */
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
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
        public void ATextOfTheTextToolsDialogIsPlacedWhereClicked()
        {
            // The sheet and its view as in the polygon test; the text dialog (a screen) is a fake that answers OK.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // GetUninitializedObject makes the draw setting config without running a constructor,
            // so its fields hold their defaults.
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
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
            var dialog = new Mock<ITextDialog> { DefaultValue = DefaultValue.Mock };
            // ShowDialog returning true stands for the dialog's OK. The preview's text, "NOTE", is
            // what the placed text is checked against.
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.PreviewObject).Returns(new Text("NOTE", "Arial", 1000000, 0, false, false, false, false, 0, 0, 0, Align.LeftBottom));
            // The setup matches only this sheet, so the text tool's request for a dialog gets the
            // fake.
            dialogs.Setup(f => f.CreateTextDialog(sheet)).Returns(dialog.Object);

            // The text tool: its dialog's OK, the pointer to (100, 500) and a click there.
            var commands = sheet.CommandManager.Commands;
            // Choosing the tool shows the dialog first, before any press.
            commands.Text.Exucecute();
            commands.MouseMove.Exucecute(100, 500);
            commands.LeftMouseDown.Exucecute(100, 500);

            var text = Assert.Single(sheet.DataManager.Objects.GetObjects<Text>());
            // The press at (100, 500) maps to (1000000, 1000000), and the text is anchored there
            // with the dialog's "NOTE".
            Assert.Equal(("NOTE", 1000000L, 1000000L), (text.SharedText, text.PointX, text.PointY));
        }
    }
}
