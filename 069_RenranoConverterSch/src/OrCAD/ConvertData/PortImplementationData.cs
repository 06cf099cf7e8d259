/*
 * Turns one port-implementation record from an OrCAD parse tree into typed child data, and then
 * turns that data into pins with their graphics and texts attached. SetDatas walks the record's
 * properties and sends each one, by its type name, either to a registered command or to
 * ToConvertData. The results fill Name, Instance, Display, ConnectLocation and FigureList.
 * ToObjects runs after that: it builds the graphics from those children, attaches them to each pin
 * the instance yields or to a fallback pin, and records the pin in OrCADFileHelper's shared net
 * and off-page point tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Markup;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Type;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// PortImplementationDataに対する相互作用ロジック
    /// </summary>
    [DataContract(Name = "PortImplementationData")]
    public class PortImplementationData : AbstractParsecData
    {
        #region Fields
        /// <summary>
        /// The constructor fills each of these fields with an empty object, so SetDatas and
        /// ToObjects can read the children directly unless a setter later stores null.
        /// </summary>
        private NameData m_name;
        private DisplayData m_display;
        private ObservableCollection<FigureData> m_figureList;
        private FigureData m_connectLocation;
        private InstanceData m_instance;
        #endregion

        #region Properties
        /// <summary>
        /// 論理名を取得、または設定します。
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.m_name;
            }
            set
            {
                // Equal values skip the notification pair; while the field is null the assignment
                // always goes ahead and is announced, even when the new value is null as well.
                if (this.m_name != null && this.m_name.Equals(value)) return;

                // The before and after notifications surround the assignment, so listeners can see
                // both the old state and the new one.
                this.OnBeforePropertyChanged(ao.ase(15131), this);
                this.m_name = value;
                this.OnAfterPropertyChanged(ao.ase(15131), this);
            }
        }

        /// <summary>
        /// 表示情報を取得、または設定します。
        /// </summary>
        [DataMember]
        public DisplayData Display
        {
            get
            {
                return this.m_display;
            }
            set
            {
                if (this.m_display != null && this.m_display.Equals(value)) return;

                this.OnBeforePropertyChanged(ao.ase(15136), this);
                this.m_display = value;
                this.OnAfterPropertyChanged(ao.ase(15136), this);
            }
        }

        /// <summary>
        /// 図形情報リストを取得、または設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get
            {
                return this.m_figureList;
            }
            set
            {
                // ObservableCollection keeps the reference equality of object.Equals, so a
                // different list holding the same figures still counts as a change.
                if (this.m_figureList != null && this.m_figureList.Equals(value)) return;

                this.OnBeforePropertyChanged(ao.ase(15144), this);
                this.m_figureList = value;
                this.OnAfterPropertyChanged(ao.ase(15144), this);
            }
        }

        /// <summary>
        /// 接続位置情報を取得、または設定します。
        /// </summary>
        [DataMember]
        public FigureData ConnectLocation
        {
            get
            {
                return this.m_connectLocation;
            }
            set
            {
                if (this.m_connectLocation != null && this.m_connectLocation.Equals(value)) return;

                this.OnBeforePropertyChanged(ao.ase(15155), this);
                this.m_connectLocation = value;
                this.OnAfterPropertyChanged(ao.ase(15155), this);
            }
        }

        /// <summary>
        /// インスタンス情報を取得、または設定します。
        /// </summary>
        [DataMember]
        public InstanceData Instance
        {
            get
            {
                return this.m_instance;
            }
            set
            {
                if (this.m_instance != null && this.m_instance.Equals(value)) return;

                this.OnBeforePropertyChanged(ao.ase(15171), this);
                this.m_instance = value;
                this.OnAfterPropertyChanged(ao.ase(15171), this);
            }
        }

        #endregion

        /// <summary>
        /// パースデータを設定します。
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // A record needs at least two properties. When the second one's text is not empty, it
            // becomes both the system name and the value of a new Name. A null list, or one with
            // fewer than two entries, is reported as an error, and nothing more is read.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (string.IsNullOrEmpty(data.Propertys[1].Data) == false)
                {
                    this.Name = new Renrano.Converter.Sch.OrCAD.ConvertData.NameData()
                    {
                        SystemName = data.Propertys[1].Data,
                        Value = data.Propertys[1].Data
                    };
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            // Every property is dispatched, including the second one already used above.
            // Single-valued children are overwritten, so the last matching name, instance, display
            // or connect location read wins.
            foreach (var item in data.Propertys)
            {
                string command = item.GetTypeName();
                // An entry whose type name equals the record's own type is skipped rather than
                // reported.
                if (string.Equals(command, data.GetTypeName()))
                {
                    continue;
                }
                else if (string.Equals(command, ao.ase(14982)))
                {
                    // Two different command types both yield a NameData, and either one replaces
                    // the name seeded from the second property. A result of any other type is
                    // reported as an error against this record's type.
                    var implement = ParsecData.Commands[command].Excecute(item, data.GetTypeName()) as ConvertData.NameData;
                    if (implement != null)
                    {
                        this.Name = implement;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(command, ao.ase(14979)))
                {
                    var implement = ParsecData.Commands[command].Excecute(item, data.GetTypeName()) as ConvertData.NameData;
                    if (implement != null)
                    {
                        this.Name = implement;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(command, ao.ase(14986)))
                {
                    // The instance command's result replaces Instance; a result that is not an
                    // InstanceData leaves the default one in place and is reported.
                    var implement = ParsecData.Commands[command].Excecute(item, data.GetTypeName()) as ConvertData.InstanceData;
                    if (implement != null)
                    {
                        this.Instance = implement;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(command, ao.ase(14995)))
                {
                    // ToConvertData can yield several objects. Each DisplayData replaces the
                    // previous one, and each object of another type adds an error entry for this
                    // item.
                    foreach (var obj in item.ToConvertData(data.GetTypeName()))
                    {
                        if (obj is DisplayData)
                        {
                            this.Display = obj as ConvertData.DisplayData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
                else if (string.Equals(command, ao.ase(15010)))
                {
                    // Each FigureData yielded here replaces the connect location that ToObjects
                    // later uses as the pin's point; each other object is reported.
                    foreach (var obj in item.ToConvertData(data.GetTypeName()))
                    {
                        if (obj is FigureData)
                        {
                            this.ConnectLocation = obj as ConvertData.FigureData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
                else
                {
                    // Every other type is treated as graphic content. An entry whose text equals
                    // Name's system name is skipped; this covers the second property that seeded
                    // Name, unless a name command changed it afterwards.
                    if (this.Name.SystemName == item.Data) continue;

                    foreach (var obj in item.ToConvertData(data.GetTypeName()))
                    {
                        if (obj is FigureData)
                        {
                            // Figures accumulate in order and the list is never cleared here, so
                            // calling SetDatas a second time appends the same figures again.
                            this.FigureList.Add(obj as ConvertData.FigureData);
                        }
                        else if (obj is PropertyData)
                        {
                            // Property data passes silently only for the two accepted names; any
                            // other property name is reported.
                            if (((PropertyData)obj).Name.SystemName == ao.ase(15026)
                                || ((PropertyData)obj).Name.SystemName == ao.ase(15032))
                            {
                                // 許容コマンド
                            }
                            else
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

        #region Method

        /// <summary>
        /// オブジェクト情報(半導体テンプレートは除く)へ変換します。
        /// </summary>
        /// <returns>オブジェクト情報</returns>
        public override List<AbstractData> ToObjects()
        {
            // newObjects holds the pins returned to the caller, while objects gathers the graphics
            // and texts that get attached to each pin.
            var newObjects = new List<AbstractData>();

            // Helper calls inside the block run within the section opened for this port. Leaving
            // the block disposes the section, and that includes the early return below.
            using (OrCADFileHelper.Instance.CreateSection_CurrentPortData(this))
            {
                var objects = new List<AbstractData>();
                // The pin name prefers the instance's name and falls back to the port's own name
                // when the instance name is empty.
                string pinName = this.Instance.Name.GetNameString();
                if (string.IsNullOrEmpty(pinName))
                {
                    pinName = this.Name.GetNameString();
                }

                // The net name comes from the helper's power-net lookup by system name and falls
                // back to the pin name. For example, a port named X that has no power net gets the
                // net name X.
                string netName = OrCADFileHelper.Instance.GetPowerNet(this.Name.SystemName);
                if (string.IsNullOrEmpty(netName)) netName = pinName;

                var currentGraphics = new HashSet<AbstractData>();

                // The instance's objects go into the returned list first, which decides below
                // whether a fallback pin is needed.
                newObjects.AddRange(this.Instance.ToObjects());
                foreach (var figure in this.FigureList)
                {
                    objects.AddRange(figure.ToObjects());
                }

                var pinNameText = this.Name.ToObjects();
                if (pinNameText.Count > 0)
                {
                    objects.AddRange(pinNameText);
                }
                objects.AddRange(this.Display.ToObjects());
                // If the connect location gives no dot point, only the instance's objects are
                // returned: no graphics are attached and nothing is recorded in the net or point
                // tables.
                var point = this.ConnectLocation.GetDotPoint();
                if (point == null) return newObjects;

                // A PinPoint marker at the connection point is attached to the pin together with
                // the other graphics.
                objects.Add(new PinPoint(point.PointX, point.PointY));

                // If the instance yields no objects, one undefined pin is placed at the connection
                // point, so the port still produces a pin.
                if (newObjects.Count < 1)
                {
                    Pin pin = new Pin(string.Empty, pinName, point.PointX, point.PointY, true, ElectricType.UndefinedPin, string.Empty, false, ao.ase(15043));
                    newObjects.Add(pin);
                }
                foreach (var obj in newObjects)
                {
                    if (obj is AbstractPin)
                    {
                        // For each pin, each graphic's attribute text id is looked up before the
                        // graphic is added. The entries under all the ids collected are removed
                        // only after every graphic has been added.
                        var determineAttribute = new HashSet<int>();
                        foreach (var ob in objects)
                        {
                            determineAttribute.Add(obj.SharedInnerObjects.GetAttributeTextId(ob.SharedAttribute));
                            obj.SharedInnerObjects.Add(ob);
                        }
                        foreach (int ob in determineAttribute)
                        {
                            obj.SharedInnerObjects.Remove(ob);
                        }
                        AbstractPin item = (AbstractPin)obj;

                        // The pin name follows the same rule as pinName: the instance name when
                        // one is set, and otherwise the fallback.
                        if (string.IsNullOrEmpty(this.Instance.Name.GetNameString()))
                        {
                            item.SharedPinName = pinName;
                        }
                        else
                        {
                            item.SharedPinName = this.Instance.Name.GetNameString();
                        }

                        // Only power pins and port pins get an IO type from the helper, net
                        // registration, the pin-name checks and an off-page point entry.
                        if (item.ObjectType == ItemType.PowerPinItem
                            || item.ObjectType == ItemType.PortPinItem)
                        {
                            item.SharedPortIOType = OrCADFileHelper.Instance.GetPortType(this.Name.SystemName);

                            // ネット
                            string currentLongCellName = OrCADFileHelper.Instance.GetState_CurrentCellName();
                            // NetPins is keyed first by the current cell name and then by system
                            // name, and missing levels are created as needed. A pin is registered
                            // only when both keys are non-empty, and because the set holds each
                            // pin once, adding it twice has no effect.
                            if (string.IsNullOrEmpty(currentLongCellName) == false)
                            {
                                if (OrCADFileHelper.Instance.NetPins.ContainsKey(currentLongCellName) == false)
                                {
                                    OrCADFileHelper.Instance.NetPins[currentLongCellName] = new Dictionary<string, HashSet<AbstractData>>();
                                }
                                if (string.IsNullOrEmpty(this.Name.SystemName) == false
                                    && (OrCADFileHelper.Instance.NetPins[currentLongCellName].ContainsKey(this.Name.SystemName) == false))
                                {
                                    OrCADFileHelper.Instance.NetPins[currentLongCellName][this.Name.SystemName] = new HashSet<AbstractData>();
                                }
                                if (string.IsNullOrEmpty(this.Name.SystemName) == false) OrCADFileHelper.Instance.NetPins[currentLongCellName][this.Name.SystemName].Add(item);
                            }

                            // When Name produced no text objects, a failure entry is recorded with
                            // the instance name and the pin name.
                            if (pinNameText.Count < 1)
                            {
                                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddPinNameText,
                                    new string[] 
                                    { 
                                        this.Instance.Name.GetNameString(),
                                        pinName
                                    });
                            }
                            // When the pin name differs from the net name, an existing pin-name
                            // text is changed to the net name, but only if that text or the pin
                            // name is empty. For example, with pin name A, net VCC and a blank
                            // text, both the text and the pin name become VCC.
                            if (item.SharedPinName != netName)
                            {
                                int pinNameId = item.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinName.ToString());
                                if (item.SharedInnerObjects.ContainsKey(pinNameId))
                                {
                                    var text = item.SharedInnerObjects[pinNameId];
                                    if (text != null)
                                    {
                                        if (string.IsNullOrEmpty(text.SharedText) || string.IsNullOrEmpty(item.SharedPinName))
                                        {
                                            text.SharedText = netName;
                                            item.SharedPinName = netName;
                                        }
                                    }
                                }
                            }

                            // OffPagePinPoint is keyed by X and then by Y and collects the name of
                            // every page that has a port at that point, so ports on different
                            // pages at one coordinate share a single entry.
                            if (OrCADFileHelper.Instance.OffPagePinPoint.ContainsKey(point.PointX) == false)
                            {
                                OrCADFileHelper.Instance.OffPagePinPoint[point.PointX] = new Dictionary<long, HashSet<string>>();
                            }
                            if (OrCADFileHelper.Instance.OffPagePinPoint[point.PointX].ContainsKey(point.PointY) == false)
                            {
                                OrCADFileHelper.Instance.OffPagePinPoint[point.PointX][point.PointY] = new HashSet<string>();
                            }
                            OrCADFileHelper.Instance.OffPagePinPoint[point.PointX][point.PointY].Add(FailedMessageList.Instance.GetCurrentPageName());
                        }
                    }
                }
                newObjects.AddRange(currentGraphics);
            }
            return newObjects;
        }

        /// <summary>
        /// システム名を取得します。
        /// </summary>
        /// <returns>システム名</returns>
        public string GetSystemName()
        {
            // Returns the system name of the current Name, which SetDatas may have replaced during
            // parsing.
            return this.Name.SystemName;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public PortImplementationData()
        {
            // Each child starts out empty so that parsing and conversion can use it straight away.
            // The fields are assigned directly, so only the after-change notification is raised
            // for each one.
            this.m_instance = new InstanceData();
            this.OnAfterPropertyChanged(ao.ase(15057), this);

            this.m_connectLocation = new FigureData();
            this.OnAfterPropertyChanged(ao.ase(15079), this);

            this.m_figureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged(ao.ase(15100), this);

            this.m_display = new DisplayData();
            this.OnAfterPropertyChanged(ao.ase(15116), this);

            this.m_name = new NameData();
            this.OnAfterPropertyChanged(ao.ase(15121), this);
        }
        #endregion

        /// <summary>
        /// ディープコピーを行います。
        /// </summary>
        /// <returns>ディープコピー結果</returns>
        public virtual PortImplementationData Clone()
        {
            return (PortImplementationData)this.MemberwiseClone();
        }
    }
}
