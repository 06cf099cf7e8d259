/*
 * Turns one parsed port or off-sheet connector record into a schematic port object, and joins that
 * port to bus and net data. SetDatas runs first and fills the properties from the record's child
 * properties. SetNetName or SetConnectLocation then choose which of the two end points is
 * connected, and ToObjects uses that result to pick a style command and build the PortPin. Style
 * is shared state: it decides orientation through IsVertical, and ToObjects overwrites it.
 * Connection results also change the shared net list held by ProtelFileHelper.Instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.StyleCommand;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Only members marked DataMember are serialized. Each setter returns early when the new value
    /// equals the current one, so change notifications fire only on a real change, and always when
    /// the current reference value is null.
    /// </summary>
    [DataContract(Name = "PortPinData")]
    public class PortPinData : AbstractNetData
    {
        #region Data Definitions
        /// <summary>
        /// Anchor point of the port as read from the record. SetDatas writes its X and Y parts in
        /// place, so those writes raise no Location change notification.
        /// </summary>
        private PointData _Location;
        /// <summary>
        /// The end of the port that touches a bus or net. SetDatas first copies it from Location,
        /// and SetConnectLocation or SetNetName may move it to the far end.
        /// </summary>
        private PointData _ConnectLocation;
        private string _PortName;
        private string _NetName;
        /// <summary>
        /// Key into the style command dictionaries. Its value also decides IsVertical, so
        /// reassigning it in ToObjects changes the orientation seen by later calls.
        /// </summary>
        private string _Style;
        /// <summary>
        /// Read as 1, 2 or 3 in ToObjects and the style helpers. Any other value leaves
        /// SharedPortIOType at the PortPin default and keeps the current Style when connected.
        /// </summary>
        private int _IOType;
        private bool _IsConnected;
        private int _TextAlign;
        private uint _Color;
        private uint _FillColor;
        private uint _TextColor;
        /// <summary>
        /// Used both as the port length in ToObjects and as the offset from Location to the second
        /// connect point in GetConnectPoints.
        /// </summary>
        private int _Width;
        /// <summary>
        /// Counts how many times ToObjects calls Rotate. Zero or negative values mean no rotation.
        /// </summary>
        private int _Angle;
        private bool _IsOffSheetConnecter;
        /// <summary>
        /// Font key passed to ProtelFileHelper.Instance.GetFont when the pin name text is built.
        /// </summary>
        private string __PinTextFontID;
        #endregion
        #region Data Members
        [DataMember]
        public PointData Location { get => _Location; set { if (_Location != null && _Location.Equals(value)) { return; } OnBeforePropertyChanged("Location", this); _Location = value; OnAfterPropertyChanged("Location", this); } }
        [DataMember]
        public PointData ConnectLocation { get => _ConnectLocation; set { if (_ConnectLocation != null && _ConnectLocation.Equals(value)) { return; } OnBeforePropertyChanged("ConnectLocation", this); _ConnectLocation = value; OnAfterPropertyChanged("ConnectLocation", this); } }
        [DataMember]
        public string PortName { get => _PortName; set { if (_PortName != null && _PortName.Equals(value)) { return; } OnBeforePropertyChanged("PortName", this); _PortName = value; OnAfterPropertyChanged("PortName", this); } }
        [DataMember]
        public string NetName { get => _NetName; set { if (_NetName != null && _NetName.Equals(value)) { return; } OnBeforePropertyChanged("NetName", this); _NetName = value; OnAfterPropertyChanged("NetName", this); } }
        [DataMember]
        public string Style { get => _Style; set { if (_Style != null && _Style.Equals(value)) { return; } OnBeforePropertyChanged("Style", this); _Style = value; OnAfterPropertyChanged("Style", this); } }
        [DataMember]
        public int IOType { get => _IOType; set { if (_IOType == value) { return; } OnBeforePropertyChanged("IOType", this); _IOType = value; OnAfterPropertyChanged("IOType", this); } }
        [DataMember]
        public bool IsConnected { get => _IsConnected; set { if (_IsConnected == value) { return; } OnBeforePropertyChanged("IsConnected", this); _IsConnected = value; OnAfterPropertyChanged("IsConnected", this); } }
        [DataMember]
        public int TextAlign { get => _TextAlign; set { if (_TextAlign == value) { return; } OnBeforePropertyChanged("TextAlign", this); _TextAlign = value; OnAfterPropertyChanged("TextAlign", this); } }
        [DataMember]
        public uint Color { get => _Color; set { if (_Color == value) { return; } OnBeforePropertyChanged("Color", this); _Color = value; OnAfterPropertyChanged("Color", this); } }
        [DataMember]
        public uint FillColor { get => _FillColor; set { if (_FillColor == value) { return; } OnBeforePropertyChanged("FillColor", this); _FillColor = value; OnAfterPropertyChanged("FillColor", this); } }
        [DataMember]
        public uint TextColor { get => _TextColor; set { if (_TextColor == value) { return; } OnBeforePropertyChanged("TextColor", this); _TextColor = value; OnAfterPropertyChanged("TextColor", this); } }
        [DataMember]
        public int Width { get => _Width; set { if (_Width == value) { return; } OnBeforePropertyChanged("Width", this); _Width = value; OnAfterPropertyChanged("Width", this); } }
        [DataMember]
        public int Angle { get => _Angle; set { if (_Angle == value) { return; } OnBeforePropertyChanged("Angle", this); _Angle = value; OnAfterPropertyChanged("Angle", this); } }
        [DataMember]
        public bool IsOffSheetConnecter { get => _IsOffSheetConnecter; set { if (_IsOffSheetConnecter == value) { return; } OnBeforePropertyChanged("IsOffSheetConnecter", this); _IsOffSheetConnecter = value; OnAfterPropertyChanged("IsOffSheetConnecter", this); } }

        [DataMember]
        public string PinTextFontID { get => __PinTextFontID; set { if (__PinTextFontID != null && __PinTextFontID.Equals(value)) { return; } OnBeforePropertyChanged(("PinTextFontID"), this); __PinTextFontID = value; OnAfterPropertyChanged(("PinTextFontID"), this); } }
        #endregion
        #region Collection Members
        [DataMember]
        public ObservableCollection<AttributeTextData> AttributeList { get => _AttributeList; set { if (_AttributeList != null && _AttributeList.Equals(value)) { return; } OnBeforePropertyChanged(("AttributeList"), this); _AttributeList = value; OnAfterPropertyChanged(("AttributeList"), this); } }
        [DataMember]
        public ObservableCollection<AbstractGeometryData> GeometryList { get => _GeometryList; set { if (_GeometryList != null && _GeometryList.Equals(value)) { return; } OnBeforePropertyChanged(("GeometryList"), this); _GeometryList = value; OnAfterPropertyChanged(("GeometryList"), this); } }
        #endregion
        #region Collection Definitions
        private ObservableCollection<AttributeTextData> _AttributeList;
        private ObservableCollection<AbstractGeometryData> _GeometryList;
        #endregion
        /// <summary>
        /// Copies the record's child properties into this object. A record with a null list or only
        /// one property is ignored entirely, which skips even the ConnectLocation copy at the end.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys == null) { return; }
            if (data.Propertys.Count > 1)
            {
                foreach (var i in data.Propertys)
                {
                    // A child whose record equals the parent's record is skipped, so the parent's
                    // own entry is not treated as a property.
                    bool ContainsRecord = data.GetRecord() == i.GetRecord();
                    if (ContainsRecord)
                    { continue; }
                    switch (i.GetTypeName())
                    {
                        case "LOCATION.X":
                            // These four cases write through the Location instance built in the
                            // constructor. They depend on Location never having been set to null.
                            Location.X = i.Data;
                            break;
                        case "LOCATION.X_FRAC":
                            Location.X_Frac = i.Data;
                            break;
                        case "LOCATION.Y":
                            Location.Y = i.Data;
                            break;
                        case "LOCATION.Y_FRAC":
                            Location.Y_Frac = i.Data;
                            break;
                        // OLDNAME and NAME both set NetName and PortName to the same text.
                        // Whichever of the two comes later in the list wins.
                        case "OLDNAME":
                            NetName = i.Data;
                            PortName = i.Data;
                            break;
                        case "NAME":
                            NetName = i.Data;
                            PortName = i.Data;
                            break;
                        case "STYLE":
                            Style = i.Data;
                            break;
                        case "IOTYPE":
                            {
                                // A value that is not an integer is reported through CommandCheck
                                // and leaves the property unchanged. The numeric cases below work
                                // the same way.
                                if (int.TryParse(i.Data, out int result))
                                { IOType = result; }
                                else
                                { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "TEXTFONTID":
                            PinTextFontID = i.Data;
                            break;
                        case "AREACOLOR":
                            {
                                if (uint.TryParse(i.Data, out uint result))
                                { Color = ColorHelper.ToColor(result); }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "FILLCOLOR":
                            {
                                if (uint.TryParse(i.Data, out uint result))
                                { FillColor = ColorHelper.ToColor(result); }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "TEXTCOLOR":
                            {
                                if (uint.TryParse(i.Data, out uint result))
                                { TextColor = ColorHelper.ToColor(result); }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "ALIGNMENT":
                            {
                                if (int.TryParse(i.Data, out int result))
                                { TextAlign = result; }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "WIDTH":
                            {
                                if (int.TryParse(i.Data, out int result))
                                { Width = result; }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "ROTATION":
                            {
                                if (int.TryParse(i.Data, out int result))
                                { Angle = result; }
                                else { CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName()); }
                                break;
                            }
                        case "ISOFFSHEETCONNECTOR":
                            {
                                // Only the exact text "T" sets the flag. Any other text, including
                                // "t", clears it.
                                IsOffSheetConnecter = i.Data == "T";
                                break;
                            }
                        default:
                            // Unknown property names without a record of their own count as
                            // errors. Ones that have a record are expanded into child data.
                            if (string.IsNullOrEmpty(i.GetRecord()))
                            {
                                CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
                            }
                            else
                            {
                                foreach (var item in i.ToConvertData(data.GetTypeName()))
                                {
                                    // Converted children are sorted by type. Text goes to
                                    // AttributeList, geometry goes to GeometryList, and anything
                                    // else is reported using the parent's record rather than its
                                    // type name.
                                    if (item is AttributeTextData textData)
                                    { AttributeList.Add(textData); }
                                    else if (item is AbstractGeometryData geometryData)
                                    { GeometryList.Add(geometryData); }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(i, data.GetRecord());
                                    }
                                }
                            }
                            break;
                    }
                }
                // Turns a missing name into empty strings for both names. Later string handling
                // can then treat PortName as non-null.
                if (string.IsNullOrEmpty(this.PortName))
                { this.NetName = string.Empty; this.PortName = string.Empty; }
                // The connect point starts equal to Location, so IsLocationEqualsConnectLocation
                // stays true until a bus or net hit moves it.
                this.ConnectLocation.X = this.Location.X;
                this.ConnectLocation.X_Frac = this.Location.X_Frac;
                this.ConnectLocation.Y = this.Location.Y;
                this.ConnectLocation.Y_Frac = this.Location.Y_Frac;
            }
        }
        /// <summary>
        /// Builds a single PortPin with its pin name text, style geometry, converted child geometry
        /// and connection point. It may overwrite Style and PortName on this object.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> results = new List<AbstractData>();
            PortPin obj = new PortPin();
            AttributeText pinName = new AttributeText();

            //Set Attribute Texts
            #region SetAttributeText
            FontData fontData = ProtelFileHelper.Instance.GetFont(PinTextFontID);
            #region PinName
            if (string.IsNullOrEmpty(PortName))
            { this.PortName = string.Empty; }
            // PortName is non-null at this point because of the check just above, so ToCharArray
            // cannot fail on a missing name.
            string nameText = StringHelper.AddTopBar(PortName.ToCharArray().ToList(),false);
            pinName.Attribute = DefinitionedAttribute.PinName.ToString();
            pinName.Content = nameText;
            #endregion
            fontData.SetDatasToText(pinName);
            pinName.Visible = true;
            #endregion

            #region SetOtherPropertys
            Dictionary<string, AbstractStyleCommand> styleCommands;
            // Off-sheet connectors use their own dictionary and take the name color from Color.
            // Ordinary ports take it from TextColor. In both cases 4278190080 is added to the
            // stored value.
            if (IsOffSheetConnecter)
            {
                styleCommands = StyleCommands.OffSheetConnecterStyleCommands;
                pinName.Color = Color + 4278190080;
            }
            else
            {
                styleCommands = StyleCommands.PortPinStyleCommands;
                pinName.Color = TextColor + 4278190080;
            }
            if (IOType == 1)
            { obj.SharedPortIOType = PortIOType.OutputPort; }
            else if (IOType == 2)
            { obj.SharedPortIOType = PortIOType.InputPort; }
            else if (IOType == 3)
            { obj.SharedPortIOType = PortIOType.BidirectionalPort; }

            // Orientation is decided from the Style read from the file, before any of the branches
            // below replace it.
            if (Style == null)
            { this.Style = string.Empty; }
            if (IsVertical())
            {
                // An unconnected port gets a fixed style: the bidirectional style when IOType is
                // 3, otherwise the other fixed style. A connected port lets the helper choose from
                // IOType and which end is connected.
                if (IsConnected)
                { SetVerticalStyle(styleCommands.Keys.ToList()); }
                else
                {
                    if (IOType == 3)
                    { Style = "2STYLE1"; }
                    else
                    { Style = "2STYLE2"; }
                }
                // Vertical fallback is "VarIO" and horizontal fallback is an empty string. The
                // indexer below throws KeyNotFoundException if the chosen fallback is also absent
                // from the dictionary.
                if (!styleCommands.ContainsKey(Style))
                { Style = "VarIO"; }
            }
            else
            {

                if (IsConnected)
                { SetHolizontalStyle(styleCommands.Keys.ToList()); }
                else
                {
                    if (IOType == 3)
                    { Style = "STYLE1"; }
                    else
                    { Style = "STYLE2"; }
                }
                if (!styleCommands.ContainsKey(Style))
                { Style = string.Empty; }
            }
            // The style command's class name becomes the library name after its dots are removed.
            string path = styleCommands[Style].GetType().Name;

            //Set Style Command
            obj.InnerObjects.Objects.AddRange(styleCommands[Style].Excecute(Width, Angle, Color, FillColor, TextAlign, pinName));
            #region SetPinPointData
            // Every coordinate and length in this method goes through Inch2Du and is then divided
            // by 100, so position, pin point and port length share one scale.
            obj.Move(UnitConverterD.Inch2Du(Location.GetPointX()) / 100, UnitConverterD.Inch2Du(Location.GetPointY()) / 100);
            obj.SharedLibraryName = path.Replace(".", "");
            obj.SharedLibraryPath = StringHelper.GetPortPinPath(obj.SharedLibraryName);
            #endregion
            foreach (var geo in GeometryList)
            {
                // ToObjects is called twice per geometry item, once for the null check and once to
                // add the results, so a null result is skipped.
                if (geo.ToObjects() == null) { continue; }
                obj.InnerObjects.Objects.AddRange(geo.ToObjects());

            }
            // The pin is placed at ConnectLocation, so the chosen connected end decides where nets
            // attach to the object.
            PinPoint pin = new PinPoint(UnitConverterD.Inch2Du(ConnectLocation.GetPointX()) / 100, UnitConverterD.Inch2Du(ConnectLocation.GetPointY()) / 100);
            obj.InnerObjects.Objects.Add(pin);
            obj.SharedPortLength = UnitConverterD.Inch2Du(Width) / 100;
            obj.SharedPinName = nameText;
            obj.NetName = NetName;
            obj.PointX = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
            obj.PointY = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;

            //Rotate(RightAngle)
            System.Drawing.PointL rotateCenter = new System.Drawing.PointL(obj.PointX, obj.PointY);
            // Each step rotates about the port's own point. For example, Angle 3 calls Rotate
            // three times about (PointX, PointY).
            if (Angle > 0)
            {
                for (int i = 0; i < Angle; i++)
                {
                    obj.Rotate(rotateCenter);
                }
            }
            #endregion

            results.Add(obj);

            return results;
        }
        /// <summary>
        /// Picks a horizontal style for a connected port. For IOType 1 connected at Location it
        /// gives STYLE8, and at the far end it gives STYLE6. IOType 2 is the mirror case. A key
        /// missing from Styles becomes an empty string.
        /// </summary>
        private void SetHolizontalStyle(List<string> Styles)
        {
            int IO = IOType;
            switch (IO)
            {
                case 1:
                    {
                        bool IsEqualLocation = IsLocationEqualsConnectLocation();
                        if (IsEqualLocation)
                        { Style = "STYLE8"; }
                        else
                        { Style = "STYLE6"; }
                        break;
                    }
                case 2:
                    {
                        bool IsEqualLocation = IsLocationEqualsConnectLocation();
                        if (IsEqualLocation)
                        { Style = "STYLE6"; }
                        else
                        { Style = "STYLE8"; }
                        break;
                    }
                case 3:
                    {
                        Style = "STYLE18";
                        break;
                    }
            }
            // When IOType is not 1, 2 or 3, Style keeps its earlier value and only this membership
            // check applies.
            if (!Styles.Contains(Style))
            { Style = string.Empty; }
        }
        /// <summary>
        /// Vertical version of the same rules. The fallback "Varln" is checked again in ToObjects,
        /// which replaces it with "VarIO" when the dictionary lacks it.
        /// </summary>
        private void SetVerticalStyle(List<string> Styles)
        {
            int IO = IOType;
            switch (IO)
            {
                case 1:
                    {
                        bool IsEqualLocation = IsLocationEqualsConnectLocation();
                        if (IsEqualLocation)
                        { Style = "10STYLE0"; }
                        else
                        { Style = "2STYLE2"; }
                        break;
                    }
                case 2:
                    {
                        bool IsEqualLocation = IsLocationEqualsConnectLocation();
                        if (IsEqualLocation)
                        { Style = "2STYLE2"; }
                        else
                        { Style = "10STYLE0"; }
                        break;
                    }
                case 3:
                    {
                        Style = "2STYLE1";
                        break;
                    }
            }
            if (!Styles.Contains(Style))
            { Style = "Varln"; }
        }
        /// <summary>
        /// Links an unconnected port to the first bus that touches one of its ends. The start point
        /// is tried before the end point, and buses are tried in list order.
        /// </summary>
        public void SetConnectLocation(IEnumerable<BusData> busList)
        {
            if (IsConnected) { return; }
            List<PointData> points = GetConnectPoints();
            foreach (var i in points)
            {
                foreach (var b in busList)
                {
                    if (b.IsHitPoint(i))
                    {
                        this.ConnectLocation = i;
                        this.IsConnected = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Joins this port to every net that touches either end. The first net hit becomes the
        /// survivor, and other nets hit later are merged into it with AddList.
        /// </summary>
        public override void SetNetName()
        {
            List<PointData> points = GetConnectPoints();
            NetData netData = null;
            foreach (var point in points)
            {
                // Nets merged into the survivor are collected here and removed from the shared
                // list only after the inner loop, because that list is being enumerated.
                HashSet<NetData> ads = new HashSet<NetData>();
                foreach (var nd in ProtelFileHelper.Instance.NetDataList)
                {
                    bool a = nd.IsHitPoint(point);
                    if (a)
                    {
                        if (netData == null)
                        {
                            netData = nd;
                            netData.AddPortPin(this);
                            // Each new hit moves ConnectLocation to the current point. If the
                            // start touches one net and the end touches a second, the end point is
                            // kept.
                            this.ConnectLocation = point;
                            this.IsConnected = true;
                            continue;
                        }
                        else if (netData == nd)
                        { continue; }
                        else
                        {
                            netData.AddList(nd);
                            ads.Add(nd);
                            this.ConnectLocation = point;
                            this.IsConnected = true;
                            continue;
                        }
                    }
                }
                foreach (var ad in ads)
                { ProtelFileHelper.Instance.NetDataList.Remove(ad); }
            }
            // A port that touches no net gets a new net of its own. It uses the port's name, or a
            // generated unconnected name when the port has none.
            if (netData == null)
            {
                netData = new NetData();
                netData.AddPortPin(this);
                if (string.IsNullOrEmpty(this.NetName))
                { netData.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber(); }
                else
                {
                    netData.NetName = this.NetName;
                }
                ProtelFileHelper.Instance.NetDataList.Add(netData);
            }
            else
            {
                // An existing net takes the port's name only when it has no power pins and the
                // name does not start with "SMRT". IndexOf returns 0 only for a match at the
                // start.
                if (netData.PowerPinList.Count == 0)
                {
                    if (!string.IsNullOrEmpty(this.NetName))
                    {
                        if (this.NetName.IndexOf("SMRT") != 0)
                        { netData.NetName = this.NetName; }
                    }
                }
            }
        }

        /// <summary>
        /// Returns exactly two points, Location and Location shifted by Width. For example, a
        /// horizontal port at (100, 200) with Width 50 gives (100, 200) and (150, 200), and a
        /// vertical one gives (100, 250) as the second point.
        /// </summary>
        public override System.Collections.Generic.List<PointData> GetConnectPoints()
        {
            List<PointData> results = new List<PointData>();
            PointData startPointData = new PointData();
            PointData endPointData = new PointData();
            startPointData.SetPointX(this.Location.GetPointX());
            startPointData.SetPointY(this.Location.GetPointY());
            endPointData.SetPointX(this.Location.GetPointX());
            endPointData.SetPointY(this.Location.GetPointY());
            if (IsVertical())
            { endPointData.SetPointY(this.Location.GetPointY() + this.Width); }
            else
            { endPointData.SetPointX(this.Location.GetPointX() + this.Width); }
            results.Add(startPointData);
            results.Add(endPointData);
            return results;
        }
        /// <summary>
        /// Depends only on the current Style, so the result can differ before and after ToObjects
        /// reassigns Style.
        /// </summary>
        public bool IsVertical()
        {
            return StyleCommands.VertivalStyle.Contains(Style);
        }

        public bool IsLocationEqualsConnectLocation()
        {
            return Location.PointEquals(ConnectLocation);
        }

        /// <summary>
        /// Creates the lists and both points up front, because SetDatas and GetConnectPoints use
        /// them without null checks. Fields are set directly, so only the after-change notification
        /// is raised.
        /// </summary>
        public PortPinData()
        {
            _GeometryList = new ObservableCollection<AbstractGeometryData>();
            OnAfterPropertyChanged(("GeometryList"), this);
            _AttributeList = new ObservableCollection<AttributeTextData>();
            OnAfterPropertyChanged(("AttributeList"), this);
            _ConnectLocation = new PointData();
            OnAfterPropertyChanged(("ConnectLocation"), this);
            _Location = new PointData();
            OnAfterPropertyChanged(("Location"), this);
        }

        /// <summary>
        /// MemberwiseClone is shallow. The clone shares both point objects and both collections
        /// with the original, so changing one changes the other.
        /// </summary>
        public virtual PortPinData Clone()
        {
            return (PortPinData)MemberwiseClone();
        }
    }

}
