/*
 * Assigns a final net name to every pin of each PinGroup, keyed by reference and pad number. It
 * either keeps the group's own name, with a numeric suffix when that name is already taken, or
 * generates a sequential TN or FN name.
 */
using Renrano.Data.Interface.NetList;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

/// <summary>
/// Equality compares both strings by value, and the hash combines them with XOR, so two keys built
/// from equal strings find the same dictionary entry.
/// </summary>
internal sealed class NetPinKey
{
    private string _reference, _pin_number;
    internal NetPinKey(string reference, string pin_number)
    {
        _reference = reference;
        _pin_number = pin_number;
    }
    public override bool Equals(object obj)
    {
        NetPinKey item = obj as NetPinKey;
        if (item == null) return false;
        if (item._reference != _reference) return false;
        if (item._pin_number != _pin_number) return false;
        return true;
    }
    public override int GetHashCode() => _reference.GetHashCode() ^ _pin_number.GetHashCode();
}
internal sealed class NetNameAssigner
{
    private Dictionary<NetPinKey, string> _net_dictionary;
    private HashSet<string> _used_net;
    private int _fix_net_count, _tmp_net_count;
    private IReverseNetListOption _option;
    internal NetNameAssigner(IReverseNetListOption option)
    {
        _net_dictionary = new Dictionary<NetPinKey, string>();
        _used_net = new HashSet<string>();
        _fix_net_count = 1;
        _tmp_net_count = 1;
        _option = option;
    }
    internal string GetNetName(NetPinKey refPin)
    {
        // A pin that was never assigned yields an empty string rather than null.
        return _net_dictionary.At(refPin) ?? String.Empty;
    }
    internal void AssignNetNames(PinGroup group)
    {
        string netName = group.GetNetName();
        if (netName.IsEmpty()) return;
        string searchNetName = netName;
        // When a name is already used, "_1", "_2" and so on are tried in turn. For example, if
        // "GND" is taken, the result is "GND_1".
        if (_option.IsFixNetName && !netName.IsDummyNetOrEmptyNet())
        {
            for (int cnt = 1; !_used_net.Add(searchNetName); cnt++)
            {
                searchNetName = string.Format("{0}_{1}", netName, cnt);
            }
        }
        else
        {
            searchNetName = CreateNewNetName(netName);
        }
        foreach (var item in group.GetPins())
        {
            // Dictionary.Add throws on a repeated key, so a pin that belongs to two groups would
            // fail here.
            _net_dictionary.Add(new NetPinKey(item.GetReference(), item.GetPadNumber()), searchNetName);
        }
    }
    private string CreateNewNetName(string substituted)
    {
        if (substituted.IsDummyNetOrEmptyNet())
        {
            // Dummy and empty names draw from the TN counter, and all others from the FN counter.
            // Each counter starts at 1 and is padded to six digits, so the first name is
            // "TN000001".
            return string.Format("{0}{1:000000}", "TN", _tmp_net_count++);
        }
        return string.Format("{0}{1:000000}", "FN", _fix_net_count++);
    }
}
