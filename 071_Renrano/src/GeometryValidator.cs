/*
 * Checks an NTS geometry with IsValidOp and tries to repair an invalid one by buffering it by
 * zero, which rebuilds its rings. The constructor runs the check once. RepairGeometry replaces
 * _valid_op with a check of the buffered result, while _org_geometry keeps the input, so
 * HasSpecificValidationError and HandleValidationError read the latest check after a repair.
 * RepairGeometry also writes the shape before and after the repair to PCBTester layers.
 */
using NetTopologySuite.Operation.Valid;
using Renrano.Data.PCB;

sealed class GeometryValidator
{
    private NetTopologySuite.Geometries.Geometry _org_geometry;
    private IsValidOp _valid_op;

    /// <summary>
    /// True only when the current check found the geometry invalid and its reported error is a
    /// self-intersection; a valid geometry gives false.
    /// </summary>
    internal bool HasSpecificValidationError()
    {
        if (_valid_op.IsValid)
            return false;
        return _valid_op.ValidationError.ErrorType == TopologyValidationErrors.SelfIntersection;
    }
    
    internal GeometryValidator(NetTopologySuite.Geometries.Geometry  geo)
    {
        _org_geometry = geo;
        _valid_op = new IsValidOp(geo);
    }

    internal NetTopologySuite.Geometries.Geometry RepairGeometry()
    {
        // The body runs at most once. It breaks at once on a valid geometry, returns a repaired
        // geometry that passes the check, or breaks after logging a failed repair. In the first
        // and last cases the unchanged input is returned.
        while (true)
        {
            if (_valid_op.IsValid)
                break;
            
            PCBTester.AddLayerType("before_repair");
            PCBTester.SetLayerType("before_repair");
            PCBTester.AddTestData(GeometryPolygon.Create(_org_geometry));

            NetTopologySuite.Geometries.Geometry geo_after = null;

            // Either branch applies a zero-distance buffer to the input and reruns the check on
            // the result, so the IsValid test below describes the repaired shape.
            if (_valid_op.ValidationError.ErrorType == TopologyValidationErrors.RingSelfIntersection)
            {
                geo_after = _org_geometry.Buffer(0);
                _valid_op = new IsValidOp(geo_after);
            }
            else
            {
                geo_after = _org_geometry.Buffer(0);
                _valid_op = new IsValidOp(geo_after);
            }
            
            PCBTester.AddLayerType("after_repair");
            PCBTester.SetLayerType("after_repair");
            PCBTester.AddTestData(GeometryPolygon.Create(geo_after));

            if (_valid_op.IsValid == false)
            {
                var err = _valid_op.ValidationError;
                Renrano.Utility.Debug.Logger.Default.Out("Geometry Error " + err.Message + " " + err.Coordinate);
            }           
            else
            {
                return geo_after;

            }

            break;
        }
        
        return _org_geometry;
      
    }

    /// <summary>
    /// Expects an invalid geometry, since IsValidOp gives no ValidationError for a valid one. Only
    /// a ring self-intersection is repaired, by a zero-distance buffer of the input. The other
    /// listed kinds stop at the debugger hook and, like any unlisted kind, return the input
    /// unchanged.
    /// </summary>
    internal NetTopologySuite.Geometries.Geometry HandleValidationError()
    {
        var v = _valid_op.ValidationError.ErrorType;

        switch (v)
        {
            case TopologyValidationErrors.NoInvalidIntersection:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.HoleOutsideShell:
                Renrano.Utility.Debug.Setting.Break();
                break;
            
            case TopologyValidationErrors.NestedHoles:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.DisconnectedInteriors:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.SelfIntersection:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.RingSelfIntersection:
                return _org_geometry.Buffer(0) ;

            case TopologyValidationErrors.NestedShells:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.DuplicateRings:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.TooFewPoints:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.InvalidCoordinate:
                Renrano.Utility.Debug.Setting.Break();
                break;

            case TopologyValidationErrors.RingNotClosed:
                Renrano.Utility.Debug.Setting.Break();
                break;
        }
        
        return _org_geometry;

    }
}
