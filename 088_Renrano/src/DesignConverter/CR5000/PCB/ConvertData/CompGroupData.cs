/*
 * Fills a serializable component-group record from a parsed node tree. SetDatas reads the group
 * name from the node's child at index 1 and then dispatches the remaining children by type name. A
 * COMPGROUPSLIST child yields the member names in CompList, while COMPGROUPSIDE and
 * COMPGROUPPENNUMBER set the side and pen number. All other children go through ToConvertData: a
 * LayoutData result replaces Layout and PropertyData results are appended to Property. Entries
 * that fail to convert are handed to CommandCheck.Instance.SetErrorCommand, so parsing continues
 * past them, and every setter brackets its assignment with before-change and after-change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.DesignConverter.CR5000.PCB;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "CompGroupData", Namespace = "http://schema.converter.example/2011/qconv")]
    public class CompGroupData : AbstractParsecData
    {
        private String mName;
        private ObservableCollection<String> mCompList;
        private String mCompGroupSide;
        private Int64 mCompGroupPenNumber;
        private LayoutData mLayout;
        private ObservableCollection<PropertyData> mProperty;
        /// <summary>
        /// Layout starts as a fresh LayoutData rather than null, so it has a value even when no
        /// layout child is converted. The two collections exist so SetDatas can append to them
        /// without checks.
        /// </summary>
        public CompGroupData()
        {
            mProperty = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            mLayout = new LayoutData();
            OnAfterPropertyChanged("Layout", this);
            mCompList = new ObservableCollection<String>();
            OnAfterPropertyChanged("CompList", this);
        }
        [DataMember()]
        public String Name
        {
            get
            {
                return mName;
            }
            set
            {
                // A null field always counts as a change, so even a null assignment notifies.
                // Otherwise an equal string raises nothing.
                if (mName == null || !mName.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    mName = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }
        [DataMember()]
        public ObservableCollection<String> CompList
        {
            get
            {
                return mCompList;
            }
            set
            {
                // This is a reference comparison, because ObservableCollection does not override
                // Equals.
                if (mCompList == null || !mCompList.Equals(value))
                {
                    OnBeforePropertyChanged("CompList", this);
                    mCompList = value;
                    OnAfterPropertyChanged("CompList", this);
                }
            }
        }
        [DataMember()]
        public String CompGroupSide
        {
            get
            {
                return mCompGroupSide;
            }
            set
            {
                if (mCompGroupSide == null || !mCompGroupSide.Equals(value))
                {
                    OnBeforePropertyChanged("CompGroupSide", this);
                    mCompGroupSide = value;
                    OnAfterPropertyChanged("CompGroupSide", this);
                }
            }
        }
        [DataMember()]
        public Int64 CompGroupPenNumber
        {
            get
            {
                return mCompGroupPenNumber;
            }
            set
            {
                // Int64.Equals compares values, so assigning the current pen number raises no
                // notifications. The value stays 0 until a COMPGROUPPENNUMBER child is read.
                if (!mCompGroupPenNumber.Equals(value))
                {
                    OnBeforePropertyChanged("CompGroupPenNumber", this);
                    mCompGroupPenNumber = value;
                    OnAfterPropertyChanged("CompGroupPenNumber", this);
                }
            }
        }
        [DataMember()]
        public LayoutData Layout
        {
            get
            {
                return mLayout;
            }
            set
            {
                // Assigning a layout that Equals the current one leaves the field alone and raises
                // nothing.
                if (mLayout == null || !mLayout.Equals(value))
                {
                    OnBeforePropertyChanged("Layout", this);
                    mLayout = value;
                    OnAfterPropertyChanged("Layout", this);
                }
            }
        }
        [DataMember()]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return mProperty;
            }
            set
            {
                if (mProperty == null || !mProperty.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    mProperty = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }
        /// <summary>
        /// The copy is shallow: CompList, Property and the Layout instance are shared with the
        /// original, not duplicated.
        /// </summary>
        public virtual CompGroupData Clone()
        {
            return (this.MemberwiseClone() as CompGroupData);
        }
        public void SetDatas(ParsecData data)
        {
            // With no children there is nothing to read. The node is reported with an empty
            // context and the record stays as it was.
            if (data.Propertys == null)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            // Index 1 holds the group name. With fewer than two children, Name keeps its previous
            // value, which is null on a new instance.
            if (data.Propertys.Count > 1)
            {
                Name = data.Propertys[1].Data;
            }

            foreach (ParsecData propertyData in data.Propertys)
            {
                // Skips every child whose Data equals the name. For example, children with Data A,
                // G1, C give Name G1, and any later child whose Data is also G1 is skipped too.
                if (Name == propertyData.Data)
                {
                    continue;
                }
                string propertyType = propertyData.GetTypeName();
                // A child whose type name repeats the group node's own is passed over.
                if (propertyType == data.GetTypeName())
                {
                    continue;
                }
                if (propertyType.Equals("COMPGROUPSLIST"))
                {
                    string nowPropertyType = propertyData.GetTypeName();
                    // Each child of the list, other than the one repeating the list's type name,
                    // is read as a member part name.
                    if (propertyData.Propertys != null)
                    {
                        foreach (ParsecData compGroupsListData in propertyData.Propertys)
                        {
                            if (compGroupsListData.Data == nowPropertyType)
                            {
                                continue;
                            }
                            // Each entry goes through the registered StringData command. A result
                            // that is not StringData is reported with COMPGROUPSLIST as the
                            // context, and the loop moves on, so one bad entry does not drop the
                            // rest.
                            StringData stringData = ParsecData.Commands[StringData.Key].Excecute(compGroupsListData, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                CompList.Add(stringData.Data);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(compGroupsListData, propertyType);
                            }
                        }
                    }
                }
                else if (propertyType.Equals("COMPGROUPSIDE"))
                {
                    // Reads the side value from index 1 of the COMPGROUPSIDE child, so that child
                    // needs at least two children. The converted enum is stored as its name text,
                    // not its number.
                    CompGroupSide = RenranoDataIO._2010c.BinEnumConverter.GroupSideType(propertyData.Propertys[1].Data).ToString();
                }
                else if (propertyType.Equals("COMPGROUPPENNUMBER"))
                {
                    // The NumericData command parses the whole child. A failed conversion reports
                    // the child under the group's type name and leaves the pen number unchanged.
                    NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(propertyData, string.Empty) as NumericData;
                    if (numData != null)
                    {
                        CompGroupPenNumber = numData.GetLong();
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }
                else
                {
                    // Results are sorted by runtime type. Each LayoutData replaces Layout, so the
                    // last one wins, while PropertyData results accumulate. Any other type is
                    // reported once per result.
                    foreach (AbstractParsecData convertData in propertyData.ToConvertData(data.GetTypeName()))
                    {
                        if (convertData is LayoutData)
                        {
                            Layout = convertData as LayoutData;
                        }
                        else if (convertData is PropertyData)
                        {
                            Property.Add(convertData as PropertyData);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                }
            }
        }
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            return new List<AbstractData> { };
        }
        public override void CreateLayerList()
        {

        }
    }
}
