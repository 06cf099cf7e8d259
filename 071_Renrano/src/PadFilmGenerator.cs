/// <summary>
/// Turns one PCB data item into film polygons and tells whether the item belongs to a given pad
/// stack. The constructor keeps the item twice: as given, and cast to the clearance-polygon
/// interface. GenerateFilm uses only the cast copy, and IsSameOrigine uses only the original.
/// </summary>
internal sealed class PadFilmGenerator : Renrano.Data.Interface.IFilmGenerator
{
    public bool IsValid => true;
    private Renrano.Data.PCB.AbstractData _org;
    private Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator _creatable_geometry_polygon;
    internal PadFilmGenerator(Renrano.Data.PCB.AbstractData data)
    {
        this._org = data;
        // Null when the item lacks that interface, and GenerateFilm then yields nothing.
        this._creatable_geometry_polygon = data as Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator;
    }

    public System.Collections.Generic.IEnumerable<Renrano.Data.PCB.GeometryPolygon> GenerateFilm()
    {
        if (_creatable_geometry_polygon != null)
        {
            // A clearance of zero gives the item's own outline. Invalid polygons are dropped, and
            // the work runs lazily during enumeration.
            foreach (var item in Renrano.Data.PCB.Helper.GeoCalculator.EnumeratePolygons(this._creatable_geometry_polygon.GenerateClearanceBasedGeometryPolygon(0).GetShape(), false))
            {
                if (item.IsValid)
                {
                    yield return Renrano.Data.PCB.GeometryPolygon.Create(item);
                }
            }
        }
    }

    public object GetOriginPadStack()
    {
        return null;
    }

    public bool IsSameOrigine(Renrano.Data.PCB.AbstractData obj)
    {
        Renrano.Data.PCB.PadStack d = obj as Renrano.Data.PCB.PadStack;
        if (d is null)
        {
            return false;
        }
        Renrano.Data.PCB.AbstractPad orgPad = _org as Renrano.Data.PCB.AbstractPad;
        if (orgPad == null)
        {
            return false;
        }
        Renrano.Data.PCB.PadStack st = orgPad.ParentData as Renrano.Data.PCB.PadStack;
        if (st == null)
        {
            return false;
        }
        // Matches by ID, not by reference: the pad's parent PadStack and the given stack must
        // share an ID.
        return st.ID == d.ID;
    }
}
