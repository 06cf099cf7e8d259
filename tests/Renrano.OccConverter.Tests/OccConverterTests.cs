using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Renrano.Occ;
using Path = System.IO.Path;
using OccPath = Renrano.Occ.Path;
using Xunit;
using Core = Renrano.OccConverter.Occ.Core;
using OccGeom = Renrano.OccConverter.Occ.Geom;

namespace Renrano.OccConverter.Tests
{
    public class OccConverterTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "occconv_" + Guid.NewGuid().ToString("N"));

        public OccConverterTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// A board as the design program hands it over: written with the data's own writer, then
        /// run through the converter's entry path. The reader gives back every value; the export
        /// goes on into the native kernel, which is not here, and ends on the program's own quiet
        /// path with no STEP file.
        /// </summary>
        [Fact]
        public void Export_ReadsTheBoardThenStopsQuietlyAtTheKernel()
        {
            var data = new OccData { Thickness = 1.6 };
            data.Outline.AddRange(new AbstractPath[] { new OccPath(0, 0), new OccPath(50, 0), new OccPath(50, 30), new OccPath(0, 30) });
            data.Cutouts.Add(new List<AbstractPath> { new OccPath(10, 10), new OccPath(20, 10), new OccPath(20, 20) });
            var drill = new Drill { StartLayer = 1, EndLayer = 255 };
            drill.Outline.Add(new CirclePath(5, 5, 0.4));
            data.Drills.Add(drill);
            var part = new Part { Name = "U 1", X = 25.5, Y = 15, Z = 0, Height = 2.25, Angle = 90 };
            part.Outline.AddRange(new AbstractPath[] { new OccPath(24, 14), new OccPath(27, 14), new OccPath(27, 16) });
            data.Parts.Add(part);
            var input = Path.Combine(_dir, "board.occ");
            data.Write(input);

            var read = OccData.Read(input);
            Assert.NotNull(read);
            Assert.Equal(1.6, read.Thickness);
            Assert.Equal(new[] { 0d, 50, 50, 0 }, read.Outline.Select(p => p.X));
            Assert.Equal(new[] { 0d, 0, 30, 30 }, read.Outline.Select(p => p.Y));
            Assert.Equal(3, read.Cutouts.Single().Count);
            var circle = Assert.IsType<CirclePath>(read.Drills.Single().Outline.Single());
            Assert.Equal((1, 255, 5d, 5d, 0.4), (read.Drills[0].StartLayer, read.Drills[0].EndLayer, circle.X, circle.Y, circle.Radius));
            var p0 = read.Parts.Single();
            Assert.Equal(("U 1", 25.5, 15d, 0d, 2.25, 90d, 3), (p0.Name, p0.X, p0.Y, p0.Z, p0.Height, p0.Angle, p0.Outline.Count));

            var output = Path.Combine(_dir, "board.step");
            var main = typeof(OccData).Assembly.GetType("Renrano.OccConverter.Start")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { "--export", input, output } });
            Assert.False(File.Exists(output));

            // The same data handed on by hand: the first kernel call raises the wrapper's missing
            // native library, which Start._export swallows.
            var exporter = Activator.CreateInstance(typeof(OccData).Assembly.GetType("Renrano.OccConverter.StepExporter"), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { read }, null);
            var ex = Record.Exception(() => exporter.GetType().GetMethod("Make_GOD", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(exporter, null));
            Assert.IsType<DllNotFoundException>(Assert.IsType<TargetInvocationException>(ex).InnerException);
        }

        /// <summary>
        /// Files that are not converter data read as null, so the converter writes nothing.
        /// </summary>
        [Theory]
        [InlineData("wrong header", "STEPDATA 1\nEND\n")]
        [InlineData("other version", "OCCDATA 2\nEND\n")]
        [InlineData("number that does not parse", "OCCDATA 1\nTHICKNESS 1,6\nEND\n")]
        [InlineData("vertex count the lines do not fill", "OCCDATA 1\nOUTLINE 3\nP 0 0\nP 1 0\nEND\n")]
        [InlineData("bad vertex line", "OCCDATA 1\nCUTOUT 1\nQ 0 0\nEND\n")]
        [InlineData("unknown record", "OCCDATA 1\nLAYER 3\nEND\n")]
        [InlineData("cut short before END", "OCCDATA 1\nTHICKNESS 1.6\n")]
        [InlineData("empty file", "")]
        public void Read_RejectsWhatIsNotConverterData(string why, string content)
        {
            var file = Path.Combine(_dir, "bad.occ");
            File.WriteAllText(file, content);
            Assert.True(OccData.Read(file) == null, why);
        }

        /// <summary>
        /// Undo of an element swap on an entry and a layer hands the history reference back to the
        /// restored element, so its own edits are recorded and undone again.
        /// </summary>
        [Fact]
        public void Undo_CountsTheRestoredElementsAgain()
        {
            var doc = new Core.Document();
            Core.Document.Current = doc;
            var entry = doc.Entries.Put(null);
            var layer = doc.Layers.Add("L");
            var first = new Core.MemorableObject<int>(1);
            var second = new Core.MemorableObject<int>(2);
            entry.SetElement(first);
            layer.SetElement(first);
            doc.History.Commit();
            entry.SetElement(second);
            layer.SetElement(second);
            doc.History.Commit();
            doc.History.Undo();
            Assert.Equal((2, 0), (first.RefCount, second.RefCount));
            first.Value = 5;
            doc.History.Commit();
            doc.History.Undo();
            Assert.Equal(1, first.Value);
        }

        /// <summary>
        /// Lowering the capacity after two undos keeps the undone episodes undone: they can be
        /// redone, and nothing older is left to undo.
        /// </summary>
        [Fact]
        public void History_LoweredCapacityKeepsThePositionAfterUndo()
        {
            var doc = new Core.Document();
            Core.Document.Current = doc;
            var entry = doc.Entries.Put(null);
            foreach (var caption in new[] { "a", "b", "c" })
            {
                doc.History.Commit();
                entry.Caption = caption;
            }
            doc.History.Commit();
            doc.History.Undo();
            doc.History.Undo();
            doc.History.Capacity = 3;
            doc.History.Undo();
            Assert.Equal("a", entry.Caption);
            doc.History.Redo();
            doc.History.Redo();
            Assert.Equal("c", entry.Caption);
        }

        /// <summary>
        /// A holder referenced twice that switches its source releases the old source fully and
        /// can be released twice.
        /// </summary>
        [Fact]
        public void Holder_SourceSwitchKeepsReferenceCountsBalanced()
        {
            Core.Document.Current = new Core.Document();
            var holder = new Core.Holder<int>(1);
            var old = (Core.MemorableObject<int>)holder.Source;
            holder.AddRef();
            holder.AddRef();
            holder.Source = new Core.MemorableObject<int>(2);
            holder.Release();
            holder.Release();
            Assert.Equal(0, old.RefCount);
        }

        /// <summary>
        /// A dictionary storage whose Clear was undone hands out new ids after the restored ones,
        /// and a storage of ints lists its items as objects.
        /// </summary>
        [Fact]
        public void Storage_PutsAfterAnUndoneClearAndListsItemsAsObjects()
        {
            var doc = new Core.Document();
            Core.Document.Current = doc;
            var body = typeof(Core.Storage<>).Assembly.GetType("Renrano.OccConverter.Occ.Core.Storages.StorageByDictionary`1").MakeGenericType(typeof(string));
            var names = new Core.Storage<string>((Core.IStorage<string>)Activator.CreateInstance(body, true));
            names.AddRef();
            names.Put("a");
            names.Put("b");
            doc.History.Commit();
            names.Clear();
            doc.History.Commit();
            doc.History.Undo();
            Assert.Equal(3, names.Put("c"));

            var ints = new Core.Storage<int>();
            ints.Put(7);
            Assert.Equal(7, ((Core.IReadOnlyStorage)ints).Items.Single().Value);
        }

        /// <summary>
        /// The test registry scans the converter's own assembly, which holds the generic test base.
        /// </summary>
        [Fact]
        public void TestRegistry_LoadsTheConverterAssembly()
        {
            Assert.Null(Record.Exception(() => Renrano.OccConverter.Occ.Testing.TestRegistry.LoadAssembly(typeof(Core.Storage<>).Assembly)));
        }

        /// <summary>
        /// Colour and angle values: pure red stays red through HSB, and empty or disjoint angular
        /// ranges stay empty.
        /// </summary>
        [Fact]
        public void Geometry_ColoursAndAngularRanges()
        {
            var red = new OccGeom.HSBColor(System.Drawing.Color.Red).ToColor();
            Assert.Equal((255, 0, 0), ((int)red.R, (int)red.G, (int)red.B));

            var quarter = new OccGeom.AngularRange(OccGeom.Angle.FromDegree(0), OccGeom.Angle.FromDegree(90));
            var grown = quarter;
            grown.Add(OccGeom.AngularRange.Null);
            Assert.Equal(quarter, grown);
            Assert.True((quarter & new OccGeom.AngularRange(OccGeom.Angle.FromDegree(180), OccGeom.Angle.FromDegree(270))).IsNull);
            Assert.True((OccGeom.AngularRange.Null | OccGeom.AngularRange.Null).IsNull);
        }

        /// <summary>
        /// A polygon soup moved by Globalize reports the bounding box of its moved polygons.
        /// </summary>
        [Fact]
        public void PolygonSoup_GlobalizeMovesTheBoundingBox()
        {
            var soup = new Renrano.OccConverter.Occ.Spatial.Entities.PolygonSoup();
            soup.Put(new OccGeom.Point3d(0, 0, 0), new OccGeom.Point3d(1, 0, 0), new OccGeom.Point3d(0, 1, 0));
            soup.Globalize(new OccGeom.CodSys3d(new OccGeom.Point3d(10, 0, 0), OccGeom.Rotation3d.Identity));
            Assert.Equal((new OccGeom.Point3d(10, 0, 0), new OccGeom.Point3d(11, 1, 0)), (soup.BoundingBox.Lower, soup.BoundingBox.Upper));
        }
    }
}
