using System;
using System.IO;
using System.Linq;
using OpenCvSharp;
using Xunit;

namespace Renrano.UserControlLibrary.Tests
{
    /// <summary>
    /// The comparison of two rendered pictures that the diff capture runs: the changed areas come back as
    /// rectangles in picture pixels.
    /// </summary>
    public class DiffImageTests
    {
        /// <summary>
        /// A black picture of the given size with white rectangles drawn in, as PNG bytes.
        /// </summary>
        static MemoryStream Picture(int width, int height, params Rect[] white)
        {
            using (var mat = new Mat(height, width, MatType.CV_8UC3, Scalar.Black))
            {
                foreach (var rect in white)
                    Cv2.Rectangle(mat, rect, Scalar.White, -1);
                return new MemoryStream(mat.ToBytes(".png"));
            }
        }

        [Fact]
        public void ChangedAreaComesBackAsItsRectangle()
        {
            var before = Picture(100, 80, new Rect(5, 5, 10, 10));
            var after = Picture(100, 80, new Rect(5, 5, 10, 10), new Rect(40, 30, 20, 15));

            var (blobs, merged) = new DiffImage(before, after, new DiffCaptureOption(3, 50, 0), false).Diff();
            using (merged)
            {
                Assert.Equal(new[] { new Rect(40, 30, 20, 15) }, blobs.ToArray());
                // The returned picture is the thresholded difference: white where the pictures differ.
                Assert.Equal(255, merged.GetRaw().At<byte>(35, 45));
                Assert.Equal(0, merged.GetRaw().At<byte>(10, 10));
            }
        }

        [Fact]
        public void ChangesSmallerThanTheAreaThresholdAreDropped()
        {
            var before = Picture(100, 80);
            var after = Picture(100, 80, new Rect(10, 10, 4, 4), new Rect(50, 40, 12, 12));

            var (blobs, merged) = new DiffImage(before, after, new DiffCaptureOption(3, 50, 0), false).Diff();
            using (merged)
            {
                // The 4x4 speck (area 9 by its contour) is under 50; the 12x12 square is kept.
                Assert.Equal(new[] { new Rect(50, 40, 12, 12) }, blobs.ToArray());
            }
        }

        [Fact]
        public void NoiseClearingRemovesSpecksButKeepsRealChanges()
        {
            var before = Picture(100, 80);
            var after = Picture(100, 80, new Rect(10, 10, 1, 1), new Rect(50, 40, 12, 12));

            var (blobs, merged) = new DiffImage(before, after, new DiffCaptureOption(3, 0, 0), true).Diff();
            using (merged)
            {
                var found = blobs.ToArray();
                // The one-pixel speck goes with the median filter; the square stays (widened by the dilation).
                Assert.Single(found);
                Assert.True(found[0].Contains(new Rect(50, 40, 12, 12)));
                // The returned picture is the raw threshold, speck included.
                Assert.Equal(255, merged.GetRaw().At<byte>(10, 10));
            }
        }

        [Fact]
        public void PicturesOfDifferentSizesAreRefused()
        {
            var before = Picture(100, 80);
            var after = Picture(100, 81);

            Assert.Throws<ArgumentException>(() => new DiffImage(before, after, new DiffCaptureOption(), false).Diff());
        }
    }
}
