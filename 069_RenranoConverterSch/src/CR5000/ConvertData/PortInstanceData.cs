/*
 * Holds the data parsed for one pin entry and applies it to a converted pin object. SetDatas walks
 * the child records of a ParsecData node and fills the name, designator, instance, connect
 * location, figure list and property list, reporting unusable results through CommandCheck. ToPin
 * then reads these stored values and merges them into the PIN_NAME and PIN_NO attribute texts of a
 * pin or device-port object, creating those texts when the pin has none. It also applies
 * visibility, cuts bus names at the first comma and mirrors the texts when asked. SetDatas must
 * run before ToPin, because ToPin only reads what SetDatas stored.
 */
namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Runtime.Serialization;
    using Renrano.Converter.Sch.CR5000.Utility;
    using Renrano.Data;
    using Renrano.Type;

    /// <summary>
    /// Each public property marked DataMember is part of the serialized contract under this name;
    /// the private fields are not serialized directly.
    /// </summary>
    [DataContract(Name = "PortInstanceData")]
    public class PortInstanceData : AbstractParsecData
    {
        /// <summary>
        /// Backing fields for the DataMember properties; the constructor sets each one to a new
        /// empty object, so SetDatas and ToPin can read members such as Name.SystemName or
        /// Designator.Value without null checks.
        /// </summary>
        private NameData _Name;

        private StringDisplayData _Designator;

        private ObservableCollection<FigureData> _FigureList;

        private ObservableCollection<PropertyData> _PropertyList;

        private FigureData _ConnectLocation;

        private InstanceData _Instance;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PortInstanceData()
        {
            // Fields are assigned directly, so the setters' equality check is bypassed and only
            // the after-change notification is raised for each field.
            this._Instance = new InstanceData();
            this.OnAfterPropertyChanged("Instance", this);
            this._ConnectLocation = new FigureData();
            this.OnAfterPropertyChanged("ConnectLocation", this);
            this._PropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("PropertyList", this);
            this._FigureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged("FigureList", this);
            this._Designator = new StringDisplayData();
            this.OnAfterPropertyChanged("Designator", this);
            this._Name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        /// <summary>
        /// パーセックスデータ内部情報をセットする
        /// </summary>
        /// <param name="data">セットする情報</param>
        public void SetDatas(ParsecData data)
        {
            // posプロパティのpropertyを取得
            if (data.Propertys != null)
            {
                // The second child record serves as a default name when it exists and has data;
                // SystemName and Value both get that text. For example, with children [x, "A1"],
                // Name.SystemName becomes "A1" until a later pin or net-name record in the loop
                // replaces it.
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = new NameData
                    {
                        SystemName = data.Propertys[1].Data,
                        Value = data.Propertys[1].Data,
                    };
                }

                // propertyの情報を全取得する
                foreach (var property in data.Propertys)
                {
                    // The child's type name drives the dispatch below by comparing it with the
                    // resource strings that identify each record kind.
                    var key = property.GetTypeName();

                    // pinを無視して次にいくならスルー
                    if (key == data.GetTypeName())
                    {
                        // A child whose type name equals the parent's own type name is not
                        // processed.
                        continue;
                    }

                    if (string.Equals(key, Properties.Resources.Pin_parse_Name))
                    {
                        // The command result is cast with as, so a failed parse or a result of
                        // another type gives null and is reported; a NameData with an empty
                        // SystemName is dropped quietly, and the name set earlier stays.
                        var propertyDatas = ParsecData.Commands[key].Excecute(property, data.GetTypeName()) as NameData;
                        if (propertyDatas != null)
                        {
                            if (!string.IsNullOrEmpty(propertyDatas.SystemName))
                            {
                                this.Name = propertyDatas;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(key, Properties.Resources.Net_name_parse_Name))
                    {
                        // Handled like the pin-name record; if both record kinds appear, the one
                        // later in the child list decides the final name.
                        var propertyDatas = ParsecData.Commands[key].Excecute(property, data.GetTypeName()) as NameData;
                        if (propertyDatas != null)
                        {
                            if (!string.IsNullOrEmpty(propertyDatas.SystemName))
                            {
                                this.Name = propertyDatas;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(key, Properties.Resources.Pin_designator_parse_Name))
                    {
                        // Every StringDisplayData in the converted list replaces Designator, so
                        // the last one wins; any other result type is reported as an error.
                        var propertyDatas = property.ToConvertData(data.GetTypeName());
                        foreach (var propertyData in propertyDatas)
                        {
                            if (propertyData is StringDisplayData)
                            {
                                this.Designator = propertyData as StringDisplayData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }

                        // Fallback when conversion yields nothing: the record's second child
                        // becomes the designator text, but only if Designator has no value yet.
                        // For example, an empty result with children [k, "3"] sets
                        // Designator.Value to "3" on the current Designator object.
                        if (propertyDatas.Count < 1 && property.Propertys.Count > 1 && string.IsNullOrEmpty(this.Designator.Value) && !string.IsNullOrEmpty(property.Propertys[1].Data))
                        {
                            this.Designator.Value = property.Propertys[1].Data;
                        }
                    }
                    else if (string.Equals(key, Properties.Resources.Pin_instance_parse_Name))
                    {
                        // A valid InstanceData replaces the whole Instance object; a missing or
                        // wrong-type result is reported and the previous instance is kept.
                        var propertyDatas = ParsecData.Commands[key].Excecute(property, data.GetTypeName()) as InstanceData;
                        if (propertyDatas != null)
                        {
                            this.Instance = propertyDatas;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(key, Properties.Resources.Pin_net_center_parse_Name))
                    {
                        // The last FigureData in the converted list becomes ConnectLocation; other
                        // result types are reported.
                        var propertyDatas = property.ToConvertData(data.GetTypeName());
                        foreach (var propertyData in propertyDatas)
                        {
                            if (propertyData is FigureData)
                            {
                                this.ConnectLocation = propertyData as FigureData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        // Any other record whose Data equals the current name is skipped. This
                        // keeps the second child, already used as the default name, from also
                        // being added as a figure or property.
                        if (!string.IsNullOrEmpty(this.Name.SystemName) && this.Name.SystemName == property.Data)
                        {
                            continue;
                        }

                        // Figures and properties are appended rather than replaced, so calling
                        // SetDatas twice on the same instance accumulates entries in both lists.
                        var propertyDatas = property.ToConvertData(data.GetTypeName());
                        foreach (var propertyData in propertyDatas)
                        {
                            if (propertyData is FigureData)
                            {
                                this.FigureList.Add(propertyData as FigureData);
                            }
                            else if (propertyData is PropertyData)
                            {
                                this.PropertyList.Add(propertyData as PropertyData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                // A record with no children at all is reported as a whole, with an empty type
                // name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// 情報整形処理
        /// </summary>
        /// <returns>処理内容</returns>
        public override List<AbstractData> ToObjects()
        {
            // Returns an empty list, so this object adds no output objects here; its data is
            // applied to a pin through ToPin.
            var ret = new List<AbstractData>();

            return ret;
        }

        /// <summary>
        /// ピン情報をセットする
        /// </summary>
        /// <param name="pin">セットしたいピン情報</param>
        /// <param name="isMirror">角度反転したか</param>
        /// <param name="isRotateName">角度反転したピンのnameがあるか</param>
        /// <param name="isRotateNo">角度反転したピンのnumberがあるか</param>
        /// <param name="isVisibleName">nameを表示するか</param>
        /// <param name="isVisibleNo">noを表示するか</param>
        /// <param name="partReference">親部分の参照設計子</param>
        public void ToPin(AbstractData pin, bool isMirror, bool isRotateName, bool isRotateNo, bool isVisibleName, bool isVisibleNo, string partReference)
        {
            // Only pin and device-port items are handled; a null or any other item type leaves
            // everything unchanged.
            if (pin == null || (pin.ObjectType != ItemType.PinItem && pin.ObjectType != ItemType.DevicePortItem))
            {
                return;
            }

            // ピン
            AttributeText pinNameAttribute = null;
            AttributeText pinNoAttribute = null;

            // ブロックからピン名ピン番を探す
            foreach (var pinAttribute in pin.SharedInnerObjects.Objects)
            {
                // Existing PIN_NAME and PIN_NO texts on the pin are found first, so later data is
                // merged into them rather than duplicated. If several match, the last one wins,
                // and a match that is not an AttributeText becomes null through the as cast.
                if (pinAttribute.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                {
                    pinNameAttribute = pinAttribute as AttributeText;
                }
                else if (pinAttribute.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                {
                    pinNoAttribute = pinAttribute as AttributeText;
                }
                else
                {
                    // 継続
                    continue;
                }
            }

            // nameを付与
            var names = this.Name.ToObjects();
            // Only attribute items from the name are used. A PIN_NAME attribute is merged into the
            // existing pin-name text or becomes the pin's new one; other attributes are added
            // unchanged, and non-attribute objects are dropped.
            foreach (var name in names)
            {
                // 種類が属性
                if (name.ObjectType == ItemType.AttributeItem)
                {
                    // 属性がPIN_NAME
                    if (name.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                    {
                        if (pinNameAttribute != null)
                        {
                            this.ToPinNameAttribute((AttributeText)name, pinNameAttribute);
                        }
                        else
                        {
                            pinNameAttribute = (AttributeText)name;
                            pin.SharedInnerObjects.Objects.Add(pinNameAttribute);
                        }
                    }
                    else
                    {
                        pin.SharedInnerObjects.Objects.Add(name);
                    }
                }
            }

            // propertyを付与
            foreach (var originPropertty in this.PropertyList)
            {
                // Each stored property expands into objects. PIN_NAME and PIN_NO attributes are
                // merged like the name, other attribute items are rebuilt as plain Text with the
                // same content, font, position, angle and alignment, and everything else is added
                // as is.
                foreach (var property in originPropertty.ToObjects())
                {
                    if (property.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                    {
                        if (pinNameAttribute != null)
                        {
                            this.ToPinNameAttribute((AttributeText)property, pinNameAttribute);
                        }
                        else
                        {
                            pinNameAttribute = (AttributeText)property;
                            pin.SharedInnerObjects.Objects.Add(pinNameAttribute);
                        }
                    }
                    else if (property.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                    {
                        if (pinNoAttribute != null)
                        {
                            // 既存との結合処理
                            this.ToPinNameAttribute((AttributeText)property, pinNoAttribute);
                            // After a merge, an empty pin number takes the pin-name text and is
                            // hidden. For example, a name "CLK" with no number leaves the number
                            // text "CLK" with visibility off.
                            if (string.IsNullOrEmpty(pinNoAttribute.SharedText))
                            {
                                pinNoAttribute.SharedText = pinNameAttribute.SharedText;
                                pinNoAttribute.SharedVisible = false;
                            }
                        }
                        else
                        {
                            pinNoAttribute = (AttributeText)property;
                            pin.SharedInnerObjects.Objects.Add(pinNoAttribute);
                        }
                    }
                    else if (property.ObjectType == ItemType.AttributeItem)
                    {
                        var text = new Text(property.SharedText, property.SharedFontName, property.SharedTextSize, property.SharedTextColor, property.SharedBold, property.SharedItalic, property.SharedUnderline, property.SharedStrikeout, property.SharedPointX, property.SharedPointY, property.SharedAngle, property.SharedAlign);
                        pin.SharedInnerObjects.Objects.Add(text);
                    }
                    else
                    {
                        pin.SharedInnerObjects.Objects.Add(property);
                    }
                }
            }

            // Designatorの変換
            var pinNoPropertyDatas = this.Designator.ToObjects();
            // Designator objects that are attribute items are retagged as PIN_NO and then merged
            // into, or added as, the pin-number text in the same way as pin-number properties.
            foreach (var pinNoPropertyData in pinNoPropertyDatas)
            {
                if (pinNoPropertyData.ObjectType == ItemType.AttributeItem)
                {
                    pinNoPropertyData.SharedAttribute = DefinitionedAttribute.PinNo.ToString();
                    if (pinNoAttribute != null)
                    {
                        // 既存との結合処理
                        this.ToPinNameAttribute((AttributeText)pinNoPropertyData, pinNoAttribute);
                        if (string.IsNullOrEmpty(pinNoAttribute.SharedText))
                        {
                            pinNoAttribute.SharedText = pinNameAttribute.SharedText;
                            pinNoAttribute.SharedVisible = false;
                        }
                    }
                    else
                    {
                        pinNoAttribute = (AttributeText)pinNoPropertyData;
                        pin.SharedInnerObjects.Objects.Add(pinNoAttribute);
                    }
                }
            }

            // ピンNameAttributeの編集
            if (pinNameAttribute != null)
            {
                // Visibility passed in by the caller overrides any visibility copied during the
                // merges above.
                pinNameAttribute.SharedVisible = isVisibleName;

                // busの場合のみ
                if (pinNameAttribute.SharedText.IndexOf(",") > 0)
                {
                    string newText = pinNameAttribute.SharedText.Substring(0, pinNameAttribute.SharedText.IndexOf(","));
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BusNetPinName, new string[] { partReference, pinNameAttribute.SharedText, newText });
                    pinNameAttribute.SharedText = newText;
                }
            }

            // ピンNoAttributeの編集
            if (pinNoAttribute != null)
            {
                // As for the name, the caller's choice overrides the visibility copied during
                // merging.
                pinNoAttribute.SharedVisible = isVisibleNo;
            }

            // ミラーの場合
            if (isMirror)
            {
                // The mirror anchors are the edges of the pin's shape area opposite the pin point.
                // For example, with Left 0, Right 100 and pin X 0, rightX is 100, and a text not
                // matching the fixed angle below is mirrored about (100, pin Y).
                RectangleLClass rect = pin.GetArea(AbstractData.AreaStates.Shape);
                long bottomY = pin.SharedPointY == rect.Bottom ? rect.Top : rect.Bottom;
                long rightX = pin.SharedPointX == rect.Left ? rect.Right : rect.Left;

                // 角度反転したピンのnameがあるか
                if (isRotateName)
                {
                    // A text whose angle equals this exact value is mirrored vertically about (pin
                    // X, bottomY); any other angle is mirrored horizontally about (rightX, pin Y).
                    // The same rule is used for the pin number below.
                    if (pinNameAttribute.SharedAngle == 90000000000L)
                    {
                        pinNameAttribute.MirrorVertical(new PointL(pin.SharedPointX, bottomY));
                    }
                    else
                    {
                        pinNameAttribute.Mirror(new PointL(rightX, pin.SharedPointY));
                    }
                }

                // 角度反転したピンのnumberがあるか
                if (isRotateNo)
                {
                    if (pinNoAttribute.SharedAngle == 90000000000L)
                    {
                        pinNoAttribute.MirrorVertical(new PointL(pin.SharedPointX, bottomY));
                    }
                    else
                    {
                        pinNoAttribute.Mirror(new PointL(rightX, pin.SharedPointY));
                    }
                }
            }
        }

        /// <summary>
        /// ピンネームの部分へnameをコピーする
        /// </summary>
        /// <param name="nameAttribute">名前の属性</param>
        /// <param name="targetAttribute">コピー先のPIN_NAME属性</param>
        private void ToPinNameAttribute(AttributeText nameAttribute, AttributeText targetAttribute)
        {
            // Text is copied only when the target is empty and the source has text. Font, size,
            // color, styles, visibility, position, alignment and angle are always overwritten from
            // the source, so the source's layout replaces the target's.
            if (nameAttribute == null || targetAttribute == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(targetAttribute.SharedText) && !string.IsNullOrEmpty(nameAttribute.SharedText))
            {
                CR5000FileHelper.SetTextPinNoAttribute(targetAttribute, nameAttribute.SharedText);
            }

            targetAttribute.FontName = nameAttribute.FontName;
            targetAttribute.Size = nameAttribute.Size;
            targetAttribute.Color = nameAttribute.Color;
            targetAttribute.Bold = nameAttribute.Bold;
            targetAttribute.Italic = nameAttribute.Italic;
            targetAttribute.Underline = nameAttribute.Underline;
            targetAttribute.Strikeout = nameAttribute.Strikeout;
            targetAttribute.Visible = nameAttribute.Visible;
            targetAttribute.PointX = nameAttribute.PointX;
            targetAttribute.PointY = nameAttribute.PointY;
            targetAttribute.Align = nameAttribute.Align;
            targetAttribute.Angle = nameAttribute.Angle;
        }

        /// <summary>
        /// Gets or sets 名前
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this._Name;
            }

            set
            {
                // Notifications fire only when the field is null or not equal to the new value, so
                // assigning an equal value raises nothing; assigning null over a non-null value
                // does go through.
                if (this._Name == null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets Designator number
        /// </summary>
        [DataMember]
        public StringDisplayData Designator
        {
            get
            {
                return this._Designator;
            }

            set
            {
                if (this._Designator == null || !this._Designator.Equals(value))
                {
                    this.OnBeforePropertyChanged("Designator", this);
                    this._Designator = value;
                    this.OnAfterPropertyChanged("Designator", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets 図面情報
        /// </summary>
        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get
            {
                return this._FigureList;
            }

            set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning the same instance again does nothing, and any other collection
                // replaces the list.
                if (this._FigureList == null || !this._FigureList.Equals(value))
                {
                    this.OnBeforePropertyChanged("FigureList", this);
                    this._FigureList = value;
                    this.OnAfterPropertyChanged("FigureList", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets プロパティ情報
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this._PropertyList;
            }

            set
            {
                if (this._PropertyList == null || !this._PropertyList.Equals(value))
                {
                    this.OnBeforePropertyChanged("PropertyList", this);
                    this._PropertyList = value;
                    this.OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets コネクト場所
        /// </summary>
        [DataMember]
        public FigureData ConnectLocation
        {
            get
            {
                return this._ConnectLocation;
            }

            set
            {
                if (this._ConnectLocation == null || !this._ConnectLocation.Equals(value))
                {
                    this.OnBeforePropertyChanged("ConnectLocation", this);
                    this._ConnectLocation = value;
                    this.OnAfterPropertyChanged("ConnectLocation", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets インスタンス
        /// </summary>
        [DataMember]
        public InstanceData Instance
        {
            get
            {
                return this._Instance;
            }

            set
            {
                if (this._Instance == null || !this._Instance.Equals(value))
                {
                    this.OnBeforePropertyChanged("Instance", this);
                    this._Instance = value;
                    this.OnAfterPropertyChanged("Instance", this);
                }
            }
        }

        /// <summary>
        /// 浅いコピーを行います。
        /// </summary>
        /// <returns>コピー結果</returns>
        public virtual PortInstanceData Clone()
        {
            // MemberwiseClone copies only references, so the clone shares Name, Designator,
            // Instance, ConnectLocation and both lists with the original; adding to the clone's
            // FigureList also changes the original's.
            return (PortInstanceData)this.MemberwiseClone();
        }
    }
}
