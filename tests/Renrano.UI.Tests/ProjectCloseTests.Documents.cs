/*
 * Checks that the main frame's close-all, close-by-path and switch-next commands reach the right
 * fake. Each command string gets the [MRU] prefix and is sent through the command manager, and
 * Send must report true. Every test calls MainFrame first, which wires the window fake and the
 * document manager fake into a new command manager. Each test then verifies which fake member the
 * command called, and how many times.
 */
using System.Linq;
using Moq;
using Renrano.Command.MainFrame;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The main frame's document jobs through its command manager, sent as the main frame's facade writes them (the
    /// main header's hidden name carries the [MRU] mark its #&lt;id&gt; mark here lacks). The window and its open
    /// documents are screens: fakes of their contracts.
    /// </summary>
    public partial class ProjectCloseTests
    {
        /// <summary>
        /// With DefaultValue.Mock, members without a setup return further mocks instead of null.
        /// Anything the command manager reads from the window without a setup still yields an
        /// object.
        /// </summary>
        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
        /// <summary>
        /// This is a loose mock with empty defaults, so a GetDocument call without a matching setup
        /// returns null.
        /// </summary>
        private readonly Mock<IDocumentManager> _documents = new Mock<IDocumentManager>();

        private MainFrameCommandManager MainFrame()
        {
            // LimitState is static and shared by every test, so it is reset here before each
            // manager is built.
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            _window.SetupGet(w => w.Projects).Returns(new RaiseEventDictionary<IProjectKey, IProjectManager>());
            // As<IRenranoService> adds that interface to the same window mock. Once the window is
            // cast to the service, it hands out the document manager fake that the tests verify.
            _window.As<IRenranoService>().SetupGet(w => w.DocumentManager).Returns(_documents.Object);
            return new MainFrameCommandManager(_window.Object);
        }

        [Fact]
        public void ClosingAllDocumentsClosesEveryOpenDocument()
        {
            var main = MainFrame();

            // The command string is built by the command itself, and only the prefix is added
            // here.
            Assert.True(main.Send("[MRU]" + main.Commands.CloseAll.GetCommandString()));

            _documents.Verify(d => d.CloseAllDocuments(), Times.Once);
        }

        [Fact]
        public void ClosingASheetsDocumentByItsPathClosesThatDocument()
        {
            var main = MainFrame();
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "First");
            var manager = ManagerFactory.Instance.CreateProjectManager(_window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var path = manager.Sheets.Single().DocumentPath;
            var view = new Mock<IDocument>().Object;
            // GetDocument is set up only for this sheet's path. The close command reaches
            // CloseDocument with this view only if it resolved exactly that path.
            _documents.Setup(d => d.GetDocument(path)).Returns(view);

            Assert.True(main.Send("[MRU]" + main.Commands.Close.GetCommandString(path)));

            _documents.Verify(d => d.CloseDocument(view), Times.Once);
            // This guards against a single close falling through to closing everything.
            _documents.Verify(d => d.CloseAllDocuments(), Times.Never);
        }

        [Fact]
        public void SwitchingToTheNextDocumentAsksTheWindowToSwitchForward()
        {
            var main = MainFrame();

            Assert.True(main.Send("[MRU]" + main.Commands.SwitchNextDirection.GetCommandString()));

            // The switch is asked of the window itself, not of the document manager.
            _window.Verify(w => w.SwitchDocument(SwitchDirection.Next), Times.Once);
        }
    }
}
