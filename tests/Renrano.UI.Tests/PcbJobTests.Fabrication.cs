using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;
using ExportPcbIPC2581BOption = Renrano.Data.ExportPcbIPC2581BOption;
using ExportPcbIPC2581BSetting = Renrano.Data.ExportPcbIPC2581BSetting;
using ExportPcbOdbOption = Renrano.Data.ExportPcbOdbOption;
using ExportPcbOdbSetting = Renrano.Data.ExportPcbOdbSetting;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's fabrication data, ODB++ and IPC-2581, as the project's batch export asks for them (063
    /// ExportOptionGetter2 with the setting's defaults and the board's layers), written by the writers that 062's ExportOdb
    /// and ExportIPC2581B run on the UI thread (they reach it through WPF's dispatcher, which does not run here). The
    /// board: a 60 x 40 mm outline, R1 and R2 with a body outline and two 1 mm pads each (pad 1 on N1 or N2), the two
    /// tracks and a via on N1; its unit mm, as a new board takes it from the default environment.
    /// </summary>
    public partial class PcbJobTests
    {
        private void AddFabricationBoard()
        {
            _board.Environment.Unit = UnitType.mm.ToString();
            var commands = _board.CommandManager.Commands;
            foreach (var (x1, y1, x2, y2) in new[] { (0, 0, 60, 0), (60, 0, 60, 40), (60, 40, 0, 40), (0, 40, 0, 0) })
                commands.AddLine.Exucecute(x1 * mm, y1 * mm, x2 * mm, y2 * mm, LineType.Solid, mm / 10, 0, "Board");
            foreach (var (instance, reference, net) in new[] { ("inst-r1", "R1", "N1"), ("inst-r2", "R2", "N2") })
            {
                var footprint = Footprint(instance);
                commands.SetReference.Exucecute(footprint.ID, reference);
                var area = new AssemblyArea(mm / 2, 1);
                foreach (var (dx, dy) in new[] { (-1, -1), (1, -1), (1, 1), (-1, 1) })
                    area.SharedPathVertexes.Add(new LinePathVertex(footprint.SharedPointX + dx * mm, footprint.SharedPointY + dy * mm));
                footprint.SharedInnerObjects.Add(area, _board.History);
                foreach (var (no, dx) in new[] { ("1", -mm), ("2", mm) })
                    using (_board.CreateSection_SheetMultiEntryCommand())
                    {
                        commands.AddPadStack.Exucecute(footprint.ID, no == "1" ? net : "", no, footprint.SharedPointX + dx, footprint.SharedPointY, 0, false, false, "", "", 1, 1);
                        commands.SetRectanglePadToPadStack.Exucecute(Footprint(instance).GetPadStack(no).ID, 1, "Electric", mm, mm, 0, 0, 0);
                    }
            }
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 40 * mm, 30 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single().ID;
                commands.SetCirclePadToPadStack.Exucecute(via, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via, mm / 2, 0, 0, true);
            }
            // The writers' result lists are dialogs (fakes) from the module's factory.
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(new Mock<IFactory> { DefaultValue = DefaultValue.Mock }.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            Directory.CreateDirectory(_dir);
        }

        [Fact]
        public void TheIpc2581FileHoldsTheLayersTheOutlineThePartsWithTheirNetsTheTracksAndThePads()
        {
            AddFabricationBoard();
            var setting = new ExportPcbIPC2581BSetting();
            setting.CreateDefaultSetting();
            setting.UpdateLayer(LayerStack.CreateLayerStackModel(_board.Environment.LayerSetting));
            var option = (ExportPcbIPC2581BOption)new ExportOptionGetter2().DispatchPcbExport(ExportFileType.PcbIPC2581B, _board, _dir, setting);

            using (var exporter = new Ipc2581Exporter())
                Assert.Equal((true, Path.Combine(_dir, "Job.xml")), exporter.ExportBoard(_board, option.ExportPath, setting.IPCSetting, _board.Environment.Unit, option.IsSilent));

            var lines = File.ReadAllLines(option.ExportPath).Select(l => l.Trim()).ToList();
            Assert.All(new[] { "TopPattern", "BottomPattern", "Drill_Top_to_Bottom" }, n => Assert.Contains(lines, l => l.StartsWith("<Layer name=\"" + n + "\"")));
            // The outline as the step's profile, in mm.
            Assert.Equal(new[] { "<PolyBegin x=\"0\" y=\"0\" />", "<PolyStepSegment x=\"60\" y=\"0\" />", "<PolyStepSegment x=\"60\" y=\"40\" />",
                "<PolyStepSegment x=\"0\" y=\"40\" />", "<PolyStepSegment x=\"0\" y=\"0\" />" }, lines.SkipWhile(l => l != "<Features>").Skip(1).TakeWhile(l => l != "</Features>"));
            Assert.Equal(new[] { "R1", "R2" }, lines.Where(l => l.StartsWith("<Pkg ref=")).Select(l => l.Split('"')[1]));
            // Each net with the part pin on it (the net's line, then its pin's, which ends with the part's reference).
            foreach (var (net, part) in new[] { ("N1", "R1"), ("N2", "R2") })
                Assert.EndsWith("=\"" + part + "\" />", lines[lines.FindIndex(l => l.EndsWith("=\"" + net + "\">") && !l.StartsWith("<NetRef")) + 1]);
            // A copper layer's places (x,y in mm): on the top a track per net (from x 0 to 10 mm), then the pads and the
            // via's land; on the bottom the via's land.
            string[] Places(string layer) => lines.SkipWhile(l => l != "<Layer layerRef=\"" + layer + "\">").Skip(1).TakeWhile(l => l != "</Layer>")
                .Where(l => l.Split('"').Length == 5 && !l.StartsWith("<LineDesc")).Select(l => l.Split('"')[1] + "," + l.Split('"')[3]).Distinct().ToArray();
            Assert.Equal(new[] { "0,10", "10,10", "0,10.3", "10,10.3", "19,20", "21,20", "29,20", "31,20", "40,30" }, Places("TopPattern"));
            Assert.Equal(new[] { "40,30" }, Places("BottomPattern"));
        }

        [Fact]
        public void TheIpc2581FileGivesADottedLineItsLineStyle()
        {
            AddFabricationBoard();
            // A dotted 0.1 mm line on the top copper, beside the tracks.
            string layerType = _board.DataManager.DataDictionary.Objects.OfType<Route>().First().SharedLayerType;
            _board.CommandManager.Commands.AddLine.Exucecute(5 * mm, 35 * mm, 15 * mm, 35 * mm, LineType.Dot, mm / 10, 1, layerType);
            var setting = new ExportPcbIPC2581BSetting();
            setting.CreateDefaultSetting();
            setting.UpdateLayer(LayerStack.CreateLayerStackModel(_board.Environment.LayerSetting));
            var option = (ExportPcbIPC2581BOption)new ExportOptionGetter2().DispatchPcbExport(ExportFileType.PcbIPC2581B, _board, _dir, setting);

            using (var exporter = new Ipc2581Exporter())
                Assert.True(exporter.ExportBoard(_board, option.ExportPath, setting.IPCSetting, _board.Environment.Unit, option.IsSilent).BoolResult);

            // The line keeps its round end and takes the IPC-2581 dotted style.
            Assert.Contains("<LineDesc lineEnd=\"ROUND\" lineWidth=\"0.1\" lineProperty=\"DOTTED\" />", File.ReadAllLines(option.ExportPath).Select(l => l.Trim()));
        }

        [Fact]
        public void TheOdbDataHasAFeaturesFileForEachCopperLayerWithItsTracksPadsAndTheViasLand()
        {
            AddFabricationBoard();
            var setting = new ExportPcbOdbSetting();
            setting.CreateDefaultSetting();
            setting.UpdateLayer(LayerStack.CreateLayerStackModel(_board.Environment.LayerSetting));
            var option = (ExportPcbOdbOption)new ExportOptionGetter2().DispatchPcbExport(ExportFileType.PcbOdb, _board, _dir, setting);
            Assert.Equal(_dir, option.ExportPath);

            // Under a folder of the export folder (the job's folder names are hidden-table marks here, so its tree is
            // written beside that folder, in the export folder).
            using (var command = new CreateOdbCommand())
                Assert.True(command.Create(_board, Path.Combine(option.ExportPath, "odb"), setting.OdbSetting, option.IsSilent));

            // A layer's files: its attributes (alike on every layer) and its features, one record a line at the end.
            var files = Directory.GetFiles(_dir);
            string[] Lines(string layer, string suffix) => File.ReadAllLines(files.Single(f => f.EndsWith(layer + suffix)));
            var features = files.Where(f => f.Contains("toppattern")).Select(f => f.Substring(f.IndexOf("toppattern") + "toppattern".Length))
                .Single(s => !Lines("toppattern", s).SequenceEqual(Lines("bottompattern", s)));
            int Trailing(string[] records, int skip) => records.Reverse().Skip(skip).TakeWhile(l => l == records[records.Length - 1 - skip]).Count();
            var top = Lines("toppattern", features);
            var bottom = Lines("bottompattern", features);
            // Top: the four pads and the via's land (alike), before them the two tracks; bottom: the via's land only.
            Assert.Equal((5, 2), (Trailing(top, 0), Trailing(top, 5)));
            Assert.Equal((1, top.Last()), (Trailing(bottom, 0), bottom.Last()));
        }

        [Fact]
        public void TheIpc2581PackagesOfAFootprintNameAreOneClassForEachShape()
        {
            // R1 with its pads 1 mm either side of its point, R2 and a third part R3 with theirs 2 mm either side.
            var commands = _board.CommandManager.Commands;
            commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 40 * mm, 20 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r3", true);
            foreach (var (instance, span) in new[] { ("inst-r1", mm), ("inst-r2", 2 * mm), ("inst-r3", 2 * mm) })
                foreach (var (no, dx) in new[] { ("1", -span), ("2", span) })
                    using (_board.CreateSection_SheetMultiEntryCommand())
                    {
                        commands.AddPadStack.Exucecute(Footprint(instance).ID, "", no, Footprint(instance).SharedPointX + dx, Footprint(instance).SharedPointY, 0, false, false, "", "", 1, 1);
                        commands.SetRectanglePadToPadStack.Exucecute(Footprint(instance).GetPadStack(no).ID, 1, "Electric", mm, mm, 0, 0, 0);
                    }

            var db = new IPC2581Objects.partClassDb();
            var classes = new[] { "inst-r1", "inst-r2", "inst-r3" }.Select(i => db.Add(0, Footprint(i), i)).ToList();

            // R2's shape differs from R1's, so it gets a class of its own under the suffixed name; R3 joins R2's.
            Assert.Equal(new[] { classes[0].partname, classes[0].partname + "-1" }, db.db.Select(c => c.partname));
            Assert.Same(classes[1], classes[2]);
        }
    }
}
