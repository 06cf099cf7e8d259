using Moq;
using Renrano.Command.Gerber;
using Renrano.Data.Gerber;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Xunit;

namespace Renrano.Command.Gerber.Tests
{
    /// <summary>
    /// The Gerber view's commands, sent as scripts through the command manager the view holds (GerberCommandManager:
    /// analyser, mode manager, resolver, registered commands), on a view whose window and document are fakes of their
    /// contracts and whose environment is the real one.
    /// </summary>
    public class GerberCommandTests
    {
        private readonly GerberEnvironment _env = new GerberEnvironment();
        private readonly Mock<IGerberDrawingDocument> _document = new Mock<IGerberDrawingDocument>();
        private readonly GerberCommandManager _manager;

        public GerberCommandTests()
        {
            var window = new Mock<IGerberDataCore>();
            window.SetupGet(w => w.Environment).Returns(_env);
            window.SetupGet(w => w.ActiveDocument).Returns(_document.Object);
            _document.SetupGet(d => d.DrawWidth).Returns(800);
            _document.SetupGet(d => d.DrawHeight).Returns(600);
            _manager = new GerberCommandManager(window.Object);
            window.SetupGet(w => w.CommandManager).Returns(_manager);
        }

        [Fact]
        public void SettingTheScreenOffsetMovesTheViewAndTheDocument()
        {
            _manager.Send("SETSCREENOFFSET(100,200,2.5)");

            Assert.Equal(100, _env.OffsetX);
            Assert.Equal(200, _env.OffsetY);
            Assert.Equal(2.5, _env.Scale);
            Assert.Equal(2.5, _env.OldScale);
            _document.Verify(d => d.SetOffset(100, 200));
            _document.Verify(d => d.SetScale(2.5));
        }

        [Fact]
        public void TheViewsOwnCommandsReachTheRegisteredCommand()
        {
            // What the view's buttons and API call: the command manager's commands find their command by its table key.
            _manager.Commands.SetScreenOffset.Exucecute(-40, 70, 1.5);

            Assert.Equal(-40, _env.OffsetX);
            Assert.Equal(70, _env.OffsetY);
            Assert.Equal(1.5, _env.Scale);
        }

        [Fact]
        public void ZoomingAboutAPointKeepsTheDrawingPointUnderIt()
        {
            _env.Scale = 3.0;
            _env.OffsetX = 5000;
            _env.OffsetY = -7000;
            double LogicX(double scale, long offset) => 400 * 1e9 / scale + offset;
            double LogicY(double scale, long offset) => (600 - 150) * 1e9 / scale - offset;
            double beforeX = LogicX(_env.Scale, _env.OffsetX), beforeY = LogicY(_env.Scale, _env.OffsetY);

            _manager.Send("SETSCREENS(400,150,2,true)");

            Assert.Equal(Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(2), _env.Scale, 6);
            Assert.InRange(LogicX(_env.Scale, _env.OffsetX) - beforeX, -1, 1);
            Assert.InRange(LogicY(_env.Scale, _env.OffsetY) - beforeY, -1, 1);
            _document.Verify(d => d.SetOffset(_env.OffsetX, _env.OffsetY));
        }

        [Theory]
        [InlineData("SETSCREENOFFSET(100,200)")]      // a parameter short
        [InlineData("SETSCREENOFFSET(100,x,2.5)")]    // a parameter that doesn't convert
        [InlineData("NOSUCHCOMMAND(100,200,2.5)")]    // a name nothing registers: the command that does nothing
        public void ScriptsThatDoNotFitChangeNothing(string script)
        {
            _env.Scale = 3.0;
            _env.OffsetX = 5;

            _manager.Send(script);

            Assert.Equal(3.0, _env.Scale);
            Assert.Equal(5, _env.OffsetX);
            _document.Verify(d => d.SetOffset(It.IsAny<long>(), It.IsAny<long>()), Times.Never);
        }

        [Fact]
        public void ScalingAboutTheCentreWithNoDocumentChangesNothing()
        {
            var window = new Mock<IGerberDataCore>();
            window.SetupGet(w => w.Environment).Returns(_env);
            var manager = new GerberCommandManager(window.Object);
            window.SetupGet(w => w.CommandManager).Returns(manager);
            _env.Scale = 3.0;

            manager.Send("SETSCREENS(2,true)");

            Assert.Equal(3.0, _env.Scale);
        }
    }
}
