using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Renrano.Occ;
using Path = System.IO.Path;
using OccPath = Renrano.Occ.Path;
using Xunit;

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
    }
}
