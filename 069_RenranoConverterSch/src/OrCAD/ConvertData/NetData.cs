/*
 * Builds one schematic net from a parsed record and turns it into drawing objects and per-pin net
 * assignments. SetDatas fills the net name and sorts the record's children into figure, junction,
 * port-reference and property lists, which the other methods then read. SetOffpageNet and
 * IsOffpageNet work out the cross-page name and whether the wiring touches an off-page pin on the
 * current page. ToInPagePins or ToOffPagePins then emit wires, buses and labels. Both also update
 * shared singleton state: bus names, device instance port nets and the net name recorded for the
 * current page.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Serializable net record; the DataMember properties below are what gets written, and each
    /// setter raises before/after change notifications through the base class.
    /// </summary>
    [DataContract(Name = "NetData")]
    public class NetData : AbstractParsecData
    {
        /// <summary>
        /// Name of the net; the constructor sets it to an empty NameData, so it is not null unless
        /// a caller assigns null.
        /// </summary>
        private NameData netName;
        /// <summary>
        /// Wire and bus geometry; each entry is expanded into signal objects by ToSignal in the two
        /// emitters.
        /// </summary>
        private ObservableCollection<FigureData> figureList;
        /// <summary>
        /// Receives children whose runtime type is InstanceData; nothing else in this class reads
        /// it.
        /// </summary>
        private ObservableCollection<InstanceData> juncList;
        /// <summary>
        /// References to pins or ports on this net, used to find instance names, port names and the
        /// off-page name.
        /// </summary>
        private ObservableCollection<PortRefData> portRefList;
        /// <summary>
        /// Attached properties; only entries whose name matches a fixed key become labels in the
        /// emitters.
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        /// <summary>
        /// Reads a parsed net record. When there is no property list, the whole record is reported
        /// as an error and nothing is filled.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // The second entry, if it has text, is taken as the plain net name, with
                // SystemName and Value both set to that text. Explicit name entries later in the
                // loop can replace it.
                if (data.Propertys.Count > 1)
                {
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        this.NetName = new NameData
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data
                        };
                    }
                }
                // Each child is handled by the first matching branch: its own type is skipped,
                // three type names are run through the shared command table, and the raw name
                // token is skipped.
                foreach (var item in data.Propertys)
                {
                    var item_TypeName = item.GetTypeName();
                    // A child with the same type name as the net itself carries nothing to add.
                    if (item_TypeName == data.GetTypeName()) continue;
                    else if (string.Equals(item_TypeName, ao.ase(8977)))
                    {
                        // The command must return a NameData. Any other result, including null, is
                        // recorded as an error, and the previous name is kept.
                        var name = ParsecData.Commands[item_TypeName].Excecute(item, data.GetTypeName()) as NameData;
                        if (name != null)
                            this.NetName = name;
                        else
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else if (string.Equals(item_TypeName, ao.ase(8990)))
                    {
                        var name = ParsecData.Commands[item_TypeName].Excecute(item, data.GetTypeName()) as NameData;
                        if (name != null)
                            this.NetName = name;
                        else
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else if (string.Equals(item_TypeName, ao.ase(8997)))
                    {
                        // A pin array entry gives the net its name through the array's Name.
                        var pinarr = ParsecData.Commands[item_TypeName].Excecute(item, data.GetTypeName()) as PinArrayData;
                        if (pinarr != null)
                        {
                            this.NetName = pinarr.Name;
                        }
                        else
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                    else if (this.NetName.SystemName == item.Data) continue;//NetName
                    else
                    {
                        // ToConvertData can yield several objects, and each is sorted by runtime
                        // type. A type that fits none of the four lists is reported against this
                        // child and dropped.
                        foreach (var childDate in item.ToConvertData(data.GetTypeName()))
                        {
                            if (childDate is FigureData) //Figure
                                this.FigureList.Add(childDate as FigureData);
                            else if (childDate is InstanceData) //Junction
                                this.JuncList.Add(childDate as InstanceData);
                            else if (childDate is PortRefData) //Node
                                this.PortRefList.Add(childDate as PortRefData);
                            else if (childDate is PropertyData) //Property
                                this.PropertyList.Add(childDate as PropertyData);
                            else
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Returns a new empty list; the net's drawing output comes from ToInPagePins or
        /// ToOffPagePins instead.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> objectlist = new List<AbstractData>();

            return objectlist;
        }

        /// <summary>
        /// Chooses one off-page name and pushes it to every port reference. Only references with an
        /// empty instance name are examined.
        /// </summary>
        public void SetOffpageNet()
        {
            HashSet<string> pinNames = new HashSet<string>();

            var portName = string.Empty;
            // The first reference that reports a non-empty off-page name wins and ends the scan.
            // Until then, the power net names of the examined references are collected.
            foreach (var pinRef in this.PortRefList)
            {
                if (string.IsNullOrEmpty(pinRef.InstanceName.InstanceName))
                {
                    portName = pinRef.GetOffpageNetName(string.Empty);
                    if (!string.IsNullOrEmpty(portName)) break;

                    var pinName = OrCADFileHelper.Instance.GetPowerNet(pinRef.PortRefName);
                    // References with no power net mapping add nothing to the candidate set.
                    if (string.IsNullOrEmpty(pinName)) continue;
                    pinNames.Add(pinName);
                }
            }

            if (string.IsNullOrEmpty(portName))
            {
                // A single distinct power net is used. For example, refs mapping to "A" and "A"
                // give "A", while "A" and "B" give an empty result, which falls back to the net's
                // own name.
                portName = pinNames.Count == 1 ? pinNames.First() : string.Empty;

                if (string.IsNullOrEmpty(portName)) portName = this.NetName.GetNameString();
            }

            // Every reference gets the same name, including those with an instance name that were
            // not examined above.
            foreach (var pinRef in this.PortRefList)
            {
                pinRef.SetOffpageNetName(portName);
            }
        }

        /// <summary>
        /// True when any path point of any figure is registered as an off-page pin location on the
        /// current page. Lookup goes by X, then by Y, then by page name.
        /// </summary>
        public bool IsOffpageNet()
        {
            string pageName = FailedMessageList.Instance.GetCurrentPageName();
            foreach (var figData in this.FigureList)
            {
                var points = figData.GetPathPointList();
                foreach (var point in points)
                {
                    // Each key is checked before it is indexed, so a point with an unknown X or Y
                    // is simply not a match and does not throw.
                    if (OrCADFileHelper.Instance.OffPagePinPoint.ContainsKey(point.PointX) && OrCADFileHelper.Instance.OffPagePinPoint[point.PointX].ContainsKey(point.PointY) && OrCADFileHelper.Instance.OffPagePinPoint[point.PointX][point.PointY].Contains(pageName)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// PortRefをPortPinかPowerPinに変換する
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> ToInPagePins()
        {
            // Collects signals and labels, then stamps net and pin names on them and on the
            // referenced ports.
            List<AbstractData> objectlist = new List<AbstractData>();

            // Starts from the net's own name, which a single distinct power or port pin name can
            // replace.
            var net_name = this.NetName.GetNameString();
            HashSet<string> portnames = new HashSet<string>();
            bool isNameLabel = false;

            string pageName = FailedMessageList.Instance.GetCurrentPageName();

            foreach (var portRef in this.PortRefList)
            {
                var ports = portRef.GetPort();
                foreach (var port in ports)
                {
                    if (port != null)
                    {
                        if ((port.ObjectType == ItemType.PowerPinItem) || (port.ObjectType == ItemType.PortPinItem))
                        {
                            // A set removes duplicates, so two pins sharing one name still count
                            // as one.
                            portnames.Add(port.SharedPinName);
                        }
                    }
                }
            }
            if (portnames.Count == 1) net_name = portnames.First();

            // pinName keeps the resolved name even when a bus later changes net_name.
            var pinName = net_name;
            // Bus base name is the text before the first bracket: "D[0..7]" gives "D", and a name
            // without '[' gives an empty string.
            var busName = pinName.Contains('[') ? pinName.Substring(0, pinName.IndexOf('[')) : string.Empty;

            foreach (var figData in this.FigureList)
            {
                var objects = figData.ToSignal();
                foreach (var obj in objects)
                {
                    // A bus keeps its own net name, and net_name takes it. With several buses, the
                    // last one seen wins for everything stamped below. The bus ID is mapped to the
                    // base name in the shared list.
                    if (obj.ObjectType == ItemType.BusItem)
                    {
                        net_name = obj.SharedNetName;
                        OrCADFileHelper.Instance.BusLIst[obj.ID] = busName;
                    }
                    objectlist.Add(obj);
                }
            }

            // One label per drawable object of the net name, built with the current net_name and
            // pinName and copying font, size, colour, style flags, position, angle and alignment.
            foreach (var name in this.NetName.ToObjects())
            {
                Label label = new Label(net_name, pinName, name.SharedFontName, name.SharedTextSize, name.SharedTextColor, name.SharedBold, name.SharedItalic, name.SharedUnderline, name.SharedStrikeout, name.SharedPointX, name.SharedPointY, name.SharedAngle, name.SharedAlign);
                objectlist.Add(label);
                isNameLabel = true;
            }

            foreach (var prop in this.PropertyList)
            {
                // Only a property with this fixed name makes labels, and each of its attribute
                // objects becomes a label showing the attribute's own text.
                if (prop.Name.GetNameString() == ao.ase(8995))
                {
                    foreach (var name in prop.ToObjects())
                    {
                        if (name.ObjectType == ItemType.AttributeItem)
                        {
                            Label label = new Label(net_name, name.SharedText, name.SharedFontName, name.SharedTextSize, name.SharedTextColor, name.SharedBold, name.SharedItalic, name.SharedUnderline, name.SharedStrikeout, name.SharedPointX, name.SharedPointY, name.SharedAngle, name.SharedAlign);
                            objectlist.Add(label);

                            var x = UnitConverterD.Du2Mm(name.SharedPointX).ToString();
                            var y = UnitConverterD.Du2Mm(name.SharedPointY).ToString();

                            // Any label marks the net as named, which decides below whether the
                            // page net name is recorded.
                            isNameLabel = true;

                        }
                    }
                }
            }

            // Runs after all objects are gathered so labels, wires and buses all carry the final
            // net_name. Only power and port pins also receive pinName.
            foreach (var obj in objectlist)
            {
                obj.SharedNetName = net_name;
                if ((obj.ObjectType == ItemType.PowerPinItem) || (obj.ObjectType == ItemType.PortPinItem))
                {
                    obj.SharedPinName = pinName;
                }
            }

            var cellName = OrCADFileHelper.Instance.GetState_CurrentCellName();

            // Records the pin net on the device instance that each reference names, when that
            // instance is registered.
            foreach (var portRef in this.PortRefList)
            {
                if (!string.IsNullOrEmpty(portRef.InstanceName.InstanceName))
                {

                    if (OrCADFileHelper.Instance.DeviceInstances.ContainsKey(portRef.InstanceName.InstanceName))
                    {
                        OrCADFileHelper.Instance.DeviceInstances[portRef.InstanceName.InstanceName].SetAfterPortNet(portRef.PortRefName, pinName);
                    }
                }
                var ports = portRef.GetPort();
                foreach (var port in ports)
                {
                    if (port != null)
                    {
                        // Each resolved port takes the net name even when it is not a pin item.
                        port.SharedNetName = net_name;

                        if (port.SharedInnerObjects != null) foreach (var item in port.SharedInnerObjects.PinPointIDs)
                            {
                                var obj = (PinPoint)port.SharedInnerObjects[item];
                            }

                        if ((port.ObjectType == ItemType.PowerPinItem) || (port.ObjectType == ItemType.PortPinItem))
                        {
                            // Power and port pins also set the net before the port on every
                            // instance of the current cell. Power pins additionally set the net
                            // after the port on every instance placed on this page.
                            foreach (var path in OrCADFileHelper.Instance.DeviceInstances.Keys)
                            {
                                if (OrCADFileHelper.Instance.DeviceInstances[path].CellName == cellName)
                                {
                                    OrCADFileHelper.Instance.DeviceInstances[path].SetBeforePortNet(portRef.PortRefName, pinName);
                                }
                            }
                            if ((port.ObjectType == ItemType.PowerPinItem))
                            {
                                foreach (var path in OrCADFileHelper.Instance.DeviceInstances.Keys)
                                {
                                    if (OrCADFileHelper.Instance.DeviceInstances[path].ParentSheetName == pageName)
                                    {
                                        OrCADFileHelper.Instance.DeviceInstances[path].SetAfterPortNet(portRef.PortRefName, pinName);
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // The current page's net name is recorded only when at least one label was produced
            // above.
            if (isNameLabel) OrCADFileHelper.Instance.SetPageNetName(pageName, pinName);

            return objectlist;
        }

        /// <summary>
        /// OffPagePinに変換出来るか
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> ToOffPagePins()
        {
            // Builds the off-page form of the net. It gives an empty list, with no shared state
            // changed, when no port reference yields an off-page name.
            List<AbstractData> objectlist = new List<AbstractData>();

            var net_name = string.Empty;

            var pinName = string.Empty;
            foreach (var portRef in this.PortRefList)
            {
                // Every reference is asked with the net's name as its fallback, and the last
                // non-empty answer is kept.
                var portname = portRef.GetOffpageNetName(this.NetName.GetNameString());
                if (!string.IsNullOrEmpty(portname)) net_name = portname;
            }
            if (string.IsNullOrEmpty(net_name)) return objectlist;

            pinName = net_name;

            // Same bus base rule as the in-page path: the text before the first '[', or empty.
            var busName = pinName.Contains('[') ? pinName.Substring(0, pinName.IndexOf('[')) : string.Empty;

            foreach (var figData in this.FigureList)
            {
                var objects = figData.ToSignal();
                foreach (var obj in objects)
                {
                    if (obj.ObjectType == ItemType.BusItem)
                    {
                        net_name = obj.SharedNetName;
                        OrCADFileHelper.Instance.BusLIst[obj.ID] = busName;
                    }
                    objectlist.Add(obj);
                }
            }
            var pageName = FailedMessageList.Instance.GetCurrentPageName();

            // Unlike the in-page path, the page net name is recorded whether or not any label
            // exists.
            OrCADFileHelper.Instance.SetPageNetName(pageName, pinName);

            foreach (var name in this.NetName.ToObjects())
            {
                Label label = new Label(net_name, pinName, name.SharedFontName, name.SharedTextSize, name.SharedTextColor, name.SharedBold, name.SharedItalic, name.SharedUnderline, name.SharedStrikeout, name.SharedPointX, name.SharedPointY, name.SharedAngle, name.SharedAlign);
                objectlist.Add(label);
            }

            foreach (var prop in this.PropertyList)
            {
                // The property key here differs from the one used by ToInPagePins, so another
                // property supplies the extra labels.
                if (prop.Name.GetNameString() == ao.ase(9021))
                {
                    foreach (var name in prop.ToObjects())
                    {
                        if (name.ObjectType == ItemType.AttributeItem)
                        {
                            Label label = new Label(net_name, name.SharedText, name.SharedFontName, name.SharedTextSize, name.SharedTextColor, name.SharedBold, name.SharedItalic, name.SharedUnderline, name.SharedStrikeout, name.SharedPointX, name.SharedPointY, name.SharedAngle, name.SharedAlign);
                            objectlist.Add(label);

                            var x = UnitConverterD.Du2Mm(name.SharedPointX).ToString();
                            var y = UnitConverterD.Du2Mm(name.SharedPointY).ToString();
                        }
                    }
                }
            }

            // A bus found above may have replaced net_name, while pins still receive the off-page
            // pinName.
            foreach (var obj in objectlist)
            {
                obj.SharedNetName = net_name;
                if ((obj.ObjectType == ItemType.PowerPinItem) || (obj.ObjectType == ItemType.PortPinItem))
                {
                    obj.SharedPinName = pinName;
                }
            }

            var cellName = OrCADFileHelper.Instance.GetState_CurrentCellName();

            foreach (var portRef in this.PortRefList)
            {
                if (!string.IsNullOrEmpty(portRef.InstanceName.InstanceName))
                {

                    if (OrCADFileHelper.Instance.DeviceInstances.ContainsKey(portRef.InstanceName.InstanceName))
                    {
                        OrCADFileHelper.Instance.DeviceInstances[portRef.InstanceName.InstanceName].SetAfterPortNet(portRef.PortRefName, pinName);
                    }
                }
                var ports = portRef.GetPort();
                foreach (var port in ports)
                {
                    if (port != null)
                    {
                        port.SharedNetName = net_name;

                        if (port.SharedInnerObjects != null) foreach (var item in port.SharedInnerObjects.PinPointIDs)
                            {
                                var obj = (PinPoint)port.SharedInnerObjects[item];
                            }

                        if ((port.ObjectType == ItemType.PowerPinItem) || (port.ObjectType == ItemType.PortPinItem))
                        {
                            // Power and port pins then override the net name just set with
                            // pinName, so they carry the off-page name even when a bus changed
                            // net_name.
                            port.SharedNetName = pinName;

                            foreach (var path in OrCADFileHelper.Instance.DeviceInstances.Keys)
                            {
                                if (OrCADFileHelper.Instance.DeviceInstances[path].CellName == cellName)
                                {
                                    OrCADFileHelper.Instance.DeviceInstances[path].SetBeforePortNet(portRef.PortRefName, pinName);
                                }
                            }
                            if ((port.ObjectType == ItemType.PowerPinItem))
                            {
                                foreach (var path in OrCADFileHelper.Instance.DeviceInstances.Keys)
                                {
                                    if (OrCADFileHelper.Instance.DeviceInstances[path].ParentSheetName == pageName)
                                    {
                                        OrCADFileHelper.Instance.DeviceInstances[path].SetAfterPortNet(portRef.PortRefName, pinName);
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Recorded again with the same page and name as above.
            OrCADFileHelper.Instance.SetPageNetName(pageName, pinName);

            return objectlist;
        }

        /// <summary>
        /// Creates every collection and an empty name before use, so SetDatas can add to the lists
        /// and compare NetName.SystemName without a null check. Each assignment is announced
        /// through the base change notification.
        /// </summary>
        public NetData()
        {
            this.propertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(ao.ase(9039), this);
            this.portRefList = new ObservableCollection<PortRefData>();
            this.OnAfterPropertyChanged(ao.ase(9049), this);
            this.juncList = new ObservableCollection<InstanceData>();
            this.OnAfterPropertyChanged(ao.ase(9066), this);
            this.figureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged(ao.ase(9080), this);
            this.netName = new NameData();
            this.OnAfterPropertyChanged(ao.ase(9096), this);
        }

        [DataMember]
        public NameData NetName
        {
            get => this.netName;
            // Notifications fire only when the stored name is null or not equal to the new value,
            // so assigning an equal name is silent.
            set
            {
                if (this.netName == null || this.netName.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged(ao.ase(9117), this);
                    this.netName = value;
                    this.OnAfterPropertyChanged(ao.ase(9117), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get => this.figureList;
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning the same list raises nothing, but a different list with equal contents
                // does.
                if (this.figureList == null || this.figureList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged(ao.ase(9125), this);
                    this.figureList = value;
                    this.OnAfterPropertyChanged(ao.ase(9125), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<InstanceData> JuncList
        {
            get => this.juncList;
            set
            {
                // Change detection is by reference, as for FigureList.
                if (this.juncList == null || this.juncList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged(ao.ase(9128), this);
                    this.juncList = value;
                    this.OnAfterPropertyChanged(ao.ase(9128), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PortRefData> PortRefList
        {
            get => this.portRefList;
            set
            {
                // Change detection is by reference, as for FigureList.
                if (this.portRefList == null || this.portRefList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged(ao.ase(9137), this);
                    this.portRefList = value;
                    this.OnAfterPropertyChanged(ao.ase(9137), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get => this.propertyList;
            set
            {
                // Change detection is by reference, as for FigureList.
                if (this.propertyList == null || this.propertyList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged(ao.ase(9157), this);
                    this.propertyList = value;
                    this.OnAfterPropertyChanged(ao.ase(9157), this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the same name object and the same four
        /// collections, so adding to a list on one object shows on the other.
        /// </summary>
        public virtual NetData Clone()
        {
            return (NetData)this.MemberwiseClone();
        }


    }
}
