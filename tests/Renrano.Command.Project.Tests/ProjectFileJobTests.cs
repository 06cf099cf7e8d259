using System;
using System.IO;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.Command.Project.Tests
{
    /// <summary>
    /// Adding a file to a project, through the project's command manager as the main frame's scripts reach it
    /// (IProjectManager.Send hands the script to ProjectCommandManager, which finds the command by its key, asks the
    /// licence gate, then runs the command's Execute8 on the parsed script), on a project whose manager and window are
    /// fakes of their contracts and whose file is made in a temp folder. The tests begin behind the licence gate: they set
    /// the state that the limit observer sets when a licence is held (nothing here passes the check).
    /// </summary>
    public class ProjectFileJobTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "h063-" + Guid.NewGuid().ToString("N"));
        private readonly Mock<IProjectManager> _project = new Mock<IProjectManager>() { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IProjectWindow> _projectWindow = new Mock<IProjectWindow>();
        // The dialogs are screens: the program's module hands the commands a fake of their factory.
        private static readonly Mock<Renrano.Interface.UI.Dialog.IFactory> _dialogs = new Mock<Renrano.Interface.UI.Dialog.IFactory>() { DefaultValue = DefaultValue.Mock };

        private readonly ProjectCommandManager _manager;
        private readonly string _file;

        static ProjectFileJobTests()
        {
            var container = new Mock<IContainerProvider>() { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<Renrano.Interface.UI.Dialog.IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        public ProjectFileJobTests()
        {
            _dialogs.Invocations.Clear();
            Directory.CreateDirectory(_folder);
            _file = Path.Combine(_folder, "notes.txt");
            File.WriteAllText(_file, "board notes");
            var frame = new Mock<IRenranoWindow>() { DefaultValue = DefaultValue.Mock };
            frame.SetupGet(w => w.ProjectWindow).Returns(_projectWindow.Object);
            _project.SetupGet(p => p.ParentWindow).Returns(frame.Object);
            _project.SetupGet(p => p.ProjectPath).Returns(Path.Combine(_folder, "board.qprj"));
            _manager = new ProjectCommandManager(_project.Object);
        }

        public void Dispose() => Directory.Delete(_folder, true);

        // A script of the form header.key(parameters); the project's manager reads only the key.
        private static string Script(string key, params object[] parameters)
            => "project." + key + "(" + CommandAnalyzer.Escape(parameters) + ")";

        [Fact]
        public void AFileIsAddedWhileALicenceIsHeld()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            _project.Setup(p => p.AddFileAs(_file, "notes.txt", true)).Returns("notes.txt");

            var added = _manager.Send(Script(AddFileCommand.GetInstance().ToString(), "", _file));

            Assert.True(added);
            _project.Verify(p => p.AddFileAs(_file, "notes.txt", true), Times.Once);
            _projectWindow.Verify(w => w.Refresh(), Times.Once);
        }

        [Fact]
        public void ABatchPrintThatSucceedsShowsNoError()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            _dialogs.Setup(d => d.BatchPrint_execute(_project.Object, _folder, 0)).Returns(true);

            Assert.True(_manager.Send(Script(BatchPrintCommand.Instance().ToString(), _folder, 0)));
            Assert.DoesNotContain(_dialogs.Invocations, i => i.Method.Name == "MessageDialog_Show");
        }

        [Fact]
        public void AScriptWithAKeyNoCommandHasRunsNothing()
        {
            // The parser's own result is returned for a key that is not registered.
            Assert.True(_manager.Send(Script("NOSUCHCOMMAND", "", _file)));
            _project.Verify(p => p.AddFileAs(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<bool>()), Times.Never);
        }
    }
}
