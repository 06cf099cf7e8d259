/*
 * Collects the converted records of one Protel schematic sheet into typed lists and turns them
 * into output objects. SetDatas sorts the child properties of a parsed record into those lists by
 * runtime type. ToObjects then emits the lists in a fixed order, after SetNetGroup has assigned
 * nets through the shared ProtelFileHelper singleton. ToDeviceObjects runs ToObjects once and
 * caches the result with the libraries the helper gathered. Later calls return deep copies tied to
 * per-device library entries. The helper's NetDataList, Libraries and Frame are reset by these
 * methods, so each call overwrites what an earlier sheet left there.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    [System.Runtime.Serialization.DataContract(Name = "SheetData")]
    public class SheetData : AbstractParsecData
    {
        /// <summary>
        /// Object set built by the first ToDeviceObjects call and reused by every later call; null
        /// until then.
        /// </summary>
        private DataDictionary _deviceData;
        /// <summary>
        /// Libraries the helper collected while that first ToObjects pass ran.
        /// </summary>
        private HashSet<ProjectHasLibrary> _deviceLibraries;
        /// <summary>
        /// Becomes true on the first ToDeviceObjects call and is never reset, so the sheet is
        /// converted into _deviceData only once per instance.
        /// </summary>
        private bool _isSet;
        private ObservableCollection<HeaderData> _headerList;
        private ObservableCollection<AttributeTextData> _textDatas;
        private ObservableCollection<DeviceBlockData> _deviceBlockList;
        private ObservableCollection<AbstractGeometryData> _geometryDatass;
        private ObservableCollection<AbstractEmbedData> _embedDatas;
        private ObservableCollection<TitleBoxData> _titleBoxList;
        private ObservableCollection<SymbolData> _symbolList;
        private ObservableCollection<PortPinData> _portPinList;
        private ObservableCollection<PowerPinData> _powerPinList;
        private ObservableCollection<LabelData> _labelList;
        private ObservableCollection<BusData> _busList;
        private ObservableCollection<SignalWireData> _signalWirelList;
        private ObservableCollection<JunctionData> _junctionDatas;
        private ObservableCollection<NoSOLDAFENData> _noSOLDAFENList;

        /// <summary>
        /// Every list setter follows this pattern. The constructor creates all lists, so SetDatas
        /// and ToObjects can Add and enumerate without null checks.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<HeaderData> HeaderList
        {
            get
            {
                return _headerList;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references.
                // Assigning the same instance raises no notifications. Assigning a different
                // collection with equal contents still raises both.
                if (_headerList != null)
                {
                    if (!_headerList.Equals(value))
                    {
                        OnBeforePropertyChanged("HeaderList", this);
                        _headerList = value;
                        OnAfterPropertyChanged("HeaderList", this);
                    }
                }
                else
                {
                    // With no current list there is nothing to compare, so both notifications are
                    // raised even when value is null.
                    OnBeforePropertyChanged("HeaderList", this);
                    _headerList = value;
                    OnAfterPropertyChanged("HeaderList", this);
                }
            }
        }
        /// <summary>
        /// Attribute texts are not emitted on their own. ToObjects moves them under the first
        /// header, and they are dropped when the sheet has no header.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<AttributeTextData> AttributeList
        {
            get
            {
                return _textDatas;
            }
            set
            {
                if (_textDatas != null)
                {
                    if (!_textDatas.Equals(value))
                    {
                        OnBeforePropertyChanged("AttributeList", this);
                        _textDatas = value;
                        OnAfterPropertyChanged("AttributeList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("AttributeList", this);
                    _textDatas = value;
                    OnAfterPropertyChanged("AttributeList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<DeviceBlockData> DeviceBlockList
        {
            get
            {
                return _deviceBlockList;
            }
            set
            {
                if (_deviceBlockList != null)
                {
                    if (!_deviceBlockList.Equals(value))
                    {
                        OnBeforePropertyChanged("DeviceBlockList", this);
                        _deviceBlockList = value;
                        OnAfterPropertyChanged("DeviceBlockList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("DeviceBlockList", this);
                    _deviceBlockList = value;
                    OnAfterPropertyChanged("DeviceBlockList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<AbstractGeometryData> GeometryList
        {
            get
            {
                return _geometryDatass;
            }
            set
            {
                if (_geometryDatass != null)
                {
                    if (!_geometryDatass.Equals(value))
                    {
                        OnBeforePropertyChanged("GeometryList", this);
                        _geometryDatass = value;
                        OnAfterPropertyChanged("GeometryList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("GeometryList", this);
                    _geometryDatass = value;
                    OnAfterPropertyChanged("GeometryList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<AbstractEmbedData> EmbedList
        {
            get
            {
                return _embedDatas;
            }
            set
            {
                if (_embedDatas != null)
                {
                    if (!_embedDatas.Equals(value))
                    {
                        OnBeforePropertyChanged("EmbedList", this);
                        _embedDatas = value;
                        OnAfterPropertyChanged("EmbedList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("EmbedList", this);
                    _embedDatas = value;
                    OnAfterPropertyChanged("EmbedList", this);
                }
            }
        }
        /// <summary>
        /// Title boxes reach the output only when at least one header has ShowTemplateGraphics set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<TitleBoxData> TitleBoxList
        {
            get
            {
                return _titleBoxList;
            }
            set
            {
                if (_titleBoxList != null)
                {
                    if (!_titleBoxList.Equals(value))
                    {
                        OnBeforePropertyChanged("TitleBoxList", this);
                        _titleBoxList = value;
                        OnAfterPropertyChanged("TitleBoxList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("TitleBoxList", this);
                    _titleBoxList = value;
                    OnAfterPropertyChanged("TitleBoxList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<SymbolData> SymbolList
        {
            get
            {
                return _symbolList;
            }
            set
            {
                if (_symbolList != null)
                {
                    if (!_symbolList.Equals(value))
                    {
                        OnBeforePropertyChanged("SymbolList", this);
                        _symbolList = value;
                        OnAfterPropertyChanged("SymbolList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("SymbolList", this);
                    _symbolList = value;
                    OnAfterPropertyChanged("SymbolList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<PortPinData> PortPinList
        {
            get
            {
                return _portPinList;
            }
            set
            {
                if (_portPinList != null)
                {
                    if (!_portPinList.Equals(value))
                    {
                        OnBeforePropertyChanged("PortPinList", this);
                        _portPinList = value;
                        OnAfterPropertyChanged("PortPinList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("PortPinList", this);
                    _portPinList = value;
                    OnAfterPropertyChanged("PortPinList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<PowerPinData> PowerPinList
        {
            get
            {
                return _powerPinList;
            }
            set
            {
                if (_powerPinList != null)
                {
                    if (!_powerPinList.Equals(value))
                    {
                        OnBeforePropertyChanged("PowerPinList", this);
                        _powerPinList = value;
                        OnAfterPropertyChanged("PowerPinList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("PowerPinList", this);
                    _powerPinList = value;
                    OnAfterPropertyChanged("PowerPinList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<LabelData> LabelList
        {
            get
            {
                return _labelList;
            }
            set
            {
                if (_labelList != null)
                {
                    if (!_labelList.Equals(value))
                    {
                        OnBeforePropertyChanged("LabelList", this);
                        _labelList = value;
                        OnAfterPropertyChanged("LabelList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("LabelList", this);
                    _labelList = value;
                    OnAfterPropertyChanged("LabelList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<BusData> BusList
        {
            get
            {
                return _busList;
            }
            set
            {
                if (_busList != null)
                {
                    if (!_busList.Equals(value))
                    {
                        OnBeforePropertyChanged("BusList", this);
                        _busList = value;
                        OnAfterPropertyChanged("BusList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("BusList", this);
                    _busList = value;
                    OnAfterPropertyChanged("BusList", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<SignalWireData> SignalWirelList
        {
            get
            {
                return _signalWirelList;
            }
            set
            {
                if (_signalWirelList != null)
                {
                    if (!_signalWirelList.Equals(value))
                    {
                        OnBeforePropertyChanged("SignalWirelList", this);
                        _signalWirelList = value;
                        OnAfterPropertyChanged("SignalWirelList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("SignalWirelList", this);
                    _signalWirelList = value;
                    OnAfterPropertyChanged("SignalWirelList", this);
                }
            }
        }
        /// <summary>
        /// Junctions take part only in net assignment in SetNetGroup; ToObjects never emits them as
        /// objects.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<JunctionData> JunctionList
        {
            get
            {
                return _junctionDatas;
            }
            set
            {
                if (_junctionDatas != null)
                {
                    if (!_junctionDatas.Equals(value))
                    {
                        OnBeforePropertyChanged("JunctionList", this);
                        _junctionDatas = value;
                        OnAfterPropertyChanged("JunctionList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("JunctionList", this);
                    _junctionDatas = value;
                    OnAfterPropertyChanged("JunctionList", this);
                }
            }
        }
        /// <summary>
        /// Only the Point of each entry is used, registered with the helper before nets are
        /// grouped; the entries themselves produce no output objects.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<NoSOLDAFENData> NoSOLDAFENList
        {
            get
            {
                return _noSOLDAFENList;
            }
            set
            {
                if (_noSOLDAFENList != null)
                {
                    if (!_noSOLDAFENList.Equals(value))
                    {
                        OnBeforePropertyChanged("NoSOLDAFENList", this);
                        _noSOLDAFENList = value;
                        OnAfterPropertyChanged("NoSOLDAFENList", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("NoSOLDAFENList", this);
                    _noSOLDAFENList = value;
                    OnAfterPropertyChanged("NoSOLDAFENList", this);
                }
            }
        }

        /// <summary>
        /// Fills the typed lists from the child properties of one parsed record. It appends to the
        /// existing lists, so calling it twice with the same data duplicates every entry.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A record with zero or one property is skipped entirely, so nothing is added and no
            // error is reported.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (var item in data.Propertys)
                {
                    var typeName = item.GetTypeName();
                    var record = item.GetRecord();
                    // Skips a property that carries the parent's own record, so the parent is not
                    // converted again as one of its own children.
                    if((data.GetRecord() == record))
                    {
                        continue;
                    }
                    // Text record first, binary record as fallback. A property with neither is
                    // skipped silently.
                    if (string.IsNullOrEmpty(record))
                    {
                        record = item.GetBinaryRecord();
                    }
                    if (string.IsNullOrEmpty(record))
                    {
                        continue;
                    }
                    // Checked a second time because the fallback binary record can also equal the
                    // parent's record.
                    if (data.GetRecord() == record)
                    {
                        continue;
                    }

                    // ToConvertData receives the parent's type name, not the property's own, and
                    // may yield several results or none.
                    foreach (var convertData in item.ToConvertData(data.GetTypeName()))
                    {
                        // Type tests run in this order and the first match wins. A result matching
                        // several branches lands only in the earliest list, so reordering these
                        // branches can move objects between lists.
                        if (convertData is HeaderData headerData)
                        {
                            HeaderList.Add(headerData);
                        }
                        else if (convertData is BusData busData)
                        {
                            BusList.Add(busData);
                        }
                        else if (convertData is DeviceBlockData deviceBlockData)
                        {
                            DeviceBlockList.Add(deviceBlockData);
                        }
                        else if (convertData is JunctionData junctionData)
                        {
                            JunctionList.Add(junctionData);
                        }
                        else if (convertData is LabelData labelData)
                        {
                            LabelList.Add(labelData);
                        }
                        else if (convertData is PortPinData portPinData)
                        {
                            PortPinList.Add(portPinData);
                        }
                        else if (convertData is PowerPinData powerPinData)
                        {
                            PowerPinList.Add(powerPinData);
                        }
                        else if (convertData is SignalWireData signalWireData)
                        {
                            SignalWirelList.Add(signalWireData);
                        }
                        else if (convertData is SymbolData symbolData)
                        {
                            SymbolList.Add(symbolData);
                        }
                        else if (convertData is AbstractGeometryData geometryData)
                        {
                            GeometryList.Add(geometryData);
                        }
                        else if (convertData is AttributeTextData attrData)
                        {
                            AttributeList.Add(attrData);
                        }
                        else if (convertData is TitleBoxData titleData)
                        {
                            TitleBoxList.Add(titleData);
                        }
                        else if (convertData is NoSOLDAFENData noSOLDAFENData)
                        {
                            NoSOLDAFENList.Add(noSOLDAFENData);
                        }
                        else if (convertData is AbstractEmbedData embedData)
                        {
                            EmbedList.Add(embedData);
                        }
                        else
                        {
                            // Results matching no list are reported against the parent record and
                            // are otherwise dropped.
                            CommandCheck.Instance.SetErrorCommand(item, data.GetRecord());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts the sheet into flat output objects. Net names must be assigned before any
        /// element is converted, and port pins must know their bus connection points. Output order
        /// is headers, title boxes, power pins, port pins, device blocks, labels, buses, wires,
        /// symbols, then geometry.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var datas = new List<AbstractData>();
            bool useTitleBox = false;

            // Embedded items are converted first, but their return values are not added to the
            // result.
            foreach (var item in EmbedList)
            {
                item.ToObjects();
            }

            // With several headers, all attribute texts go to the first one only. Each call
            // appends them again, because the header's list is never cleared here.
            if (HeaderList.Count > 0)
            {
                foreach (var item in AttributeList)
                {
                    HeaderList.First().AttributeList.Add(item);
                }
            }

            // useTitleBox becomes true if any header, not only the first, asks for template
            // graphics.
            foreach (var item in HeaderList)
            {
                if (item.ShowTemplateGraphics)
                {
                    useTitleBox = true;
                }

                datas.AddRange(item.ToObjects());
            }

            if (useTitleBox)
            {
                foreach (var item in TitleBoxList)
                {
                    datas.AddRange(item.ToObjects());
                }
            }

            // NoSOLDAFEN points are registered with the shared helper before nets are resolved, so they
            // are already present when SetNetGroup runs.
            foreach (var item in NoSOLDAFENList)
            {
                ProtelFileHelper.Instance.SetNoSOLDAFENPoint(item.Point);
            }

            // Must run after the NoSOLDAFEN points are registered and before any pin or wire is
            // converted, because those conversions follow SetNetName.
            SetNetGroup();

            // Port pins get their connection location from the bus list before conversion. This
            // loop stays separate from the emitting loop below, so every pin is placed before any
            // is converted.
            foreach (var item in PortPinList)
            {
                item.SetConnectLocation(BusList);
            }
            foreach (var item in PowerPinList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in PortPinList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in DeviceBlockList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in LabelList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in BusList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in SignalWirelList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in SymbolList)
            {
                datas.AddRange(item.ToObjects());
            }
            foreach (var item in GeometryList)
            {
                datas.AddRange(item.ToObjects());
            }
            return datas;
        }

        /// <summary>
        /// Rebuilds net membership from scratch: the shared NetDataList is emptied, then each
        /// element adds itself through SetNetName, and finally every collected net runs FixNetName.
        /// Elements are visited as wires, buses, junctions, symbol pins, labels, device-block pins,
        /// port pins, then power pins. FixNetName sees all contributions, whatever order they
        /// arrived in.
        /// </summary>
        public void SetNetGroup()
        {
            // Clearing first keeps nets from a previously converted sheet out of this sheet's
            // grouping.
            ProtelFileHelper.Instance.NetDataList.Clear();
            foreach (var item in SignalWirelList)
            {
                item.SetNetName();
            }
            foreach (var item in BusList)
            {
                item.SetNetName();
            }
            foreach (var item in JunctionList)
            {
                item.SetNetName();
            }
            foreach (var item in SymbolList)
            {
                foreach (var pin in item.PinList)
                {
                    // Only pins of the part currently shown take part, plus pins with owner part
                    // 0. A pin belonging to another part of a multi-part symbol is left out of
                    // every net.
                    if (pin.OwernerPartID == item.CurrentPart || pin.OwernerPartID == 0)
                    {
                        pin.SetNetName();
                    }
                }
            }
            foreach (var item in LabelList)
            {
                item.SetNetName();
            }
            foreach (var item in DeviceBlockList)
            {
                foreach (var pin in item.PinList)
                {
                    // Each pin's block location is derived from the block's corner before the pin
                    // joins a net. For a block at (100, 200) of size (50, 30), side 1 gives (150,
                    // 200), side 3 gives (100, 170), and any other side gives (100, 200).
                    if (pin.Side == 1)
                    {
                        pin.BlockLocation.SetPointX(item.Location.GetPointX() + item.Size.GetPointX());
                        pin.BlockLocation.SetPointY(item.Location.GetPointY());
                    }
                    else if (pin.Side == 3)
                    {
                        pin.BlockLocation.SetPointX(item.Location.GetPointX());
                        // Here the size's Y is subtracted while side 1 adds the size's X, so the
                        // two sides move the point along different axes.
                        pin.BlockLocation.SetPointY(item.Location.GetPointY() - item.Size.GetPointY());
                    }
                    else
                    {
                        pin.BlockLocation.SetPointX(item.Location.GetPointX());
                        pin.BlockLocation.SetPointY(item.Location.GetPointY());
                    }
                    // Must follow the BlockLocation assignment, which is what this pin's net
                    // membership is computed from.
                    pin.SetNetName();
                }
            }
            foreach (var item in PortPinList)
            {
                item.SetNetName();
            }
            foreach (var item in PowerPinList)
            {
                item.SetNetName();
            }

            // Runs only after every element has registered, so each net is finalized with all of
            // its members present.
            foreach (var item in ProtelFileHelper.Instance.NetDataList)
            {
                item.FixNetName();
            }
        }

        /// <param name="deviceName"></param>
        /// <param name="singleDevice"></param>
        public Pair<string, DataDictionary, HashSet<ProjectHasLibrary>> ToDeviceObjects(string deviceName, bool singleDevice)
        {
            // A new id is generated on every call, including calls that return the cached data.
            var id = AbstractHeader.GenerateNewId(deviceName);
            if (!_isSet)
            {
                // Set before conversion starts, so an exception inside ToObjects still leaves the
                // flag set with _deviceData unassigned.
                _isSet = true;

                {
                    DataDictionary d = new DataDictionary();
                    // Resets the helper's shared library set and frame, so ToObjects fills them
                    // for this sheet alone; they are read back just below.
                    ProtelFileHelper.Instance.Libraries = new HashSet<ProjectHasLibrary>();
                    ProtelFileHelper.Instance.Frame = null;
                    _deviceLibraries = new HashSet<ProjectHasLibrary>();

                    foreach (var item in ToObjects())
                    {
                        d.Objects.Add(item);
                    }

                    // The frame found during conversion is copied out of the helper before the
                    // helper is reused.
                    d.Frame = ProtelFileHelper.Instance.Frame;
                    _deviceData = d;
                }

                foreach (var item in ProtelFileHelper.Instance.Libraries)
                {
                    _deviceLibraries.Add(item);
                }

                // On the first call with singleDevice, the cached dictionary and library set are
                // returned themselves, not copies. Callers that change them change the cache that
                // later calls copy from.
                if (singleDevice)
                {
                    var torreturn2 = new Pair<string, DataDictionary, HashSet<ProjectHasLibrary>>(id, _deviceData, _deviceLibraries);
                    return torreturn2;
                }
            }

            {
                // Reached on every later call, and on the first call when singleDevice is false.
                // It builds a fresh dictionary of deep clones, so callers never share objects with
                // the cache.
                DataDictionary d = new DataDictionary();
                var libs = new HashSet<ProjectHasLibrary>();
                var symbolDic = new Dictionary<int, Symbol>();
                var uniqueLibrarys = new Dictionary<string, ProjectHasLibrary>();
                // Replaces the helper's library set with an empty one. This block then works only
                // from _deviceLibraries, not from the helper.
                ProtelFileHelper.Instance.Libraries = new HashSet<ProjectHasLibrary>();
                foreach (var libitem in _deviceLibraries)
                {
                    foreach (var lib in libitem.Library.SymbolGroups)
                    {
                        foreach (var launitem in lib.Gates)
                        {
                            // Each gate's symbol is deep-cloned and keyed by the original symbol's
                            // ID. If two gates link the same ID, the later clone replaces the
                            // earlier one in symbolDic.
                            var sym = (Symbol)launitem.SymbolLink.Clone(true);
                            symbolDic[launitem.SymbolLink.ID] = sym;
                            // The reference is the library reference with "/" and the device name
                            // appended, so a library "U1" used for device "Amp" becomes "U1/Amp".
                            // The last flag is true only when the library has more than one gate.
                            var projectDevice = SymbolData.SetProjectHasLibrary(libitem.Library.Attributes, sym, launitem.GateNumber, libitem.Library.Reference + "/" + deviceName, libitem.Library.Name, libitem.Library.IsUnAnnotateReference, libitem.Library.GetLibraryHasGates().Count() > 1);
                            if (!libs.Contains(projectDevice))
                            {
                                libs.Add(projectDevice);
                            }
                            // The first library seen for each reference is kept; later libraries
                            // with the same reference are not looked up below.
                            if (!uniqueLibrarys.ContainsKey(libitem.Library.Reference))
                            {
                                uniqueLibrarys[libitem.Library.Reference] = projectDevice;
                            }
                        }
                    }
                }
                // Each cached object is copied once into the new dictionary. Symbols matching a
                // gate by ID take that gate's prepared clone. Other symbols whose shared reference
                // names a known library get a fresh clone and library entry. Everything else is
                // deep-cloned unchanged.
                foreach (var item2 in _deviceData.Objects)
                {
                    if (symbolDic.ContainsKey(item2.ID))
                    {
                        var sym = symbolDic[item2.ID];
                        d.Add(sym);
                    }
                    else if (item2.ObjectType == ItemType.SymbolItem && uniqueLibrarys.ContainsKey(item2.SharedReference))
                    {
                        var sym = (Symbol)item2.Clone(true);
                        var device = uniqueLibrarys[item2.SharedReference];
                        // Unlike the gate path above, this entry keeps the plain library reference
                        // without the device-name suffix, and takes the gate number from the
                        // cloned symbol.
                        var projectDevice = SymbolData.SetProjectHasLibrary(device.Library.Attributes, sym, sym.GetGateNumber(), device.Library.Reference, device.Library.Name, device.Library.IsUnAnnotateReference, device.Library.GetLibraryHasGates().Count() > 1);
                        if (!libs.Contains(projectDevice))
                        {
                            libs.Add(projectDevice);
                        }
                        d.Add(sym);
                    }
                    else
                    {
                        var item3 = item2.Clone(true);
                        d.Add(item3);
                    }
                }
                var torreturn = new Pair<string, DataDictionary, HashSet<ProjectHasLibrary>>(id, d, libs);
                return torreturn;
            }
        }

        /// <summary>
        /// Groups device blocks by referenced file name without directory or extension. For
        /// example, "sub/Amp.SchDoc" and "Amp.SchDoc" both go under "Amp". Keys use the default
        /// case-sensitive comparer, and blocks whose name comes out null or empty are left out.
        /// </summary>
        public Dictionary<string, List<DeviceBlockData>> GetDeviceBlockNames()
        {
            var names = new Dictionary<string, List<DeviceBlockData>>();
            foreach (var item in DeviceBlockList)
            {
                var name = Path.GetFileNameWithoutExtension(item.GetFileName());
                if(string.IsNullOrEmpty(name))
                {
                    continue;
                }
                if (!names.ContainsKey(name))
                {
                    names[name] = new List<DeviceBlockData>();
                }
                names[name].Add(item);
            }
            return names;
        }

        /// <summary>
        /// Lists are assigned to the fields directly, so only the after-change notification is
        /// raised for each, never the before-change one. Every list starts empty and non-null,
        /// which SetDatas and ToObjects depend on.
        /// </summary>
        public SheetData()
        {
            _noSOLDAFENList = new ObservableCollection<NoSOLDAFENData>();
            OnAfterPropertyChanged("NoSOLDAFENList", this);
            _junctionDatas = new ObservableCollection<JunctionData>();
            OnAfterPropertyChanged("JunctionList", this);
            _signalWirelList = new ObservableCollection<SignalWireData>();
            OnAfterPropertyChanged("SignalWirelList", this);
            _busList = new ObservableCollection<BusData>();
            OnAfterPropertyChanged("BusList", this);
            _labelList = new ObservableCollection<LabelData>();
            OnAfterPropertyChanged("LabelList", this);
            _powerPinList = new ObservableCollection<PowerPinData>();
            OnAfterPropertyChanged("PowerPinList", this);
            _portPinList = new ObservableCollection<PortPinData>();
            OnAfterPropertyChanged("PortPinList", this);
            _symbolList = new ObservableCollection<SymbolData>();
            OnAfterPropertyChanged("SymbolList", this);
            _titleBoxList = new ObservableCollection<TitleBoxData>();
            OnAfterPropertyChanged("TitleBoxList", this);
            _embedDatas = new ObservableCollection<AbstractEmbedData>();
            OnAfterPropertyChanged("EmbedList", this);
            _geometryDatass = new ObservableCollection<AbstractGeometryData>();
            OnAfterPropertyChanged("GeometryList", this);
            _deviceBlockList = new ObservableCollection<DeviceBlockData>();
            OnAfterPropertyChanged("DeviceBlockList", this);
            _textDatas = new ObservableCollection<AttributeTextData>();
            OnAfterPropertyChanged("AttributeList", this);
            _headerList = new ObservableCollection<HeaderData>();
            OnAfterPropertyChanged("HeaderList", this);
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares every list with the original, along with the
        /// cached device data, the library set and the _isSet flag. Adding to a list on either
        /// instance shows up in both.
        /// </summary>
        public virtual SheetData Clone()
        {
            return (SheetData)MemberwiseClone();
        }
    }
}
