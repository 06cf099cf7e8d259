/*
 * Mutable style records: LayerStyle carries a layer's index, name, description, size, visibility,
 * opacity, color and arrays of Outline and Placement objects; each Outline holds a thickness and a
 * 2D point list, and each Placement holds a label, a 3D origin, an angle, a length and a diameter.
 * Every setter stores its value with no validation.
 */
using Renrano.QualenixKernel.Shared.Geometries;
using System;

internal sealed class LayerStyle
{
    /// <summary>
    /// Index, sizes, opacity and visibility start at zero or false, and name and description start
    /// at null, until they are set.
    /// </summary>
    private int index;
    private string name;
    private string description;
    private double width;
    private double height;
    private bool isVisible;
    private double opacity;
    /// <summary>
    /// Until SetColor is called, GetColor returns this fixed default rather than zero.
    /// </summary>
    private uint color = 4281150768;
    /// <summary>
    /// Both arrays start empty, so a fresh style can be iterated without a null check; calling
    /// SetOutlines or SetPlacements with null removes that guarantee.
    /// </summary>
    private Outline[] outlines = Array.Empty<Outline>();
    private Placement[] placements = Array.Empty<Placement>();
    public int GetIndex()
    {
        return index;
    }
    public void SetIndex(int value)
    {
        index = value;
    }
    public string GetName()
    {
        return name;
    }
    public void SetName(string value)
    {
        name = value;
    }
    public string GetDescription()
    {
        return description;
    }
    public void SetDescription(string value)
    {
        description = value;
    }
    public double GetWidth()
    {
        return width;
    }
    public void SetWidth(double value)
    {
        width = value;
    }
    public double GetHeight()
    {
        return height;
    }
    public void SetHeight(double value)
    {
        height = value;
    }
    public bool GetIsVisible()
    {
        return isVisible;
    }
    public void SetIsVisible(bool value)
    {
        isVisible = value;
    }
    public double GetOpacity()
    {
        return opacity;
    }
    public void SetOpacity(double value)
    {
        opacity = value;
    }
    public uint GetColor()
    {
        return color;
    }
    public void SetColor(uint value)
    {
        color = value;
    }
    public Outline[] GetOutlines()
    {
        return outlines;
    }
    /// <summary>
    /// The array is stored by reference, not copied, so edits made to it after the call change this
    /// style.
    /// </summary>
    public void SetOutlines(Outline[] value)
    {
        outlines = value;
    }
    public Placement[] GetPlacements()
    {
        return placements;
    }
    public void SetPlacements(Placement[] value)
    {
        placements = value;
    }
}
internal sealed class Outline
{
    private double thickness;
    public double GetThickness()
    {
        return thickness;
    }
    public void SetThickness(double value)
    {
        thickness = value;
    }
    public Point2D[] GetPoints()
    {
        return points;
    }
    public void SetPoints(Point2D[] value)
    {
        points = value;
    }
    /// <summary>
    /// Although it is declared after its accessors, this field is still initialized to an empty
    /// array before any constructor body runs, so GetPoints on a new Outline returns an empty
    /// array.
    /// </summary>
    private Point2D[] points = new Point2D[0];
}
internal sealed class Placement
{
    /// <summary>
    /// All fields start at null or zero; no unit or angle convention is enforced here.
    /// </summary>
    private string label;
    private double originX;
    private double originY;
    private double originZ;
    private double angle;
    private double length;
    private double diameter;
    public string GetLabel()
    {
        return label;
    }
    public void SetLabel(string value)
    {
        label = value;
    }
    public double GetOriginX()
    {
        return originX;
    }
    public void SetOriginX(double value)
    {
        originX = value;
    }
    public double GetOriginY()
    {
        return originY;
    }
    public void SetOriginY(double value)
    {
        originY = value;
    }
    public double GetOriginZ()
    {
        return originZ;
    }
    public void SetOriginZ(double value)
    {
        originZ = value;
    }
    public double GetAngle()
    {
        return angle;
    }
    public void SetAngle(double value)
    {
        angle = value;
    }
    public double GetLength()
    {
        return length;
    }
    public void SetLength(double value)
    {
        length = value;
    }
    public double GetDiameter()
    {
        return diameter;
    }
    public void SetDiameter(double value)
    {
        diameter = value;
    }
}
