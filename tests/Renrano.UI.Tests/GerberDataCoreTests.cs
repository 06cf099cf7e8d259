using System;
using System.Drawing;
using System.IO;
using Moq;
using Renrano.Data.Gerber;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Manager;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The Gerber view's data core (GerberDataCore) as the main frame creates it for a set of files: what it loads, and the
    /// point calculation the view's mouse commands rest on. The main frame and the drawing document are fakes of their
    /// contracts (screens); the environment, data manager, calculator and command manager are the core's own.
    /// </summary>
    public class GerberDataCoreTests : IDisposable
    {
        private const string DocName = "gerber-view";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "renrano-ui-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Mock<IGerberDrawingDocument> _document = new Mock<IGerberDrawingDocument>();
        private readonly Mock<IRenranoWindow> _window = new Mock<IRenranoWindow>();

        public GerberDataCoreTests()
        {
            Directory.CreateDirectory(_dir);
            // The layer colours come from the colour palette, which the settings load fills with its defaults after reading.
            AbstractConfig.ColorPalette.AfterDeserialize();
            var documents = new Mock<IDocumentManager>();
            documents.Setup(m => m.GetDocument(DocName)).Returns(_document.Object);
            _window.SetupGet(w => w.DocumentManager).Returns(documents.Object);
            _document.SetupGet(d => d.DrawWidth).Returns(800);
            _document.SetupGet(d => d.DrawHeight).Returns(600);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private const string Plot = "%FSLAX24Y24*%\n%MOIN*%\n%ADD10C,0.0100*%\nD10*\nX0Y0D02*\nX10000Y0D01*\nM02*\n";
        private const string Drill = "M48\nINCH\nT01C0.0350\n%\nT01\nX010000Y010000\nM30\n";

        [Fact]
        public void OpeningFilesLoadsPlotsAndDrillsByExtensionAndSkipsTheRest()
        {
            var plot = Write("top.Gerber", Plot);
            var drill = Write("holes.NC", Drill);
            var other = Write("notes.txt", "not a plot");
            var missing = Path.Combine(_dir, "gone.Gerber");

            var core = new GerberDataCore(_window.Object, DocName, new[] { plot, drill, other, missing });

            Assert.Equal(new[] { plot, drill }, new[] { core.DataManager.LayerInfoList[0].FilePath, core.DataManager.LayerInfoList[1].FilePath });
            Assert.Equal(2, core.DataManager.LayerInfoList.Count);
            Assert.False(core.DataManager.LayerInfoList[0].IsExcellonData);
            Assert.True(core.DataManager.LayerInfoList[1].IsExcellonData);
            Assert.Same(core.Environment, core.DataManager.Environment);
            Assert.NotNull(core.CommandManager);
        }

        [Fact]
        public void ThePointerSnapsToTheGridOnlyWhileSnappingIsOn()
        {
            var core = new GerberDataCore(_window.Object, DocName, new string[0]);
            core.Environment.Scale = 1000000.0;   // one pixel = 1,000 units
            core.Environment.SnapStep = 5000;
            // pixel (13, 590) of a 600 px high picture: 13,000 / 10,000 units from the origin
            var mouse = new Point(13, 590);

            core.Environment.SnapMode = GerberEnvironment.GerberSnapMode.Free;
            Assert.Equal(new PointL(13000, 10000), core.GetLogicPoint(mouse));

            core.Environment.SnapMode = GerberEnvironment.GerberSnapMode.Snap;
            Assert.Equal(new PointL(15000, 10000), core.GetLogicPoint(mouse));
        }

        [Fact]
        public void ADragIsMeasuredFromThePointTheLastPressLeft()
        {
            var core = new GerberDataCore(_window.Object, DocName, new string[0]);
            core.Environment.Scale = 1000000.0;
            core.Environment.SnapStep = 5000;
            core.Environment.SnapMode = GerberEnvironment.GerberSnapMode.Snap;
            var press = new Point(10, 590);
            core.Environment.OldMousePoint = press;
            core.Environment.OldOffset = new PointL(0, 0);
            core.Environment.OldScale = core.Environment.Scale;
            core.SetOldPoint(press, new PointL(0, 0), core.Environment.Scale, core.GetLogicPoint(press));

            Assert.Equal(new PointL(20000, -5000), core.GetDxy(new Point(31, 596)));
        }
    }
}
