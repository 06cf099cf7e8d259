/*
 * Records pin-to-pin connections grouped under string ids. PinConnection pairs a primary pin (the
 * start) with a secondary pin (the end) and takes the group name and other pins from the primary.
 * ConnectionLines keeps a list of connections per id and creates that list on the first add.
 */
using Renrano.Data;
using System.Collections.Generic;
using System.Linq;

internal sealed class PinConnection
{
    private PinInfo _opposite_pin;

    private PinInfo _my_pin;

    public PinInfo GetPrimaryPin()
    {
        return _opposite_pin;
    }

    private void SetPrimaryPin(PinInfo pin)
    {
        _opposite_pin = pin;
    }

    public PinInfo GetSecondaryPin()
    {
        return _my_pin;
    }

    private void SetSecondaryPin(PinInfo pin)
    {
        _my_pin = pin;
    }

    /// <summary>
    /// start becomes the primary pin and end the secondary; a null end is what IsSecondaryEmpty
    /// reports.
    /// </summary>
    public PinConnection(PinInfo start, PinInfo end)
    {
        SetPrimaryPin(start);
        SetSecondaryPin(end);
    }

    public string GetConnectedGroupName2()
    {
        return GetPrimaryPin().GetConnectedGroupName();
    }

    public IEnumerable<PinInfo> GetOtherPins2()
    {
        return GetPrimaryPin().GetOtherPins();
    }

    public bool IsSecondaryEmpty()
    {
        return GetSecondaryPin() == null;
    }
}

internal sealed class ConnectionLines
{
    private Dictionary<string, List<PinConnection>> _connection_lines;

    public ConnectionLines()
    {
        _connection_lines = new Dictionary<string, List<PinConnection>>();
    }

    public void RemoveConnections(string group_name)
    {
        // Iterates over copies of the value collection and of each list, so removing from the live
        // list does not break the enumeration. Ids whose lists become empty stay as keys.
        var v = _connection_lines.Values.ToArray();
        foreach (var p in v)
        {
            var list = p;
            var array = list.ToArray();
            foreach (var item in array)
            {
                if (item.GetConnectedGroupName2() == group_name)
                {
                    list.Remove(item);
                }
            }
        }
    }

    public IEnumerable<(string, List<PinConnection>)> GetAllConnections()
    {
        return _connection_lines.Select(x => (x.Key, x.Value));
    }

    public IEnumerable<PinConnection> GetConnections(string key)
    {
        if (_connection_lines.ContainsKey(key))
        {
            return _connection_lines[key];
        }
        // An unknown id yields null rather than an empty sequence; a known id returns the live
        // list.
        return null;
    }

    public void AddConnection(string id, PinConnection a)
    {
        Push(id, a);
    }

    public void AddConnections(IEnumerable<(string, PinConnection)> a)
    {
        // The input is materialized first, so a lazy sequence is enumerated once before any Push.
        foreach (var (id, item) in a.ToArray())
        {
            Push(id, item);
        }
    }

    public void ClearConnections()
    {
        _connection_lines.Clear();
    }

    private void Push(string id, PinConnection a)
    {
        if (_connection_lines.ContainsKey(id) == false)
        {
            _connection_lines[id] = new List<PinConnection>();
        }
        _connection_lines[id].Add(a);
    }
}
