/*
 * Finds net names that are used for more than one closed connection within the same sheet. A net
 * name qualifies when its objects include a pin, at least two junctions, no power or port pin, and
 * no signal wire with an open end or a bus at either end. Qualifying names are converted with
 * ToDefinedNetName and counted per sheet. Each name found more than once yields a single error at
 * the first pin recorded for it. Counts restart for every sheet, so the same name on two different
 * sheets is not reported.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed class DuplicateNetNameCheck2 : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal DuplicateNetNameCheck2()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!this.Active(source))
        {
            return false;
        }

        this.CheckDuplicateNetNames(source.DataSource, source.GetSetting(this));

        return true;
    }

    private void CheckDuplicateNetNames(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        var netCalculator = dataSource as NetCalculator;

        var errorDataDictionary = netCalculator.Project.ErrorDataDictionary;
        var errorType = ((IRuleCheckActiveSetting)setting).ToErrorType();

        foreach (var sheet in netCalculator.Project.Sheets())
        {
            // Both collections are created afresh for each sheet. terminalPins supplies the error
            // location, and netNameCounts decides which names are duplicates.
            var terminalPins = new Dictionary<string, List<AbstractData>>();
            var netNameCounts = new CountDictionary<string>();
            foreach (var netName in sheet.DataManager.Objects.NetNames)
            {
                var jointCount = 0;
                AbstractData terminalPin = null;
                var hasPort = false;
                var isOpenOrBus = false;
                foreach (var netObject in sheet.DataManager.Objects.GetObjectsFromNetName(netName))
                {
                    switch (netObject.ObjectType.ToBitType())
                    {
                        case ItemType.BitType.JunctionItem:
                            jointCount++;
                            break;
                        case ItemType.BitType.SignalWireItem:
                            // Once one wire has marked the net as open or on a bus, later wires
                            // are not examined, which skips their bus lookups.
                            if (!isOpenOrBus)
                            {
                                var signalWire = (SignalWire)netObject;
                                if (!signalWire.IsStartPointConnected || !signalWire.IsEndPointConnected)
                                {
                                    isOpenOrBus = true;
                                }
                                else if (IsConnectedToBus(sheet, signalWire))
                                {
                                    isOpenOrBus = true;
                                }
                            }

                            break;
                        case ItemType.BitType.PowerPinItem:
                        case ItemType.BitType.PortPinItem:
                            hasPort = true;
                            break;
                        case ItemType.BitType.PinItem:
                            // Only the last pin of the net is kept as its representative.
                            terminalPin = netObject;
                            break;
                    }
                }

                // Example: a net with one pin, two junctions and fully connected wires off any bus
                // qualifies. One junction, a port pin, or a dangling wire end excludes it.
                if (terminalPin != null && !hasPort && jointCount >= 2 && !isOpenOrBus)
                {
                    // Counting and storing use the converted name, so the duplicate test and the
                    // reported target both use netCalculator's form of the name.
                    var key = netCalculator.ToDefinedNetName(netName);
                    if (!terminalPins.ContainsKey(key))
                    {
                        terminalPins[key] = new List<AbstractData>();
                    }

                    terminalPins[key].Add(terminalPin);
                    netNameCounts.IncCount(key);
                }
            }

            // Each name that netNameCounts lists here gets one error, placed at the first pin
            // stored for it.
            foreach (var duplicateName in netNameCounts.ForMultiObjects)
            {
                if (terminalPins.ContainsKey(duplicateName))
                {
                    var firstPin = terminalPins[duplicateName].First();
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.DuplicationNetNamesOfClosedConnections).SetTarget(duplicateName).SetSheet(firstPin.BelongDataCore).SetPoint(firstPin.CenterPoint()));
                }
            }
        }
    }

    private static bool IsConnectedToBus(IDataCoreInfo sheet, SignalWire wire)
    {
        // A wire counts as bus-connected if a bus lies at either its start point or its end point.
        if (sheet.DataManager.Objects.GetPointBus(wire.GetStartPoint()) == null)
        {
            return sheet.DataManager.Objects.GetPointBus(wire.GetEndPoint()) != null;
        }

        return true;
    }
}
