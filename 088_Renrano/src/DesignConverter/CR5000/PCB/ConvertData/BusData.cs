/*
 * Fills a serializable bus record from a parsed node tree. SetDatas takes the node's child at
 * index 1 as the bus name and gathers the entries of a NETNAMELIST child into NetName. It hands
 * every other child to ToConvertData and keeps the PropertyData results in Property. Anything it
 * cannot place is passed to CommandCheck.Instance.SetErrorCommand and the loop carries on. Each
 * setter raises a before-change and an after-change notification around the assignment.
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
    [DataContract(Name = "BusData", Namespace = "http://schema.converter.example/2011/qconv")]
    public class BusData : AbstractParsecData
    {
        private String mBusName;
        private ObservableCollection<String> mNetName;
        private ObservableCollection<PropertyData> mProperty;
        /// <summary>
        /// Both collections are created up front so SetDatas can Add to them directly. Only the
        /// after-change notification is raised for each, with no matching before-change call.
        /// </summary>
        public BusData()
        {
            mProperty = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            mNetName = new ObservableCollection<String>();
            OnAfterPropertyChanged("NetName", this);
        }
        [DataMember()]
        public String BusName
        {
            get
            {
                return mBusName;
            }
            set
            {
                // A null field always counts as a change, so assigning null to an unset name still
                // raises both notifications. Otherwise string equality suppresses repeat events.
                if (mBusName == null || !mBusName.Equals(value))
                {
                    OnBeforePropertyChanged("BusName", this);
                    mBusName = value;
                    OnAfterPropertyChanged("BusName", this);
                }
            }
        }
        [DataMember()]
        public ObservableCollection<String> NetName
        {
            get
            {
                return mNetName;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references.
                // Assigning a different collection that holds the same items still notifies.
                if (mNetName == null || !mNetName.Equals(value))
                {
                    OnBeforePropertyChanged("NetName", this);
                    mNetName = value;
                    OnAfterPropertyChanged("NetName", this);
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
        /// MemberwiseClone is shallow: the clone shares the NetName and Property collections with
        /// the original, so an Add on either shows in both.
        /// </summary>
        public virtual BusData Clone()
        {
            return (this.MemberwiseClone() as BusData);
        }
        public void SetDatas(ParsecData data)
        {
            // With no children there is nothing to read. The node itself is reported with an empty
            // context and the record is left unchanged.
            if (data.Propertys == null)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            // Index 1 holds the name. With one child or none, the name keeps its previous value.
            if (data.Propertys.Count > 1)
            {
                BusName = data.Propertys[1].Data;
            }

            foreach (ParsecData propertyData in data.Propertys)
            {
                // Skips the name child and any other child whose Data equals the name. For
                // example, children with Data A, B, C set the name to B, and every child carrying
                // B is then passed over.
                if (BusName == propertyData.Data)
                {
                    continue;
                }
                string propertyType = propertyData.GetTypeName();
                // A child whose type name matches the bus node's own is skipped rather than
                // converted.
                if (propertyType == data.GetTypeName())
                {
                    continue;
                }
                if (propertyType.Equals("NETNAMELIST"))
                {
                    // Net names are appended in order and earlier ones are never cleared, so a
                    // second call adds to the list. A child with null Data is reported with
                    // NETNAMELIST as the context.
                    foreach (ParsecData netNameListData in propertyData.Propertys)
                    {
                        if (netNameListData.Data != null)
                        {
                            NetName.Add(netNameListData.Data);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(netNameListData, propertyData.GetTypeName());
                        }
                    }
                }
                else
                {
                    // Every other child is converted in the bus node's context. Only PropertyData
                    // results are kept; any other result type is reported as an error.
                    foreach (AbstractParsecData convertData in propertyData.ToConvertData(data.GetTypeName()))
                    {
                        if (convertData is PropertyData)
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
