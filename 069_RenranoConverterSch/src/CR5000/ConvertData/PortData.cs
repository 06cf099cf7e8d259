/*
 * Builds a port record from one parsed element. SetDatas walks the element's child entries and
 * sorts each by its type key into the name, pin array, designator, direction or the free-form
 * property list, and reports anything it cannot convert to CommandCheck. Each public setter raises
 * before and after change notifications around the assignment, but skips both when the new value
 * equals the current one. The constructor seeds non-null defaults, which lets SetDatas read
 * Name.SystemName without a null check. ToObjects yields nothing, and Clone returns a shallow
 * copy.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "PortData")]
    public class PortData : AbstractParsecData
    {
        private PinArrayData array;
        private NameData name;
        private string designator;
        private string direction;
        private ObservableCollection<PropertyData> property;

        /// <summary>
        /// Needs at least two entries in data.Propertys, where entry 1 carries the port's own name
        /// text. Entries are handled in list order, so a later name-bearing entry replaces an
        /// earlier one. For example, the text at index 1 sets Name first, and a later device or
        /// symbol name command with a non-empty system name then overwrites it.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // With a null list or fewer than two entries nothing is assigned, and the whole
            // element is reported as an error with an empty parent type name.
            if(data.Propertys != null && data.Propertys.Count > 1)
            {
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }

                foreach (var p in data.Propertys)
                {
                    var key = p.GetTypeName();
                    // Entries whose type name equals the element's own type name are skipped and
                    // never reach the branches below.
                    if (key == data.GetTypeName())
                    {
                        continue;
                    }

                    if (key.Equals(CR5000Sch_V1.DEVICE_NAME_KEY))
                    {
                        // Runs the command registered under this key, passing the parent's type
                        // name. A result of any type other than NameData is reported as an error,
                        // and Name is left unchanged.
                        var command = ParsecData.Commands[key].Excecute(p, data.GetTypeName());
                        if (command is NameData d)
                        {
                            if (!string.IsNullOrEmpty(d.SystemName))
                            {
                                Name = d;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (key.Equals(CR5000Sch_V1.SYMBOL_NAME_KEY))
                    {
                        var command = ParsecData.Commands[key].Excecute(p, data.GetTypeName());
                        if (command is NameData d)
                        {
                            if (!string.IsNullOrEmpty(d.SystemName))
                            {
                                Name = d;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (key.Equals(CR5000Sch_V1.PORT_ARRAY_KEY))
                    {
                        var command = ParsecData.Commands[key].Excecute(p, data.GetTypeName());
                        if (command is PinArrayData d)
                        {
                            // The array's name fills in Name only when no earlier entry produced a
                            // system name. The copy goes into a new NameData, so Name and the
                            // array do not share one instance.
                            if (string.IsNullOrEmpty(Name.SystemName)) Name = new NameData() { SystemName = d.Name.SystemName, Value = d.Name.Value };
                            Array = d;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (key.Equals(CR5000Sch_V1.PIN_DESIGNATOR_KEY))
                    {
                        // Designator and direction both come from the child's second entry. An
                        // empty or missing value keeps whatever was set before.
                        if (p.Propertys.Count > 1 && !string.IsNullOrEmpty(p.Propertys[1].Data))
                        {
                            Designator = p.Propertys[1].Data;
                        }
                    }
                    else if (key.Equals(CR5000Sch_V1.PIN_DIRECTION_KEY))
                    {
                        if (p.Propertys.Count > 1 && !string.IsNullOrEmpty(p.Propertys[1].Data))
                        {
                            Direction = p.Propertys[1].Data;
                        }
                    }
                    else
                    {
                        // Skips an entry whose raw text equals the current system name. This keeps
                        // the index-1 name text from also being added to PropertyList.
                        if (!string.IsNullOrEmpty(Name.SystemName) && Name.SystemName == p.Data)
                        {
                            continue;
                        }

                        // Every PropertyData produced by the conversion is appended. Any other
                        // item is reported, and the loop still goes on to the remaining items.
                        foreach (var item in p.ToConvertData(data.GetTypeName()))
                        {
                            if (item is PropertyData d)
                            {
                                PropertyList.Add(d);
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
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always returns a new, empty list.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Fields are written directly here, so only after-change notifications fire, with no
        /// before-change ones.
        /// </summary>
        public PortData()
        {
            property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(PropertyList), this);
            name = new NameData();
            OnAfterPropertyChanged(nameof(Name), this);
            array = new PinArrayData();
            OnAfterPropertyChanged(nameof(Array), this);
        }
        [DataMember]
        public PinArrayData Array
        {
            get
            {
                return array;
            }
            set
            {
                // When the backing field is null, the setter always assigns and notifies, even
                // when the new value is also null. Otherwise the current value's Equals decides
                // whether anything happens.
                if (array is null || !array.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Array), this);
                    array = value;
                    OnAfterPropertyChanged(nameof(Array), this);
                }
            }       
        }

        [DataMember]
        public NameData Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name is null || !name.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Name), this);
                    name = value;
                    OnAfterPropertyChanged(nameof(Name), this);
                }
            }
        }

        [DataMember]
        public string Designator
        {
            get
            {
                return designator;
            }
            set
            {
                if (designator is null || !designator.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Designator), this);
                    designator = value;
                    OnAfterPropertyChanged(nameof(Designator), this);
                }
            }
        }

        [DataMember]
        public string Direction
        {
            get
            {
                return direction;
            }
            set
            {
                if (direction is null || !direction.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Direction), this);
                    direction = value;
                    OnAfterPropertyChanged(nameof(Direction), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return property;
            }
            set
            {
                // ObservableCollection compares by reference here, so assigning a different
                // collection that holds the same items still notifies.
                if (property is null || !property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PropertyList), this);
                    property = value;
                    OnAfterPropertyChanged(nameof(PropertyList), this);
                }
            }
        }
        public virtual PortData Clone()
        {
            // MemberwiseClone copies references. The clone shares Name, Array and PropertyList
            // with the original, so adding to the clone's list also changes the original's.
            return (PortData)this.MemberwiseClone();
        }
    }
}
