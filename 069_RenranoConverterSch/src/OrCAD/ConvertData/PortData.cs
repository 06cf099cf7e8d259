/*
 * Converts parsed schematic records (ParsecData trees) into three data-contract models: a port
 * placed on a symbol, a port definition and a pin array. Each SetDatas call first requires the
 * record to have at least two children and takes a default name from the second child's Data. It
 * then sends every child, by its type name, either to a command in ParsecData.Commands or to
 * ToConvertData, and stores the results it recognises. Anything it cannot use is reported through
 * CommandCheck.Instance and not stored. PortData keeps the PinArrayData built by its
 * ArrayBasedPort command, and PortInstanceData can merge its name and designator text onto an
 * existing pin object through ToPin. Constructors must run first, because SetDatas reads
 * Name.SystemName and adds to lists without null checks.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Port placed on a symbol: a name, a designator display, an origin figure, an instance record
    /// and any extra figures and properties collected from the parsed record; ToObjects and ToPin
    /// turn the name and designator into drawing objects.
    /// </summary>
    [DataContract(Name = "PortInstanceData")]
    public class PortInstanceData : AbstractParsecData
    {
        /// <summary>
        /// Fills this instance from one parsed record. Later children overwrite what earlier
        /// children set, so for Name, Designator, ConnectLocation and Instance the last matching
        /// child wins.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A null child list, or one with fewer than two children, skips all parsing and goes
            // to the error report at the end.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    // The second child's Data becomes both SystemName and Value of a new NameData;
                    // an empty Data leaves the constructor's empty NameData in place.
                    this.Name = new NameData { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
                foreach (ParsecData propertyData in data.Propertys)
                {
                    string propertyDataName = propertyData.GetTypeName();
                    // Children of the same type as the record itself are skipped. Without this
                    // check they would reach the generic branch and be converted again as figures
                    // or properties.
                    if (propertyDataName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(propertyDataName, CommandManager.PropertyData))
                    {
                        // The PropertyData and NameData branches behave the same: the registered
                        // command gets the child and the parent type name, and only a NameData
                        // result is kept. That result replaces any name set earlier, including the
                        // one taken from the second child.
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.NameData))
                    {
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.StringDisplay))
                    {
                        // Every StringDisplayData produced here is assigned to Designator in turn,
                        // so with several results only the last remains; any other result type is
                        // reported once per object.
                        List<AbstractParsecData> stringDisplayData = propertyData.ToConvertData(data.GetTypeName());
                        foreach (AbstractParsecData convertData in stringDisplayData)
                        {
                            if (convertData is StringDisplayData stringDisplay)
                            {
                                this.Designator = stringDisplay;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                            }
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.InstanceData))
                    {
                        // Only an InstanceData result from the command replaces the constructor's
                        // empty Instance; any other result, or null, is reported.
                        InstanceData instanceData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as InstanceData;
                        if (instanceData != null)
                        {
                            this.Instance = instanceData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.OriginData))
                    {
                        // Same last-wins rule as the designator: the final FigureData from the
                        // origin child becomes ConnectLocation.
                        List<AbstractParsecData> originData = propertyData.ToConvertData(data.GetTypeName());
                        foreach (AbstractParsecData convertData in originData)
                        {
                            if (convertData is FigureData figure)
                            {
                                this.ConnectLocation = figure;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        // The child whose Data equals the current Name.SystemName is skipped,
                        // which keeps the child that supplied the name from being converted again.
                        // Every other child is converted: figures go to FigureList, properties go
                        // to PropertyList and anything else is reported. One child can therefore
                        // add several items or raise several reports.
                        if (this.Name.SystemName != propertyData.Data)
                        {
                            List<AbstractParsecData> convertDatas = propertyData.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData convertData in convertDatas)
                            {
                                if (convertData is FigureData figure)
                                {
                                    this.FigureList.Add(figure);
                                }
                                else if (convertData is PropertyData property)
                                {
                                    this.PropertyList.Add(property);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Nothing is set in this case, so the object keeps its constructor defaults. The
                // record is reported with an empty parent type name because there is no parent.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Designator objects come first, then Name objects. Both fields are non-null from the
        /// constructor, so an unparsed instance returns whatever its empty defaults produce.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> list = new List<AbstractData>();
            list.AddRange(this.Designator.ToObjects());
            list.AddRange(this.Name.ToObjects());
            return list;
        }

        /// <summary>
        /// Merges this port's name and designator attributes into an existing pin or device-port
        /// object, then applies visibility and optional mirroring. Any other object, or null,
        /// returns without change.
        /// </summary>
        public void ToPin(AbstractData pin, bool isMirror, bool isRotateName, bool isRotateNo, bool isVisibleName, bool isVisibleNo)
        {
            if (pin is null)
            {
                return;
            }
            else if (pin.ObjectType != ItemType.PinItem && pin.ObjectType != ItemType.DevicePortItem)
            {
                return;
            }

            AttributeText nameAttribute = null;
            AttributeText noAttribute = null;
            // Attribute ids are looked up by attribute name. The ContainsKey checks leave the
            // local null when the pin lacks that attribute, and the cast also gives null if the
            // stored object is not an AttributeText.
            int idName = pin.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinName.ToString());
            int idNo = pin.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinNo.ToString());

            if (pin.SharedInnerObjects.ContainsKey(idName))
            {
                nameAttribute = pin.SharedInnerObjects[idName] as AttributeText;
            }
            if (pin.SharedInnerObjects.ContainsKey(idNo))
            {
                noAttribute = pin.SharedInnerObjects[idNo] as AttributeText;
            }
            // Only AttributeItem objects from Name are used; all other objects are dropped. A
            // PinName attribute is merged into the pin's existing one and not added. If the pin
            // had none, the first one becomes nameAttribute and is added, and any further PinName
            // attribute is then merged into it. Other attribute kinds are added as they are.
            foreach (AbstractData data in this.Name.ToObjects())
            {
                if (data.ObjectType == ItemType.AttributeItem)
                {
                    if (data.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                    {
                        if (nameAttribute != null)
                        {
                            this.AttributeToAttribute(data as AttributeText, nameAttribute);
                            continue;
                        }
                        else
                        {
                            nameAttribute = data as AttributeText;
                        }
                    }
                    // Reached for non-PinName attributes and for the first PinName attribute when
                    // the pin had none.
                    pin.SharedInnerObjects.Objects.Add(data);
                }
            }
            // The designator pass follows the same rules for PinNo attributes. A merged PinNo
            // attribute whose text is non-empty is finished once its text and style are copied.
            foreach (AbstractData data in this.Designator.ToObjects())
            {
                if (data.ObjectType == ItemType.AttributeItem)
                {
                    if (data.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                    {
                        if (noAttribute != null)
                        {
                            this.AttributeToAttribute(data as AttributeText, noAttribute);
                            if (!string.IsNullOrEmpty(data.SharedText))
                            {
                                continue;
                            }
                            // Only reached when the designator's own pin-number text is empty: it
                            // takes the text of the pin-name attribute and is hidden. If the pin
                            // has no name attribute and this record gave none, the text stays
                            // empty.
                            if (nameAttribute != null)
                            {
                                data.SharedText = nameAttribute.SharedText;
                            }
                            data.SharedVisible = false;
                            continue;
                        }
                        else
                        {
                            noAttribute = data as AttributeText;
                        }
                    }
                    pin.SharedInnerObjects.Objects.Add(data);
                }
            }
            // These assignments run after both merges, so the flags decide SharedVisible last for
            // the name and number attributes, whether those came from the pin or were just added.
            if (nameAttribute != null)
            {
                nameAttribute.SharedVisible = isVisibleName;
            }
            if (noAttribute != null)
            {
                noAttribute.SharedVisible = isVisibleNo;
            }
            // Mirroring picks, on each axis, the edge of the pin's coordinate area opposite the
            // pin's own point. Both isRotate flags dereference the matching attribute directly, so
            // each one requires that attribute to have been found or added above.
            if (isMirror)
            {
                RectangleLClass rct = pin.GetArea(AbstractData.AreaStates.Coordinate);
                // Example: area Left 0, Right 100, Top 0, Bottom 50 and pin point (0, 50). Y
                // equals Bottom, so y = Top = 0; X equals Left, so x = Right = 100. A pin point
                // off both edges gives y = Bottom and x = Left.
                long y = (pin.SharedPointY == rct.Bottom) ? rct.Top : rct.Bottom;
                long x = (pin.SharedPointX == rct.Left) ? rct.Right : rct.Left;
                if (isRotateName)
                {
                    // An angle equal to this constant uses MirrorVertical around (pin X, y); any
                    // other angle uses Mirror around (x, pin Y). The number attribute below
                    // follows the same rule.
                    if (nameAttribute.SharedAngle == 90000000000L)
                    {
                        nameAttribute.MirrorVertical(new PointL(pin.SharedPointX, y));
                    }
                    else
                    {
                        nameAttribute.Mirror(new PointL(x, pin.SharedPointY));
                    }
                }
                if (isRotateNo)
                {
                    if (noAttribute.SharedAngle == 90000000000L)
                    {
                        noAttribute.MirrorVertical(new PointL(pin.SharedPointX, y));
                    }
                    else
                    {
                        noAttribute.Mirror(new PointL(x, pin.SharedPointY));
                    }
                }
            }
        }

        /// <summary>
        /// Copies one attribute's text and style onto another; either argument being null makes it
        /// return without change.
        /// </summary>
        private void AttributeToAttribute(AttributeText origin, AttributeText destination)
        {
            if (origin is null)
            {
                return;
            }
            else if (destination is null)
            {
                return;
            }
            // Text is copied only into an empty destination from a non-empty origin. Example:
            // destination "" and origin "A1" set the value to "A1"; destination "3" and origin
            // "A1" keep "3".
            if (string.IsNullOrEmpty(destination.SharedText) && !string.IsNullOrEmpty(origin.SharedText))
            {
                // A PinNo destination gets the text through its ILinkedAttribute value, while any
                // other destination gets it in SharedText. In both cases the IUnLinkedAttribute
                // value is then set to the same text.
                if (destination.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                {
                    ((ILinkedAttribute)destination).Value = origin.SharedText;
                }
                else
                {
                    destination.SharedText = origin.SharedText;
                }
                ((IUnLinkedAttribute)destination).Value = origin.SharedText;
            }
            // The style, visibility, position and alignment values below are copied on every call,
            // whether or not text was copied, and overwrite whatever the destination had.
            destination.FontName = origin.FontName;
            destination.Size = origin.Size;
            destination.Color = origin.Color;
            destination.Bold = origin.Bold;
            destination.Italic = origin.Italic;
            destination.Underline = origin.Underline;
            destination.Strikeout = origin.Strikeout;
            destination.Visible = origin.Visible;
            destination.PointX = origin.PointX;
            destination.PointY = origin.PointY;
            destination.Align = origin.Align;
        }
        #region プロパティ

        #region Name
        [DataMember]
        public NameData Name
        {
            get { return _Name; }
            set
            {
                // Change events fire when the backing field is null or when Equals reports a
                // different value. While the field is null, even assigning null raises both
                // events. The same pattern is used by every reference-typed property in this file.
                if (this._Name is null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Name), this);
                    this._Name = value;
                    this.OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        } private NameData _Name;
        #endregion

        #region Designator
        [DataMember]
        public StringDisplayData Designator
        {
            get { return _Designator; }
            set
            {
                if (this._Designator is null || !this._Designator.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Designator), this);
                    this._Designator = value;
                    this.OnAfterPropertyChanged(nameof(this.Designator), this);
                }
            }
        } private StringDisplayData _Designator;
        #endregion

        #region FigureList
        /// <summary>
        /// Add calls made by SetDatas change the collection in place and do not pass through this
        /// setter, so they raise no property events here; only replacing the whole collection does.
        /// </summary>
        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get { return _FigureList; }
            set
            {
                if (this._FigureList is null || !this._FigureList.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.FigureList), this);
                    this._FigureList = value;
                    this.OnAfterPropertyChanged(nameof(this.FigureList), this);
                }
            }
        } private ObservableCollection<FigureData> _FigureList;
        #endregion

        #region PropertyList
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return _PropertyList; }
            set
            {
                if (this._PropertyList is null || !this._PropertyList.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.PropertyList), this);
                    this._PropertyList = value;
                    this.OnAfterPropertyChanged(nameof(this.PropertyList), this);
                }
            }
        } private ObservableCollection<PropertyData> _PropertyList;
        #endregion

        #region ConnectLocation
        /// <summary>
        /// Holds the last FigureData produced by an origin child; before parsing it is the
        /// constructor's empty FigureData.
        /// </summary>
        [DataMember]
        public FigureData ConnectLocation
        {
            get { return _ConnectLocation; }
            set
            {
                if (this._ConnectLocation is null || !this._ConnectLocation.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.ConnectLocation), this);
                    this._ConnectLocation = value;
                    this.OnAfterPropertyChanged(nameof(this.ConnectLocation), this);
                }
            }
        } private FigureData _ConnectLocation;
        #endregion

        #region Instance
        [DataMember]
        public InstanceData Instance
        {
            get { return _Instance; }
            set
            {
                if (this._Instance is null || !this._Instance.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Instance), this);
                    this._Instance = value;
                    this.OnAfterPropertyChanged(nameof(this.Instance), this);
                }
            }
        } private InstanceData _Instance;
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Every reference property gets a fresh empty object. Each assignment raises only the
        /// after-change event, because there is no earlier value to announce. SetDatas, ToObjects
        /// and ToPin rely on these being non-null.
        /// </summary>
        public PortInstanceData()
        {
            this._Instance = new InstanceData();
            this.OnAfterPropertyChanged(nameof(this.Instance), this);
            this._ConnectLocation = new FigureData();
            this.OnAfterPropertyChanged(nameof(this.ConnectLocation), this);
            this._PropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(nameof(this.PropertyList), this);
            this._FigureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged(nameof(this.FigureList), this);
            this._Designator = new StringDisplayData();
            this.OnAfterPropertyChanged(nameof(this.Designator), this);
            this._Name = new NameData();
            this.OnAfterPropertyChanged(nameof(this.Name), this);
        }

        #endregion
        #region メソッド
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public virtual PortInstanceData Clone()
        {
            // MemberwiseClone is shallow: the clone shares Name, Designator, Instance,
            // ConnectLocation and both collections with the original, so changing one changes the
            // other.
            return (PortInstanceData)this.MemberwiseClone();
        }
        #endregion
    }

    /// <summary>
    /// Port definition: a name, a string designator, a direction string, an optional pin array and
    /// extra properties. It produces no drawing objects of its own.
    /// </summary>
    [DataContract(Name = "PortData")]
    public class PortData : AbstractParsecData
    {
        /// <summary>
        /// Uses the same parsing rules as PortInstanceData.SetDatas: at least two children, a
        /// default name from the second child, skipping of same-type children, and NameData from
        /// the name commands.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = new NameData { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
                foreach (ParsecData propertyData in data.Propertys)
                {
                    string propertyDataName = propertyData.GetTypeName();
                    if (propertyDataName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(propertyDataName, CommandManager.PropertyData))
                    {
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.NameData))
                    {
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.ArrayBasedPort))
                    {
                        // Only a PinArrayData result is accepted. If the port still has a null
                        // SystemName at this point, it takes a copy of the array's name, so an
                        // unnamed port is named after its array.
                        PinArrayData arrayData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as PinArrayData;
                        if (arrayData != null)
                        {
                            // The check uses the Name value current at this child. A name given by
                            // a later child will still replace the one copied from the array.
                            if (this.Name.SystemName is null)
                            {
                                this.Name = new NameData { SystemName = arrayData.Name.SystemName, Value = arrayData.Name.Value };
                            }
                            this.Array = arrayData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.PortDesignator))
                    {
                        // The designator and direction are each taken from the second child's Data
                        // of their entry. A missing or empty value keeps the earlier value and is
                        // not reported.
                        if (propertyData.Propertys.Count > 1)
                        {
                            if (!string.IsNullOrEmpty(propertyData.Propertys[1].Data))
                            {
                                this.Designator = propertyData.Propertys[1].Data;
                            }
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.Direction))
                    {
                        if (propertyData.Propertys.Count > 1)
                        {
                            if (!string.IsNullOrEmpty(propertyData.Propertys[1].Data))
                            {
                                this.Direction = propertyData.Propertys[1].Data;
                            }
                        }
                    }
                    else
                    {
                        // Unlike PortInstanceData, this generic branch keeps only PropertyData;
                        // figures and every other result are reported.
                        if (this.Name.SystemName != propertyData.Data)
                        {
                            List<AbstractParsecData> convertDatas = propertyData.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData convertData in convertDatas)
                            {
                                if (convertData is PropertyData property)
                                {
                                    this.PropertyList.Add(property);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always returns an empty list, so a port definition adds no drawing objects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        #region プロパティ


        #region Array
        [DataMember]
        public PinArrayData Array
        {
            get { return _Array; }
            set
            {
                if (this._Array is null || !this._Array.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Array), this);
                    this._Array = value;
                    this.OnAfterPropertyChanged(nameof(this.Array), this);
                }
            }
        } private PinArrayData _Array;
        #endregion

        #region Name
        [DataMember]
        public NameData Name
        {
            get { return _Name; }
            set
            {
                if (this._Name is null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Name), this);
                    this._Name = value;
                    this.OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        } private NameData _Name;
        #endregion

        #region Designator
        /// <summary>
        /// The value stays null until a designator child with a non-empty value is parsed, so the
        /// first assignment always raises the events.
        /// </summary>
        [DataMember]
        public string Designator
        {
            get { return _Designator; }
            set
            {
                if (this._Designator is null || !this._Designator.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Designator), this);
                    this._Designator = value;
                    this.OnAfterPropertyChanged(nameof(this.Designator), this);
                }
            }
        } private string _Designator;
        #endregion

        #region Direction
        [DataMember]
        public string Direction
        {
            get { return _Direction; }
            set
            {
                if (this._Direction is null || !this._Direction.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Direction), this);
                    this._Direction = value;
                    this.OnAfterPropertyChanged(nameof(this.Direction), this);
                }
            }
        } private string _Direction;
        #endregion

        #region PropertyList
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return _PropertyList; }
            set
            {
                if (this._PropertyList is null || !this._PropertyList.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.PropertyList), this);
                    this._PropertyList = value;
                    this.OnAfterPropertyChanged(nameof(this.PropertyList), this);
                }
            }
        } private ObservableCollection<PropertyData> _PropertyList;
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Designator and Direction are not initialised and stay null if the record has no such
        /// children. Array starts as an empty PinArrayData, not null.
        /// </summary>
        public PortData()
        {
            this._PropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(nameof(this.PropertyList), this);
            this._Name = new NameData();
            this.OnAfterPropertyChanged(nameof(this.Name), this);
            this._Array = new PinArrayData();
            this.OnAfterPropertyChanged(nameof(this.Array), this);
        }
        #endregion
        #region メソッド
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public virtual PortData Clone()
        {
            // The clone is shallow and shares Array, Name and PropertyList with the original.
            return (PortData)this.MemberwiseClone();
        }
        #endregion
    }

    /// <summary>
    /// Pin array: a name and a bit count read from the parsed record; it produces no drawing
    /// objects.
    /// </summary>
    [DataContract(Name = "PinArrayData")]
    public class PinArrayData : AbstractParsecData
    {
        /// <summary>
        /// Name handling matches the other SetDatas methods. Each remaining child must hold an
        /// integer, and the last integer read becomes BitCount.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = new NameData { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
                foreach (ParsecData propertyData in data.Propertys)
                {
                    string propertyDataName = propertyData.GetTypeName();
                    if (propertyDataName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(propertyDataName, CommandManager.PropertyData))
                    {
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(propertyDataName, CommandManager.NameData))
                    {
                        NameData nameData = ParsecData.Commands[propertyDataName].Excecute(propertyData, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            this.Name = nameData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                    else
                    {
                        if (this.Name.SystemName != propertyData.Data)
                        {
                            // Example: a child with Data "8" sets BitCount to 8, while "A8" fails
                            // to parse and is reported. A later numeric child overwrites an
                            // earlier one.
                            if (int.TryParse(propertyData.Data, out int result))
                            {
                                this.BitCount = result;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        #region プロパティ


        #region Name
        [DataMember]
        public NameData Name
        {
            get { return _Name; }
            set
            {
                if (this._Name is null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Name), this);
                    this._Name = value;
                    this.OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        } private NameData _Name;
        #endregion

        #region BitCount
        [DataMember]
        public int BitCount
        {
            get { return _BitCount; }
            set
            {
                // As a value type, BitCount raises events only when the new number differs from
                // the stored one; setting 0 on a new instance raises nothing.
                if (!this._BitCount.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.BitCount), this);
                    this._BitCount = value;
                    this.OnAfterPropertyChanged(nameof(this.BitCount), this);
                }
            }
        } private int _BitCount;
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Only Name is created here. BitCount stays 0 until a numeric child is parsed.
        /// </summary>
        public PinArrayData()
        {
            this._Name = new NameData();
            this.OnAfterPropertyChanged(nameof(this.Name), this);
        }
        #endregion
        #region メソッド
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public virtual PinArrayData Clone()
        {
            // This shallow copy shares the Name object with the original, while BitCount is copied
            // by value.
            return (PinArrayData)this.MemberwiseClone();
        }
        #endregion
    }
}
