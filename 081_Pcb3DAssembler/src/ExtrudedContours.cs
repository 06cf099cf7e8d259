/*
 * Stores polygon contour sets with an elevation and a height, all fixed at construction; null
 * contour sets are rejected, while the two numbers are taken without any range check.
 */
using Renrano.QualenixDataShaper.Geometry;
using System;

internal class ExtrudedContours
{
    private readonly double elevation;
    private readonly double height;
    private readonly PolygonContourSet[] contourSets;
    public ExtrudedContours(double elevation, double height, PolygonContourSet[] contour_sets)
    {
        if (contour_sets == null)
        {
            // NamedExtrudedContours also runs this check, and it runs before that class's own name
            // check.
            throw new ArgumentNullException(ResourceDecoder.LookupString(20202));
        }
        this.elevation = elevation;
        this.height = height;
        contourSets = contour_sets;
    }
    public double GetElevation()
    {
        return elevation;
    }
    public double GetHeight()
    {
        return height;
    }
    public PolygonContourSet[] GetContourSets()
    {
        return contourSets;
    }
}
