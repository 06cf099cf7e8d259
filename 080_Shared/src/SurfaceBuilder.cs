/*
 * Builds a slab in a DAI model by extruding a polygon outline upward along Z by a thickness, with
 * polygonal and circular through-holes. BuildSurface creates point entities for the bottom and top
 * outlines and turns each into an edge loop. Hole helpers return loops and wall faces, and
 * quadrilateral side faces join each pair of consecutive outline points. Planar bottom and top
 * faces are then bounded by the outer loop plus the hole loops. All faces go into one set entity,
 * which is wrapped in one more entity whose id is returned; each helper returns ids that later
 * helpers reference, so points and loops must exist before the faces built on them.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.QualenixKernel.Shared.Scopes;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Static helpers, several written as OdDAI_Model extension methods, that create entity instances,
/// append them to the model and wire them together by object id.
/// </summary>
internal static class SurfaceBuilder
{
    #region Surface

    /// <summary>
    /// Surface : 3차원 면을 생성합니다.
    /// </summary>
    /// <param name="model">모델</param>
    /// <param name="points">Ordered Points</param>
    /// <param name="thickness">면에서 두께</param>
    /// <param name="holes">Point Hole</param>
    /// <param name="circleHoles">Circle Hole</param>
    public static OdDAIObjectId BuildSurface(OdDAI_Model model, Point3D[] points, double thickness, Point3D[][] holes, Circle3D[] circleHoles)
    {
        // Every argument is checked before the transaction scope opens, so invalid input creates
        // no entities.
        if (model is null)
            throw new ArgumentNullException(nameof(model));

        if (points == null)
            throw new ArgumentNullException(nameof(points));

        // Zero or negative thickness would give coincident or inverted top and bottom faces, so
        // only positive values pass.
        if (thickness <= 0)
            throw new ArgumentException($"{nameof(thickness)} is not valid value.");

        if (holes == null)
            throw new ArgumentNullException(nameof(holes));

        if (circleHoles == null)
            throw new ArgumentNullException(nameof(circleHoles));

        // A polygon needs at least three corners; a closed outline with a repeated first point
        // passes here but is reduced to its distinct points in CreatePointEntries.
        if (points.Length < 3)
            throw new ArgumentException("Points have not enough count. Minimum count can create it : 3");

        // All entity creation for one slab happens inside this scope, which is keyed to the
        // current managed thread and disposed when the method returns.
        using (var scope = new MemoryTransactionScope(Environment.CurrentManagedThreadId))
        {
            // Returns each outline point paired with its new point entity id, with the first pair
            // repeated at the end so the ring is closed.
            var bottomPoints = CreatePointEntries(model, points);
            var bottomLoop = CreateLoopFromEdges(model, bottomPoints);

            // idLine gathers the bottom face's bounds: element 0 is the outer loop and later
            // elements are hole loops, which is the split used when the bottom face is built.
            var idLine = new List<OdDAIObjectId>() { bottomLoop };

            // The top outline is the input outline shifted up by thickness in Z only, so the slab
            // is always extruded along +Z whatever the outline's plane.
            var faceLine = points.Select(p => new Point3D(p.X, p.Y, p.Z + thickness)).ToArray();
            var topPoints = CreatePointEntries(model, faceLine);
            var topLoop = CreateLoopFromEdges(model, topPoints);

            // idFace mirrors idLine for the top face: outer top loop first, then top hole loops.
            var idFace = new List<OdDAIObjectId> { topLoop };

            // idFaceList collects every face that is not the bottom or top face: hole walls and
            // outer side walls.
            var idFaceList = new List<OdDAIObjectId>();

            //Point Holes
            var idFaceHoles = CreatePolygonHoles(model, thickness, holes).ToArray();
            // CreatePolygonHoles is a lazy iterator, so the ToArray above is what creates the hole
            // entities, here inside the scope and only once despite the three Select passes.
            idLine.AddRange(idFaceHoles.Select(e => e.Item1));
            idFace.AddRange(idFaceHoles.Select(e => e.Item2));
            // Polygon holes return an array of wall faces per hole, hence SelectMany; circle holes
            // below return a single cylinder face each, hence Select.
            idFaceList.AddRange(idFaceHoles.SelectMany(e => e.Item3));

            //Circle Holes
            var idCircleHoles = CreateCircleHoles(model, circleHoles, thickness).ToArray();

            // As with polygon holes, ToArray runs the circle-hole iterator once; radius zero or
            // negative circles are skipped inside it.
            idLine.AddRange(idCircleHoles.Select(e => e.Item1));
            idFace.AddRange(idCircleHoles.Select(e => e.Item2));
            idFaceList.AddRange(idCircleHoles.Select(e => e.Item3));

            // Walks consecutive point pairs of the closed ring. For a square given as four open
            // points, CreatePointEntries returns five entries, so i runs from 1 to 4 and creates
            // four side faces.
            for (int i = 1; i < bottomPoints.Length; i++)
            {
                var before = bottomPoints[i - 1];
                var now = bottomPoints[i];

                var afterNow = topPoints[i];
                var afterBefore = topPoints[i - 1];

                // Corner order bottom-before, bottom-now, top-now, top-before sets this wall's
                // winding; polygon hole walls use the reverse order.
                idFaceList.Add(CreateFaceFromEdges(model, new[] { before, now, afterNow, afterBefore }));
            }

            // Planes are fitted to the point coordinates, whose first and last entries are equal
            // because the arrays are closed rings, which CreatePlaneFromPoints requires.
            var bottomPlane = CreatePlaneFromPoints(model, bottomPoints.Select(e => e.Key).ToArray());
            var topPlane = CreatePlaneFromPoints(model, topPoints.Select(e => e.Key).ToArray());

            // The bottom face uses sameSense false, and its hole loops are added with the opposite
            // flag, true.
            var bottomFace = CreateFaceWithBounds(model, idLine[0], idLine.Skip(1).ToArray(), bottomPlane, false);
            var topFace = CreateFaceWithBounds(model, idFace[0], idFace.Skip(1).ToArray(), topPlane, true);

            // Side, hole and cap faces are merged into one set; CreateFaceSet throws if this array
            // is empty, which cannot happen here since the two cap faces are always appended.
            var shell = CreateFaceSet(model, idFaceList.Concat(new[] { bottomFace, topFace }).ToArray(), "");
            return CreateLoopEntity(model, shell, "");
        }
    }

    /// <summary>
    /// Creates one point entity per distinct outline point and returns the pairs as a closed ring.
    /// Example: input A,B,C,A drops the trailing A, creates three entities, and returns A,B,C,A
    /// with the last A sharing the first entity id.
    /// </summary>
    private static KeyValuePair<Point3D, OdDAIObjectId>[] CreatePointEntries(OdDAI_Model model, Point3D[] points)
    {
        if (points.Length < 3)
            throw new ArgumentException(StringTable.hu(36361));

        IEnumerable<Point3D> unique = points;
        // Only an exact repeat of the first point at the end is removed; repeats elsewhere each
        // get their own entity.
        if (points.First() == points.Last())
            unique = points.Take(points.Length - 1);

        var paths = new List<KeyValuePair<Point3D, OdDAIObjectId>>();
        foreach (var v in unique)
        {
            paths.Add(new KeyValuePair<Point3D, OdDAIObjectId>(v, StepGeometryExtensions.CreatePointEntity(model, v, "")));
        }
        // Re-adding the first pair closes the ring without creating a duplicate point entity.
        paths.Add(paths[0]);
        return paths.ToArray();
    }

    /// <summary>
    /// Creates a named entity and fills one of its unordered set attributes with the given face
    /// ids, returning the new entity's id.
    /// </summary>
    public static OdDAIObjectId CreateFaceSet(this OdDAI_Model model, OdDAIObjectId[] faces, string name = "")
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(36458));

        if (faces == null || faces.Length == 0)
            throw new ArgumentException(StringTable.hu(36464));

        var instance = model.createEntityInstance(StringTable.hu(36434));
        instance.putAttr(StringTable.hu(36775), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        var id = model.appendEntityInstance(instance);

        var set = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)instance).getAttr(StringTable.hu(36780)));
        ((OdDAI_Aggr)set).createEmpty();

        foreach (var face in faces)
            ((OdDAI_AggrUnordered)set).Add(OdRxValueHelper.rxvalue_create((object)face));

        return id;
    }

    /// <summary>
    /// Creates a named entity whose single reference attribute points at target; BuildSurface uses
    /// it to wrap the face set.
    /// </summary>
    public static OdDAIObjectId CreateLoopEntity(this OdDAI_Model model, OdDAIObjectId target, string name = "")
    {
        var instance = model.createEntityInstance(StringTable.hu(36790));
        instance.putAttr(StringTable.hu(36738), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36751), OdRxValueHelper.rxvalue_create((object)target));
        return model.appendEntityInstance(instance);
    }

    /// <summary>
    /// Lazily yields one hole per polygon; polygons with fewer than three points are skipped
    /// silently instead of reaching CreatePolygonHole's exception.
    /// </summary>
    private static IEnumerable<(OdDAIObjectId, OdDAIObjectId, OdDAIObjectId[])> CreatePolygonHoles(OdDAI_Model model, double height, Point3D[][] polygons)
    {
        if (polygons == null || !polygons.Any())
            yield break;

        foreach (var v in polygons)
        {
            if (v.Length < 3)
                continue;

            yield return CreatePolygonHole(model, v, height);
        }
    }

    /// <summary>
    /// Builds one prismatic hole: a bottom loop, a top loop and one wall face per outline edge,
    /// returned in that order to match the outer outline's lists in BuildSurface.
    /// </summary>
    private static (OdDAIObjectId, OdDAIObjectId, OdDAIObjectId[]) CreatePolygonHole(OdDAI_Model model, Point3D[] outline, double height)
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(36757));

        if (outline == null)
            throw new ArgumentNullException(StringTable.hu(36755));

        if (outline.Length < 3)
            throw new ArgumentException(StringTable.hu(36755));

        // Reversing the outline gives the hole the opposite traversal direction to the outer
        // boundary; the Select copies each point.
        var v2 = Enumerable.Reverse(outline).Select(e => new Point3D(e.X, e.Y, e.Z)).ToArray();
        var v1 = v2.Select(e => new Point3D(e.X, e.Y, e.Z + height)).ToArray();

        var bottomPoints = CreatePointEntries(model, v2);
        var topPoints = CreatePointEntries(model, v1);

        var bottomLoop = CreateLoopFromEdges(model, bottomPoints);
        var topLoop = CreateLoopFromEdges(model, topPoints);

        var faceList = new List<OdDAIObjectId>();

        // Same ring walk as the outer walls, but the corner order top-before, top-now, bottom-now,
        // bottom-before flips each wall's winding.
        for (int i = 1; i < bottomPoints.Length; i++)
        {
            var before = bottomPoints[i - 1];
            var now = bottomPoints[i];

            var afterNow = topPoints[i];
            var afterBefore = topPoints[i - 1];

            faceList.Add(CreateFaceFromEdges(model, new[] { afterBefore, afterNow, now, before }));
        }

        return (bottomLoop, topLoop, faceList.ToArray());
    }

    /// <summary>
    /// Lazily yields one hole per circle; circles with radius zero or less are skipped.
    /// </summary>
    private static IEnumerable<(OdDAIObjectId, OdDAIObjectId, OdDAIObjectId)> CreateCircleHoles(OdDAI_Model model, Circle3D[] circles, double height)
    {
        if (circles == null || !circles.Any())
            yield break;

        foreach (var v in circles)
        {
            if (v.Radius <= 0d)
                continue;

            yield return CreateCircleHole(model, v, height);
        }
    }

    /// <summary>
    /// Returns a bottom bound, a top bound and one cylindrical wall face for a circular hole whose
    /// axis runs from the circle center up by height along Z.
    /// </summary>
    private static (OdDAIObjectId, OdDAIObjectId, OdDAIObjectId) CreateCircleHole(OdDAI_Model model, Circle3D v, double height)
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(36839));

        var p1 = new Point3D(v.CenterX, v.CenterY, v.CenterZ);
        var p2 = new Point3D(v.CenterX, v.CenterY, v.CenterZ + height);

        // The bottom and top ids come from CreatePointAtOffset with the radius and false, and are
        // used by BuildSurface as inner bounds of the cap faces.
        var idF1 = DaiModelExtensions.CreatePointAtOffset(model, p1, v.Radius, false);
        var idF2 = DaiModelExtensions.CreatePointAtOffset(model, p2, v.Radius, false);

        // sameSense false makes the cylinder face use orientation false and its two edge loops use
        // true.
        var sideFace = CreateCylinderFace(model, p1, v.Radius, height, false);

        return (idF1, idF2, sideFace);
    }

    /// <summary>
    /// Builds a face with outer as its outer bound, then adds each inner loop to a set attribute of
    /// that face with the orientation opposite to sameSense.
    /// </summary>
    public static OdDAIObjectId CreateFaceWithBounds(OdDAI_Model model, OdDAIObjectId outer, OdDAIObjectId[] inner, OdDAIObjectId surface, bool sameSense = true)
    {
        var face = CreateOrientedFace(model, outer, surface, sameSense);
        var bounds = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)face.openObject()).getAttr(StringTable.hu(36845)));

        foreach (var loop in inner)
        {
            var bound = CreateEdgeLoopEntity(model, loop, !sameSense, "");
            ((OdDAI_AggrUnordered)bounds).Add(OdRxValueHelper.rxvalue_create((object)bound));
        }

        return face;
    }

    /// <summary>
    /// Builds a cylindrical face: an axis placement at center with Z as axis and X as reference
    /// direction, a surface entity carrying the radius, and a bottom and top circle at center and
    /// center plus height.
    /// </summary>
    public static OdDAIObjectId CreateCylinderFace(this OdDAI_Model model, Point3D center, double radius, double height, bool sameSense = false)
    {
        var axis = StepGeometryExtensions.CreateAxis2Placement(model, center.X, center.Y, center.Z, 0d, 0d, 1d, 1d, 0d, 0d, "");
        var surface = CreateSurfaceEntity(model, radius, axis, "");
        // The bottom circle is created with the flag true and the top circle with false.
        var bottomCircle = DaiModelExtensions.CreatePointAtOffset(model, center, radius, true);
        var topCircle = DaiModelExtensions.CreatePointAtOffset(model, new Point3D(center.X, center.Y, center.Z + height), radius, false);

        var sense = sameSense;
        var inverse = !sameSense;

        var face = CreateOrientedBound(model, surface, sense, "");
        // The bounds set is cleared with createEmpty before both edge loops, each carrying the
        // inverse of sameSense, are added.
        var bounds = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)face.openObject()).getAttr(StringTable.hu(36852)));
        ((OdDAI_Aggr)bounds).createEmpty();

        var bottomBound = CreateEdgeLoopEntity(model, bottomCircle, inverse, "");
        ((OdDAI_AggrUnordered)bounds).Add(OdRxValueHelper.rxvalue_create((object)bottomBound));

        var topBound = CreateEdgeLoopEntity(model, topCircle, inverse, "");
        ((OdDAI_AggrUnordered)bounds).Add(OdRxValueHelper.rxvalue_create((object)topBound));

        return face;
    }

    /// <summary>
    /// Makes a planar face from a closed ring of point pairs: one loop over the edges and one plane
    /// fitted to the coordinates. The ring needs at least four entries including the repeated first
    /// point, or CreatePlaneFromPoints throws.
    /// </summary>
    public static OdDAIObjectId CreateFaceFromEdges(OdDAI_Model model, KeyValuePair<Point3D, OdDAIObjectId>[] edges)
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(36851));

        if (edges == null)
            throw new ArgumentNullException(StringTable.hu(36857));

        var loop = CreateLoopFromEdges(model, edges);
        var plane = CreatePlaneFromPoints(model, edges.Select(e => e.Key).ToArray());

        return CreateOrientedFace(model, loop, plane, true);
    }

    /// <summary>
    /// Turns a ring of point pairs into directed edges between consecutive points and wraps the
    /// edge ids in one entity.
    /// </summary>
    public static OdDAIObjectId CreateLoopFromEdges(this OdDAI_Model model, KeyValuePair<Point3D, OdDAIObjectId>[] points)
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(36813));

        if (points == null)
            throw new ArgumentNullException(StringTable.hu(36811));

        var list = points.ToList();

        // An open ring is closed by appending its first pair; a ring already closed is left as is.
        if (!list[0].Key.Equals(list[list.Count - 1].Key))
            list.Add(list[0]);

        // The count check runs after closing, so it needs at least three points. Example: A,B,C
        // becomes A,B,C,A, count 4, giving three edges.
        if (list.Count < 4)
            throw new ArgumentException(StringTable.hu(36831));

        var edges = new List<OdDAIObjectId>();

        for (int i = 1; i < list.Count; i++)
        {
            var before = list[i - 1];
            var now = list[i];

            // Consecutive equal points are skipped so no zero-length edge is created; this happens
            // after the count check, so repeated points can still leave fewer than three edges.
            if (before.Key.Equals(now.Key))
                continue;

            edges.Add(DaiModelExtensions.CreateDirectedEdgeBetweenPoints(model, before, now));
        }

        return DaiModelExtensions.CreateNamedEntityWithIdList(model, edges.ToArray(), "");
    }

    /// <summary>
    /// Fits a plane from a closed ring: the location is the centroid of the distinct points, and
    /// the normal is the cross product of the first two edge vectors.
    /// </summary>
    public static OdDAIObjectId CreatePlaneFromPoints(this OdDAI_Model model, Point3D[] points)
    {
        if (points.Length < 4)
            throw new ArgumentException(StringTable.hu(36617));

        var list = points.ToList();

        // One copy of the repeated closing point is dropped so it is not counted twice in the
        // centroid.
        if (list[0].Equals(list[list.Count - 1]))
            list.Remove(list.Last());

        double centerX = 0d;
        double centerY = 0d;
        double centerZ = 0d;

        foreach (var p in list)
        {
            centerX += p.X;
            centerY += p.Y;
            centerZ += p.Z;
        }

        int count = list.Count;
        // Dividing by count is safe because the length check above guarantees at least three
        // points remain.
        centerX /= count;
        centerY /= count;
        centerZ /= count;

        // The first two edges give the normal. Example: (0,0,0),(1,0,0),(1,1,0) gives first
        // (1,0,0) and second (0,1,0), so the normal is (0,0,1). Collinear first three points give
        // a zero normal.
        var first = list[1].ToOdGePoint3d() - list[0].ToOdGePoint3d();
        var second = list[2].ToOdGePoint3d() - list[1].ToOdGePoint3d();

        double normalX = first.y * second.z - first.z * second.y;
        double normalY = first.z * second.x - first.x * second.z;
        double normalZ = first.x * second.y - first.y * second.x;

        var normal = StepGeometryExtensions.CreateNormalizedDirection(model, normalX, normalY, normalZ, "");
        // The reference direction is the first edge, so the plane's in-plane axis follows the
        // outline's first side.
        var refDirection = StepGeometryExtensions.CreateNormalizedDirection(model, first.x, first.y, first.z, "");
        var location = StepGeometryExtensions.CreateDirection(model, centerX, centerY, centerZ, "");

        return StepGeometryExtensions.CreateReferencedEntity(model, location, normal, refDirection, "");
    }

    /// <summary>
    /// Creates a named entity carrying the radius and a placement id; the instance is appended
    /// before its attributes are set, unlike the other helpers.
    /// </summary>
    public static OdDAIObjectId CreateSurfaceEntity(this OdDAI_Model model, double radius, OdDAIObjectId position, string name = "")
    {
        var instance = model.createEntityInstance(StringTable.hu(36731));
        var id = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(36695), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36700), OdRxValueHelper.rxvalue_create((object)radius));
        instance.putAttr(StringTable.hu(36699), OdRxValueHelper.rxvalue_create((object)position));
        return id;
    }

    /// <summary>
    /// Wraps surface in a bound entity, wraps that in an entity created with orientation true, then
    /// adds one bound holding outer with sameSense to its freshly emptied set attribute; the outer
    /// wrapper's id is returned.
    /// </summary>
    public static OdDAIObjectId CreateOrientedFace(this OdDAI_Model model, OdDAIObjectId outer, OdDAIObjectId surface, bool sameSense = true)
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(32940));

        if (outer is null)
            throw new ArgumentNullException(StringTable.hu(32938));

        if (surface is null)
            throw new ArgumentNullException(StringTable.hu(32947));

        var surfaceBound = CreateFaceBoundEntity(model, surface, "");
        var face = CreateOrientedBound(model, surfaceBound, true, "");

        var bounds = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)face.openObject()).getAttr(StringTable.hu(32909)));
        ((OdDAI_Aggr)bounds).createEmpty();

        var bound = CreateBoundEntity(model, outer, sameSense, "");
        ((OdDAI_AggrUnordered)bounds).Add(OdRxValueHelper.rxvalue_create((object)bound));

        return face;
    }

    /// <summary>
    /// Creates a named entity holding one reference to target, after null checks on model and
    /// target.
    /// </summary>
    public static OdDAIObjectId CreateFaceBoundEntity(this OdDAI_Model model, OdDAIObjectId target, string name = "")
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(32916));

        if (target is null)
            throw new ArgumentNullException(StringTable.hu(32914));

        var instance = model.createEntityInstance(StringTable.hu(33004));
        var id = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(33002), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(33015), OdRxValueHelper.rxvalue_create((object)target));
        return id;
    }

    /// <summary>
    /// Creates a named entity holding a reference to target and a boolean orientation flag.
    /// </summary>
    public static OdDAIObjectId CreateOrientedBound(this OdDAI_Model model, OdDAIObjectId target, bool orientation, string name = "")
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(33016));

        if (target is null)
            throw new ArgumentNullException(StringTable.hu(32966));

        var instance = model.createEntityInstance(StringTable.hu(32983));
        var id = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(32805), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(32802), OdRxValueHelper.rxvalue_create((object)target));
        instance.putAttr(StringTable.hu(32816), OdRxValueHelper.rxvalue_create((object)orientation));
        return id;
    }

    /// <summary>
    /// Creates a named entity with a target reference and an orientation flag; CreateFaceWithBounds
    /// and CreateCylinderFace use it for inner and circular bounds.
    /// </summary>
    public static OdDAIObjectId CreateEdgeLoopEntity(this OdDAI_Model model, OdDAIObjectId target, bool orientation, string name = "")
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(32827));

        if (target is null)
            throw new ArgumentNullException(StringTable.hu(32769));

        var instance = model.createEntityInstance(StringTable.hu(32778));
        var id = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(32797), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(32794), OdRxValueHelper.rxvalue_create((object)target));
        instance.putAttr(StringTable.hu(32864), OdRxValueHelper.rxvalue_create((object)orientation));
        return id;
    }

    /// <summary>
    /// Creates a named entity with a target reference and an orientation flag; CreateOrientedFace
    /// uses it for the outer bound.
    /// </summary>
    public static OdDAIObjectId CreateBoundEntity(this OdDAI_Model model, OdDAIObjectId target, bool orientation, string name = "")
    {
        if (model is null)
            throw new ArgumentNullException(StringTable.hu(32884));

        if (target is null)
            throw new ArgumentNullException(StringTable.hu(32882));

        var instance = model.createEntityInstance(StringTable.hu(32891));
        var id = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(32852), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(32849), OdRxValueHelper.rxvalue_create((object)target));
        instance.putAttr(StringTable.hu(32863), OdRxValueHelper.rxvalue_create((object)orientation));
        return id;
    }

    #endregion
}
