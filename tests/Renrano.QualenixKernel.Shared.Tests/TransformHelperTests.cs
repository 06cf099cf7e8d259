using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixKernel.Shared.Helpers;
using Xunit;

namespace Renrano.QualenixKernel.Shared.Tests
{
    /// <summary>
    /// The placement matrix of a component's 3D body (offset, rotation in degrees, scale) and its
    /// decomposition back into those values, as the STEP export, the 3D scene and the move dragger use them.
    /// </summary>
    public class TransformHelperTests
    {
        private static void AssertPoint(double x, double y, double z, OdGePoint3d p)
        {
            Assert.Equal(x, p.x, 9);
            Assert.Equal(y, p.y, 9);
            Assert.Equal(z, p.z, 9);
        }

        [Fact]
        public void MakeM_ScalesThenRotatesThenTranslates()
        {
            // Scale 2 along X, a quarter turn about Z, then an offset of (10, 20, 30).
            var m = TransformHelper.MakeM(10, 20, 30, 0, 0, 90, 2, 1, 1);

            AssertPoint(10, 22, 30, new OdGePoint3d(1, 0, 0).transformBy(m));
            AssertPoint(9, 20, 30, new OdGePoint3d(0, 1, 0).transformBy(m));
            AssertPoint(10, 20, 31, new OdGePoint3d(0, 0, 1).transformBy(m));
        }

        [Fact]
        public void MakeEulerZYX_AppliesXThenYThenZ()
        {
            // Rz(90) * Rx(90): the Y axis is turned onto Z by X first, and Z stays under the Z turn.
            var m = TransformHelper.MakeEulerZYX_Direct(90, 0, 90);

            AssertPoint(0, 1, 0, new OdGePoint3d(1, 0, 0).transformBy(m));
            AssertPoint(0, 0, 1, new OdGePoint3d(0, 1, 0).transformBy(m));
            AssertPoint(1, 0, 0, new OdGePoint3d(0, 0, 1).transformBy(m));
        }

        [Theory]
        [InlineData(30, -20, 75, 1, 2, 3)]
        [InlineData(30, 90, 40, 1, 1, 1)]
        [InlineData(30, -90, 40, 1, 1, 1)]
        [InlineData(10, 20, 30, -2, 1, 1)]
        public void DecomposeMakeM_RecoversTheMatrix(double rx, double ry, double rz, double sx, double sy, double sz)
        {
            var m = TransformHelper.MakeM(5, -6, 7, rx, ry, rz, sx, sy, sz);

            TransformHelper.DecomposeMakeM(m, out var tx, out var ty, out var tz,
                out var dx, out var dy, out var dz, out var kx, out var ky, out var kz);
            var rebuilt = TransformHelper.MakeM(tx, ty, tz, dx, dy, dz, kx, ky, kz);

            for (var r = 0; r < 4; r++)
            {
                for (var c = 0; c < 4; c++)
                {
                    Assert.Equal(m[r, c], rebuilt[r, c], 9);
                }
            }
        }

        [Fact]
        public void DecomposeMakeM_WithKnownAngles_GivesOffsetAndSignedScale()
        {
            var m = TransformHelper.MakeM(1.5, -2.5, 3, 15, 25, 35, -1, 2, 0.5);

            TransformHelper.DecomposeMakeM(m, 15, 25, 35,
                out var tx, out var ty, out var tz, out var sx, out var sy, out var sz);

            Assert.Equal(1.5, tx, 9);
            Assert.Equal(-2.5, ty, 9);
            Assert.Equal(3, tz, 9);
            Assert.Equal(-1, sx, 9);
            Assert.Equal(2, sy, 9);
            Assert.Equal(0.5, sz, 9);
        }
    }
}
