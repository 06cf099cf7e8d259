/*
 * Groups per-layer polygons into connected sets and matches those sets to footprint pins.
 * GroupIndex starts with one group per LayerPolygon and merges groups on request; GetGroups then
 * turns each merged list into a FilmGroup, which indexes its polygons by layer and records the pad
 * stacks they came from. LayerPolygon and FilmGroup test overlap with a pad stack by generating
 * that pad's films on the relevant layer. PinGroup collects the NetPins whose pad stack is one of
 * a FilmGroup's origins and picks a net name by majority vote. NetPin and PinGroup are comparable,
 * so pin lists and groups can be sorted deterministically.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// グループ分けする
/// </summary>
sealed class GroupIndex
{
    /// <summary>
    /// Maps each polygon to the number of the group holding it; keys compare by reference, since
    /// LayerPolygon does not override equality.
    /// </summary>
    Dictionary<LayerPolygon, int> _group_numbers;
    /// <summary>
    /// Maps a group number to its members; MergeGroups keeps every polygon's number equal to the
    /// key of the list that contains it.
    /// </summary>
    Dictionary<int, List<LayerPolygon>> _group_lists;
    object _lock = new object();
    internal GroupIndex(IEnumerable<LayerPolygon> collection)
    {
        // Group numbers start at 1, one per polygon, and a polygon listed twice makes ToDictionary
        // throw.
        _group_numbers = collection.Select((value, index) => (index + 1, value)).ToDictionary(a => a.Item2, a => a.Item1);
        _group_lists = collection.Select((value, index) => (index + 1, value)).ToDictionary(a => a.Item1, a => new List<LayerPolygon>() { a.value });
    }

    internal bool AreInSameGroup(LayerPolygon f_a, LayerPolygon f_b)
    {
        // Reads take the same lock as MergeGroups, so both numbers come from one consistent state
        // of the relabelling.
        lock (_lock)
        {
            var ia = _group_numbers.At(f_a);
            var ib = _group_numbers.At(f_b);
            return ia == ib;
        }
    }

    internal IEnumerable<FilmGroup> GetGroups()
    {
        // Runs lazily and without the lock; each FilmGroup copies its list when it is built.
        return _group_lists.Select(a => a.Value).Select(a => new FilmGroup(a));
    }

    internal void MergeGroups(LayerPolygon f_a, LayerPolygon f_b)
    {
        lock (_lock)
        {
            var ia = _group_numbers.At(f_a);
            var ib = _group_numbers.At(f_b);
            if (ia == ib)
            {
                return;
            }
            var group_a = ia;
            var group_b = ib;
            // The smaller number survives, so a group's key is always the lowest original index
            // among its members. For example, ia=5 and ib=2 give group_a=2 and group_b=5: list 5
            // is appended to list 2, key 5 is removed and its polygons are relabelled 2.
            if (group_a > ib)
            {
                group_a = ib;
                group_b = ia;
            }
            var data1 = _group_lists.At(group_a);
            var data2 = _group_lists.At(group_b);
            data1.AddRange(data2);
            _group_lists.Remove(group_b);
            
            // Only the moved members need relabelling, because members of group_a already carry
            // its number.
            foreach (var item in data2)
            {
                _group_numbers[item] = group_a;
            }
        }
    }

    internal void ExportGroupLayers()
    {
        foreach(var item in _group_lists)
        {
            foreach(var f in item.Value)
            {
                // Each member gets a layer name made of its group key and layer number; for
                // example, group 3 on layer 2 gives "group3_l=2". The name is added and selected
                // before the polygon's test data is added.
                PCBTester.AddLayerType($"group{item.Key}_l={f.GetLayerNumber()}");
                PCBTester.SetLayerType($"group{item.Key}_l={f.GetLayerNumber()}");
                f.AddTestData();
            }
        }
    }
}

sealed class LayerPolygon:IGetArea
{
    /// <summary>
    /// Generator this polygon came from, used for origin pad stack lookups and same-origin checks.
    /// </summary>
    IFilmGenerator _org_objet;
    int _layer_number;
    GeometryPolygon _polygon;
    internal int GetLayerNumber() => _layer_number;
    internal LayerPolygon(IFilmGenerator org_objet, GeometryPolygon polygon, int layer_number)
    {
        _layer_number = layer_number;
        _polygon = polygon;
        if (_polygon is null)
        {
            // A null polygon reaches Setting.Break, but construction still completes with the null
            // stored.
            Setting.Break();
        }
        _org_objet = org_objet;
    }

    internal object GetOriginPadStack()
    {
        return _org_objet.GetOriginPadStack();
    }

    internal bool IsHitPolygon(GeometryPolygon polygon)
    {
        return polygon.IsHit(_polygon);
    }

    /// <summary>
    /// The other polygon is asked whether it overlaps this one's polygon.
    /// </summary>
    internal bool IsHitArea(LayerPolygon filler)
    {
        return filler._polygon.IsHit(_polygon);
    }

    internal bool IsHitStack<T>(T obj)
    {
        // Dispatch is on the exact runtime type, so any type not listed, including derived ones,
        // returns false; a ViaStack goes through the PadStack check.
        return obj.GetType() switch
        {
            Type data when data == typeof(FootPrint) => IsHitFootPrint((object)obj as FootPrint),
            Type data when data == typeof(PadStack) => IsHitPadStack((object)obj as PadStack),
            Type data when data == typeof(ViaStack) => IsHitPadStack((object)obj as PadStack),
            _ => false
        };
    }

    /// <summary>
    /// footprintがfiltarと同じ場所か
    /// </summary>
    internal bool IsHitFootPrint(FootPrint footprint)
    {
        // Only jumper footprints count, compared through the enum name's string, and any other
        // type returns false without looking at its pads.
        if (footprint.FootPrintType != FootPrintType.Jumper.ToString())
        {
            return false;
        }
        foreach (var pad in footprint.InnerObjects.OfType<PadStack>().ToArray())
        {
            if (IsHitPadStack(pad))
            {
                return true;
            }
        }
        return false;
    }

    internal bool IsHitPin(NetPin pin) => IsHitPadStack(pin.GetPadStack());

    /// <summary>
    /// padがfiltarと同じ場所か
    /// </summary>
    internal bool IsHitPadStack(PadStack padStack)
    {
        // Takes the "Electric" pad on this polygon's layer; a stack without one on that layer
        // cannot hit.
        var pad = padStack.GetPad(GetLayerNumber(), "Electric");
        if (pad is null)
        {
            return false;
        }
        // Layers 1 and 255 skip the inner-layer check; any other layer must be listed in
        // ConnectedInnerLayers.
        if (GetLayerNumber() is 1 or 255 || padStack.ConnectedInnerLayers.Contains(GetLayerNumber()))
        {
            var creatable_geometry_film = pad as IFilmGenerator;
            // The pad's films are wrapped as LayerPolygons on pad.Layer and each is tested against
            // this polygon, and a single overlap is enough.
            if (creatable_geometry_film.GenerateFilm().Select(a => new LayerPolygon(creatable_geometry_film, a, pad.Layer)).ToArray().Where(film => IsHitArea(film)).Any())
            {
                return true;
            }
        }
        return false;
    }

    internal bool IsInLayerLength(LayerLength length)
    {
        return length.In(_layer_number);
    }

    internal bool IsSameOrigin(PadStack padStack)
    {
        return _org_objet.IsSameOrigine(padStack);
    }

    internal long GetAreaNum()
    {
        return _polygon.GetAreaNum();
    }
    internal void AddTestData()
    {
        PCBTester.AddTestData(_polygon);
    }

    public RectangleLClass GetArea()
    {
        // The cast requires GeometryPolygon's GetArea to return a RectangleLClass.
        return (RectangleLClass)_polygon.GetArea();
    }

    public PointL CenterPoint()
    {
        return _polygon.GetCenterPoint();
    }
}
sealed class FilmGroup
{
    List<LayerPolygon> _collection;
    /// <summary>
    /// Members keyed by layer number, so HasPadStackConnection tests each layer only against the
    /// pad on that layer.
    /// </summary>
    Dictionary<int, List<LayerPolygon>> _layer_to_filsm;
    HashSet<object> _exist_origin_objects;
    internal FilmGroup(IEnumerable<LayerPolygon> collection)
    {
        _collection = new List<LayerPolygon>(collection);
        _layer_to_filsm = _collection.GroupBy(a => a.GetLayerNumber()).ToDictionary(a => a.Key, a => a.ToList());
        // Origin pad stacks of the members, with nulls dropped; ContainsOrigin uses this set to
        // decide pin membership.
        _exist_origin_objects = _collection.Select(a => a.GetOriginPadStack()).Where(a => a is not null).ToHashSet();
    }

    internal bool HasConnection<T>(T obj)
    {
        return obj.GetType() switch
        {
            Type data when data == typeof(FootPrint) => HasFootPrintConnection((object)obj as FootPrint),
            Type data when data == typeof(PadStack) => HasPadStackConnection((object)obj as PadStack),
            Type data when data == typeof(ViaStack) => HasPadStackConnection((object)obj as PadStack),
            _ => false
        };
    }
    /// <summary>
    /// footprintがfiltarと同じ場所か
    /// </summary>
    internal bool HasFootPrintConnection(FootPrint footprint)
    {
        if (footprint.FootPrintType != FootPrintType.Jumper.ToString())
        {
            return false;
        }
        foreach (var pad in footprint.InnerObjects.OfType<PadStack>().ToArray())
        {
            if (HasPadStackConnection(pad))
            {
                return true;
            }
        }
        return false;
    }

    internal bool HasPinConnection(NetPin pin) => HasPadStackConnection(pin.GetPadStack());

    internal bool HasPadStackConnection(PadStack padStack)
    {
        // Built lazily, only once a layer other than 1 or 255 is met, so a group lying only on
        // those layers never reads ConnectedInnerLayers.
        HashSet<int> connectable_layers = null;
        foreach (var films in _layer_to_filsm)
        {
            if (films.Key != 1 && films.Key != 255)
            {
                if (connectable_layers is null)
                {
                    connectable_layers = new HashSet<int>(padStack.ConnectedInnerLayers);
                }
                if (connectable_layers.Contains(films.Key) is false)
                {
                    continue;
                }
            }
            var pad = padStack.GetPad(films.Key, "Electric");
            if (pad is null)
            {
                continue;
            }
            var creatable_geometry_film = pad as IFilmGenerator;
            // Films are generated once per layer and then tested against every polygon on that
            // layer, and the first overlap returns true. For example, with polygons on layers 1
            // and 3 and the stack connected only to inner layer 2, layer 3 is skipped and only
            // layer 1 is tested.
            var converted_film = creatable_geometry_film.GenerateFilm().Select(a => new LayerPolygon(creatable_geometry_film, a, pad.Layer)).ToArray();
            foreach (var filter in films.Value)
            {
                if (converted_film.Where(a => filter.IsHitArea(a)).Any())
                {
                    return true;
                }
            }
        }
        return false;
    }

    internal bool AllSameOrigin(PadStack pad)
    {
        // An empty collection returns true.
        foreach (var item in _collection)
        {
            if (item.IsSameOrigin(pad) is false)
            {
                return false;
            }
        }
        return true;
    }

    internal bool ContainsOrigin(NetPin pin)
    {
        // Membership is decided by the pad stack object, not by geometry: a pin belongs only if
        // some member polygon was generated from its stack.
        return _exist_origin_objects.Contains(pin.GetPadStack());
    }

    /// <summary>
    /// First throws on an empty collection; groups from GroupIndex always have members, because
    /// their lists start as singletons and only grow.
    /// </summary>
    internal void AddFirstToTest() => _collection.First().AddTestData();
}

sealed class PinGroup : IComparable
{
    List<NetPin> _pins;
    FilmGroup _film;
    internal PinGroup(FilmGroup film)
    {
        _film = film;
        _pins = new List<NetPin>();
    }

    internal IEnumerable<NetPin> GetPins()
    {
        return _pins;
    }

    internal bool TryAddPin(NetPin pin)
    {
        // A rejected pin leaves _pins unchanged.
        if (_film.ContainsOrigin(pin) is false)
        {
            return false;
        }
        _pins.Add(pin);
        return true;
    }

    internal string GetNetName()
    {
        if (_pins.Any() is false)
        {
            return String.Empty;
        }
        // A lone pin on a dummy or empty net yields no name, while two or more such pins still go
        // through the vote below.
        if (_pins.Count == 1 && _pins.First().GetNetName().IsDummyNetOrEmptyNet())
        {
            return String.Empty;
        }
        // Picks the most frequent net name. OrderBy is stable, so the later OrderByDescending on
        // count keeps names ascending among ties. For example, A, B, B, A, C gives A and B two
        // votes each, so A is returned.
        return _pins.GroupBy(a => a.GetNetName()).OrderBy(a => a.Key).OrderByDescending(a => a.Count()).Select(a => a.First()).First().GetNetName();
    }

    internal void SortPins()
    {
        _pins.Sort();
    }

    public int CompareTo(object obj)
    {
        if (obj is PinGroup instance)
        {
            // Groups order by pin count first, then pin by pin; the position-wise comparison only
            // lines up after SortPins has run on both groups.
            if (_pins.Count != instance._pins.Count)
            {
                return _pins.Count.CompareTo(instance._pins.Count);
            }
            for (int i = 0; i < _pins.Count; i++)
            {
                int c = _pins[i].CompareTo(instance._pins[i]);
                if (c != 0)
                {
                    return c;
                }
            }
            return 0;
        }
        // This instance sorts before any object that is not a PinGroup, including null.
        return -1;
    }
}

sealed class NetPin:IComparable
{
    FootPrint _parent;
    PadStack _pin;
    internal string GetNetName()
    {
        return _pin.NetName;
    }
    internal string GetPadNumber()
    {
        return _pin.PadNumber;
    }
    internal string GetReference()
    {
        return _parent.Reference;
    }
    internal NetPin(PadStack pin)
    {
        _pin = pin;
        // _parent is null when the stack's parent is not a FootPrint.
        _parent = pin.ParentData as FootPrint;
    }
    public PadStack GetPadStack() => _pin;
    public override string ToString()
    {
        return GetReference() + "-" + GetPadNumber();
    }

    public int CompareTo(object obj)
    {
        if (obj is NetPin instance)
        {
            // Pins order by reference and then by pad number, both compared as strings, so "R10"
            // sorts before "R2" and pad "10" before pad "2".
            var res = GetReference().CompareTo(instance.GetReference());
            if (res != 0)
            {
                return res;
            }
            var res2 = GetPadNumber().CompareTo(instance.GetPadNumber());
            if (res2 != 0)
            {
                return res2;
            }
            return 0;
        }
        return -1;
    }
}
