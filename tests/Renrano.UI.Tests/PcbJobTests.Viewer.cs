using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.MainFrame;
using Renrano.Data.Gerber;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        // What the board's Gerber export does once the user chooses to see the files (062 ExportGerberCommand.Show): the
        // main frame's new Gerber view, then each file added through the view's commands. The written plots' header
        // lines are hidden-table marks here, so a plot of the same track is written by hand.
        [Fact]
        public void TheMainFramesNewGerberViewLoadsAPlotWithItsTrack()
        {
            // The layer colours come from the colour palette, which the settings load fills with its defaults.
            AbstractConfig.ColorPalette.AfterDeserialize();
            Directory.CreateDirectory(_dir);
            var plot = Path.Combine(_dir, "top.gbr");
            File.WriteAllText(plot, "%FSLAX34Y34*%\n%MOMM*%\n%ADD10C,0.2000*%\nD10*\nX0Y100000D02*\nX100000D01*\nM02*\n");
            var window = Mock.Get(_board.ParentWindow);
            var documents = new Mock<IDocumentFactory> { DefaultValue = DefaultValue.Mock };
            IGerberDataCore view = null;
            documents.Setup(f => f.CreateGerberDocument(window.Object, It.IsAny<IGerberDataCore>()))
                .Returns<IRenranoWindow, IGerberDataCore>((w, core) => { view = core; return new Mock<IGerberDrawingDocument>().Object; });
            window.SetupGet(w => w.ManagerFactory).Returns(ManagerFactory.Instance);
            window.SetupGet(w => w.DocumentFactory).Returns(documents.Object);
            var main = new MainFrameCommandManager(window.Object);

            Assert.True(main.Send("[MRU]" + main.Commands.CreateGerber.GetCommandString()));
            Assert.NotNull(view);
            view.CommandManager.Commands.AddGerberFile.Exucecute(plot);

            // The track: 0.2 mm wide, from (0, 10) to (10, 10) mm.
            var track = Assert.IsType<Line>(GerberPaser.ToPCBData((GerberDataManager)view.DataManager, plot, 1, "Electric").Single());
            Assert.Equal(mm / 5, track.SharedLineThickness);
            Assert.Equal(new[] { 0, 10 * mm, 10 * mm, 10 * mm }, new[] { track.GetStartPoint().X, track.GetStartPoint().Y, track.GetEndPoint().X, track.GetEndPoint().Y });
        }
    }
}
