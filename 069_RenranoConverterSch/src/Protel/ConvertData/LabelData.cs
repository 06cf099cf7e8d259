/*
 * Holds one schematic net label read from a parsed record and turns it into a Label object for
 * output. SetDatas copies position, font, color, angle, justification, text and hidden flag from
 * the record's properties. SetNetName ties the label to a net in the shared
 * ProtelFileHelper.Instance.NetDataList: it merges the nets that meet at the label's location, or
 * creates a new net when none does. ToObjects emits a Label only when IsActiveLabel finds the
 * label in a net with connected items, so its output depends on the net list that the net-building
 * pass leaves behind.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Serialized under the contract name LabelData; the eight backing fields below are exposed
    /// through DataMember properties whose setters raise before- and after-change notifications.
    /// </summary>
    [DataContract(Name = "LabelData")]
    public class LabelData : AbstractNetData
    {
        private string fontID;

        /// <summary>
        /// Stores the value returned by ColorHelper.ToColor; ToObjects adds 0xFF000000 to it when
        /// it builds the Label.
        /// </summary>
        private uint color;

        /// <summary>
        /// Counts quarter turns: ToObjects multiplies it by 90, so 0, 1, 2, 3 become 0, 90, 180,
        /// 270 degrees.
        /// </summary>
        private uint angle;

        /// <summary>
        /// Raw JUSTIFICATION code, mapped through AlignTypeHelper.ToAlign only when the Label is
        /// built.
        /// </summary>
        private int align;

        /// <summary>
        /// True only when the ISHIDDEN value is exactly "T"; any other text, including "t", gives
        /// false.
        /// </summary>
        private bool hidden;

        /// <summary>
        /// Created up front so SetDatas can assign X, Y and their _FRAC parts directly;
        /// GetConnectPoints hands out this same instance.
        /// </summary>
        private PointData location = new PointData();

        private string text;

        /// <summary>
        /// Filled from the same TEXT property as text; SetNetName uses it to name a new net or to
        /// rename an existing one.
        /// </summary>
        private string netName;
    
        /// <summary>
        /// A property list with fewer than two entries is ignored entirely, and the entry whose
        /// record equals the parent's record is skipped. A numeric value that fails to parse is
        /// reported to CommandCheck with the parent's type name and leaves its field unchanged; an
        /// unknown name is reported with the parent's record instead.
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (ParsecData item in data.Propertys)
                    {
                        if (data.GetRecord() != item.GetRecord())
                        {
                            switch(item.GetTypeName())
                            {
                                // Coordinates are written onto the existing PointData, so the
                                // Location setter and its change notifications are not involved.
                                case "LOCATION.X":
                                    this.Location.X = item.Data;
                                    continue;
                                case "LOCATION.X_FRAC":
                                    this.Location.X_Frac = item.Data;
                                    continue;
                                case "LOCATION.Y":
                                    this.Location.Y = item.Data;
                                    continue;
                                case "LOCATION.Y_FRAC":
                                    this.Location.Y_Frac = item.Data;
                                    continue;
                                case "FONTID":
                                    this.FontID = item.Data;
                                    continue;
                                case "COLOR":
                                    // Example: "255" is passed to ColorHelper.ToColor as 255u,
                                    // while text such as "-1" fails uint parsing and is reported.
                                    if (uint.TryParse(item.Data, out uint color)) this.Color = ColorHelper.ToColor(color);
                                    else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                    continue;
                                case "ANGLE":
                                    if (uint.TryParse(item.Data, out uint angle)) this.Angle = angle;
                                    else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                    continue;
                                case "JUSTIFICATION":
                                    if (int.TryParse(item.Data, out int align)) this.Align = align;
                                    else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                    continue;
                                // A label's text is also its net name, so both fields receive the
                                // same value.
                                case "TEXT":
                                    this.Text = item.Data;
                                    this.NetName = item.Data;
                                    continue;
                                case "ISHIDDEN":
                                    this.Hidden = item.Data == "T";
                                    continue;
                                default:
                                    CommandCheck.Instance.SetErrorCommand(item, data.GetRecord());
                                    continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list when Text is null or empty, or when the label is not attached to a
        /// connected net; otherwise the list holds a single Label.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> returnList = new List<AbstractData>();
            if (!string.IsNullOrEmpty(this.Text))
            {
                // The content goes through AddTopBar here and EncodeString below, while
                // SharedNetName keeps the raw NetName value.
                string text = StringHelper.AddTopBar(this.Text.ToCharArray().ToList(), false);
                Label label = new Label();
                FontData font = ProtelFileHelper.Instance.GetFont(this.FontID);
                if (this.IsActiveLabel())
                {
                    // Coordinates use the same Inch2Du-then-divide-by-100 scaling as PathData, so
                    // labels line up with the lines it produces.
                    label.PointX = UnitConverterD.Inch2Du(this.Location.GetPointX()) / 100;
                    label.PointY = UnitConverterD.Inch2Du(this.Location.GetPointY()) / 100;
                    label.Content = StringHelper.EncodeString(text);
                    label.SharedNetName = this.NetName;
                    // Adding 0xFF000000 sets the top byte to 0xFF for colors that fit in the lower
                    // 24 bits; a value that already uses the top byte carries past 32 bits and
                    // wraps in the default unchecked context.
                    label.Color = this.Color + 0xff000000;
                    // Example: Angle 3 gives 270 degrees before Degree2Du converts it.
                    label.SharedAngle = UnitConverterD.Degree2Du(this.Angle * 90);
                    label.SharedAlign = AlignTypeHelper.ToAlign(this.Align);
                    font.SetDatasToText(label);
                    returnList.Add(label);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Finds the first net in the shared list whose LabelList contains this label and reports
        /// whether that net has at least one bus, signal wire, pin, device pin, port pin or power
        /// pin. Later nets are not examined once a match is found, and a label that is in no net is
        /// inactive.
        /// </summary>
        public bool IsActiveLabel()
        {
            foreach (var item in ProtelFileHelper.Instance.NetDataList)
            {
                if (item.LabelList.Contains(this))
                {
                    if (item.BusList.Count > 0) return true;
                    if (item.SignalWireList.Count > 0) return true;
                    if (item.PinList.Count > 0) return true;
                    if (item.DevicePinList.Count > 0) return true;
                    if (item.PortPinList.Count > 0) return true;
                    if (item.PowerPinList.Count > 0) return true;
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Attaches the label to the first net hit at its location and merges every other net hit
        /// there into that one; when no net is hit, it creates a new net.
        /// </summary>
        public override void SetNetName()
        {
            NetData net = null;
            foreach (var point in this.GetConnectPoints())
            {
                // Merged nets are collected here and removed from NetDataList only after the scan,
                // so the list is not changed while it is being enumerated; the HashSet holds each
                // merged net once.
                var delNetList = new HashSet<NetData>();
                foreach (var net2 in ProtelFileHelper.Instance.NetDataList)
                {
                    if (net2.IsHitPoint(point))
                    {
                        if (net == null)
                        {
                            net = net2;
                            net.AddLabel(this);
                        }
                        else if (net != net2)
                        {
                            // The other net's contents go into the first net through AddList; the
                            // label itself is added only to that first net.
                            net.AddList(net2);
                            delNetList.Add(net2);
                        }
                    }
                }
                foreach (var del in delNetList)
                {
                    ProtelFileHelper.Instance.NetDataList.Remove(del);
                }
            }
            if (net == null)
            {
                net = new NetData();
                net.AddLabel(this);
                // An empty label text gets the name returned by GetSigUnConnectNumber instead.
                if (string.IsNullOrEmpty(this.NetName))
                {
                    net.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
                }
                else
                {
                    net.NetName = this.NetName;
                }
                ProtelFileHelper.Instance.NetDataList.Add(net);
            }
            else if (net.PortPinList.Count + net.PowerPinList.Count == 0 && !string.IsNullOrEmpty(this.NetName))
            { 
                // A net that already has port or power pins keeps its name. Otherwise the label
                // renames it unless its text starts with "$": "CLK" renames the net, "$N5" does
                // not, and "A$B" does because its "$" is not at index 0.
                if (this.NetName.IndexOf("$") != 0)
                {
                    net.NetName = this.NetName;
                }
            }
        }

        public override List<PointData> GetConnectPoints()
        {
            // The label connects at one point, which is its Location instance itself rather than a
            // copy, so hit tests see any later edits to it.
            return new List<PointData>() { this.Location };
        }

        public LabelData()
        {
            OnAfterPropertyChanged("LabelData", this);
        }

        [DataMember]
        public string FontID
        {
            get
            {
                return this.fontID;
            }
            set
            {
                // A null current value never matches, so the first assignment always raises both
                // notifications, even when the value assigned is null.
                if (this.fontID != null && this.fontID.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("FontID", this);
                this.fontID = value;
                this.OnAfterPropertyChanged("FontID", this);
            }
        }

        [DataMember]
        public uint Color
        {
            get
            {
                return this.color;
            }
            set
            {
                // Value types compare directly, so assigning the current value does nothing and
                // raises no notifications.
                if (this.color.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Color", this);
                this.color = value;
                this.OnAfterPropertyChanged("Color", this);
            }
        }

        [DataMember]
        public uint Angle
        {
            get
            {
                return this.angle;
            }
            set
            {
                if (this.angle.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Angle", this);
                this.angle = value;
                this.OnAfterPropertyChanged("Angle", this);
            }
        }

        [DataMember]
        public int Align
        {
            get
            {
                return this.align;
            }
            set
            {
                if (this.align.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Align", this);
                this.align = value;
                this.OnAfterPropertyChanged("Align", this);
            }
        }

        [DataMember]
        public bool Hidden
        {
            get
            {
                return this.hidden;
            }
            set
            {
                if (this.hidden.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Hidden", this);
                this.hidden = value;
                this.OnAfterPropertyChanged("Hidden", this);
            }
        }

        [DataMember]
        public PointData Location
        {
            get
            {
                return this.location;
            }
            set
            {
                // Whether a different PointData with the same coordinates counts as unchanged
                // depends on PointData.Equals.
                if (this.location != null && this.location.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Location", this);
                this.location = value;
                this.OnAfterPropertyChanged("Location", this);
            }
        }

        [DataMember]
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                if (this.text != null && this.text.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Text", this);
                this.text = value;
                this.OnAfterPropertyChanged("Text", this);
            }
        }

        [DataMember]
        public string NetName
        {
            get
            {
                return this.netName;
            }
            set
            {
                if (this.netName != null && this.netName.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("NetName", this);
                this.netName = value;
                this.OnAfterPropertyChanged("NetName", this);
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same Location PointData, so moving one
        /// label's point moves the other's.
        /// </summary>
        public virtual LabelData Clone()
        {
            return (LabelData)this.MemberwiseClone();
        }
    }
}
