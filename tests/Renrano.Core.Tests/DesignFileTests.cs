using System;
using System.IO;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Xunit;
using PcbLine = Renrano.Data.PCB.Line;
using PcbRoute = Renrano.Data.PCB.Route;

namespace Renrano.Core.Tests
{
    /// <summary>
    /// Saving a sheet or a board the way the project manager does (Schema*FileModel.Create → FenvoDexile.Create, the
    /// file body to disk) and reading it back as it does (FileAnalyzer.Analyze → FenvoDexileInfo.CreateModel).
    /// </summary>
    public class DesignFileTests
    {
        static DesignFileTests()
        {
            // The application's start prepares this run's folder; temporary files go to its TempFile folder.
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
        }

        /// <summary>A document's header node as the project converter gives it to an identifier.</summary>
        internal static void SetNode(AbstractDataIdentifier identifier, string name)
        {
            identifier.SetHeader(new Renrano.Data.Web.ProjectNode() { ID = Renrano.Data.Web.AbstractHeader.GenerateNewId(), Name = name });
        }

        internal static byte[] SaveAndLoadBytes(IModel model)
        {
            var file = FenvoDexile.Create(model);
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, file.Body);
                return FenvoDexile.Create(new FileInfo(path)).Body;
            }
            finally
            {
                File.Delete(path);
            }
        }

        internal static IModel Read(byte[] body)
        {
            var (result, info) = new FileAnalyzer().Analyze(new FenvoDexile(body));
            Assert.Equal(AnalyzeResult.Success, result);
            return new FenvoDexileInfo(info).CreateModel();
        }

        internal static SchematicFileIdentifier NewSheet(out SheetCore core)
        {
            core = new SheetCore("Sheet1");
            var identifier = new SchematicFileIdentifier();
            SetNode(identifier, "Sheet1");
            identifier.Core = core;
            // as AddLineWithIdCommand does: the object goes into the sheet's dictionary through its history
            core.DataManager.Objects.Add(new Line(LineType.Solid, 0xFF0000u, 2000, 0, 0, 500000, 250000), core.History);
            return identifier;
        }

        internal static PCBFileIdentifier NewBoard(out BoardCore core)
        {
            core = new BoardCore("Board1");
            var identifier = new PCBFileIdentifier();
            SetNode(identifier, "Board1");
            identifier.Core = core;
            var objects = core.DataManager.Objects;
            // a 10 mm square outline on the board layer and one route on layer 1
            long s = 10_000_000_000L;
            objects.Add(new PcbLine(21, 0, 0, s, 0, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new PcbLine(22, s, 0, s, s, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new PcbLine(23, s, s, 0, s, LineType.Solid, 0, 0, "Board"), core.History);
            objects.Add(new PcbLine(24, 0, s, 0, 0, LineType.Solid, 0, 0, "Board"), core.History);
            // as AddRouteCommand does: into the dictionary through the history, then queued for the net map
            var route = new PcbRoute(25, "GND", 1_000_000_000L, 1_000_000_000L, 9_000_000_000L, 1_000_000_000L, 250_000_000L, LineCapType.Circle, 1);
            objects.Add(route, core.History);
            core.NetMap.RecalcNetName.Add(route);
            return identifier;
        }

        [Fact]
        public void Sheet_saved_to_its_file_reads_back_with_its_line()
        {
            var identifier = NewSheet(out _);

            var body = SaveAndLoadBytes(SchemaSchematicFileModel.Create(identifier));
            var model = Assert.IsType<SchemaSchematicFileModel>(Read(body));

            Assert.Equal("Sheet1", model.Header.Name);
            var objects = model.ClonableEntity.AnyEntities.OfType<DataDictionary>().Single();
            // run-time IDs are given anew on reading; the line is found by what it is
            var line = objects.Values.OfType<Line>().Single();
            Assert.Equal(0xFF0000u, line.SharedLineColor);
            Assert.Equal(500000, line.SharedEndPointX);
            Assert.Equal(250000, line.SharedEndPointY);
            Assert.Equal(2000, line.SharedThickness);
        }

        [Fact]
        public void Board_saved_to_its_file_reads_back_with_outline_and_route()
        {
            var identifier = NewBoard(out _);

            var body = SaveAndLoadBytes(SchemaPcbFileModel.Create(identifier));
            // the file says it holds a board archive, stored LZ4-compressed
            Assert.Equal((int)FenvoDexileType.RenranoSerializeFileLZ4, BitConverter.ToInt32(body, 4));
            Assert.Equal((int)SchemaType.LegacySchemaPcbFile, BitConverter.ToInt32(body, 12));
            var model = Assert.IsType<SchemaPcbFileModel>(Read(body));

            var objects = model.SerializedEntity.AnyEntities.OfType<Renrano.Data.PCB.PCBObjects>().Single().Objects;
            Assert.Equal(4, objects.Objects.OfType<PcbLine>().Count(l => l.SharedLayerType == "Board"));
            var route = Assert.IsType<PcbRoute>(objects[25]);
            Assert.Equal("GND", route.SharedNetName);
            Assert.Equal(9_000_000_000L, route.SharedEndPointX);
            Assert.Equal(1, route.SharedLayer);
            Assert.NotNull(model.SerializedEntity.AnyEntities.OfType<Renrano.Data.PCB.PCBEnvironment>().SingleOrDefault());
        }
    
        [Fact]
        public void Damaged_board_files_give_the_analyzers_own_results()
        {
            var body = FenvoDexile.Create(SchemaPcbFileModel.Create(NewBoard(out _))).Body;
            var analyzer = new FileAnalyzer();
            byte[] Changed(Action<byte[]> change) { var copy = (byte[])body.Clone(); change(copy); return copy; }

            // one payload byte changed: the stored sum no longer matches
            Assert.Equal(AnalyzeResult.CheckSumError, analyzer.Analyze(new FenvoDexile(Changed(b => b[30] ^= 0x5A))).Item1);
            // a schema kind this version doesn't know
            Assert.Equal(AnalyzeResult.UnknownFile, analyzer.Analyze(new FenvoDexile(Changed(b => BitConverter.GetBytes(99999).CopyTo(b, 12)))).Item1);
            // another format version, a payload length past the end, no magic, too short
            Assert.Equal(AnalyzeResult.InvalidFile, analyzer.Analyze(new FenvoDexile(Changed(b => BitConverter.GetBytes(2).CopyTo(b, 8)))).Item1);
            Assert.Equal(AnalyzeResult.InvalidFile, analyzer.Analyze(new FenvoDexile(Changed(b => BitConverter.GetBytes(body.Length).CopyTo(b, 20)))).Item1);
            Assert.Equal(AnalyzeResult.InvalidFile, analyzer.Analyze(new FenvoDexile(Changed(b => b[0] = (byte)'X'))).Item1);
            Assert.Equal(AnalyzeResult.InvalidFile, analyzer.Analyze(new FenvoDexile(body.Take(20).ToArray())).Item1);
            // and the file object's own reading pairs a failure with no model
            var (result, model) = new FenvoDexile(Changed(b => b[30] ^= 0x5A)).CreateModel();
            Assert.Equal(AnalyzeResult.CheckSumError, result);
            Assert.Null(model);
        }
    }
}
