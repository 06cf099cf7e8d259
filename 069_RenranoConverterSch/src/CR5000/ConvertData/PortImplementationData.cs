/*
 * Models one schematic port placement read from CR5000 parse data and turns it into pin objects
 * for the converted drawing. SetDatas fills the name, display, instance, connection point and
 * figure list from a ParsecData node. ToObjects then expands these into the instance's objects,
 * attaches figures and attribute texts to each pin, and, for power and port pins, records state in
 * the CR5000FileHelper singleton: net pin lists, off-page pin coordinates and the resolved net
 * name. ToObjects reads that helper's current cell and page, so it depends on the section that
 * helper opens for this port.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// Because members are data-contract properties, deserialization goes through the setters; the
    /// DataContractSerializer does not run the constructor, so the backing fields start null there
    /// and the null checks in the setters matter.
    /// </summary>
    [DataContract(Name = "PortImplementationData")]
    public class PortImplementationData : AbstractParsecData
    {
        /// <summary>
        /// ポート名を取得又は設定します。
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get { return name; }
            set
            {
                // The value is stored and the change events raised when the current value is null
                // or not Equals to the new one; assigning an equal value raises nothing.
                if (name == null || !name.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Name), this);
                    name = value;
                    OnAfterPropertyChanged(nameof(Name), this);
                }
            }
        }
        /// <summary>
        /// 表示位置を取得又は設定します。
        /// </summary>
        [DataMember]
        public DisplayData Display
        {
            get { return display; }
            set
            {
                if (display == null || !display.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Display), this);
                    display = value;
                    OnAfterPropertyChanged(nameof(Display), this);
                }
            }
        }
        /// <summary>
        /// 図形リストを取得又は取得設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get { return figureList; }
            set
            {
                if (figureList == null || !figureList.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(FigureList), this);
                    figureList = value;
                    OnAfterPropertyChanged(nameof(FigureList), this);
                }
            }
        }
        /// <summary>
        /// 法線接続位置を取得又は設定します。
        /// </summary>
        [DataMember]
        public FigureData ConnectLocation
        {
            get { return connectLocation; }
            set
            {
                if (connectLocation == null || !connectLocation.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(ConnectLocation), this);
                    connectLocation = value;
                    OnAfterPropertyChanged(nameof(ConnectLocation), this);
                }
            }
        }
        /// <summary>
        /// インスタンスを取得又は設定します。
        /// </summary>
        [DataMember]
        public InstanceData Instance
        {
            get { return instance; }
            set
            {
                if (instance == null || !instance.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Instance), this);
                    instance = value;
                    OnAfterPropertyChanged(nameof(Instance), this);
                }
            }
        }

        /// <summary>
        /// Every backing field gets an empty object so later code can dereference Name, Display,
        /// FigureList, ConnectLocation and Instance without null checks; only the after-change
        /// event is raised for each.
        /// </summary>
        public PortImplementationData()
        {
            this.instance = new InstanceData();
            OnAfterPropertyChanged(nameof(Instance), this);
            this.connectLocation = new FigureData();
            OnAfterPropertyChanged(nameof(ConnectLocation), this);
            this.figureList = new ObservableCollection<FigureData>();
            OnAfterPropertyChanged(nameof(FigureList), this);
            this.display = new DisplayData();
            OnAfterPropertyChanged(nameof(Display), this);
            this.name = new NameData();
            OnAfterPropertyChanged(nameof(Name), this);
        }

        /// <summary>
        /// 指定したデータより変換データを設定します。
        /// </summary>
        /// <param name="data">パーセックスデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node needs at least two properties, because index 1 holds the port name; otherwise
            // it is reported as an error with an empty parent type and nothing is set.
            if (data.Propertys == null ||
                data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            // This name can be replaced later in the loop by a symbol_port or symbol_portorder
            // child whose SystemName is non-empty.
            if (!string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                //インスタンスの次から名前
                Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
            }
            //ポート名取得
            foreach (var item in data.Propertys)
            {
                string name = item.GetTypeName();
                // Children of the same type as the parent node are skipped entirely.
                if (name != data.GetTypeName())
                {
                    //ポート名
                    if (string.Equals(name, "symbol_port"))
                    {
                        // A null result is reported as an error; a NameData with an empty
                        // SystemName is accepted silently but leaves the current Name in place.
                        var itItem = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as NameData;
                        if (itItem != null)
                        {
                            if (!string.IsNullOrEmpty(itItem.SystemName))
                            {
                                Name = itItem;
                            }
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    //順序ポート名
                    else if (string.Equals(name, "symbol_portorder"))
                    {
                        var itItem = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as NameData;
                        if (itItem != null)
                        {
                            if (!string.IsNullOrEmpty(itItem.SystemName))
                            {
                                Name = itItem;
                            }
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    //インスタンス
                    else if (string.Equals(name, "instance"))
                    {
                        // The executed command must yield an InstanceData; any other result is
                        // reported against this child.
                        if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is InstanceData itItem)
                        {
                            Instance = itItem;
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    //表示位置取得
                    else if (string.Equals(name, "display"))
                    {
                        // Every DisplayData produced is assigned in turn, so when several come
                        // back the last one is kept; other types are reported.
                        foreach (var disItem in item.ToConvertData(data.GetTypeName()))
                        {
                            if (disItem is DisplayData itItem)
                            {
                                this.Display = itItem;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        continue;
                    }
                    //法線接続位置を取得
                    else if (string.Equals(name, "connect"))
                    {
                        // As with display, the last FigureData produced wins as the connection
                        // location.
                        foreach (var figItem in item.ToConvertData(data.GetTypeName()))
                        {
                            if (figItem is FigureData itItem)
                            {
                                this.ConnectLocation = itItem;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        continue;
                    }
                    //図形リスト取得
                    else if (string.IsNullOrEmpty(Name.SystemName) || Name.SystemName != item.Data)
                    {
                        foreach (var figItem in item.ToConvertData(data.GetTypeName()))
                        {
                            if (figItem is FigureData itItem)
                            {
                                this.FigureList.Add(itItem);
                            }
                            else if (figItem is PropertyData propItem)
                            {
                                // Property data for the port name or ordered port name is expected
                                // here and dropped without an error; any other property is
                                // reported.
                                if ((propItem.Name.SystemName != "ポート名称") && (propItem.Name.SystemName != "順序ポート名称"))
                                {
                                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the output list inside a helper section for this port, which is disposed on every
        /// return path.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var results = new List<AbstractData>();
            using (CR5000FileHelper.Instance.CreateSection_CurrentPortData(this))
            {
                List<AbstractData> innerPins = new List<AbstractData>();
                // The pin name is the instance name when one is set, otherwise the port name's
                // string; for instance "U1" it is "U1".
                var name = GetPortName(Instance.Name.Value, Name);
                // The instance objects come first; only entries that are AbstractPin receive inner
                // objects below.
                results.AddRange(Instance.ToObjects());

                foreach (var itFigure in this.FigureList)
                {
                    //図形データ追加
                    innerPins.AddRange(itFigure.ToObjects());
                }
                //インナー図形を設定する
                setInnerPins(results, innerPins);

                //属性リスト取得
                innerPins.AddRange(Display.ToObjects());
                // Without a connection dot nothing further is built and the collected figures are
                // discarded; only the instance objects are returned.
                var dot = this.ConnectLocation.GetDotPoint();
                if (dot != null)
                {
                    innerPins.Add(new PinPoint(dot.PointX, dot.PointY));
                }
                else
                {
                    return results;
                }
                // When the instance produced no objects, a single undefined-type pin is created at
                // the connection dot so the port still appears.
                if (results.Count < 1)
                {
                    //ピン無し
                    Pin pin = new Pin(string.Empty, name, dot.PointX, dot.PointY, true, Type.ElectricType.UndefinedPin, string.Empty, false, null);
                    results.Add(pin);
                }
                foreach (var result in results)
                {
                    if (result is AbstractPin itPin)
                    {
                        // Ids are gathered before each Add and removed only after all inner
                        // objects have been added; the set keeps each id once.
                        HashSet<int> removeKeys = new HashSet<int>();
                        foreach (var innerPin in innerPins)
                        {
                            //属性番号が同じ場合は上書き（オーバーライド）
                            removeKeys.Add(result.SharedInnerObjects.GetAttributeTextId(innerPin.SharedAttribute));
                            result.SharedInnerObjects.Add(innerPin);
                        }

                        #region インスタンス名

                        foreach (var removeKey in removeKeys)
                        {
                            result.SharedInnerObjects.Remove(removeKey);
                        }

                        //ピン名は条件によってインスタンス名のIndexを指定する
                        if (string.IsNullOrEmpty(Instance.Name.Value))
                        {
                            result.SharedPinName = name;
                        }
                        else
                        {
                            result.SharedPinName = Instance.Name.Value;
                        }

                        #endregion

                        #region Attribute

                        //電源ポートまたはポートの場合
                        if (result.ObjectType == Type.ItemType.PowerPinItem || result.ObjectType == Type.ItemType.PortPinItem)
                        {
                            //属性(PortIOType)の設定
                            result.SharedPortIOType = CR5000FileHelper.Instance.GetPortType(GetPortName());

                            //ネット毎のピンリストに追加
                            AddNetPin(result);
                            //ポートの文字ピンの有無をチェック
                            SetAttributePortNamePin(result);
                            SetAttributeNetName(name, result);
                            SetWarningOffPina(dot);

                        }

                        #endregion
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// インナー図形を設定する
        /// </summary>
        /// <param name="pins">設定対象ピンリスト</param>
        /// <param name="innerFigures">設定する図形</param>
        private void setInnerPins(List<AbstractData> pins, List<AbstractData> innerFigures)
        {
            // Checks whether any pin in the list already carries a PinNo attribute text.
            if (!pins.Where(x => x is AbstractPin).Where(a => a.SharedInnerObjects.GetAttributeTextValue(Type.DefinitionedAttribute.PinNo.ToString()) != null).Any())
            {
                //ピン番号のインナー図形がない場合のみPIN名称を含む
                var newNameDatas = Name.ToObjects();
                // The port name objects are appended to the figures only when the name yields at
                // least one object.
                if (newNameDatas.Count > 0)
                {
                    innerFigures.AddRange(newNameDatas);
                }
            }
        }

        /// <summary>
        /// ネット毎のピンリストに追加
        /// </summary>
        /// <param name="pin">追加するピン</param>
        private void AddNetPin(AbstractData pin)
        {
            // Pins are grouped by current cell name and then port SystemName; when either is empty
            // the pin is not registered.
            var name = GetPortName();
            var pageName = CR5000FileHelper.Instance.GetState_CurrentCellName();
            if (string.IsNullOrEmpty(pageName) || string.IsNullOrEmpty(name))
            {
                return;
            }
            // Both dictionary levels are created on first use, so the first pin for a page and
            // name builds the whole path.
            if (!CR5000FileHelper.Instance.NetPins.ContainsKey(pageName))
            {
                CR5000FileHelper.Instance.NetPins[pageName] = new Dictionary<string, HashSet<AbstractData>>();
            }
            if (!CR5000FileHelper.Instance.NetPins[pageName].ContainsKey(name))
            {
                CR5000FileHelper.Instance.NetPins[pageName][name] = new HashSet<AbstractData>();
            }
            CR5000FileHelper.Instance.NetPins[pageName][name].Add(pin);
        }

        /// <summary>
        /// ピン名称の文字ピンの有無をチェックする
        /// </summary>
        /// <param name="pin">設定対象ピン</param>
        private void SetAttributePortNamePin(AbstractData pin)
        {
            // A non-negative id means the pin already has a pin-name text, so none is added.
            int pinnameAttrNo = pin.SharedInnerObjects.GetAttributeTextId(Type.DefinitionedAttribute.PinName.ToString());
            if (pinnameAttrNo >= 0)
            {
                return;
            }
            var pinNameFig = CR5000FileHelper.Instance.GetPinNameFigure();
            // A text is added only when the configured pin-name figure has a positive size; a size
            // of zero leaves the pin without one.
            if (pinNameFig.GetTextSize() > 0)
            {
                //ピン名の文字を追加
                var pnameAttr = new AttributeText(Type.DefinitionedAttribute.PinName.ToString(), pin.SharedPinName, pinNameFig.GetFont(), UnitConverterD.Pt2Du(pinNameFig.GetTextSize()), pinNameFig.Color, false, false, false, false, false, pin.SharedPointX, pin.SharedPointY, pin.SharedAngle, Type.Align.MiddleCenter);
                pin.SharedInnerObjects.Add(pnameAttr);
                // The addition is logged as a conversion message with the pin's object type and
                // the instance name.
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddPinNameText, new string[] { pin.ObjectType.ToString(), Instance.Name.Value });
            }
        }

        /// <summary>
        /// ネット名と属性ネット名を設定する
        /// </summary>
        /// <param name="defaultName">デフォルトのネット名</param>
        /// <param name="pin">設定対象ピン</param>
        private void SetAttributeNetName(string defaultName, AbstractData pin)
        {
            // For pins that are neither power nor port, the candidate equals the current pin name
            // and the method returns at the next check.
            var pinname = pin.SharedPinName;
            if (pin.ObjectType == Type.ItemType.PowerPinItem)
            {
                pinname = GetPowerPinName(defaultName);
            }
            else if (pin.ObjectType == Type.ItemType.PortPinItem)
            {
                pinname = GetPortPinName(defaultName);
            }
            // Nothing changes when the resolved name equals the current pin name.
            if (pin.SharedPinName == pinname)
            {
                return;
            }
            int attrNo = pin.SharedInnerObjects.GetAttributeTextId(Type.DefinitionedAttribute.PinName.ToString());//属性IDから文字列の番号を取得
            // Without an existing pin-name attribute text the method returns and the pin keeps its
            // old name and net name.
            if (!pin.SharedInnerObjects.ContainsKey(attrNo))
            {
                return;
            }
            var attr = pin.SharedInnerObjects[attrNo];
            if (attr == null)
            {
                return;
            }
            //ピン名の属性が存在
            attr.SharedText = pinname;
            pin.SharedPinName = pinname;
            //属性NetNameの設定
            pin.SharedNetName = pinname;
        }

        /// <summary>
        /// オフページピン座標をリストに追加
        /// </summary>
        /// <param name="dot">追加するピン座標</param>
        private void SetWarningOffPina(PointData dot)
        {
            // Records the current page name under the dot's X then Y coordinate, creating each
            // level on first use; the same point on several pages collects several page names.
            if (!CR5000FileHelper.Instance.OffPagePinPoint.ContainsKey(dot.PointX))
            {
                CR5000FileHelper.Instance.OffPagePinPoint[dot.PointX] = new Dictionary<long, HashSet<string>>();
            }
            if (!CR5000FileHelper.Instance.OffPagePinPoint[dot.PointX].ContainsKey(dot.PointY))
            {
                CR5000FileHelper.Instance.OffPagePinPoint[dot.PointX][dot.PointY] = new HashSet<string>();
            }
            CR5000FileHelper.Instance.OffPagePinPoint[dot.PointX][dot.PointY].Add(FailedMessageList.Instance.GetCurrentPageName());
        }

        /// <summary>
        /// ポート名取得
        /// </summary>
        /// <returns>ポート名</returns>
        private string GetPortName()
        {
            // Returns an empty string when Name is null or has no SystemName.
            return this.Name?.SystemName ?? string.Empty;
        }

        /// <summary>
        /// ポート名取得
        /// </summary>
        /// <param name="instance">インスタンス名</param>
        /// <param name="port">ポートオブジェクト</param>
        /// <returns>ポート名</returns>
        private string GetPortName(string instance, NameData port)
        {
            // An empty or null instance name falls back to the port object's name string.
            if (string.IsNullOrEmpty(instance))
            {
                return port.GetNameString();
            }
            else
            {
                return instance;
            }
        }

        /// <summary>
        /// ピン名取得(電源ポートの場合)
        /// </summary>
        /// <param name="defaultName">デフォルトのピン名</param>
        /// <returns>ピン名</returns>
        private string GetPowerPinName(string defaultName)
        {
            var name = GetPortName();
            // A power net registered for the port's SystemName overrides the default; for example,
            // when the lookup returns an empty string, the default name is returned unchanged.
            var net = CR5000FileHelper.Instance.GetPowerNet(name);
            if (string.IsNullOrEmpty(net))
            {
                return defaultName;
            }
            else
            {
                return net;
            }
        }

        /// <summary>
        /// ピン名取得(ポートの場合)
        /// </summary>
        /// <param name="defaultName">デフォルトのピン名</param>
        /// <returns>ピン名</returns>
        private string GetPortPinName(string defaultName)
        {
            var name = GetPortName();
            // The off-page net is looked up by the current cell name and the port's SystemName.
            var pageName = CR5000FileHelper.Instance.GetState_CurrentCellName();

            var net = CR5000FileHelper.Instance.GetOffPageNetName(pageName, name);
            if (string.IsNullOrEmpty(net))
            {
                return defaultName;
            }
            else
            {
                // A found net name is passed through NetData.TryGetBusRule before it is used as
                // the pin name.
                return NetData.TryGetBusRule(net);
            }
        }

        #region Private Field

        /// <summary>
        /// Backing fields for the properties above; the constructor gives each an empty object.
        /// </summary>
        private NameData name;
        private DisplayData display;
        private ObservableCollection<FigureData> figureList;
        private FigureData connectLocation;
        private InstanceData instance;

        #endregion

        public virtual PortImplementationData Clone()
        {
            // MemberwiseClone copies only the field references, so the clone shares the same Name,
            // Display, FigureList, ConnectLocation and Instance objects with the original.
            return (PortImplementationData)this.MemberwiseClone();
        }
    }
}
