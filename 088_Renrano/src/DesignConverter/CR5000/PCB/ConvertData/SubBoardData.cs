/*
 * Parses a sub-board node and holds what it describes: a numeric sub-board id, absolute and
 * relative database paths, a last-edit time, a relation string, connector mappings in both
 * directions and a list of property entries. SubBoardData.SetDatas first takes the id from the
 * second child, then walks all children. String-valued names go through the string command, and
 * nested ones go through ToConvertData, sorted by runtime type. SubBoardConnectorData reads an
 * owner-board and a sub-board layer reference the same way. Both classes use the base-class
 * notifying setter pattern and report input they cannot place to CommandCheck.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = "http://schema.designconv.example/2011/qconv", Name = "SubBoardData")]
    public class SubBoardData : AbstractParsecData
    {
        /// <summary>
        /// _subBoardNumber is 0 on a new instance until SetDatas reads it; _map and _reverseMap
        /// back SubBoardRegularMap and SubBoardReverseMap.
        /// </summary>
        private long _subBoardNumber;
        private string _absDatabasePath;
        private string _relDatabasePath;
        private TimeZoneData _lastEditTime;
        private string _pcRelation;
        private ObservableCollection<SubBoardConnectorData> _map;
        private ObservableCollection<SubBoardConnectorData> _reverseMap;
        private ObservableCollection<PropertyData> _property;

        /// <summary>
        /// Only the collections and the edit-time object are created, and each notification uses
        /// the public property name, not the field name. AbsDatabasePath, RelDatabasePath and
        /// PcRelation stay null until parsed or set.
        /// </summary>
        public SubBoardData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);

            _reverseMap = new ObservableCollection<SubBoardConnectorData>();
            OnAfterPropertyChanged("SubBoardReverseMap", this);

            _map = new ObservableCollection<SubBoardConnectorData>();
            OnAfterPropertyChanged("SubBoardRegularMap", this);

            _lastEditTime = new TimeZoneData();
            OnAfterPropertyChanged("SubBoardLastEditTime", this);
        }

        [DataMember]
        public long SubBoardNumber
        {
            get { return _subBoardNumber; }
            set
            {
                // Value comparison on the long, so assigning the current number raises nothing.
                if (!(_subBoardNumber.Equals(value)))
                {
                    OnBeforePropertyChanged("SubBoardNumber", this);
                    _subBoardNumber = value;
                    OnAfterPropertyChanged("SubBoardNumber", this);
                }
            }
        }

        [DataMember]
        public string AbsDatabasePath
        {
            get { return _absDatabasePath; }
            set
            {
                // String Equals compares contents, so assigning an equal string raises nothing.
                // Assigning null over a non-null path does notify, because Equals(null) is false.
                if (!(_absDatabasePath != null && _absDatabasePath.Equals(value)))
                { if (_absDatabasePath == null) { OnBeforePropertyChanged("AbsDatabasePath", this); _absDatabasePath = value; } else { OnBeforePropertyChanged("AbsDatabasePath", this); _absDatabasePath = value; } OnAfterPropertyChanged("AbsDatabasePath", this); }
            }
        }

        [DataMember]
        public string RelDatabasePath
        {
            get { return _relDatabasePath; }
            set
            {
                if (!(_relDatabasePath != null && _relDatabasePath.Equals(value)))
                { if (_relDatabasePath == null) { OnBeforePropertyChanged("RelDatabasePath", this); _relDatabasePath = value; } else { OnBeforePropertyChanged("RelDatabasePath", this); _relDatabasePath = value; } OnAfterPropertyChanged("RelDatabasePath", this); }
            }
        }

        [DataMember]
        public TimeZoneData SubBoardLastEditTime
        {
            get { return _lastEditTime; }
            set
            {
                // Whether assigning a TimeZoneData is skipped depends on that type's Equals.
                if (!(_lastEditTime != null && _lastEditTime.Equals(value)))
                { if (_lastEditTime == null) { OnBeforePropertyChanged("SubBoardLastEditTime", this); _lastEditTime = value; } else { OnBeforePropertyChanged("SubBoardLastEditTime", this); _lastEditTime = value; } OnAfterPropertyChanged("SubBoardLastEditTime", this); }
            }
        }

        [DataMember]
        public string PcRelation
        {
            get { return _pcRelation; }
            set
            {
                if (!(_pcRelation != null && _pcRelation.Equals(value)))
                { if (_pcRelation == null) { OnBeforePropertyChanged("PcRelation", this); _pcRelation = value; } else { OnBeforePropertyChanged("PcRelation", this); _pcRelation = value; } OnAfterPropertyChanged("PcRelation", this); }
            }
        }

        [DataMember]
        public ObservableCollection<SubBoardConnectorData> SubBoardRegularMap
        {
            get { return _map; }
            set
            {
                // Reference comparison, as ObservableCollection does not override Equals: a new
                // collection with the same connectors still notifies.
                if (!(_map != null && _map.Equals(value)))
                { if (_map == null) { OnBeforePropertyChanged("SubBoardRegularMap", this); _map = value; } else { OnBeforePropertyChanged("SubBoardRegularMap", this); _map = value; } OnAfterPropertyChanged("SubBoardRegularMap", this); }
            }
        }
        [DataMember]
        public ObservableCollection<SubBoardConnectorData> SubBoardReverseMap
        {
            get { return _reverseMap; }
            set
            {
                if (!(_reverseMap != null && _reverseMap.Equals(value)))
                { if (_reverseMap == null) { OnBeforePropertyChanged("SubBoardReverseMap", this); _reverseMap = value; } else { OnBeforePropertyChanged("SubBoardReverseMap", this); _reverseMap = value; } OnAfterPropertyChanged("SubBoardReverseMap", this); }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                if (!(_property != null && _property.Equals(value)))
                { if (_property == null) { OnBeforePropertyChanged("Property", this); _property = value; } else { OnBeforePropertyChanged("Property", this); _property = value; } OnAfterPropertyChanged("Property", this); }
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares both map collections, the property list and the
        /// TimeZoneData instance with the original.
        /// </summary>
        public virtual SubBoardData Clone()
        {
            return (SubBoardData)MemberwiseClone();
        }

        /// <summary>
        /// Dereferences data without a null check, so the caller must pass the parsed sub-board
        /// node.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                //SubBoardNumberが不明のため、数値1にてチェック
                if (data.Propertys.Count > 1)
                {
                    // Only the second child is read as the number. With one or no children,
                    // SubBoardNumber keeps its current value, which is 0 on a new instance. A
                    // second child that is not numeric is reported, and the number is left
                    // unchanged.
                    var ret = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[1], string.Empty) as NumericData;
                    if (ret != null) { this.SubBoardNumber = ret.GetLong(); }
                    else { CommandCheck.Instance.SetErrorCommand(data.Propertys[1], data.GetTypeName()); }
                }
            

            foreach (var item in data.Propertys)
            {
                    // Skips any child whose Data matches the number's text, not only the second
                    // child, and this runs before the type-name checks. For example, if
                    // Propertys[1] reads 3, SubBoardNumber becomes 3, and every child whose Data
                    // is 3 is dropped. With fewer than two children the comparison is against 0.
                    if (this.SubBoardNumber.ToString() == item.Data)          //subBoardNumber
                        continue;

                var commandName = item.GetTypeName();
                // A child carrying the node's own type name is not converted.
                if (commandName == data.GetTypeName())      //SubBroard
                    continue;
                else if (commandName.Equals("AbsDatabasePath"))
                {
                    // The three string-valued names each run through the string command. A result
                    // that is not StringData is reported, and the previous value stays.
                    var ret = ParsecData.Commands[StringData.Key].Excecute(item, string.Empty) as StringData;
                    if (ret != null) { this.AbsDatabasePath = ret.Data; }
                    else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                }
                else if (commandName.Equals("RelDatabasePath"))
                {
                    var ret = ParsecData.Commands[StringData.Key].Excecute(item, string.Empty) as StringData;
                    if (ret != null) { this.RelDatabasePath = ret.Data; }
                    else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                }
                else if (commandName.Equals("PcRelation"))
                {
                    var ret = ParsecData.Commands[StringData.Key].Excecute(item, string.Empty) as StringData;
                    if (ret != null) { this.PcRelation = ret.Data; }
                    else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                }
                else if (commandName.Equals("SubBoardRegularMap"))
                {
                    // Each converted SubBoardConnectorData is added in the order it is yielded.
                    // Any other result is reported, and the loop continues.
                    foreach (var ret in item.ToConvertData(data.GetTypeName()))
                    {
                        if (ret is SubBoardConnectorData) { this.SubBoardRegularMap.Add(ret as SubBoardConnectorData); }
                        else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                    }
                }
                else if (commandName.Equals("SubBoardReverseMap"))
                {
                    // Same handling as the regular map, but filling SubBoardReverseMap.
                    foreach (var ret in item.ToConvertData(data.GetTypeName()))
                    {
                        if (ret is SubBoardConnectorData) { this.SubBoardReverseMap.Add(ret as SubBoardConnectorData); }
                        else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                    }
                }
                else
                {
                    // Catches every other child name, including unrecognised ones, and sorts by
                    // result type. A TimeZoneData replaces the edit time, so the last one yielded
                    // wins, and PropertyData entries are added to the list. An unknown name is
                    // reported only if its conversion yields some other type.
                    foreach (var ret in item.ToConvertData(data.GetTypeName()))
                    {
                        if (ret is TimeZoneData) { this.SubBoardLastEditTime = ret as TimeZoneData; }
                        else if (ret is PropertyData) { this.Property.Add(ret as PropertyData); }
                        else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                    }
                }
            }
            }
            else
            {
                // With no child list at all, the whole node is reported, with an empty parent
                // name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// Returns a new empty list each time, so a sub-board adds no AbstractData objects here.
        /// </summary>
        public override System.Collections.Generic.List<Data.PCB.AbstractData> ToObjects()
        {
            return new System.Collections.Generic.List<Data.PCB.AbstractData>();
        }

        /// <summary>
        /// Empty override: a sub-board adds nothing when layer lists are built.
        /// </summary>
        public override void CreateLayerList()
        {
        }
    }

    /// <summary>
    /// One mapping entry, pairing a layer reference on the owner board with a layer reference on
    /// the sub-board.
    /// </summary>
    [DataContract(Namespace = "http://schema.designconv.example/2011/qconv", Name = "SubBoardConnectorData")]
    public class SubBoardConnectorData : AbstractParsecData
    {
        private AbstractLayerRefData _ownerBoardlayer;
        private AbstractLayerRefData _subBoardlayer;

        /// <summary>
        /// Both references start as empty instances, so an entry missing one side holds an empty
        /// reference rather than null.
        /// </summary>
        public SubBoardConnectorData()
        {
            _subBoardlayer = new AbstractLayerRefData();
            OnAfterPropertyChanged("SubBoardLayerRef", this);

            _ownerBoardlayer = new AbstractLayerRefData();
            OnAfterPropertyChanged("OwnerBoardLayerRef", this);
        }
        [DataMember]
        public AbstractLayerRefData OwnerBoardLayerRef
        {
            get { return _ownerBoardlayer; }
            set
            {
                // The skip depends on AbstractLayerRefData's Equals; a null field always notifies.
                if (!(_ownerBoardlayer != null && _ownerBoardlayer.Equals(value)))
                { if (_ownerBoardlayer == null) { OnBeforePropertyChanged("OwnerBoardLayerRef", this); _ownerBoardlayer = value; } else { OnBeforePropertyChanged("OwnerBoardLayerRef", this); _ownerBoardlayer = value; } OnAfterPropertyChanged("OwnerBoardLayerRef", this); }
            }
        }
        [DataMember]
        public AbstractLayerRefData SubBoardLayerRef
        {
            get { return _subBoardlayer; }
            set
            {
                if (!(_subBoardlayer != null && _subBoardlayer.Equals(value)))
                { if (_subBoardlayer == null) { OnBeforePropertyChanged("SubBoardLayerRef", this); _subBoardlayer = value; } else { OnBeforePropertyChanged("SubBoardLayerRef", this); _subBoardlayer = value; } OnAfterPropertyChanged("SubBoardLayerRef", this); }
            }
        }

        /// <summary>
        /// Shallow copy: both layer reference objects are shared with the original.
        /// </summary>
        public virtual SubBoardConnectorData Clone()
        {
            return (SubBoardConnectorData)MemberwiseClone();
        }

        /// <summary>
        /// The child's own type name decides which side a converted AbstractLayerRefData fills, and
        /// if one child yields several references, the last one wins. A reference under any other
        /// name, or any result that is not a layer reference, is reported to CommandCheck.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    var commandName = item.GetTypeName();
                    if (commandName == data.GetTypeName())      //MapData
                        continue;

                    foreach (var ret in item.ToConvertData(data.GetTypeName()))
                    {
                        if (ret is AbstractLayerRefData)
                        {
                            if (commandName.Equals("OwnerBoardLayerRef")) { this.OwnerBoardLayerRef = ret as AbstractLayerRefData; }
                            else if (commandName.Equals("SubBoardLayerRef")) { this.SubBoardLayerRef = ret as AbstractLayerRefData; }
                            else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                        }
                        else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                    }

                }
            }
            else
            {
                // A node with no children is reported as a whole, and both references keep their
                // empty defaults.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always a fresh empty list, so connector entries add no AbstractData objects.
        /// </summary>
        public override System.Collections.Generic.List<Data.PCB.AbstractData> ToObjects()
        {
            return new System.Collections.Generic.List<Data.PCB.AbstractData>();
        }

        /// <summary>
        /// Empty override: connector entries add nothing when layer lists are built.
        /// </summary>
        public override void CreateLayerList()
        {
        }
    }
}
