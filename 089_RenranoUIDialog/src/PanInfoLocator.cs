/*
 * Finds what a netlist difference refers to, either on a PCB data core or across a schematic
 * project, and wraps the matching object IDs with their owning data core in a
 * PanInfomationProvider. Each source has a From and a To entry point. Both first try the
 * two-argument _get_pan_infomation_provider_target overload. Only when that gives null do they
 * switch on the difference's runtime type to take its From or To value. That value goes to one of
 * four lookups, by reference, pin, connection point set or net name. Every lookup returns null
 * when nothing matches, and that null comes back to the caller as no target.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Data;
using System.Linq;
using PCB = Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.CompareDifference;
using static Renrano.Data.Netlist;

/// <summary>
/// 差分ダイアログで使用する便利関数の提供クラスです。
/// </summary>
internal sealed partial class PanInfoLocator
{
    // PCB

    internal PanInfomationProvider GetPanInfomationProviderFromTarget(IPCBDataCore pcb, AbstractNetlistDifference difference)
    {
        if (pcb is null)
            return null;
        // With ??, the type switch runs only when the first overload yields null.
        return
            _get_pan_infomation_provider_target(pcb, difference) ??
            _get_pan_infomation_provider_from_target(pcb, difference);
    }
    internal PanInfomationProvider GetPanInfomationProviderToTarget(IPCBDataCore pcb, AbstractNetlistDifference difference)
    {
        if (pcb is null)
            return null;
        return
            _get_pan_infomation_provider_target(pcb, difference) ??
            _get_pan_infomation_provider_to_target(pcb, difference);
    }

    /// <summary>
    /// Takes the From side of the difference. For example, a ChangeReference from "R1" to "R2"
    /// looks up R1 here and R2 in the To variant.
    /// </summary>
    private PanInfomationProvider _get_pan_infomation_provider_from_target(IPCBDataCore pcb, AbstractNetlistDifference difference)
    {
        if (pcb is null)
            return null;
        switch (difference)
        {
            case ChangeReference difference_reference: return _get_pan_infomation_provider_target_reference(pcb, difference_reference.FromReference);
            // PinNo is shared by both sides; only the component changes between the From and To
            // lookups.
            case SetPinSwapID difference_pin: return _get_pan_infomation_provider_target_pin(pcb, difference_pin.FromComponent, difference_pin.PinNo);
            case ChangeConnectionPoint difference_connection_point: return _get_pan_infomation_provider_target_connection_point(pcb, difference_connection_point.FromNetNames);
            case ChangeWholeNetName difference_net_name: return _get_pan_infomation_provider_target_netname(pcb, difference_net_name.FromNetName);
            // Any other difference kind gives no target.
            default: return null;
        }
    }
    private PanInfomationProvider _get_pan_infomation_provider_to_target(IPCBDataCore pcb, AbstractNetlistDifference difference)
    {
        if (pcb is null)
            return null;
        switch (difference)
        {
            case ChangeReference difference_reference: return _get_pan_infomation_provider_target_reference(pcb, difference_reference.ToReference);
            case SetPinSwapID difference_pin: return _get_pan_infomation_provider_target_pin(pcb, difference_pin.ToComponent, difference_pin.PinNo);
            case ChangeConnectionPoint difference_connection_point: return _get_pan_infomation_provider_target_connection_point(pcb, difference_connection_point.ToNetNames);
            case ChangeWholeNetName difference_net_name: return _get_pan_infomation_provider_target_netname(pcb, difference_net_name.ToNetName);
            default: return null;
        }
    }

    private PanInfomationProvider _get_pan_infomation_provider_target_reference(IPCBDataCore pcb, string reference)
    {
        // Only the first footprint whose SharedReference equals the reference is used, so
        // duplicate references resolve to the earliest one.
        var target_foot_print = pcb.DataManager.Objects.FootPrints.FirstOrDefault((PCB.AbstractData foot_print) => { return foot_print.SharedReference == reference; });
        if (target_foot_print is null)
            return null;
        return new PanInfomationProvider(pcb, target_foot_print.ID);
    }
    private PanInfomationProvider _get_pan_infomation_provider_target_pin(IPCBDataCore pcb, Component component, string pin_no)
    {
        // The pad stack is searched only inside the first footprint with the component's
        // reference.
        var target_foot_print = pcb.DataManager.Objects.FootPrints.FirstOrDefault((PCB.AbstractData foot_print) => { return foot_print.SharedReference == component.Reference; });
        if (target_foot_print is null)
            return null;
        var target_pad_stack = target_foot_print.SharedInnerObjects.PadStacks.FirstOrDefault((PCB.AbstractData pin) => { return pin.SharedPinNo == pin_no; });
        if (target_pad_stack is null)
            return null;

        return new PanInfomationProvider(pcb, target_pad_stack.ID);
    }
    private PanInfomationProvider _get_pan_infomation_provider_target_connection_point(IPCBDataCore pcb, System.Collections.Generic.IEnumerable<string> netnames)
    {
        // Connection points are tried in ID order, and the first one whose net names match as a
        // set wins.
        foreach (var id in pcb.DataManager.Objects.ConnectionPointIDs)
        {
            // IDs whose object is not a PCB.ConnectionPoint are skipped.
            if (!(pcb.DataManager.Objects[id] is PCB.ConnectionPoint target_connection_point))
                continue;
            // Both differences are empty only when the two name sets are equal, ignoring order and
            // repeats. For example, {GND, VCC} matches {VCC, GND, GND}, but {GND} against {GND,
            // VCC} fails because rhs keeps VCC.
            var lhs = netnames.Except(target_connection_point.NetNames).ToArray();
            var rhs = target_connection_point.NetNames.Except(netnames).ToArray();
            if (!lhs.IsEmpty())
                continue;
            if (!rhs.IsEmpty())
                continue;
            return new PanInfomationProvider(pcb, target_connection_point.ID);
        }
        return null;
    }

    private PanInfomationProvider _get_pan_infomation_provider_target_netname(IPCBDataCore pcb, string net_name)
    {
        // NetObjects is indexed only for a name already listed in NetNames.
        if (!pcb.DataManager.Objects.NetNames.Contains(net_name))
            return null;
        // Every object on the net goes into one provider, together with its ID.
        var ids = pcb.DataManager.Objects.NetObjects[net_name].Select((PCB.AbstractData obj) => { return obj.ID; }).ToArray();
        return new PanInfomationProvider(pcb, ids);
    }

    // Sch

    internal PanInfomationProvider GetPanInfomationProviderFromTarget(IProjectManager project, AbstractNetlistDifference difference)
    {
        if (project is null)
            return null;
        return
            _get_pan_infomation_provider_target(project, difference) ??
            _get_pan_infomation_provider_from_target(project, difference);
    }
    internal PanInfomationProvider GetPanInfomationProviderToTarget(IProjectManager project, AbstractNetlistDifference difference)
    {
        if (project is null)
            return null;
        return
            _get_pan_infomation_provider_target(project, difference) ??
            _get_pan_infomation_provider_to_target(project, difference);
    }

    private PanInfomationProvider _get_pan_infomation_provider_from_target(IProjectManager project, AbstractNetlistDifference difference)
    {
        if (project is null)
            return null;
        switch (difference)
        {
            case ChangeReference difference_reference: return _get_pan_infomation_provider_target_reference(project, difference_reference.FromReference);
            case SetPinSwapID difference_pin: return _get_pan_infomation_provider_target_pin(project, difference_pin.FromComponent, difference_pin.PinNo);
            case ChangeConnectionPoint difference_connection_point: return _get_pan_infomation_provider_target_connection_point(project, difference_connection_point.FromNetNames);
            case ChangeWholeNetName difference_net_name: return _get_pan_infomation_provider_target_netname(project, difference_net_name.FromNetName);
            default: return null;
        }
    }
    private PanInfomationProvider _get_pan_infomation_provider_to_target(IProjectManager project, AbstractNetlistDifference difference)
    {
        if (project is null)
            return null;
        switch (difference)
        {
            case ChangeReference difference_reference: return _get_pan_infomation_provider_target_reference(project, difference_reference.ToReference);
            case SetPinSwapID difference_pin: return _get_pan_infomation_provider_target_pin(project, difference_pin.ToComponent, difference_pin.PinNo);
            case ChangeConnectionPoint difference_connection_point: return _get_pan_infomation_provider_target_connection_point(project, difference_connection_point.ToNetNames);
            case ChangeWholeNetName difference_net_name: return _get_pan_infomation_provider_target_netname(project, difference_net_name.ToNetName);
            default: return null;
        }
    }

    private PanInfomationProvider _get_pan_infomation_provider_target_reference(IProjectManager project, string reference)
    {
        // Only the first placed symbol with the reference is used, and it is panned on its own
        // owning data core.
        var symbol = project.GetPlacedSymbolsFindReference(reference).FirstOrDefault();
        var belong = symbol?.BelongDataCore;
        // Returns null when no symbol is found, or when the symbol has no owning data core.
        if (symbol is null || belong is null)
            return null;
        return new PanInfomationProvider(belong, symbol.ID);
    }
    private PanInfomationProvider _get_pan_infomation_provider_target_pin(IProjectManager project, Component component, string pin_no)
    {
        var component_reference = component.Reference;
        // FirstOrDefault yields null when no library has the reference, and then no pan target is
        // given.
        var library = project.Libraries.FirstOrDefault((lib) => { return lib.Reference == component_reference; });
        if (library is null)
            return null;
        // Walks groups, then gates, then the linked symbol's pins. Gates without a symbol link and
        // pins without an owning data core are passed over, and the first remaining pin with the
        // number wins.
        foreach (var group in library.SymbolGroups)
        {
            foreach (var gate in group.Gates)
            {
                var symbol_link = gate.SymbolLink;
                if (symbol_link is null)
                    continue;
                foreach (var pin in symbol_link.GetPins())
                {
                    if (pin.SharedPinNo != pin_no)
                        continue;
                    var belong_data_core = pin.BelongDataCore;
                    if (belong_data_core is null)
                        continue;
                    return new PanInfomationProvider(belong_data_core, pin.ID);
                }
            }
        }
        return null;
    }
    private PanInfomationProvider _get_pan_infomation_provider_target_connection_point(IProjectManager project, System.Collections.Generic.IEnumerable<string> netnames)
    {
        // Sheets are scanned in order, and each sheet's connection points in ID order. The first
        // exact name-set match across all sheets is returned.
        foreach (var sheet in project.Sheets)
        {
            foreach (var id in sheet.DataManager.Objects.ConnectionPointIDs)
            {
                // This uses the unqualified ConnectionPoint type, not PCB.ConnectionPoint.
                if (!(sheet.DataManager.Objects[id] is ConnectionPoint connection_point))
                    continue;
                var lhs = netnames.Except(connection_point.NetNames).ToArray();
                var rhs = connection_point.NetNames.Except(netnames).ToArray();
                if (!lhs.IsEmpty())
                    continue;
                if (!rhs.IsEmpty())
                    continue;
                // Here the provider is built on the sheet itself, not on an object's
                // BelongDataCore.
                return new PanInfomationProvider(sheet, connection_point.ID);
            }
        }
        return null;
    }

    private PanInfomationProvider _get_pan_infomation_provider_target_netname(IProjectManager project, string net_name)
    {
        var calculator = project.GetNetCalculator(false);
        var calculator_contains_net_name = calculator.Nets.ContainsKey(net_name);
        // The owning data core comes from the net's first object. An empty net, or a null first
        // entry, leaves belong null, and no target is given.
        var belong = calculator_contains_net_name ? calculator.Nets[net_name].FirstOrDefault()?.BelongDataCore : null;
        if (!calculator_contains_net_name || belong is null)
            return null;
        // Only objects on the same data core as the first one are kept. For example, with A on
        // sheet 1, B on sheet 2 and C on sheet 1, the IDs are those of A and C. Null entries drop
        // out because their BelongDataCore is null and never equals belong.
        var ids = calculator.Nets[net_name].Where(obj => obj?.BelongDataCore == belong).Select((AbstractData obj) => { return obj.ID; }).ToArray();
        return new PanInfomationProvider(belong, ids);
    }
}
