using System;
using System.Collections.Generic;
using Moq;
using Renrano.Command.MainFrame;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.Command.MainFrame.Tests
{
    /// <summary>
    /// The main frame's jobs through the main frame's command manager, as its menus and scripts reach it
    /// (MainFrameCommandManager.Send: a script of the main header and a registered command key), on a main window whose
    /// projects and documents are fakes of their contracts. The licence state is the one the program starts in, but for
    /// the refusal over the limit. The keys of the commands are the marks of the main frame's
    /// encoded string table ("#id"), as the program's own table stand-in answers them.
    /// </summary>
    public class MainFrameCommandJobTests
    {
        // The main header and the key of OpenDocumentOperation.
        private const string Main = "[MRU]#37066";
        private const string OpenDocument = "#30648";

        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow>();
        private readonly Mock<IDocumentManager> _documents = new Mock<IDocumentManager>();
        private readonly Mock<IDocumentFactory> _factory = new Mock<IDocumentFactory>();
        private readonly Mock<IProjectManager> _project = new Mock<IProjectManager>();
        private readonly Mock<IDataCore> _sheet = new Mock<IDataCore>();
        private readonly Mock<ISchDrawingDocument> _sheetView = new Mock<ISchDrawingDocument>();
        private readonly MainFrameCommandManager _manager;

        public MainFrameCommandJobTests()
        {
            _window.As<IRenranoService>().SetupGet(w => w.DocumentManager).Returns(_documents.Object);
            _window.SetupGet(w => w.DocumentFactory).Returns(_factory.Object);
            _window.Setup(w => w.FindProject("Board1")).Returns(_project.Object);
            _project.Setup(p => p.GetCore("Sheet1")).Returns(_sheet.Object);
            _sheet.SetupGet(s => s.DocumentPath).Returns("proj/Sheet1.sch");
            _sheet.SetupGet(s => s.DocumentName).Returns("Sheet1");
            _sheet.SetupGet(s => s.AllDeviceCores).Returns(new Dictionary<string, IDeviceDataCore>());
            _factory.Setup(f => f.CreateSchematicDocument(_window.Object, _sheet.Object)).Returns(_sheetView.Object);
            _sheetView.SetupProperty(d => d.DrawingState);
            _sheetView.SetupProperty(d => d.ActionAfterDocumentCreation);
            _documents.Setup(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>())).Returns(true);
            _manager = new MainFrameCommandManager(_window.Object);
        }

        [Fact]
        public void ASheetIsOpenedAtAnObject()
        {
            Assert.Equal(ApplicationRole.LimitStateType.CommunityLimit, ApplicationRole.LimitState);

            Assert.True(_manager.Send($"{Main}.{OpenDocument}", "Board1", "Sheet1", 42));

            // The sheet had no open view: one is made from its data and added under the sheet's path, and it pans to the
            // object once its view exists.
            _documents.Verify(d => d.AddDocument(_sheetView.Object, "proj/Sheet1.sch"), Times.Once);
            Assert.Equal(DrawingStates.Default, _sheetView.Object.DrawingState);
            Assert.NotNull(_sheetView.Object.ActionAfterDocumentCreation);
        }

        [Fact]
        public void NothingIsOpenedForAnUnknownProjectOrADocumentThatIsNoSheetOrBoard()
        {
            _project.Setup(p => p.GetCore("Notes")).Returns("not a sheet");

            Assert.True(_manager.Send($"{Main}.{OpenDocument}", "Unknown", "Sheet1", 42));
            Assert.True(_manager.Send($"{Main}.{OpenDocument}", "Board1", "Notes", 42));
            // Two arguments are no form of the command.
            Assert.True(_manager.Send($"{Main}.{OpenDocument}", "Board1", "Sheet1"));

            _documents.Verify(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>()), Times.Never);
        }

        [Fact]
        public void ScriptsOfAnotherHeaderOrAnUnknownKeyRunNothing()
        {
            Assert.True(_manager.Send($"[MRU]#37106.{OpenDocument}", "Board1", "Sheet1", 42));
            Assert.True(_manager.Send($"{Main}.#99999", "Board1", "Sheet1", 42));
            // A script with an opening and no closing parenthesis is not parsed at all.
            Assert.False(_manager.Send($"{Main}.{OpenDocument}(\"Board1\""));

            _documents.Verify(d => d.AddDocument(It.IsAny<IDocument>(), It.IsAny<string>()), Times.Never);
        }

        [Fact]
        public void ThePollExImportIsReachedAndRefusedOverTheLimit()
        {
            // The key MainFrameCommands sends for the PollEx import finds its command (an unknown key is parsed and runs
            // nothing, which Send reports as true); over the limit (the state the limit observer sets there) it is
            // refused before it runs and asks the window for nothing.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
            try
            {
                Assert.False(_manager.Send($"{Main}.ImportPollEx"));
            }
            finally
            {
                ApplicationRole.LimitState = ApplicationRole.LimitStateType.CommunityLimit;
            }

            _window.VerifyGet(w => w.ManagerFactory, Times.Never);
            _window.VerifyGet(w => w.Projects, Times.Never);
        }
    }
}
