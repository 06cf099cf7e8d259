/*
 * Cuts the board outline at height z into planar solid records by subtracting cutouts, polygon
 * drills and 32-segment circle drills with a Clipper2 difference. Each resulting contour set has
 * its outer loop turned counter-clockwise and lifted to z. Each inner loop is compared with the
 * circle drills: a match becomes an exact Circle3D, and anything else stays a clockwise point
 * loop. Circle matching in IsCircularLooseHole relies on the drill polygons being dense enough to
 * pass its point-count and roundness checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Clipper2Lib;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;

using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.QualenixKernel.Shared.Records.Step;

using Renrano.StepData;


namespace Renrano.QualenixDataShaper;

public class StepBoardSolidBuilder
{
    public BoardSolidRecord[] BuildBoardSolidRecords(
        Board board_data,
        double z,
        Path[] origin_board_path_array,
        AbstractPath[][] origin_polygon_drill_paths,
        CirclePath[] origin_circle_drill_paths)
    {
        // 32 segments per drill circle stays well above the 8-point minimum in
        // IsCircularLooseHole, so an unclipped drill hole can later be recognised as a circle
        // again.
        const int segments = 32;

        // 외곽선 후보 구성
        PathD outerPath = ToPathD(origin_board_path_array);
        // Cutouts with fewer than 3 points enclose no area and are dropped before clipping.
        IEnumerable<PathD> cutouts = board_data.Cutouts
            .Where(c => c.Length >= 3)
            .Select(ToPathD);
        IEnumerable<PathD> polyDrills = origin_polygon_drill_paths.Select(ToPathD);
        IEnumerable<PathD> circleDrills = origin_circle_drill_paths.Select(c => ToPathD(c.X, c.Y, c.Radius, segments));

        PathsD subjects = new PathsD();
        subjects.Add(outerPath);

        PathsD clips = new PathsD();
        clips.AddRange(cutouts);
        clips.AddRange(polyDrills);
        clips.AddRange(circleDrills);

        var contourSets = ClipperEx.BooleanOpOrdered(ClipType.Difference, subjects, clips, FillRule.NonZero, 4);

        List<BoardSolidRecord> boardSolidRecords = [];

        foreach (var polygonContourSet in contourSets)
        {
            Point2D[] outer = polygonContourSet.Outer;
            Point2D[][] inners = polygonContourSet.Inners;

            // Outer loops are forced counter-clockwise and inner loops clockwise, so every record
            // has the same winding. Array.Reverse flips the contour arrays in place.
            if (!outer.IsCcw())
            {
                Array.Reverse(outer);
            }
            Point3D[] outerPoints = outer.Select(p => new Point3D(p.X, p.Y, z)).ToArray();

            List<Point3D[]> innersList = [];
            List<Circle3D> circlesList = [];

            foreach (var innerList in inners)
            {
                // The first drill that fits wins. With the 0.01 tolerances, a hole of mean radius
                // 2 must have its centroid within 0.02 of the drill centre, and a mean radius
                // within about 0.02 of the drill radius.
                var baseCircle = origin_circle_drill_paths.FirstOrDefault(c =>
                    IsCircularLooseHole(innerList, new Point2D(c.X, c.Y), c.Radius, 0.01, 0.01));

                if (baseCircle == null)
                {
                    if (innerList.IsCcw())
                    {
                        Array.Reverse(innerList);
                    }
                    Point3D[] innerPoints = innerList.Select(p => new Point3D(p.X, p.Y, z)).ToArray();
                    innersList.Add(innerPoints);
                }
                else
                {
                    // The circle takes the drill's exact centre and radius, not the measured
                    // polygon values, so the segment error is dropped.
                    Circle3D circle = new Circle3D()
                    {
                        CenterX = baseCircle.X,
                        CenterY = baseCircle.Y,
                        CenterZ = z,
                        Radius = baseCircle.Radius
                    };
                    circlesList.Add(circle);
                }
            }

            var record = new BoardSolidRecord(circlesList.ToArray(), innersList.ToArray(), outerPoints);
            boardSolidRecords.Add(record);
        }

        return boardSolidRecords.ToArray();
    }


    #region Helper Methods
    private static bool IsCircularLooseHole(
    Point2D[] points,
    Point2D expectedCenter,
    double expectedRadius,
    double radiusTolerance = 0.01,
    double centerTolerance = 0.01)
    {
        if (points == null) throw new ArgumentNullException(nameof(points));

        // 닫힌 폴리곤이면 마지막 점 제거(또는 건너뛰기)
        bool closed = points.FirstOrDefault() == points.LastOrDefault();

        int n = closed ? points.Length - 1 : points.Length;
        if (n < 8) return false; // 최소 8점 이상 권장 (싸인 테셀레이션)

        // 1) 무게중심(centroid) 계산 — 폴리곤 중심 근사
        double cx = 0, cy = 0;
        for (int i = 0; i < n; i++)
        {
            cx += points[i].X;
            cy += points[i].Y;
        }
        // This is the mean of the vertices, not the area centroid. For evenly spaced points on a
        // circle the two agree.
        var centroid = new Point2D(cx / n, cy / n);

        // 2) 각 점의 중심까지의 거리 -> 평균 반경 r_bar
        double sum = 0;
        for (int i = 0; i < n; i++)
        {
            double dx = points[i].X - centroid.X;
            double dy = points[i].Y - centroid.Y;
            sum += Math.Sqrt(dx * dx + dy * dy);
        }
        double rBar = sum / n;
        if (rBar <= 0) return false;

        // 3) 기대 반경이 주어졌으면 중심 일치 및 반경 비교
        if (expectedRadius > 0)
        {
            double cdx = centroid.X - expectedCenter.X;
            double cdy = centroid.Y - expectedCenter.Y;
            // Both tolerances are relative to the measured mean radius. For rBar 2, a centre
            // offset of 0.03 gives 0.015, which is above 0.01, so the hole is rejected.
            if (Math.Sqrt(cdx * cdx + cdy * cdy) / rBar > centerTolerance)
                return false;

            // When expectedRadius is zero or negative, both the centre and radius checks are
            // skipped and only roundness decides.
            if (Math.Abs(rBar - expectedRadius) / rBar > radiusTolerance)
                return false;
        }

        // 4) 원형성(최대 편차 기준): max|r_i - r_bar| / r_bar
        double maxDev = 0;
        for (int i = 0; i < n; i++)
        {
            double dx = points[i].X - centroid.X;
            double dy = points[i].Y - centroid.Y;
            double ri = Math.Sqrt(dx * dx + dy * dy);
            double dev = Math.Abs(ri - rBar);
            if (dev > maxDev) maxDev = dev;
        }

        // A regular polygon has all its vertices at equal distance from the centre, so maxDev is 0
        // and it passes.
        return (maxDev / rBar) < radiusTolerance;
    }

    private PathD ToPathD(IEnumerable<AbstractPath> points)
    {
        PathD path = new PathD();
        foreach (var point in points)
        {
            path.Add(new PointD(point.X, point.Y));
        }
        // Ensure closed path
        if (path[0] != path[path.Count - 1])
        {
            path.Add(path[0]);
        }
        return path;
    }
    private PathD ToPathD(double centerX, double centerY, double radius, int segments = 32)
    {
        return Clipper2PolygonApproximationHelper.CreateCirclePath(centerX, centerY, radius, false, segments);
    }
    public static bool IsClockwise(IEnumerable<AbstractPath> points)
    {
        // Reports clockwise as simply not counter-clockwise, by mapping the points to Point2D and
        // reusing IsCcw.
        return !points.Select(p => new Point2D(p.X, p.Y)).IsCcw();
    }
    #endregion
}
