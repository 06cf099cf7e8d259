/*
 * Extends the extruded contours with a required name; the base constructor runs first, so null
 * contour sets are reported before a null name.
 */
using Renrano.QualenixDataShaper.Geometry;
using System;

internal sealed class NamedExtrudedContours : ExtrudedContours
{
    private readonly string name;
    public NamedExtrudedContours(string name, double elevation, double height, PolygonContourSet[] contour_sets) 
        : base(elevation, height, contour_sets)
    {
        if (name == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(19999));
        }
        this.name = name;
    }
    public string GetName()
    {
        return name;
    }
}
