/*
 * Builds the back-annotation record for one schematic instance from a parsed node: an instance
 * reference, a designator string and a list of properties. SetDatas walks the node's child
 * entries, routes each one by its type name, and reports unexpected shapes to the shared
 * CommandCheck error list. ToObjects creates no drawing objects. Instead it registers this record
 * in the shared OrCADFileHelper.InstanceBAList under its instance name, where it can be found and
 * applied to a matching InstanceData through SetBackAnnotate. SetDatas must therefore run before
 * ToObjects, because an unfilled record has no name to be registered under.
 */
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "InstanceBackAnnotateData")]
    public class InstanceBackAnnotateData : AbstractParsecData
    {
        private InstanceRefData instanceName;
        private StringDisplayData designator;
        private ObservableCollection<PropertyData> propertyList;

        /// <summary>
        /// Needs at least two child entries. With a null list or a single entry, the whole node is
        /// reported as an error and nothing is set. Children with the node's own type name are
        /// skipped. Every other child is routed to the instance reference, the designator or the
        /// property list.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                if(data.Propertys.Count > 1)
                { 
                    foreach (var parsec in data.Propertys)
                    {
                        var typeName = parsec.GetTypeName();
                        if(typeName == data.GetTypeName())
                        {
                            continue;
                        }
                        if(string.Equals(typeName,CommandName.instanceName))
                        {
                            // The instance reference is resolved through the command registered
                            // for this type name. A result of any other type is reported as an
                            // error, and InstanceName keeps its earlier value.
                            var refData = ParsecData.Commands[typeName].Excecute(parsec, data.GetTypeName()) as InstanceRefData;
                            if(refData != null)
                            {
                                InstanceName = refData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                            } 
                        }
                        else if(string.Equals(typeName, CommandName.instanceUserProperty))
                        {
                            // Each StringDisplayData produced from a user property replaces
                            // Designator, so when there are several the last one wins. Any other
                            // result type is reported per item.
                            var refData = parsec.ToConvertData(data.GetTypeName());
                            foreach (var convertData in refData)
                            {
                                if (convertData is StringDisplayData)
                                {
                                    Designator = convertData as StringDisplayData;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                                }

                            }
                            // Fallback for a user property that converted to nothing. If the child
                            // has at least two entries and no designator text is set yet, the
                            // second entry's raw text becomes the designator. Designator is
                            // changed in place, which relies on the constructor having created it.
                            if (refData.Count < 1 && parsec.Propertys.Count > 1 && string.IsNullOrEmpty(Designator.Value))
                            {
                                if(!string.IsNullOrEmpty(parsec.Propertys[1].Data))
                                {
                                    Designator.Value = parsec.Propertys[1].Data;
                                }
                            }
                        }
                        else
                        {
                            // Every remaining child must convert to PropertyData. The results are
                            // appended in order, and duplicate names are not filtered here.
                            var convertDatas = parsec.ToConvertData(data.GetTypeName());
                            foreach(var convertData in convertDatas)
                            {
                                if (convertData is PropertyData)
                                {
                                    PropertyList.Add(convertData as PropertyData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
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
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }

        }

        /// <summary>
        /// Always returns an empty list and only registers this record. Nothing happens when the
        /// name is empty, and nothing happens when a record with the same name is already present.
        /// The first record registered for a name is the one that stays.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            if (!string.IsNullOrEmpty(InstanceName.InstanceName) && !Renrano.Converter.Sch.OrCAD.Utility.OrCADFileHelper.Instance.InstanceBAList.ContainsKey(InstanceName.InstanceName))
            {
                Renrano.Converter.Sch.OrCAD.Utility.OrCADFileHelper.Instance.InstanceBAList[InstanceName.InstanceName] = this;
            }
            return new List<AbstractData>();

        }

        /// <summary>
        /// Merges this record into an instance. The instance's properties are indexed by
        /// SystemName; if the instance holds duplicate names, the later one takes the slot. A
        /// property found in the index gets StatusCopy called on it with the instance's property as
        /// the argument. A property not found is appended to the instance and indexed, so a
        /// repeated name later in this list matches the copy just added.
        /// </summary>
        public void SetBackAnnotate(InstanceData data)
        {
            var dic = new Dictionary<string, PropertyData>();
            foreach (var property in data.PropertyList)
            {
                dic[property.Name.SystemName] = property;
            }
            foreach (var property in this.propertyList)
            {
                if (dic.ContainsKey(property.Name.SystemName))
                {
                    property.StatusCopy(dic[property.Name.SystemName]);
                }
                else
                {
                    data.PropertyList.Add(property);
                    dic[property.Name.SystemName] = property;
                }
            }
            // An empty designator leaves the instance's designator untouched, so only a real value
            // overrides it.
            if (!string.IsNullOrEmpty(Designator.Value))
            {
                data.Designator.Value = Designator.Value;
            }
        }

        /// <summary>
        /// All three members are created up front so that SetDatas, ToObjects and SetBackAnnotate
        /// can dereference them without null checks.
        /// </summary>
        public InstanceBackAnnotateData()
        {
            propertyList = new ObservableCollection<PropertyData>();
        OnAfterPropertyChanged("PropertyList", this);
            designator = new StringDisplayData();
        OnAfterPropertyChanged("Designator", this);
            instanceName = new InstanceRefData();
        OnAfterPropertyChanged("InstanceName", this);
        }
        [DataMember]
        public InstanceRefData InstanceName
        {
            get
            {
                return instanceName;
            }
            set
            {
                // Change events are raised only when the value differs from the current one;
                // setting an equal object does nothing. The Designator and PropertyList setters
                // below follow the same rule.
                if (! (instanceName != null && instanceName.Equals(value)) )
                {
                    OnBeforePropertyChanged("InstanceName", this);
                    instanceName = value;
                    OnAfterPropertyChanged("InstanceName", this);
                }
            }
        }
        [DataMember]
        public StringDisplayData Designator
        {
            get
            {
                return designator;
            }
            set
            {
                if (! (designator != null && designator.Equals(value)) )
                {
                    OnBeforePropertyChanged("Designator", this);
                    designator = value;
                    OnAfterPropertyChanged("Designator", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return propertyList;
            }
            set
            {
                if (! (propertyList != null && propertyList.Equals(value)) )
                {
                    OnBeforePropertyChanged("PropertyList", this);
                    propertyList = value;
                    OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares the same InstanceName, Designator and property collection
        /// objects as the original.
        /// </summary>
        public virtual InstanceBackAnnotateData Clone()
        {
            return (InstanceBackAnnotateData)this.MemberwiseClone();
        }
    }
}
