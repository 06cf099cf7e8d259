/*
 * Groups a 3D layer with its visual info and the extruded contour sets drawn on it; the
 * constructor requires non-null contour sets and visual info, and the getters return the stored
 * references.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using System;

internal sealed class LayerGeometry
{
    private readonly Pcb3DLayer layer;
    private readonly VisualInfo visualInfo;
    private readonly ExtrudedContours[] contourSets;
    public LayerGeometry(Pcb3DLayer layer, VisualInfo visual_info, ExtrudedContours[] contour_sets)
    {
        // Contour sets are checked first, so when both arguments are null the contour-set
        // exception is thrown; the layer itself is not checked.
        if (contour_sets == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(20190));
        }
        if (visual_info == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(20220));
        }
        this.layer = layer;
        visualInfo = visual_info;
        contourSets = contour_sets;
    }
    public Pcb3DLayer GetLayer()
    {
        return layer;
    }
    public VisualInfo GetVisualInfo()
    {
        return visualInfo;
    }
    public ExtrudedContours[] GetContourSets()
    {
        return contourSets;
    }
}
