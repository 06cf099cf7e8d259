using System;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.MainFrame;
using Renrano.Data.Gerber;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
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
        // lines are hidden-table marks here, so a plot of a track and a pad is written by hand.
        [Fact]
        public void TheMainFramesNewGerberViewLoadsAPlotWithItsTrackAndPad()
        {
            // The layer colours come from the colour palette, which the settings load fills with its defaults.
            AbstractConfig.ColorPalette.AfterDeserialize();
            Directory.CreateDirectory(_dir);
            var plot = Path.Combine(_dir, "top.gbr");
            File.WriteAllText(plot, "%FSLAX34Y34*%\n%MOMM*%\n%ADD10C,0.2000*%\n%ADD11R,1.0000X0.5000*%\nD10*\nX0Y100000D02*\nX100000D01*\nD11*\nX50000Y50000D03*\nM02*\n");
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

            // The track: 0.2 mm wide, from (0, 10) to (10, 10) mm; the pad: its 1 x 0.5 mm aperture flashed at (5, 5) mm.
            var shapes = GerberPaser.ToPCBData((GerberDataManager)view.DataManager, plot, 1, "Electric");
            Assert.Equal(2, shapes.Count);
            var track = Assert.IsType<Line>(shapes[0]);
            Assert.Equal(mm / 5, track.SharedLineThickness);
            Assert.Equal(new[] { 0, 10 * mm, 10 * mm, 10 * mm }, new[] { track.GetStartPoint().X, track.GetStartPoint().Y, track.GetEndPoint().X, track.GetEndPoint().Y });
            var pad = Assert.IsType<Polygon>(shapes[1]).GetArea();
            Assert.Equal(new[] { 9 * mm / 2, 19 * mm / 4, mm, mm / 2 }, new[] { pad.X, pad.Y, pad.Width, pad.Height });
        }

        // The user asks to see the exported files but no Gerber view came up (the main frame made none): the export has
        // still succeeded, so no failure is reported. The viewer question's answer, WPF's MessageBoxResult (a type the
        // tests are not built against), is Yes (6) by reflection.
        [Fact]
        public void TheGerberExportAskedToShowTheFilesWithoutAGerberViewReportsNoFailure()
        {
            Directory.CreateDirectory(_dir);
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var answer = typeof(IFactory).GetMethod(nameof(IFactory.MessageDialog_Show), new[] { typeof(string), typeof(MessageDialog_CaptionType) }).ReturnType;
            typeof(Mock).GetMethod(nameof(Mock.SetReturnsDefault)).MakeGenericMethod(answer).Invoke(dialogs, new[] { Enum.ToObject(answer, 6) });
            Mock.Get(_board.ParentWindow).SetupGet(w => w.CurrentGerberDataCore).Returns((IGerberDataCore)null);

            Assert.True(_board.CommandManager.Commands.ExportGerber.Exucecute(_dir, true).IsOprated);

            Assert.DoesNotContain(dialogs.Invocations, i => i.Method.Name == "MessageDialog_Show" && i.Arguments.Contains(MessageDialog_CaptionType.Failed));
        }
    }
}
