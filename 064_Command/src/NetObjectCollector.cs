/*
 * Gathers the schematic objects of one net from the data core's object store at construction and
 * sorts them into per-kind lists, which callers read through the accessor methods. Visible objects
 * of the net are classed as signal wires, junctions, connection points or pins; a pin adds its
 * inner pin points rather than itself. A null or empty net name also pulls in the pin points of
 * every port pin. Every bus in the store is added whatever the net name. The accessors return the
 * live lists, so a caller's changes are seen by every other reader.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class NetObjectCollector
{
    private List<AbstractData> signalWires;
    private List<AbstractData> pinObjects;
    private List<AbstractData> auxiliaryObjects;
    private List<AbstractData> busObjects;
    private List<AbstractData> junctions;
    private List<AbstractData> connectionPoints;
    private string netName;

    public NetObjectCollector(IDataCore core, string netName)
    {
        SetSignalWires(new List<AbstractData>());
        SetPinObjects(new List<AbstractData>());
        SetAuxiliaryObjects(new List<AbstractData>());
        SetBusObjects(new List<AbstractData>());
        SetJunctions(new List<AbstractData>());
        SetConnectionPoints(new List<AbstractData>());
        SetNetName(netName);
        // A null or empty net name also collects the inner pin points of every port pin; these are
        // added ahead of any pin points found by the net lookup below.
        if (string.IsNullOrEmpty(netName))
        {
            foreach (var p in core.DataManager.Objects.PortPinIDs)
            {
                var pp = core.DataManager.Objects[p];
                foreach (var inner in pp.SharedInnerObjects.PinPointIDs)
                {
                    PinObjects().Add(pp.SharedInnerObjects[inner]);
                }
            }
        }
        foreach (var item in core.DataManager.Objects.GetObjectsFromNetName(netName))
        {
            // Hidden objects are skipped. A visible object of a kind not matched below is dropped
            // without being stored.
            if (item.SharedVisible)
            {
                if (item.ObjectType.Equals(ItemType.SignalWireItem))
                {
                    SignalWires().Add(item);
                }
                else if (ObjectChecker.IsPinObject(item))
                {
                    // The pin object itself is not kept. Each of its inner pin points is added
                    // instead, so one pin with three pin points adds three entries.
                    foreach (var inner in item.SharedInnerObjects.PinPointIDs)
                    {
                        PinObjects().Add(item.SharedInnerObjects[inner]);
                    }
                }
                else if (item.ObjectType.Equals(ItemType.JunctionItem))
                {
                    Junctions().Add(item);
                }
                else if (item.ObjectType.Equals(ItemType.ConnectionPoint))
                {
                    ConnectionPoints().Add(item);
                }
            }
        }
        // Buses come from the whole store and are not filtered by net name or visibility.
        foreach (var bus in core.DataManager.Objects.BusIDs)
        {
            BusObjects().Add(core.DataManager.Objects[bus]);
        }
    }

    public List<AbstractData> SignalWires()
    {
        return signalWires;
    }

    private void SetSignalWires(List<AbstractData> signalWires)
    {
        this.signalWires = signalWires;
    }

    public List<AbstractData> PinObjects()
    {
        return pinObjects;
    }

    private void SetPinObjects(List<AbstractData> pinObjects)
    {
        this.pinObjects = pinObjects;
    }

    public List<AbstractData> AuxiliaryObjects()
    {
        return auxiliaryObjects;
    }

    private void SetAuxiliaryObjects(List<AbstractData> auxiliaryObjects)
    {
        this.auxiliaryObjects = auxiliaryObjects;
    }

    public List<AbstractData> BusObjects()
    {
        return busObjects;
    }

    private void SetBusObjects(List<AbstractData> busObjects)
    {
        this.busObjects = busObjects;
    }

    public List<AbstractData> Junctions()
    {
        return junctions;
    }

    private void SetJunctions(List<AbstractData> junctions)
    {
        this.junctions = junctions;
    }

    public List<AbstractData> ConnectionPoints()
    {
        return connectionPoints;
    }

    private void SetConnectionPoints(List<AbstractData> connectionPoints)
    {
        this.connectionPoints = connectionPoints;
    }

    public string NetName()
    {
        return netName;
    }

    private void SetNetName(string netName)
    {
        this.netName = netName;
    }
}
