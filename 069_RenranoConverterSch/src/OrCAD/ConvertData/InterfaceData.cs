/*
 * Builds an interface record from a parsed node and turns it into drawing data. SetDatas walks the
 * node's child entries and fills the name, designator, symbol, ports and extra properties; the
 * conversion methods then read those fields. ToObjects, ToGeometry and ToDeviceBlock all derive
 * their output from the symbol. GetSymbolPins joins each port to the symbol's port implementation
 * of the same system name and copies pin name, number, electrical type and visibility onto the
 * resulting pins. SetPowerNets and SetPortTypes register ports with the shared OrCADFileHelper
 * instance, so they see only the ports that SetDatas has already collected.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Utility.Builder;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// インターフェースデータ
    /// </summary>
    [DataContract(Name = "InterfaceData")]
    public class InterfaceData : AbstractParsecData
    {
        /// <summary>
        /// データの設定
        /// </summary>
        /// <param name="data">ParsecData</param>
        public void SetDatas(ParsecData data)
        {
            // A missing list or one with fewer than two entries leaves the object as the
            // constructor built it, and no error is logged.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                for (int i = 1; i < data.Propertys.Count; ++i)
                {
                    if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        // When entry 1's data is non-empty, it seeds both SystemName and Value of
                        // a fresh name; a dedicated name entry found in the walk below replaces
                        // it.
                        Name = new NameData
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data,
                        };

                        break;
                    }
                }

                // Each child is dispatched on its type name, and children with the same type name
                // as the parent are skipped. For name, designator and symbol entries, the last one
                // read wins.
                foreach (var plot in data.Propertys)
                {
                    string type = plot.GetTypeName();
                    if (type != data.GetTypeName())
                    {
                        if (string.Equals(type, Resource1.Id_Dot001distNameId))
                        {
                            // Name entries are parsed by the shared command table keyed by type
                            // name. A result that is not a NameData is logged as an error against
                            // the parent type, and the current name is kept.
                            if (ParsecData.Commands[type].Excecute(plot, data.GetTypeName()) is NameData nameData)
                            {
                                Name = nameData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001distNameId2))
                        {
                            // The second name form goes through the same command-and-check path as
                            // the first.
                            if (ParsecData.Commands[type].Excecute(plot, data.GetTypeName()) is NameData nameData)
                            {
                                Name = nameData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001Designator))
                        {
                            // The designator is taken from the sub-entry's entry 1. It is left
                            // unchanged when that entry is missing or empty, and nothing is logged
                            // in that case.
                            if (plot.Propertys.Count > 1 && !string.IsNullOrEmpty(plot.Propertys[1].Data))
                            {
                                Designator = plot.Propertys[1].Data;
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001SymbolName))
                        {
                            // The symbol command must yield SymbolData. Otherwise the error is
                            // logged, and the symbol created by the constructor stays in place.
                            if (ParsecData.Commands[type].Excecute(plot, data.GetTypeName()) is SymbolData symbol)
                            {
                                Symbol = symbol;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Normal001Fields))
                        {
                        }
                        else if (Name.SystemName == plot.Data)
                        {
                        }
                        else
                        {
                            // Remaining children, except fields entries and the entry whose data
                            // equals the current system name, are converted. Ports and properties
                            // go into their lists, and every other converted item logs one error.
                            foreach (var item in plot.ToConvertData(data.GetTypeName()))
                            {
                                if (item is PortData)
                                {
                                    Port.Add(item as PortData);
                                }
                                else if (item is PropertyData)
                                {
                                    PropertyList.Add(item as PropertyData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトへの変換
        /// </summary>
        /// <returns>オブジェクト</returns>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> datas = new List<AbstractData>();
            Symbol symbol = null;
            // Keeps only symbol items that own at least one shared inner object. Items that fail
            // the cast to Symbol are dropped too, so a symbol with no such items yields an empty
            // list.
            foreach (var item in Symbol.ToObjects())
            {
                symbol = null;
                if (item.ObjectType == Type.ItemType.SymbolItem && item.SharedInnerObjects.Objects.Count > 0)
                {
                    symbol = item as Symbol;
                }

                if (symbol != null)
                {
                    datas.Add(symbol);
                }
            }

            return datas;
        }

        /// <summary>
        /// ジオメトリの取得
        /// </summary>
        /// <returns>ジオメトリ</returns>
        public List<AbstractData> ToGeometry()
        {
            List<AbstractData> datas = new List<AbstractData>();
            // Geometry comes entirely from the symbol, copied item by item into a new list that
            // the caller may change freely.
            foreach (var item in this.Symbol.ToGeometry())
            {
                datas.Add(item);
            }

            return datas;
        }

        /// <summary>
        /// デバイスブロックへの変換
        /// </summary>
        /// <returns>デバイスブロック</returns>
        public List<AbstractData> ToDeviceBlock()
        {
            List<AbstractData> datas = new List<AbstractData>();

            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            DeviceBlock deviceBlock = new DeviceBlock();

            Symbol symbol = null;
            // Symbols are chosen by the same filter as ToObjects. Their inner objects are merged,
            // in order, into a single device block, and each chosen symbol's area is fed to the
            // builder.
            foreach (var item in Symbol.ToObjects())
            {
                symbol = null;
                if (item.ObjectType == Type.ItemType.SymbolItem && item.SharedInnerObjects.Objects.Count > 0)
                {
                    symbol = item as Symbol;
                }

                if (symbol == null)
                {
                    continue;
                }

                deviceBlock.InnerObjects.AddRange(symbol.SharedInnerObjects.Objects);

                builder.AddArea(symbol.GetArea());
            }

            builder.Build();

            // The list always holds exactly one block, which is empty when no symbol qualifies.
            datas.Add(deviceBlock);

            return datas;
        }

        /// <summary>
        /// ポート名の取得
        /// </summary>
        /// <returns>ポート名リスト</returns>
        public HashSet<string> GetPortNameList()
        {
            // Ports with the same system name collapse into a single entry of the set.
            HashSet<string> keys = new HashSet<string>();
            foreach (PortData port in Port)
            {
                keys.Add(port.Name.SystemName);
            }

            return keys;
        }

        /// <summary>
        /// シンボルピンの取得
        /// </summary>
        /// <returns>シンボルピンリスト</returns>
        public Dictionary<string, List<AbstractData>> GetSymbolPins()
        {
            // Implementations are indexed by system name; when two share a name, the later one
            // overwrites the earlier.
            Dictionary<string, PortImplementationData> keys = new Dictionary<string, PortImplementationData>();
            foreach (PortImplementationData impl in Symbol.PortImplementation)
            {
                keys[impl.Name.SystemName] = impl;
            }

            Dictionary<string, List<AbstractData>> datasList = new Dictionary<string, List<AbstractData>>();

            foreach (PortData port in Port)
            {
                // Ports without a matching implementation produce no entry. Each matching port
                // gets freshly converted pin objects from its implementation, which the steps
                // below then edit.
                if (keys.ContainsKey(port.Name.SystemName))
                {
                    List<AbstractData> datas = keys[port.Name.SystemName].ToObjects();
                    // Properties are applied in list order, so a later property of the same kind
                    // overwrites what an earlier one set on the pins.
                    foreach (PropertyData property in port.PropertyList)
                    {
                        if (property.Name.SystemName == Resource1.PortProperty_PinName)
                        {
                            foreach (AbstractData pin in datas)
                            {
                                pin.SharedPinName = property.Text.GetString();
                                // An empty pin name also hides the name label.
                                if (string.IsNullOrEmpty(pin.SharedPinName))
                                {
                                    pin.SharedPinNameVisible = false;
                                }
                            }
                        }
                        else if (property.Name.SystemName == Resource1.PortProperty_PinElectricaltype)
                        {
                            // Unlike the other branches, this loop casts each converted object to
                            // Pin so it can set the string ElectricType as well.
                            foreach (Pin pin in datas)
                            {
                                // The typed field and its string form are both set from the same
                                // converted electrical type.
                                pin.SharedPinElectricType = OrCAD_Enums.ToElectricType(property.Text.Value);
                                pin.ElectricType = OrCAD_Enums.ToElectricType(property.Text.Value).ToString();
                            }
                        }
                        else if (property.Name.SystemName == Resource1.PortProperty_PinNumber)
                        {
                            string pinNo = property.Text.GetString();
                            // An empty pin number leaves any number already on the pins untouched.
                            if (!string.IsNullOrEmpty(pinNo))
                            {
                                foreach (AbstractData pin in datas)
                                {
                                    pin.SharedPinNo = pinNo;
                                }
                            }
                        }
                        else if (property.Name.SystemName == Resource1.PortProperty_UserDatasIsHiddenText
                            && bool.TryParse(property.Text.GetString(), out bool isHidden))
                        {
                            // Only text that parses as true hides the pins; false or unparsable
                            // text leaves visibility as it was.
                            if (isHidden)
                            {
                                foreach (AbstractData pin in datas)
                                {
                                    pin.SharedVisible = false;
                                    pin.PinVisibleType = Type.PinVisibleType.Hidden;
                                }
                            }
                        }
                    }

                    foreach (AbstractData pin in datas)
                    {
                        // A port designator overrides any pin number property. Without one, a pin
                        // still lacking a number borrows its pin name and hides it: pin name CLK
                        // with no number gives number CLK, not shown.
                        if (string.IsNullOrEmpty(port.Designator))
                        {
                            if (string.IsNullOrEmpty(pin.SharedPinNo))
                            {
                                pin.SharedPinNo = pin.SharedPinName;
                                pin.SharedPinNoVisible = false;
                            }
                        }
                        else
                        {
                            pin.SharedPinNo = port.Designator;
                        }
                    }

                    // Results are keyed by port system name, so a later port with the same name
                    // replaces the earlier list.
                    datasList[port.Name.SystemName] = datas;
                }
            }

            return datasList;
        }

        /// <summary>
        /// 電源ネットの設定
        /// </summary>
        public void SetPowerNets()
        {
            // Each port registers exactly one power net. A power part name is used first, else a
            // net name that differs from the port's own name, else the name's display string.
            foreach (PortData port in Port)
            {
                string netName = string.Empty, powerName = string.Empty;
                foreach (PropertyData prop in port.PropertyList)
                {
                    // Properties carrying the ignored name are passed over. When a net name or
                    // part name appears more than once, the last one in the list is used.
                    if (prop.Name.SystemName == Resource1.PortProperty_PowerPinIgnored)
                    {
                        continue;
                    }

                    if (prop.Name.SystemName == Resource1.PortProperty_PowerPinNetName)
                    {
                        netName = prop.Text.GetString();
                    }
                    else if (prop.Name.SystemName == Resource1.PortProperty_PowerPinPartName)
                    {
                        powerName = prop.Text.GetString();
                    }
                }

                if (!string.IsNullOrEmpty(powerName))
                {
                    OrCADFileHelper.Instance.AddPowerNet(port.Name.SystemName, powerName);
                    continue;
                }

                if (!string.IsNullOrEmpty(netName))
                {
                    // A net name equal to the port's system name falls through. For example, port
                    // VCC with net name VCC and no part name registers GetNameString() instead.
                    if (port.Name.SystemName != netName)
                    {
                        OrCADFileHelper.Instance.AddPowerNet(port.Name.SystemName, netName);
                        continue;
                    }
                }

                OrCADFileHelper.Instance.AddPowerNet(port.Name.SystemName, port.Name.GetNameString());
            }
        }

        /// <summary>
        /// ポートタイプの設定
        /// </summary>
        public void SetPortTypes()
        {
            foreach (PortData port in Port)
            {
                // The direction string is matched first: input, output and bidirectional map
                // straight to their IO type and register once.
                switch (port.Direction)
                {
                    case Resource1.PortProperty_Input:
                        OrCADFileHelper.Instance.AddPortType(port.Name.SystemName, Type.PortIOType.InputPort);
                        break;
                    case Resource1.PortProperty_Output:
                        OrCADFileHelper.Instance.AddPortType(port.Name.SystemName, Type.PortIOType.OutputPort);
                        break;
                    case Resource1.PortProperty_Bidirectional:
                        OrCADFileHelper.Instance.AddPortType(port.Name.SystemName, Type.PortIOType.BidirectionalPort);
                        break;
                    default:
                        // Any other direction scans for a direction property whose lower-cased
                        // text equals one of the power or passive resource values, and registers
                        // an undefined port type on a match.
                        foreach (PropertyData prop in port.PropertyList)
                        {
                            if (prop.Name.SystemName == Resource1.PortProperty_Direction)
                            {
                                string type = prop.Text.GetString().ToLower();
                                if (type == Resource1.PortProperty_Power
                                    || type == Resource1.PortProperty_Passive
                                    || type == Resource1.PortProperty_PassivePost)
                                {
                                    OrCADFileHelper.Instance.AddPortType(port.Name.SystemName, Type.PortIOType.UndefinedPort);
                                }
                            }
                        }

                        // Every port that reaches the default branch is registered as undefined
                        // here, whether or not the scan above matched.
                        OrCADFileHelper.Instance.AddPortType(port.Name.SystemName, Type.PortIOType.UndefinedPort);
                        break;
                }
            }
        }

        /// <summary>
        /// 名前
        /// </summary>
        private NameData name;

        /// <summary>
        /// 名前の取得と設定
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Notifications fire only when the stored name is null or differs by Equals, and
                // the before hook runs while the old value is still stored.
                if (name == null || (!name.Equals(value)))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001distNameId, this);
                    this.name = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001distNameId, this);
                }
            }
        }

        /// <summary>
        /// ポート
        /// </summary>
        private ObservableCollection<PortData> portList;

        /// <summary>
        /// ポートの取得と設定
        /// </summary>
        [DataMember]
        public ObservableCollection<PortData> Port
        {
            get
            {
                return this.portList;
            }
            set
            {
                // Only replacing the whole collection notifies, under the pins identifier; adding
                // to the existing collection does not pass through this setter.
                if (portList == null || (!portList.Equals(value)))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001distPins, this);
                    this.portList = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001distPins, this);
                }
            }
        }

        /// <summary>
        /// 呼称子
        /// </summary>
        private string designator;

        /// <summary>
        /// 呼称子の取得と設定
        /// </summary>
        [DataMember]
        public string Designator
        {
            get
            {
                return this.designator;
            }
            set
            {
                // A null designator always triggers the notifications, even when the new value is
                // also null.
                if (designator == null || (!designator.Equals(value)))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001Designator, this);
                    this.designator = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001Designator, this);
                }
            }
        }

        /// <summary>
        /// シンボル
        /// </summary>
        private SymbolData symbol;

        /// <summary>
        /// シンボルの取得と設定
        /// </summary>
        [DataMember]
        public SymbolData Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                if (symbol == null || (!symbol.Equals(value)))
                {
                    // The notifications use the symbol name identifier, while the constructor
                    // announces the initial symbol under the symbol identifier.
                    OnBeforePropertyChanged(Resource1.Id_Dot001SymbolName, this);
                    this.symbol = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001SymbolName, this);
                }
            }
        }

        /// <summary>
        /// プロパティリスト
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        /// <summary>
        /// プロパティリストの取得と設定
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this.propertyList;
            }
            set
            {
                if (propertyList == null || (!propertyList.Equals(value)))
                {
                    // Replacing the property list notifies under the field name identifier.
                    OnBeforePropertyChanged(Resource1.Id_Dot001FieldName, this);
                    this.propertyList = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001FieldName, this);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InterfaceData()
        {
            // Every collection and child object is created up front so SetDatas and the conversion
            // methods can add to and read from them without null checks. Only after-change
            // notifications are raised, with no before-change call.
            this.propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(Resource1.Id_Dot001FieldName, this);

            this.symbol = new SymbolData();
            OnAfterPropertyChanged(Resource1.Id_Dot001distSymbol, this);

            this.portList = new ObservableCollection<PortData>();
            OnAfterPropertyChanged(Resource1.Id_Dot001distPins, this);

            this.name = new NameData();
            OnAfterPropertyChanged(Resource1.Id_Dot001distNameId, this);
        }

        /// <summary>
        /// クローンの取得
        /// </summary>
        /// <returns>クローン</returns>
        public virtual InterfaceData Clone()
        {
            // MemberwiseClone makes a shallow copy. The clone shares the same name, symbol and
            // collections, so a port added to one shows up in the other.
            InterfaceData newObj = (InterfaceData)this.MemberwiseClone();

            return newObj;
        }
    }
}
