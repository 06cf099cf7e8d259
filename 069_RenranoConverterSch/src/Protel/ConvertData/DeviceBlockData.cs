/*
 * Holds one parsed device block (its location, size, line and fill styling, attribute texts and
 * pins) and turns it into a DeviceBlock object for the output model. SetDatas fills the fields
 * from the child properties of a ParsecData record and sorts nested records into AttributeList and
 * PinList, so it has to run before ToObjects. ToObjects reads the attributes for a file path and a
 * reference, derives the block's corners and IDs, and anchors each pin on the block outline. It
 * then gathers the pin and attribute objects inside the one DeviceBlock. GetReference,
 * SetReference and GetFileName read or write single attribute values by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Resources;
using Renrano.Converter.Sch.OrCAD.Utility;
using System.IO;
using Header = Renrano.Data.IO.Parts.Header;
using CommandCheck = Renrano.Converter.Sch.Protel.Utility.CommandCheck;
using FailedMessageList = Renrano.Converter.Sch.Protel.Utility.FailedMessageList;
using DeviceBlock = Renrano.Data.DeviceBlock;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Every property setter below uses one pattern. Nothing happens when the new value equals the
    /// stored one. Otherwise the parent chain is notified before the store, and the parents and
    /// PropertyChanged subscribers are notified after it, as Entity implements.
    /// </summary>
    [DataContract(
        Name = "DeviceBlockData")]
    public class DeviceBlockData : AbstractParsecData
    {
        /// <summary>
        /// Created in the constructor, so SetDatas can write the coordinate parts straight into it.
        /// </summary>
        PointData location;
        [DataMember]
        public PointData Location
        {
            get
            {
                return location;
            }
            set
            {
                // While the stored value is null the assignment always goes through, even when
                // value is null as well; otherwise PointData.Equals decides whether anything
                // changed.
                if (location == null || !location.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13949), this);

                    location = value;

                    OnAfterPropertyChanged(ao.ase(13949), this);
                }
            }
        }
        PointData size;
        [DataMember]
        public PointData Size
        {
            get
            {
                return size;
            }
            set
            {
                if (size == null || !size.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13958), this);

                    size = value;

                    OnAfterPropertyChanged(ao.ase(13958), this);
                }
            }
        }

        double lineWidth;
        [DataMember]
        public double LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, so assigning NaN a second time raises
                // no notification.
                if (!lineWidth.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13955), this);

                    lineWidth = value;

                    OnAfterPropertyChanged(ao.ase(13955), this);
                }
            }
        }

        /// <summary>
        /// SetDatas stores the result of ColorHelper.ToColor here, not the raw parsed number.
        /// </summary>
        uint color;
        [DataMember]
        public uint Color
        {
            get
            {
                return color;
            }
            set
            {
                if (!color.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13973), this);

                    color = value;

                    OnAfterPropertyChanged(ao.ase(13973), this);
                }
            }
        }

        uint areaColor;
        [DataMember]
        public uint AreaColor
        {
            get
            {
                return areaColor;
            }
            set
            {
                if (!areaColor.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13971), this);

                    areaColor = value;

                    OnAfterPropertyChanged(ao.ase(13971), this);
                }
            }
        }

        bool filled;
        [DataMember]
        public bool Filled
        {
            get
            {
                return filled;
            }
            set
            {
                if (!filled.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13989), this);

                    filled = value;

                    OnAfterPropertyChanged(ao.ase(13989), this);
                }
            }
        }

        ObservableCollection<AttributeTextData> attributeList;
        [DataMember]
        public ObservableCollection<AttributeTextData> AttributeList
        {
            get
            {
                return attributeList;
            }
            set
            {
                // Equals on an ObservableCollection compares references, so assigning a different
                // collection with the same items still raises both notifications.
                if (attributeList == null || !attributeList.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(13996), this);

                    attributeList = value;

                    OnAfterPropertyChanged(ao.ase(13996), this);
                }
            }
        }

        /// <summary>
        /// Filled by SetDatas; ToObjects overwrites each pin's BlockLocation before converting it.
        /// </summary>
        ObservableCollection<DevicePinData> pinList;
        [DataMember]
        public ObservableCollection<DevicePinData> PinList
        {
            get
            {
                return pinList;
            }
            set
            {
                if (pinList == null || !pinList.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(14002), this);

                    pinList = value;

                    OnAfterPropertyChanged(ao.ase(14002), this);
                }
            }
        }

        /// <summary>
        /// Creates every reference-typed field up front, so SetDatas and ToObjects need no null
        /// checks. The fields are assigned directly, so only the after-change notification is
        /// raised for each.
        /// </summary>
        public DeviceBlockData()
        {
            pinList = new ObservableCollection<DevicePinData>();
            OnAfterPropertyChanged(ao.ase(13893), this);

            attributeList = new ObservableCollection<AttributeTextData>();
            OnAfterPropertyChanged(ao.ase(13898), this);

            size = new PointData();
            OnAfterPropertyChanged(ao.ase(13925), this);

            location = new PointData();
            OnAfterPropertyChanged(ao.ase(13935), this);
        }

        /// <summary>
        /// Does nothing when data has no property list or only one entry. Each property is matched
        /// by type name against fixed keys and scalar values are parsed; parse failures and unknown
        /// entries go to CommandCheck rather than throwing. The lists are only appended to, so a
        /// second call adds the attributes and pins again.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (var item in data.Propertys)
                {
                    // Skips the entry carrying the same record as data itself, so the parent
                    // record is not handled as its own child.
                    if (data.GetRecord() == item.GetRecord()) continue;
                    var name = item.GetTypeName();

                    #region Switch文 parsecData

                    if (string.Equals(name, ao.ase(2454)))
                    {
                        // Writes into the existing PointData through its own property.
                        // DeviceBlockData's Location setter is not invoked, so this class raises
                        // no Location notification here.
                        Location.X = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2457)))
                    {
                        Location.X_Frac = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2473)))
                    {
                        Location.Y = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2492)))
                    {
                        Location.Y_Frac = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2508)))
                    {
                        Size.X = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2506)))
                    {
                        Size.X_Frac = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2525)))
                    {
                        Size.Y = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2523)))
                    {
                        Size.Y_Frac = item.Data;
                    }
                    else if (string.Equals(name, ao.ase(2542)))
                    {
                        double lw;
                        // On a parse failure LineWidth keeps its previous value and the entry is
                        // reported under data's type name.
                        if (double.TryParse(item.Data, out lw))
                        {
                            LineWidth = lw;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(2544)))
                    {
                        uint color;
                        if (uint.TryParse(item.Data, out color))
                        {
                            // The parsed number is passed through ColorHelper.ToColor before it is
                            // stored; AreaColor below takes the same path.
                            this.Color = ColorHelper.ToColor(color);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(2558)))
                    {
                        uint color;
                        if (uint.TryParse(item.Data, out color))
                        {
                            this.AreaColor = ColorHelper.ToColor(color);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(13824)))
                    {
                        // True only for one exact token; any other text, including an empty one,
                        // sets false and is never reported.
                        Filled = item.Data == ao.ase(13832);
                    }
                    else if (!string.IsNullOrEmpty(item.GetRecord()))
                    {
                        if (data.GetRecord() == item.GetRecord()) continue;

                        // An entry with a record of its own is a nested record. Each object
                        // ToConvertData yields goes to AttributeList if it is an attribute text
                        // and to PinList if it is a device pin. Any other object is reported with
                        // data's record instead of its type name.
                        foreach (var obj in item.ToConvertData(data.GetTypeName()))
                        {
                            if (obj is AttributeTextData)
                            {
                                AttributeList.Add((AttributeTextData)obj);
                            }
                            else if (obj is DevicePinData)
                            {
                                PinList.Add((DevicePinData)obj);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetRecord());
                            }
                        }
                    }
                    else
                    {
                        // Entries with an unmatched name and no record of their own are reported
                        // and dropped.
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Returns a list holding exactly one DeviceBlock. The attribute pass comes first because
        /// it supplies the file path and reference that the IDs are generated from. Pins are placed
        /// and converted next, and the attribute objects are appended after the pin objects in
        /// SharedInnerObjects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var result = new List<AbstractData>();
            var subresult = new List<AbstractData>();

            string filePath = string.Empty;
            string reference = string.Empty;

            // If several attributes carry the same key, the last one wins for filePath and
            // reference; if none does, the empty string is passed on.
            foreach (var attribute in AttributeList)
            {
                if (attribute.Name == ao.ase(13834))
                {
                    filePath = attribute.Content;
                }

                if (attribute.Name == ao.ase(13843))
                {
                    // The rename changes the stored attribute for good. GetReference and
                    // SetReference also match the DeviceBlockName name, so they still find this
                    // value afterwards.
                    reference = attribute.Content;
                    //Reference項目の場合、属性コンバートの段階で名前を変更しておく
                    attribute.Name = DefinitionedAttribute.DeviceBlockName.ToString();
                }

                subresult.AddRange(attribute.ToObjects());
            }

            // Each coordinate goes through Inch2Du and is then divided by 100 in integer
            // arithmetic, which truncates toward zero: a converted 12345 becomes 123 and -12345
            // becomes -123.
            long x = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
            long y = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;
            // w and h are the opposite corner, not a width and height: X plus Size X and Y minus
            // Size Y. For example, Location (1, 5) with Size (2, 3) gives the corner (3, 2) before
            // conversion.
            long w = UnitConverterD.Inch2Du(Location.GetPointX() + Size.GetPointX()) / 100;
            long h = UnitConverterD.Inch2Du(Location.GetPointY() - Size.GetPointY()) / 100;

            // The header ID is generated from the file path, and header.Path then serves both as
            // the block's first constructor argument and as SharedLibraryName.
            var header = new Header_objs(Header.Spatials.convert, Header.SubTypes.deviceblocks, AbstractHeader.GenerateNewId(filePath), null);

            var part = new DeviceBlock(header.Path, x, y, w, h);

            FailedMessageList.Instance.GetCurrentPageName();

            // The device ID is generated separately, from the reference text.
            var deviceId = AbstractHeader.GenerateNewId(reference);

            part.SharedLibraryName = header.Path; //ライブラリ名をパスに変更

            part.DeviceID = deviceId;

            var pinNameSetNl = new HashSet<string>();//NL用に簡易チェック
            // The set holds the SharedPinName of every object already emitted, not pin.PinName. A
            // later pin is skipped only if an earlier pin produced an object with that name.
            foreach (var pin in PinList)
            {
                if (string.IsNullOrEmpty(pin.PinName)) continue; //名前が空なら追加しない

                if (pinNameSetNl.Contains(pin.PinName)) continue; //ピンが多重登録により落ちる対応

                // Side picks the anchor: 1 takes X plus Size X at Location's Y, 3 takes Location's
                // X at Y minus Size Y, and any other value takes Location itself. The anchor is
                // written before pin.ToObjects so the converted objects are placed from it.
                if (pin.Side == 1)
                {
                    pin.BlockLocation.SetPointX(Location.GetPointX() + Size.GetPointX());
                    pin.BlockLocation.SetPointY(Location.GetPointY());
                }
                else if (pin.Side == 3)
                {
                    pin.BlockLocation.SetPointX(Location.GetPointX());
                    pin.BlockLocation.SetPointY(Location.GetPointY() - Size.GetPointY());
                }
                else
                {
                    pin.BlockLocation.SetPointX(Location.GetPointX());
                    pin.BlockLocation.SetPointY(Location.GetPointY());
                }

                foreach (var obj in pin.ToObjects())
                {
                    part.SharedInnerObjects.Add(obj);
                    pinNameSetNl.Add(obj.SharedPinName);
                }
            }

            part.SharedInnerObjects.AddRange(subresult);

            result.Add(part);

            return result;
        }

        /// <summary>
        /// Returns the content of the first attribute that matches either name and whose content is
        /// not empty. A match with empty content does not end the search, and the result is the
        /// empty string if nothing qualifies.
        /// </summary>
        public string GetReference()
        {
            string reference = string.Empty;

            foreach (var ato in AttributeList)
            {
                if (ato.Name == ao.ase(13862))
                {
                    reference = ato.Content;
                }
                else if (ato.Name == DefinitionedAttribute.DeviceBlockName.ToString())
                {
                    reference = ato.Content;
                }

                if (!string.IsNullOrEmpty(reference)) break;
            }

            return reference;
        }
        /// <summary>
        /// Overwrites the content of every matching attribute, not just the first; if none matches,
        /// nothing is added.
        /// </summary>
        public void SetReference(string reference)
        {
            foreach (var ato in AttributeList)
            {
                if (ato.Name == ao.ase(13865) || ato.Name == DefinitionedAttribute.DeviceBlockName.ToString())
                {
                    ato.Content = reference;
                }
            }
        }

        /// <summary>
        /// Returns the first match's content even when it is empty, or the empty string when no
        /// attribute has the key.
        /// </summary>
        public string GetFileName()
        {
            foreach (var ato in AttributeList)
            {
                if (ato.Name == ao.ase(13884))
                {
                    return ato.Content;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the PointData objects and both collections,
        /// so adding a pin to the copy also adds it to the original. The new modifier hides
        /// Entity.Clone, so a call through an Entity reference runs the base method.
        /// </summary>
        public virtual new DeviceBlockData Clone()
        {
            return (DeviceBlockData)this.MemberwiseClone();
        }
    }
}
