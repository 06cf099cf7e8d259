using System;
using System.IO;
using System.Linq;
using Renrano.CalleNix.Shared.Merge;
using Renrano.CalleNix.Shared.Products;
using Xunit;

namespace Renrano.CalleNix.Shared.Tests
{
    /// <summary>
    /// The parts of the STEP export that run in managed code before the native kernel: the
    /// reference counting that decides when a 3D body file is closed, the colour split written to
    /// the colour entities, and the skipping of 3D body files that can't be read.
    /// </summary>
    public class StepExportManagedTests
    {
        static CalleNixFile NewUnloadedFile()
        {
            // Read is the only public way in and needs the native kernel; an instance with no
            // repository is one that Dispose leaves alone.
            return (CalleNixFile)Activator.CreateInstance(typeof(CalleNixFile), nonPublic: true);
        }

        [Fact]
        public void FileCacheDisposesOnlyWhenTheLastReferenceIsReleased()
        {
            var cache = new CalleNixFileCache();
            var first = NewUnloadedFile();
            cache.Add("a.stp", first);
            // A second add of the same key keeps the first file and counts one more use.
            cache.Add("a.stp", NewUnloadedFile());
            Assert.True(cache.TryGetFile("a.stp", out var cached));
            Assert.Same(first, cached);

            Assert.True(cache.Release("a.stp", out var released, out var dispose));
            Assert.Same(first, released);
            Assert.False(dispose);
            Assert.True(cache.TryGetFile("a.stp", out _));

            Assert.True(cache.Release("a.stp", out released, out dispose));
            Assert.Same(first, released);
            Assert.True(dispose);
            Assert.False(cache.TryGetFile("a.stp", out _));

            Assert.False(cache.Release("a.stp", out released, out dispose));
            Assert.Null(released);
            Assert.False(dispose);
            Assert.Throws<ArgumentNullException>(() => cache.Add("b.stp", null));
        }

        [Fact]
        public void ColourIsSplitFromTheLowTwentyFourBitsIgnoringAlpha()
        {
            // The board's default colour 0xFF008000: alpha is dropped, green is 0x80.
            var (red, green, blue) = StepEntityExtensions.UnpackRgbComponents(0xff_00_80_00);
            Assert.Equal(0d, red);
            Assert.Equal(128d / 255d, green, 12);
            Assert.Equal(0d, blue);

            (red, green, blue) = StepEntityExtensions.UnpackRgbComponents(0x00_ff_40_01);
            Assert.Equal(1d, red);
            Assert.Equal(64d / 255d, green, 12);
            Assert.Equal(1d / 255d, blue, 12);
        }

        [Fact]
        public void BodiesWhoseFileCannotBeReadAreSkippedWithoutTouchingTheModel()
        {
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".stp");
            var parts = new[]
            {
                new Pcb3dBodyPartSolidProduct("blank", ""),
                new Pcb3dBodyPartSolidProduct("missing", missing, 1, 2, 3, 0, 0, 90),
            };

            // No model is given: a part that got as far as copying would fail on it.
            var collector = new ProductPlacementCollector(null, parts, null, null, null);
            Assert.Empty(collector.CreatePlacements().ToArray());
        }
    }
}
