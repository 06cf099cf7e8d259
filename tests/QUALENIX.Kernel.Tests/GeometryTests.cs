/*
 * Exercises the managed geometry types with xUnit: points, vectors, 4×4 matrices, bounding boxes
 * and disposal. Each test builds values from small whole-number coordinates, applies one operation
 * and checks every coordinate through the Near helpers, so each expected result can be worked by
 * hand. The matrix tests depend on two rules: a product applies its right operand first, and
 * points take the translation part while vectors do not. The error cases assert the exact
 * exception types that callers would catch.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using Xunit;

namespace QUALENIX.Kernel.Tests
{
    /// <summary>The geometry values compute in managed code; these check the arithmetic the callers rely on.</summary>
    public class GeometryTests
    {
        const double Tol = 1e-9;

        /// <summary>
        /// xUnit rounds both values to 9 decimal places before comparing them, so differences below
        /// about 5e-10 pass.
        /// </summary>
        static void Near(double expected, double actual) => Assert.Equal(expected, actual, 9);

        static void Near(OdGePoint3d p, double x, double y, double z)
        {
            Near(x, p.x); Near(y, p.y); Near(z, p.z);
        }

        [Fact]
        public void PointAndVectorArithmetic()
        {
            var a = new OdGePoint3d(1, 2, 3);
            var b = new OdGePoint3d(4, 6, 3);
            OdGeVector3d d = b - a;
            // b - a is (3, 4, 0), so its length is 5.
            Near(5, d.length());
            Near(a + d, 4, 6, 3);
            Near(b - d, 1, 2, 3);

            var n = d.normal();
            Near(1, n.length());
            Near(5, d.length()); // normal() leaves the vector itself unchanged

            var x = OdGeVector3d.kXAxis();
            var y = OdGeVector3d.kYAxis();
            var z = x.crossProduct(y);
            Near(0, z.x); Near(0, z.y); Near(1, z.z);
            Near(0, x.dotProduct(y));

            // Projecting onto the plane whose normal is (0,0,5) drops the z part, so (1,2,3)
            // becomes (1,2,0).
            var v = new OdGeVector3d(1, 2, 3).orthoProject(new OdGeVector3d(0, 0, 5));
            Near(1, v.x); Near(2, v.y); Near(0, v.z);

            var zero = new OdGeVector3d();
            // The test expects normal() of the zero vector to give a zero-length vector instead of
            // throwing.
            Near(0, zero.normal().length());
            // Both asserts hold only if IsEqual's tolerance lies between 1e-12 and 1e-6.
            Assert.True(a.IsEqual(new OdGePoint3d(1, 2, 3 + 1e-12)));
            Assert.False(a.IsEqual(new OdGePoint3d(1, 2, 3 + 1e-6)));
        }

        [Fact]
        public void MatrixTransformsPointsAndVectors()
        {
            // 90 degrees about Z through (1,0,0): (2,0,0) goes to (1,1,0).
            var rot = OdGeMatrix3d.rotation(Math.PI / 2, OdGeVector3d.kXAxis().crossProduct(OdGeVector3d.kYAxis()), new OdGePoint3d(1, 0, 0));
            Near(new OdGePoint3d(2, 0, 0).transformBy(rot), 1, 1, 0);

            // Vectors ignore the translation part.
            var move = OdGeMatrix3d.translation(new OdGeVector3d(10, 20, 30));
            var v = new OdGeVector3d(1, 0, 0).transformBy(move);
            Near(1, v.x); Near(0, v.y); Near(0, v.z);
            Near(new OdGePoint3d(1, 0, 0).transformBy(move), 11, 20, 30);

            // a * b applies b first.
            var scale = OdGeMatrix3d.scaling(2.0, new OdGePoint3d(1, 1, 1));
            // With move * scale, scaling by 2 about (1,1,1) takes (2,1,1) to (3,1,1), and the move
            // then gives (13,21,31). With scale * move, the move comes first and gives (12,21,31),
            // and scaling then gives (1,1,1) + 2·(11,20,30) = (23,41,61).
            Near(new OdGePoint3d(2, 1, 1).transformBy(move * scale), 13, 21, 31);
            Near(new OdGePoint3d(2, 1, 1).transformBy(scale * move), 23, 41, 61);

            // The inverse undoes the transform.
            var m = move * rot * scale;
            var p = new OdGePoint3d(3, -2, 5).transformBy(m).transformBy(m.inverse());
            Near(p, 3, -2, 5);

            var rotated = new OdGePoint3d(0, 1, 0).rotateBy(Math.PI, new OdGeVector3d(1, 0, 0), new OdGePoint3d(0, 0, 0));
            Near(rotated, 0, -1, 0);
        }

        [Fact]
        public void MatrixCoordinateSystemAndErrors()
        {
            var m = new OdGeMatrix3d().setCoordSystem(new OdGePoint3d(1, 2, 3), new OdGeVector3d(0, 1, 0), new OdGeVector3d(-1, 0, 0), new OdGeVector3d(0, 0, 1));
            var o = new OdGePoint3d(); var x = new OdGeVector3d(); var y = new OdGeVector3d(); var z = new OdGeVector3d();
            // getCoordSystem fills the passed objects in place, so they are created first and read
            // afterwards.
            m.getCoordSystem(o, x, y, z);
            Near(o, 1, 2, 3);
            Near(1, x.y); Near(-1, y.x); Near(1, z.z);
            // (1,0,0) maps to the origin plus 1 times the x axis (0,1,0), which is (1,2,3) +
            // (0,1,0) = (1,3,3).
            Near(new OdGePoint3d(1, 0, 0).transformBy(m), 1, 3, 3);

            m.setToIdentity();
            Near(1, m[3, 3]); Near(0, m[0, 3]);

            // A y scale of 0 makes the matrix singular, so inverse() has nothing to return and
            // throws.
            var singular = OdGeMatrix3d.scaling(new OdGeScale3d(1, 0, 1));
            Assert.Throws<InvalidOperationException>(() => singular.inverse());
            Assert.Throws<ArgumentException>(() => new OdGeMatrix3d().setToRotation(1, new OdGeVector3d()));
            Assert.Throws<ArgumentOutOfRangeException>(() => m[4, 0]);
        }

        [Fact]
        public void BoxesKeepMinimumBelowMaximumAndHandOutCopies()
        {
            var box = new OdGeBoundBlock3d(new OdGePoint3d(5, -1, 2), new OdGePoint3d(1, 3, -4));
            Near(box.minPoint(), 1, -1, -4);
            Near(box.maxPoint(), 5, 3, 2);

            var min = box.minPoint();
            // minPoint() hands out a copy, so changing that copy leaves the box as it was.
            min.x = 100;
            Near(box.minPoint(), 1, -1, -4);

            var empty = new OdGeExtents3d();
            // A default extents object is empty, which shows as a minimum above its maximum.
            Assert.True(empty.minPoint().x > empty.maxPoint().x);
        }

        [Fact]
        public void DisposedValueRefusesAccess()
        {
            var p = new OdGePoint3d(1, 2, 3);
            p.Dispose();
            Assert.Throws<ObjectDisposedException>(() => p.x);
            // A second Dispose must not throw.
            p.Dispose();
        }
    }
}
