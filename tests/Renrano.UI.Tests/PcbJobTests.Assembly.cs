using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Type;
using Xunit;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's assembly and exchange files as the project's batch export makes them (063's ExportOptionGetter2
    /// hands each board type to its 062 option getter, then Expoter writes it): R1 and R2 with pads 1 and 2 on the
    /// nets read in, R2 flipped to the bottom, R1 turned a quarter, and an outline. The progress window (a screen)
    /// is a fake that runs the work; the IDF writer is 089's, as its factory makes it.
    /// </summary>
    public partial class PcbJobTests
    {
        private sealed class Worker : IProgressWorker
        {
            private readonly Action _work;
            public Worker(Action work) => _work = work;
            public void Run() => _work();
            public void Dispose() { }
        }

        private void PlaceForAssembly()
        {
            ImportNetList("N3;  R1.2 R2.1", "N4;  R1.1 R2.2");
            AddSilk("inst-r1", "inst-r2");
            var r2 = Footprint("inst-r2");
            r2.Path = new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.foot_prints, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null).Path;
            r2.TopFootprints.AssignFootprint(r2.Path.PathToPath());
            r2.SetActiveFootprintPath(r2.Path.PathToPath(), null);
            var commands = _board.CommandManager.Commands;
            Select("inst-r2");
            commands.MirrorSelectedObjects.Exucecute();
            _board.TempDataManager.Clear();
            Select("inst-r1");
            commands.RotateSelectedObjects.Exucecute();
            _board.TempDataManager.Clear();
            commands.AddRectangle.Exucecute(60 * mm, 40 * mm, 10 * mm, 10 * mm, 0, false, LineType.Solid, mm / 10, 0, 0, PCBLayerType.Board);
            var ui = new Mock<Renrano.Interface.UI.IFactory> { DefaultValue = DefaultValue.Mock };
            ui.Setup(f => f.CreateProgressWorker(It.IsAny<Action>(), It.IsAny<IProgressObservable>())).Returns<Action, IProgressObservable>((work, o) => new Worker(work));
            ui.Setup(f => f.CreateExpotableIDF()).Returns(() => new Renrano.UI.Dialog.IDFExportWrapper());
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<Renrano.Interface.UI.IFactory>()).Returns(ui.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
        }

        private string[] Export(ExportFileType type, IExportOption option)
        {
            var result = new Expoter().Export(type, option, _board);
            Assert.True(result.IsValid);
            return result.ExportFiles.Cast<ValidExportFile>().Select(f => f.ExportPath).ToArray();
        }

        private static string[] Fields(string line) => line.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);

        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        [Fact]
        public void ThePartListsGiveEachPartsPointSideAndTurn()
        {
            PlaceForAssembly();
            var coordinates = new ExportPcbPartCoordinateSetting();
            coordinates.CreateDefaultSetting();
            var places = new ExportPcbPartPlaceInfoSetting();

            var listed = Export(ExportFileType.PcbPartCoodinate, new ExportPartCoordinateOptionGetter(_board).GetOption(_dir, coordinates)).Single();
            var placed = Export(ExportFileType.PcbPartPlaceInfo, new ExportPartPlaceInfoOptionGetter(_board).GetOption(_dir, places)).Single();

            // The part list (a text table by default): top parts first, each at its pads' centre, with its angle and side.
            Assert.Equal("Job_PartCoordinate.txt", Path.GetFileName(listed));
            var rows = File.ReadAllLines(listed).Skip(3).Where(l => l.Length > 0).Select(Fields).ToList();
            Assert.Equal(new[] { ("R1", 20.0, 21.0, 90.0), ("R2", 29.0, 20.0, 0.0) }, rows.Select(r => (r[0], Number(r[1]), Number(r[2]), Math.Round(Number(r[3]), 3))));
            Assert.NotEqual(rows[0][4], rows[1][4]);
            // The placement file (unit line, then a line per part): each footprint's point, angle and side.
            var parts = File.ReadAllLines(placed).Skip(1).Select(Fields).ToList();
            Assert.Equal(new[] { ("R1", 20.0, 20.0, 90.0), ("R2", 30.0, 20.0, 0.0) }, parts.Select(r => (r[0], Number(r[1]), Number(r[2]), Math.Round(Number(r[3]), 3))));
            Assert.NotEqual(parts[0][4], parts[1][4]);
        }

        [Fact]
        public void TheIdfBoardFilePlacesTheFlippedPartOnTheBottomAndItsLibraryFileIsALibrary()
        {
            PlaceForAssembly();
            var setting = new ExportPcbIDFSetting();
            setting.CreateDefaultSetting();
            // The option as ExportIDFOptionOptionGetter makes it (it reaches the WPF dispatcher first, which Mono lacks).
            var path = Path.Combine(_dir, new ExportIDFOptionOptionGetter(_board).GetFileName(new PcbDocumentContext(_board), setting));

            var files = Export(ExportFileType.PcbIDF, new ExportPcbIDFOption(path, setting));

            // The board file's placement: a name line, then point, offset, angle, side and state per part.
            var board = File.ReadAllLines(files[0]);
            var placement = board.SkipWhile(l => l != ".COMPONENT_PLACEMENT").Skip(1).TakeWhile(l => !l.StartsWith(".END")).ToList();
            Assert.Equal(new[] { ("R1", 20.0, 20.0, "TOP"), ("R2", 30.0, 20.0, "BOTTOM") },
                Enumerable.Range(0, 2).Select(i => (Fields(placement[2 * i]).Last(), Number(Fields(placement[2 * i + 1])[0]), Number(Fields(placement[2 * i + 1])[1]), Fields(placement[2 * i + 1])[4])));
            Assert.Equal(90, Number(Fields(placement[1])[3]), 3);
            Assert.StartsWith("LIBRARY_FILE 3.0 ", File.ReadAllLines(files[1])[1]);
        }

        [Fact]
        public void TheDsnPlacesEachPartAtItsPointSideAndTurnWithItsPinsAboutIt()
        {
            PlaceForAssembly();

            var lines = File.ReadAllLines(Export(ExportFileType.PcbDSN, new ExportDsnOptionOptionGetter(_board).GetOption(_dir, new ExportPcbDsnSetting())).Single())
                .Select(l => l.Trim()).ToList();

            Assert.Contains("(boundary (rect pcb 10 10 70 50))", lines);
            Assert.Contains("(component \"R1\" (place \"R1\" 20 20 front 90))", lines);
            Assert.Contains("(component \"R2\" (place \"R2\" 30 20 back 0))", lines);
            // Both images hold pin 1 on the point and pin 2 2 mm along, as the part lies unturned on the front.
            foreach (var part in new[] { "R1", "R2" })
                Assert.Equal(new[] { "(pin \"P_0.5x0.5\" \"1\" 0 0)", "(pin \"P_0.5x0.5\" \"2\" 2 0)" },
                    lines.SkipWhile(l => l != "(image \"" + part + "\"").Skip(1).TakeWhile(l => l != ")"));
        }
        [Fact]
        public void TheReverseNetListJoinsThePadsTheCopperJoins()
        {
            PlaceForAssembly();
            // N3 routed: a top track from R1.2 to a via, a bottom track from the via to R2.1 (R2 is on the bottom). N4 is not.
            var commands = _board.CommandManager.Commands;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N3", 30 * mm, 22 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, mm / 2, 0, 0, true);
            }
            commands.AddRoute.Exucecute(-1, "N3", 20 * mm, 22 * mm, 30 * mm, 22 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N3", 30 * mm, 22 * mm, 30 * mm, 20 * mm, mm / 5, LineCapType.Circle, 255);
            var setting = new ExportPcbReverseNetListSetting();
            setting.CreateDefaultSetting();
            // The board's own net names kept (generated names are sorted by hidden patterns that tell them apart no more).
            setting.NetListSetting.IsUseFixNet = true;

            var lines = File.ReadAllLines(Export(ExportFileType.PcbReverseNetList, new ExportReverseNetListOptionGetter(_board).GetOption(_dir, setting)).Single());

            Assert.Equal(new[] { "N3;  R1.2 R2.1", "N4;  R1.1", "N4_1;  R2.2" }, lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END"));
        }
    }
}
