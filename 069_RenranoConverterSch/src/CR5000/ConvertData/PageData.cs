/*
 * Turns a parsed page entry into a PageData that holds the page's name, user data, comment
 * graphics, page rectangle and lists of nets, instances and port implementations, and then
 * converts that tree into drawing objects. SetDatas sorts child entries by kind: it hands names,
 * user data and comment graphics to the registered commands and sends everything else through
 * ToConvertData into the lists. ToObjects emits each instance's objects first. It then rewrites
 * each port-implementation pin into a power pin or an off-page port pin and records it per cell in
 * CR5000FileHelper.Instance.NetPins, marks the nets through SetOffpageNet, and appends the comment
 * graphics. Net pins come out separately through ToInPagePins and ToOffPagePins, which split the
 * nets by IsOffpageNet.
 */
using Renrano.Converter.Sch;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// ::=(Page &lt;Name&gt; &lt;Properties&gt;* &lt;UserData&gt;* &lt;CommentGraphic&gt;*
    /// &lt;Net&gt;* &lt;Instance&gt;* &lt;PortImplementation&gt;* &lt;Rectangle&gt;*)
    /// </summary>
    [DataContract(Name = "PageData")]
    public class PageData : AbstractParsecData
    {
        /// <summary>
        /// Excluded from serialisation and not set by the constructor, so it stays null until
        /// SetStatus or the Status extension assigns it; ToObjects hands it to every instance.
        /// </summary>
        [IgnoreDataMember]
        private IStatus status;
        private NameData name;
        private CommentGraphicsData commentGraphics;
        private UserData userData;
        /// <summary>
        /// Holds the last RectangleData produced by a child entry; a later one replaces an earlier
        /// one.
        /// </summary>
        private RectangleData pageSize;
        /// <summary>
        /// The three lists are created in the constructor and filled by SetDatas in the order the
        /// child entries appear.
        /// </summary>
        private ObservableCollection<NetData> netList;
        private ObservableCollection<InstanceData> instanceList;
        private ObservableCollection<PortImplementationData> portImplementationList;
        /// <summary>
        /// Unlike the connector and pin-array parsers, this accepts a page with a single child; in
        /// that case the loop bound is 1 and no name is seeded.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // With two or more children, the body runs once and reads Propertys[1]. Children
                // [head, "P1", ...] give Name "P1" unless a later Variables or Name child resolves
                // to a non-empty name.
                for (int i = 1; i < (data.Propertys.Count <= 1 ? 1 : data.Propertys.Count); i++)
                {
                    if (string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        // 何もしない
                        break;
                    }
                    this.Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                    break;
                }
                foreach (var p in data.Propertys)
                {
                    var type = p.GetTypeName(); //variable型
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    if (string.Equals(type,"Variables"))
                    {
                        var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                        if (result is NameData)
                        {
                            // An empty resolved name is skipped, so the seeded name survives.
                            if (string.IsNullOrEmpty((result as NameData).SystemName))
                            {
                                continue;
                            }
                            Name = result as NameData;
                        }
                        else
                        {
                            //エラー
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type,"Name"))
                    {
                        var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                        if (result is NameData)
                        {
                            if (string.IsNullOrEmpty((result as NameData).SystemName))
                            {
                                continue;
                            }
                            Name = result as NameData;
                        }
                        else
                        {
                            //エラー
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type,"UserData"))
                    {
                        var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                        if (result is UserData)
                        {
                            // A later UserData child replaces an earlier one; the same holds for
                            // CommentGraphics below.
                            this.UserData = result as UserData;
                        }
                        else
                        {
                            //エラー
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type,"CommentGraphics"))
                    {
                        var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                        if (result is CommentGraphicsData)
                        {
                           CommentGraphics = result as CommentGraphicsData;
                        }
                        else
                        {
                            //エラー
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type,"GraphicsRef"))
                    {
                        // Graphics references are dropped without an error and add nothing to the
                        // page.
                        continue;
                    }
                    else if (string.Equals(type, data.Propertys[1].TypeName)) //name型
                    {
                        // Any child of the same kind as Propertys[1], the entry the name was
                        // seeded from, is skipped rather than converted.
                        continue;
                    }
                    else
                    {
                        // 該当するオブジェクトを生成 ※RectangleData
                        foreach (var item in p.ToConvertData(data.GetTypeName()))
                        {
                            if (item is NetData)
                            {
                                this.NetList.Add(item as NetData);
                            }
                            else if (item is InstanceData)
                            {
                                this.InstanceList.Add(item as InstanceData);
                            }
                            else if (item is PortImplementationData)
                            {
                                this.PortImplementationList.Add(item as PortImplementationData);
                            }
                            else if (item is RectangleData)
                            {
                                // Only one page rectangle is kept; if several arrive, the last one
                                // wins.
                                this.PageSize = item as RectangleData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                //エラー
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region OffPage対応(OffPage定義されているファイルだけ展開したい場合に呼ぶことを前提としている)
        /// <summary>
        /// Status設定
        /// </summary>
        /// <param name="status"></param>
        public void SetStatus(IStatus status)
        {
            // Must be called before ToObjects for instances to receive a status; calling it again
            // replaces the earlier value.
            this.status = status;
        }
        #endregion

        /// <summary>
        /// 他のデータへ変換させる。
        /// </summary>
        /// <returns>オブジェクト群</returns>
        public override List<AbstractData> ToObjects()
        {
            // Output order is instance objects, then port objects, then comment graphics.
            List<AbstractData> adlist = new List<AbstractData>();
            foreach (var nlist in this.InstanceList)
            {
                adlist.AddRange(nlist.SetStatus(this.status).ToObjects());
            }
            // Read once from the shared helper state. It keys both the off-page net names and the
            // NetPins registry below, so this page's ports are filed under the cell that is
            // current when ToObjects runs.
            var currentCellName = CR5000FileHelper.Instance.GetState_CurrentCellName();
            // Instanceが終わった後に処理する。
            foreach (var portlist in this.PortImplementationList)
            {
                foreach (var ad in portlist.ToObjects())
                {
                    // Only pin objects are rewritten; every other object from a port
                    // implementation is added unchanged in the else branch.
                    if (ad.ObjectType == ItemType.PinItem)
                    {
                        //main下の電源, GNDはPowerPinに変換するため
                        string newNetName = string.Empty;
                        AbstractPin newPin = null;
                        // A non-empty power net name turns the port into a PowerPin on that net.
                        // An empty result falls through to a PortPin whose net name is built from
                        // the current cell and the port name.
                        newNetName = CR5000FileHelper.Instance.GetPowerNet(portlist.Name.SystemName);
                        if (string.IsNullOrEmpty(newNetName))
                        {
                            // power以外はoffpageに変換
                            newNetName = CR5000FileHelper.Instance.GetOffPageNetName(currentCellName, portlist.Name.SystemName);
                            newPin = new PortPin();
                        }
                        else {
                            newPin = new PowerPin();
                        }
                        // Rebuilds the pin's inner objects. A text equal to the port name becomes
                        // a PinName attribute whose text is the new net name, keeping the original
                        // font, size, colour, style, visibility, position, angle and alignment.
                        // PinNo attributes are dropped, and everything else is added as it is. For
                        // example, port "VCC" with power net N gives a PowerPin whose label shows
                        // N where "VCC" was.
                        foreach (var it in ad.SharedInnerObjects.Objects)
                        {
                            if (it.ObjectType == ItemType.TextItem)
                            {
                                if (it.SharedText == portlist.Name.SystemName) //Pin名と同じだったら
                                {
                                    AttributeText nodeName = new AttributeText(DefinitionedAttribute.PinName.ToString(), newNetName, //pin番号無いんで強制的に付加
                                        it.SharedFontName, it.SharedTextSize, it.SharedFilledColor,
                                        it.SharedBold, it.SharedItalic, it.SharedUnderline, it.SharedStrikeout, it.SharedVisible,
                                        it.SharedPointX, it.SharedPointY, it.SharedAngle, it.SharedAlign);
                                    newPin.SharedInnerObjects.Add(nodeName);
                                }
                                else
                                {
                                    newPin.SharedInnerObjects.Add(it);
                                }
                            }
                            else if (it.ObjectType == ItemType.AttributeItem)
                            {
                                if (it.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                                {
                                    continue;
                                }
                                else
                                {
                                    newPin.SharedInnerObjects.Add(it);
                                }
                            }
                            else
                            {
                                newPin.SharedInnerObjects.Add(it);
                            }
                        }
                        // The pin joins the net under the new name, which may differ from the
                        // port's own name.
                        newPin.SharedNetName = newNetName;
                        adlist.Add(newPin);
                        // Registers the new pin in NetPins, first by cell and then by the original
                        // port name, creating each level on first use. Nothing is recorded when
                        // either key is empty, but the pin is still output.
                        if (!string.IsNullOrEmpty(currentCellName)){
                            if (!CR5000FileHelper.Instance.NetPins.ContainsKey(currentCellName))
                            {
                                CR5000FileHelper.Instance.NetPins[currentCellName] = new Dictionary<string, HashSet<AbstractData>>();
                            }
                            if (!string.IsNullOrEmpty(portlist.Name.SystemName)){
                                if (!CR5000FileHelper.Instance.NetPins[currentCellName].ContainsKey(portlist.Name.SystemName))
                                {
                                    CR5000FileHelper.Instance.NetPins[currentCellName][portlist.Name.SystemName] = new HashSet<AbstractData>();
                                }
                                CR5000FileHelper.Instance.NetPins[currentCellName][portlist.Name.SystemName].Add(newPin);
                            }
                        }
                    }
                    else
                    {
                        adlist.Add(ad);
                    }
                }
            }
            // Nets add no objects here. Each one only gets SetOffpageNet after all ports are
            // handled, and its pins come out through ToInPagePins and ToOffPagePins.
            foreach (var nlist in this.NetList)
            {
                nlist.SetOffpageNet();
            }
            // PageSize and UserData are parsed but emit nothing in this method.
            adlist.AddRange(this.CommentGraphics.ToObjects());
            return adlist;
        }

        /// <summary>
        /// 他のデータへ変換させる。
        /// </summary>
        /// <returns>オブジェクト群</returns>
        public List<AbstractData> ToInPagePins()
        {
            // Collects pins only from nets whose IsOffpageNet is false. ToOffPagePins takes the
            // nets where it is true, so the two methods split NetList by the same test.
            List<AbstractData> adlist = new List<AbstractData>();
            foreach (var nlist in this.NetList)
            {
                if (nlist.IsOffpageNet())
                {
                    continue;
                }
                adlist.AddRange(nlist.ToInPagePins());
            }
            return adlist;
        }

        public List<AbstractData> ToOffPagePins()
        {
            List<AbstractData> adlist = new List<AbstractData>();
            foreach (var nlist in this.NetList)
            {
                if (!nlist.IsOffpageNet())
                {
                    continue;
                }
                adlist.AddRange(nlist.ToOffPagePins());
            }
            return adlist;
        }

        /// <summary>
        /// Creates every child object and list up front, so SetDatas can add to the lists and
        /// ToObjects can use CommentGraphics without null checks. Each assignment raises only an
        /// after-change notification.
        /// </summary>
        public PageData()
        {
            this.portImplementationList = new ObservableCollection<PortImplementationData>();
            this.OnAfterPropertyChanged("PortImplementationList", this);
            this.instanceList = new ObservableCollection<InstanceData>();
            this.OnAfterPropertyChanged("InstanceList", this);
            this.netList = new ObservableCollection<NetData>();
            this.OnAfterPropertyChanged("NetList", this);
            this.pageSize = new RectangleData();
            this.OnAfterPropertyChanged("PageSize", this);
            this.userData = new UserData();
            this.OnAfterPropertyChanged("UserData", this);
            this.commentGraphics = new CommentGraphicsData();
            this.OnAfterPropertyChanged("CommentGraphics", this);
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        [DataMember]
        public NameData Name
        {
            get
            { return this.name; }
            set
            {
                // As with every setter here, the assignment and the before and after notifications
                // happen only when the current value is null or not Equals the new one.
                if ((this.name == null) || (!(this.name.Equals(value))))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public CommentGraphicsData CommentGraphics
        {
            get
            { return this.commentGraphics; }
            set
            {
                if ((this.commentGraphics == null) || (!(this.commentGraphics.Equals(value))))
                {
                    this.OnBeforePropertyChanged("CommentGraphics", this);
                    this.commentGraphics = value;
                    this.OnAfterPropertyChanged("CommentGraphics", this);
                }
            }
        }

        [DataMember]
        public UserData UserData
        {
            get
            { return this.userData; }
            set
            {
                if ((this.userData == null) || (!(this.userData.Equals(value))))
                {
                    this.OnBeforePropertyChanged("UserData", this);
                    this.userData = value;
                    this.OnAfterPropertyChanged("UserData", this);
                }
            }
        }
        
        [DataMember]
        public RectangleData PageSize
        {
            get
            {
                return this.pageSize;
            }
            set
            {
                if ((this.pageSize == null) || (!(this.pageSize.Equals(value))))
                {
                    this.OnBeforePropertyChanged("PageSize", this);
                    this.pageSize = value;
                    this.OnAfterPropertyChanged("PageSize", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<NetData> NetList
        {
            get { return this.netList; }
            set
            {
                // ObservableCollection compares by reference here. Any different collection
                // instance is assigned and notifies, even when its contents are equal.
                if ((this.netList == null) || (!(this.netList.Equals(value))))
                {
                    this.OnBeforePropertyChanged("NetList", this);
                    this.netList = value;
                    this.OnAfterPropertyChanged("NetList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<InstanceData> InstanceList
        {
            get { return this.instanceList; }
            set
            {
                if ((this.instanceList == null) || (!(this.instanceList.Equals(value))))
                {
                    this.OnBeforePropertyChanged("InstanceList", this);
                    this.instanceList = value;
                    this.OnAfterPropertyChanged("InstanceList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PortImplementationData> PortImplementationList
        {
            get { return this.portImplementationList; }
            set
            {
                if ((this.portImplementationList == null) || (!(this.portImplementationList.Equals(value))))
                {
                    this.OnBeforePropertyChanged("PortImplementationList", this);
                    this.portImplementationList = value;
                    this.OnAfterPropertyChanged("PortImplementationList", this);
                }
            }
        }

#pragma warning disable 1591
        /// <summary>
        /// MemberwiseClone is shallow: the clone shares its lists, name, graphics and status with
        /// the original, so adding to one page's lists changes both.
        /// </summary>
        public virtual PageData Clone()
        {
            return (PageData)this.MemberwiseClone();
        }
    }

    public static class _PageData
    {
        /// <summary>
        /// Sets the status and returns the same page, which allows page.Status(s).ToObjects() in
        /// one expression.
        /// </summary>
        public static PageData Status(this PageData self, IStatus status)
        {
            self.SetStatus(status);
            return self;
        }
    }
  
}
