using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.CompareDifference;

/// <summary>
/// Compares two netlists and lists what differs as netlist differences: CurrentNetlist is the state before, OtherNetlist
/// the state after (a part only in the other one is an AddComponent, followed by its footprints, attributes and pin nets
/// as the differences of a part placed without them). Parts are matched by
/// instance ID, else by reference. For a matched part: its reference, its library (name or path), its assigned footprints
/// (added ones first, removed ones after the active ones), its active footprints
/// (the bottom one unless ForceUnuseBottomFootprint), the value of each attribute the other part holds (SetAttribute;
/// an attribute only the current part holds stays), the net of each pin (added, deleted or changed; with ConsiderPinSwap,
/// pins whose nets went round among them as one swap) and the swap ID of each pin. A difference equal to one in NotApplys
/// (the ones the user turned off) is left out. The comparer asks nothing (IsSilence is kept for its callers).
/// </summary>
public class CompareDifference
{
    public Netlist CurrentNetlist { get; set; }

    public Netlist OtherNetlist { get; set; }

    public bool IsSilence { get; set; }

    public bool ConsiderPinSwap { get; set; }

    public bool ForceUnuseBottomFootprint { get; set; }

    public List<AbstractNetlistDifference> NotApplys { get; set; } = new List<AbstractNetlistDifference>();

    /// <summary>Parts the caller adds on its own; their AddComponent entries are not listed again.</summary>
    public HashSet<AddComponent> AddComps { get; set; } = new HashSet<AddComponent>();

    public List<AbstractNetlistDifference> Compare()
    {
        var result = new List<AbstractNetlistDifference>();
        if (CurrentNetlist == null || OtherNetlist == null)
            return result;
        var current = CurrentNetlist.Components.Values.ToList();
        var other = OtherNetlist.Components.Values.ToList();
        var matched = new HashSet<Netlist.Component>();
        foreach (var before in current)
        {
            var after = Find(other, before);
            if (after == null)
            {
                result.Add(new DeleteComponent(before));
                continue;
            }
            matched.Add(after);
            CompareComponent(before, after, result);
        }
        var added = new HashSet<string>(AddComps?.Select(a => a.TargetRef) ?? Enumerable.Empty<string>());
        foreach (var after in other.Where(a => !matched.Contains(a)))
        {
            if (added.Contains(after.Reference))
                continue;
            result.Add(new AddComponent(after));
            // Then its active footprints and pin nets, as for the same part placed without them.
            CompareComponent(new Netlist.Component(after.Reference) { InstanceID = after.InstanceID, Name = after.Name, Path = after.Path }, after, result);
        }
        return result.Where(IsApplied).ToList();
    }

    /// <summary>Only the pin nets of the parts both netlists hold (matched by reference).</summary>
    public List<AbstractNetlistDifference> CompareNet(Netlist current, Netlist other, bool considerPinSwap)
    {
        var result = new List<AbstractNetlistDifference>();
        if (current == null || other == null)
            return result;
        foreach (var before in current.Components.Values)
        {
            var after = other.Components.Values.FirstOrDefault(a => a.Reference == before.Reference);
            if (after != null)
                ComparePins(before, after, considerPinSwap, result);
        }
        return result.Where(IsApplied).ToList();
    }

    private static Netlist.Component Find(IEnumerable<Netlist.Component> components, Netlist.Component target)
    {
        if (!string.IsNullOrEmpty(target.InstanceID))
        {
            var byInstance = components.FirstOrDefault(c => c.InstanceID == target.InstanceID);
            if (byInstance != null)
                return byInstance;
        }
        return components.FirstOrDefault(c => c.Reference == target.Reference);
    }

    private void CompareComponent(Netlist.Component before, Netlist.Component after, List<AbstractNetlistDifference> result)
    {
        var instanceId = before.InstanceID;
        if (before.Reference != after.Reference)
            result.Add(new ChangeReference(instanceId, before.Reference, after.Reference));
        if (before.Name != after.Name || before.Path != after.Path)
            result.Add(new ChangeComponent(instanceId, before, after));
        // Footprints newly assigned come before the active ones change, those no longer assigned after.
        var unassigned = new List<AbstractNetlistDifference>();
        CompareFootprints(before.TopFootPrintPaths, after.TopFootPrintPaths, p => new AddTopFootPrint(instanceId, before.Reference, p), p => new DeleteTopFootPrint(instanceId, before.Reference, p), result, unassigned);
        CompareFootprints(before.TopIpcFootPrintPaths, after.TopIpcFootPrintPaths, p => new AddTopIPCFootPrint(instanceId, before.Reference, p), p => new DeleteTopIPCFootPrint(instanceId, before.Reference, p), result, unassigned);
        if (!ForceUnuseBottomFootprint)
        {
            CompareFootprints(before.BottomFootPrintPaths, after.BottomFootPrintPaths, p => new AddBottomFootPrint(instanceId, before.Reference, p), p => new DeleteBottomFootPrint(instanceId, before.Reference, p), result, unassigned);
            CompareFootprints(before.BottomIpcFootPrintPaths, after.BottomIpcFootPrintPaths, p => new AddBottomIPCFootPrint(instanceId, before.Reference, p), p => new DeleteBottomIPCFootPrint(instanceId, before.Reference, p), result, unassigned);
        }
        if (before.TopActiveFootPrintPath != after.TopActiveFootPrintPath)
            result.Add(new ChangeTopActiveFootPrint(instanceId, before.Reference, before.TopActiveFootPrintPath, after.TopActiveFootPrintPath));
        if (!ForceUnuseBottomFootprint && before.BottomActiveFootPrintPath != after.BottomActiveFootPrintPath)
            result.Add(new ChangeBottomActiveFootPrint(instanceId, before.Reference, before.BottomActiveFootPrintPath, after.BottomActiveFootPrintPath));
        result.AddRange(unassigned);
        foreach (var attribute in after.Attributes)
        {
            before.Attributes.TryGetValue(attribute.Key, out var value);
            if ((value ?? string.Empty) != (attribute.Value ?? string.Empty))
                result.Add(new SetAttribute(instanceId, before.Reference, value == null ? null : attribute.Key.Name, attribute.Key.Name, value, attribute.Value, attribute.Key.QID));
        }
        ComparePins(before, after, ConsiderPinSwap, result);
    }

    private static void CompareFootprints(IEnumerable<string> before, IEnumerable<string> after, Func<string, AbstractNetlistDifference> assign, Func<string, AbstractNetlistDifference> unassign, List<AbstractNetlistDifference> assigned, List<AbstractNetlistDifference> unassigned)
    {
        // Two paths name one footprint when their QIDs match, whatever store they name (a board keeps its own).
        bool Holds(IEnumerable<string> paths, string path) => paths.Any(p => p.PathToPath() == path.PathToPath());
        assigned.AddRange(after.Where(p => !Holds(before, p)).Select(assign));
        unassigned.AddRange(before.Where(p => !Holds(after, p)).Select(unassign));
    }

    private static void ComparePins(Netlist.Component before, Netlist.Component after, bool considerPinSwap, List<AbstractNetlistDifference> result)
    {
        var instanceId = before.InstanceID;
        var swapped = considerPinSwap ? FindPinSwaps(before, after, result) : new HashSet<string>();
        foreach (var pin in before.Pins.Values)
        {
            after.Pins.TryGetValue(pin.No, out var afterPin);
            var fromNet = pin.NetName ?? string.Empty;
            var toNet = afterPin?.NetName ?? string.Empty;
            if (fromNet != toNet && !swapped.Contains(pin.No))
            {
                if (toNet.Length == 0)
                    result.Add(new DeletePinNetName(instanceId, pin.ToPinNet(), pin.No, fromNet));
                else if (fromNet.Length == 0)
                    result.Add(new AddPinNetName(instanceId, pin.ToPinNet(), pin.No, toNet));
                else
                    result.Add(new ChangePinNetName(instanceId, pin.ToPinNet(), pin.No, fromNet, toNet));
            }
            if (!(afterPin is null) && (pin.SwapID ?? string.Empty) != (afterPin.SwapID ?? string.Empty))
                result.Add(new SetPinSwapID(instanceId, pin.ToPinNet(), pin.No, pin.SwapID, afterPin.SwapID));
        }
        foreach (var afterPin in after.Pins.Values.Where(p => !before.Pins.ContainsKey(p.No) && !string.IsNullOrEmpty(p.NetName)))
            result.Add(new AddPinNetName(instanceId, afterPin.ToPinNet(), afterPin.No, afterPin.NetName));
    }

    /// <summary>
    /// Lists as one SwapPinNetName each cycle of the part's pins whose nets went round among them (each pin's new net the
    /// old net of the next), the pins in that order; answers the numbers of the pins so listed.
    /// </summary>
    private static HashSet<string> FindPinSwaps(Netlist.Component before, Netlist.Component after, List<AbstractNetlistDifference> result)
    {
        string NetAfter(Netlist.Pin pin) => after.Pins.TryGetValue(pin.No, out var a) ? a.NetName ?? string.Empty : string.Empty;
        var changed = before.Pins.Values.Where(p => !string.IsNullOrEmpty(p.NetName) && NetAfter(p).Length > 0 && NetAfter(p) != p.NetName).ToList();
        var swapped = new HashSet<string>();
        foreach (var start in changed)
        {
            if (swapped.Contains(start.No))
                continue;
            var cycle = new List<Netlist.Pin> { start };
            Netlist.Pin next;
            while (!((next = changed.FirstOrDefault(p => !swapped.Contains(p.No) && cycle.All(c => c.No != p.No) && p.NetName == NetAfter(cycle.Last()))) is null))
                cycle.Add(next);
            if (cycle.Count < 2 || NetAfter(cycle.Last()) != start.NetName)
                continue;
            swapped.UnionWith(cycle.Select(p => p.No));
            result.Add(new SwapPinNetName(before.InstanceID, before.Reference, cycle) { Component = before });
        }
        return swapped;
    }

    /// <summary>False for a difference the user turned off: one of NotApplys with the same kind, part, from and to.</summary>
    private bool IsApplied(AbstractNetlistDifference difference)
        => NotApplys == null || !NotApplys.Any(n => n.GetType() == difference.GetType() && n.TargetRef == difference.TargetRef
            && n.From == difference.From && n.To == difference.To);
}
