/*
 * Turns the footprint objects of a PCBObjects set into LayerStyle records, one per footprint, each
 * carrying its position, its outlines and any 3D body placements. Extract walks the symbol IDs,
 * skips entries that are not FootPrint, and converts angle and position through UnitConverterD. It
 * takes each color either from a per-name random map or from the single default color. Set the
 * color mode and default through the paired UseNameColors and DefaultColor overloads before
 * calling Extract, which empties the shared name-to-color map at the start of every run.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;

using Renrano.Data.PCB;
using Renrano.Utility.Converter;

#endregion Using Directives

internal sealed partial class FootprintExtractor
{
    private readonly Random rnd;
    private bool _isRefdescolorRandom = false;
    private uint _referenceDesignatorColor = 0xFF2D2D30;
    /// <summary>
    /// Maps a footprint name to its generated color, so duplicate names within one Extract run
    /// share a color.
    /// </summary>
    private Dictionary<string, uint> _refdesColorMap = new();

    public FootprintExtractor()
    {
        rnd = new Random();
    }

    public bool UseNameColors()
    {
        return _isRefdescolorRandom;
    }

    public void UseNameColors(bool value)
    {
        _isRefdescolorRandom = value;
    }

    public uint DefaultColor()
    {
        return _referenceDesignatorColor;
    }

    public void DefaultColor(uint value)
    {
        _referenceDesignatorColor = value;
    }

    private uint GetColorByRefdes(string inRefdes)
    {
        // The first request for a name generates and stores a color; later requests return that
        // same value until Extract clears the map.
        if (!_refdesColorMap.TryGetValue(inRefdes, out uint t))
        {
            t = GenerateColor();
            _refdesColorMap[inRefdes] = t;
        }

        return t;
    }

    private uint GenerateColor()
    {
        // Next(255) yields 0 to 254 per channel, packed as r<<16|g<<8|b; e.g. 10, 20, 30 gives
        // 0x000A141E, leaving the top byte zero, unlike the default value.
        int r = rnd.Next(255);
        int g = rnd.Next(255);
        int b = rnd.Next(255);
        return (uint)(r << 16 | g << 8 | b);
    }

    public LayerStyle[] Extract(PCBObjects pcbObjects, CancellationToken cancellationToken = default)
    {
        _refdesColorMap.Clear();

        cancellationToken.ThrowIfCancellationRequested();
        var components = new List<LayerStyle>();
        foreach (var index in pcbObjects.Objects.SymbolIDs)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (pcbObjects.Objects[index] is not FootPrint footPrint)
            {
                continue;
            }

            var color = UseNameColors() ? GetColorByRefdes(footPrint.Name) : DefaultColor();

            var component = new LayerStyle();
            component.SetIndex(index);
            component.SetName(footPrint.Name);
            component.SetDescription(footPrint.Reference);
            // The angle in degrees is stored through SetOpacity and the X/Y position in
            // millimetres through SetWidth/SetHeight; PcbModelBuilder reads these back as rotation
            // and placement position.
            component.SetOpacity(UnitConverterD.Du2Degree(footPrint.Angle));
            component.SetWidth(UnitConverterD.Du2Mm(footPrint.PointX));
            component.SetHeight(UnitConverterD.Du2Mm(footPrint.PointY));
            // SharedLayer equal to 1 marks the component visible; any other value makes
            // PcbModelBuilder flip it and place it below the board thickness.
            component.SetIsVisible(footPrint.SharedLayer == 1);
            component.SetColor(color);

            var outlines = ExtractOutlines(footPrint, cancellationToken);
            component.SetOutlines(outlines);

            // Without a body list, SetPlacements is not called for this component.
            if (footPrint.Body3Ds != null)
            {
                var pcb3DBodys = ExtractBodys(footPrint, cancellationToken);
                component.SetPlacements(pcb3DBodys);
            }

            components.Add(component);
        }

        return components.ToArray();
    }

    private static Placement[] ExtractBodys(FootPrint footPrint, CancellationToken cancellationToken = default)
    {
        var pcb3DBodies = new List<Placement>();
        foreach (var body in footPrint.Body3Ds)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var pcb3DBody = new Placement();
            pcb3DBody.SetLabel(body.FileName);
            // Offsets become the origin, and the three rotations are stored via SetAngle,
            // SetLength and SetDiameter, which GetTransformMatrix passes on in that order to
            // MakeM.
            pcb3DBody.SetOriginX(body.OffsetX);
            pcb3DBody.SetOriginY(body.OffsetY);
            pcb3DBody.SetOriginZ(body.OffsetZ);
            pcb3DBody.SetAngle(body.RotationX);
            pcb3DBody.SetLength(body.RotationY);
            pcb3DBody.SetDiameter(body.RotationZ);
            pcb3DBodies.Add(pcb3DBody);
        }

        return pcb3DBodies.ToArray();
    }
}
