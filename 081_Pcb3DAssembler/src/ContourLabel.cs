/*
 * Pairs a label string with an array of polygon contour sets, read back through two getters; the
 * constructor rejects null contour sets and turns a null label into an empty string, so GetLabel
 * never returns null.
 */
using Renrano.QualenixDataShaper.Geometry;
using System;

internal sealed class ContourLabel
{
    private readonly string label;
    private readonly PolygonContourSet[] contourSets;
    public ContourLabel(string label, PolygonContourSet[] contour_sets)
    {
        if (contour_sets == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(19978));
        }
        if (label == null)
        {
            label = string.Empty;
        }
        this.label = label;
        contourSets = contour_sets;
    }
    public string GetLabel()
    {
        return label;
    }
    public PolygonContourSet[] GetContourSets()
    {
        return contourSets;
    }
}
