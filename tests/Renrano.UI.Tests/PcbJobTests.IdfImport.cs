using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Command.MainFrame.IDF;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Type;
using Renrano.UI.Factory;
using Pair = Renrano.Utility.Pair<double, System.Drawing.Color>;
using Xunit;
using DummyNet = Renrano.Command.PCB.DetailCommand.DummyNet;
using Line = Renrano.Data.PCB.Line;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's IDF import as 061's ImportPcbIdfCommand runs it for the main frame's IMPORTIDFFILE script once its
    /// file dialog (a screen) has given the board file and its import dialog the options: the board exported as
    /// PcbJobTests.Assembly exports it, its parts then moved, turned and flipped, and the pair read back into it; and
    /// the viewer's import (ImportViewerIdfCommand), which builds the parts from the library file.
    /// </summary>
    public partial class PcbJobTests
    {
        /// <summary>The IDF pair of the assembly board; the library file is written where the import looks for it.</summary>
        private string ExportIdf()
        {
            PlaceForAssembly();
            // R1 off the whole millimetre and R2 turned too (to 270 as it lies flipped), so that a fraction and a bottom
            // part's angle are written.
            _board.CommandManager.Commands.SetPoint.Exucecute(Footprint("inst-r1").ID, 20 * mm + mm / 2, 20 * mm + mm / 4);
            Select("inst-r2");
            _board.CommandManager.Commands.RotateSelectedObjects.Exucecute();
            _board.TempDataManager.Clear();
            var setting = new ExportPcbIDFSetting();
            setting.CreateDefaultSetting();
            var files = Export(ExportFileType.PcbIDF, new ExportPcbIDFOption(Path.Combine(_dir, new ExportIDFOptionOptionGetter(_board).GetFileName(new PcbDocumentContext(_board), setting)), setting));
            Assert.Equal(files[1], IDFUtility.SearchLibFilePath(files[0]));
            // The board header's record and the outline's key line are written from hidden strings, which the stand-in
            // leaves as marks: they are put as IDF 3.0 writes them.
            var lines = File.ReadAllLines(files[0]);
            lines[1] = "BOARD_FILE 3.0 \"Job\" 2026/01/01 00:00:00 1";
            lines[Array.IndexOf(lines, ".END_HEADER") + 1] = ".BOARD_OUTLINE ECAD";
            File.WriteAllLines(files[0], lines);
            return files[0];
        }

        /// <summary>What ImportPcbIdfCommand.ExecuteImport does with the board file and the dialog's options.</summary>
        private bool ImportIdf(string path)
        {
            var importer = new IDFImporter(_board, new IDFParameter { Version = IDFVersionType.IDF_30, Mode = IDFImportType.IMPORT_PCB_MODE, BoardOutline = true, MoveParts = true, DrillHole = true });
            bool result;
            using (_board.CreateSection_SheetMultiEntryCommand())
            using (UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats())
            {
                using (_board.NetMap.CreateSection_LazyOptimizeRouteObject())
                using (DummyNet.Section.CreateSectionLazyNetMerge(_board))
                    (result, _, _) = importer.Execute(path);
                OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(_board);
                UpdateRatsCommand.Instance.UpdateAllRats(_board);
            }
            return result;
        }

        private (long, long, double, bool) Placement(string instance)
        {
            var part = Footprint(instance);
            return (part.SharedPointX, part.SharedPointY, Math.Round(part.SharedAngle / 1e9, 3), part.SharedMirror);
        }

        [Fact]
        public void TheIdfImportPutsTheMovedPartsBackAndDrawsTheBoardOutline()
        {
            var path = ExportIdf();
            var commands = _board.CommandManager.Commands;
            commands.SetPoint.Exucecute(Footprint("inst-r1").ID, 50 * mm, 45 * mm);
            foreach (var (part, change) in new[] { ("inst-r1", (Action)(() => commands.RotateSelectedObjects.Exucecute())), ("inst-r2", () => commands.MirrorSelectedObjects.Exucecute()) })
            {
                Select(part);
                change();
                _board.TempDataManager.Clear();
            }
            Assert.NotEqual((20 * mm + mm / 2, 20 * mm + mm / 4, 90.0, false), Placement("inst-r1"));
            Assert.False(Footprint("inst-r2").SharedMirror);

            Assert.True(ImportIdf(path));

            // Each part at the file's point, angle and side: R1 turned a quarter on the top, R2 on the bottom.
            Assert.Equal((20 * mm + mm / 2, 20 * mm + mm / 4, 90.0, false), Placement("inst-r1"));
            Assert.Equal((30 * mm, 20 * mm, 270.0, true), Placement("inst-r2"));
            // The outline drawn on the board layer as a line per side of the 60 x 40 mm board.
            Assert.Equal(new[] { (10, 10, 70, 10), (70, 10, 70, 50), (70, 50, 10, 50), (10, 50, 10, 10) },
                _board.DataManager.DataDictionary.Objects.OfType<Line>().Where(l => l.SharedLayerType == AbstractLayer.LT_BOARD).Select(l => ((int)(l.SharedStartPointX / mm), (int)(l.SharedStartPointY / mm), (int)(l.SharedEndPointX / mm), (int)(l.SharedEndPointY / mm))));
        }

        [Fact]
        public void TheIdfViewerImportReadsALibraryFilesPartsAndPlacesThem()
        {
            // A pair as another system writes it: the library's header (file type, version, system), a part's outline, and
            // that part placed as R1. The library's parts are read once its header passes the check.
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Job.emn");
            File.WriteAllText(path, ".HEADER\nBOARD_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n\"Job\" MM\n.END_HEADER\n" +
                ".COMPONENT_PLACEMENT\n\"R0603\" \"RES\" R1\n20 20 0 90 TOP PLACED\n.END_COMPONENT_PLACEMENT\n");
            File.WriteAllText(IDFUtility.SearchLibFilePath(path), ".HEADER\nLIBRARY_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n.END_HEADER\n" +
                ".ELECTRICAL\n\"R0603\" \"RES\" MM 0.5\n0 -1 -1 0\n0 3 -1 0\n0 3 1 0\n0 -1 1 0\n0 -1 -1 0\n.END_ELECTRICAL\n");
            // The board data as ImportViewerIdfCommand makes it for the file.
            var core = ManagerFactory.Instance.CreatePCBDataCore(_board.ParentWindow, null, "Job.emn", path, null, null);
            core.Environment.LayerSetting = new LayerStack();
            core.Environment.LayerSetting.SetDefaultLayers(2);
            core.CommandManager.SetCommandExecuteMode(EditType.PCB);
            var parameter = new IDFParameter { Version = IDFVersionType.IDF_30, Mode = IDFImportType.IMPORT_VIEWER_MODE, LibHeightDictionary = new Dictionary<string, Pair>() };

            Assert.True(new IDFImporter(core, parameter).Execute(path).success);

            var part = Assert.Single(core.DataManager.DataDictionary.Objects.OfType<FootPrint>());
            Assert.Equal(("R1", 20 * mm, 20 * mm, 90 * 1000000000L), (part.SharedReference, part.SharedPointX, part.SharedPointY, part.SharedAngle));
        }

        [Fact]
        public void TheIdfImportDrawsAnOutlineArcAboutItsCentreWithItsRadius()
        {
            // An outline record pair as another system writes an arc: from (20, 0) to (0, 0) mm sweeping 180 degrees.
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Job.emn");
            File.WriteAllText(path, ".HEADER\nBOARD_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n\"Job\" MM\n.END_HEADER\n" +
                ".BOARD_OUTLINE ECAD\n1.6\n0 20 0 0\n0 0 0 180\n.END_BOARD_OUTLINE\n");
            File.WriteAllText(IDFUtility.SearchLibFilePath(path), ".HEADER\nLIBRARY_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n.END_HEADER\n");

            Assert.True(ImportIdf(path));

            var arc = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<Renrano.Data.PCB.Arc>());
            Assert.Equal((10 * mm, 0L, 10 * mm), (arc.SharedPointX, arc.SharedPointY, arc.SharedRadius));
        }

        [Fact]
        public void TheIdfImportMovesThePartsOfABoardWhoseLibraryHoldsOutlinesAndFailsOnAPanelFile()
        {
            // A pair as another system writes it: the library holds R1's outline, the board places R1 anew. The board
            // import reads no outline of the library, which is no failure of the import.
            PlaceForAssembly();
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Job.emn");
            File.WriteAllText(IDFUtility.SearchLibFilePath(path), ".HEADER\nLIBRARY_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n.END_HEADER\n" +
                ".ELECTRICAL\n\"R0603\" \"RES\" MM 0.5\n0 -1 -1 0\n0 3 -1 0\n0 3 1 0\n0 -1 1 0\n0 -1 -1 0\n.END_ELECTRICAL\n");
            string Pair(string file, int x) => $".HEADER\n{file} 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n\"Job\" MM\n.END_HEADER\n" +
                $".COMPONENT_PLACEMENT\n\"R0603\" \"RES\" R1\n{x} 30 0 0 TOP PLACED\n.END_COMPONENT_PLACEMENT\n";
            File.WriteAllText(path, Pair("BOARD_FILE", 40));

            Assert.True(ImportIdf(path));
            Assert.Equal((40 * mm, 30 * mm), (Footprint("inst-r1").SharedPointX, Footprint("inst-r1").SharedPointY));

            // A panel file is no board file: none of it is read, and the import says so.
            File.WriteAllText(path, Pair("PANEL_FILE", 50));
            Assert.False(ImportIdf(path));
            Assert.Equal(40 * mm, Footprint("inst-r1").SharedPointX);
        }

        [Fact]
        public void TheIdfViewerImportReadsLibraryPartsWithPropertyRecords()
        {
            // An electrical and a mechanical part, each with a property record (three fields) after its outline.
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Job.emn");
            File.WriteAllText(path, ".HEADER\nBOARD_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n\"Job\" MM\n.END_HEADER\n.COMPONENT_PLACEMENT\n" +
                "\"R0603\" \"RES\" R1\n20 20 0 0 TOP PLACED\n\"HS\" \"SINK\" H1\n40 20 0 0 TOP PLACED\n.END_COMPONENT_PLACEMENT\n");
            const string outline = "0 -1 -1 0\n0 3 -1 0\n0 3 1 0\n0 -1 1 0\n0 -1 -1 0\n";
            File.WriteAllText(IDFUtility.SearchLibFilePath(path), ".HEADER\nLIBRARY_FILE 3.0 \"MCAD\" 2026/01/01 00:00:00 1\n.END_HEADER\n" +
                ".ELECTRICAL\n\"R0603\" \"RES\" MM 0.5\n" + outline + "PROP RESISTANCE 100\n.END_ELECTRICAL\n" +
                ".MECHANICAL\n\"HS\" \"SINK\" MM 5\n" + outline + "PROP POWER_MAX 2\n.END_MECHANICAL\n");
            var core = ManagerFactory.Instance.CreatePCBDataCore(_board.ParentWindow, null, "Job.emn", path, null, null);
            core.Environment.LayerSetting = new LayerStack();
            core.Environment.LayerSetting.SetDefaultLayers(2);
            core.CommandManager.SetCommandExecuteMode(EditType.PCB);
            var parameter = new IDFParameter { Version = IDFVersionType.IDF_30, Mode = IDFImportType.IMPORT_VIEWER_MODE, LibHeightDictionary = new Dictionary<string, Pair>() };

            Assert.True(new IDFImporter(core, parameter).Execute(path).success);

            Assert.Equal(new[] { ("H1", 40 * mm), ("R1", 20 * mm) },
                core.DataManager.DataDictionary.Objects.OfType<FootPrint>().Select(p => (p.SharedReference, p.SharedPointX)).OrderBy(p => p.SharedReference));
            Assert.Empty(parameter.ErrorStings);
        }
    }
}
