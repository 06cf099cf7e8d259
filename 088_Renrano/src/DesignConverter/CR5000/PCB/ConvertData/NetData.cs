/*
 * Fills a serializable net record from a parsed node tree. SetDatas takes the net name from the
 * node's child at index 1 and then dispatches the other children by type name. NETTYPE and
 * LOCKMODE are mapped through BinEnumConverter and stored as text. NETPENNUMBER becomes a number,
 * and DRAWRATSNEST and REBUILDRATSNEST become flags. Everything else goes through ToConvertData,
 * whose CompPinRefData results form the net's pin list and whose PropertyData results go to
 * Property. Conversions that fail are handed to CommandCheck.Instance.SetErrorCommand and the loop
 * continues, and each setter brackets its assignment with before-change and after-change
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
    [DataContract(Name = "NetData", Namespace = "http://schema.converter.example/2011/qconv")]
    public class NetData : AbstractParsecData
    {
        private String mNetName;
        private String mNetType;
        private String mNetLockMode;
        private Int64 mNetPenNumber;
        private Boolean mDrawRatsNest;
        private Boolean mRebuildRatsNest;
        private ObservableCollection<CompPinRefData> mCompPinRef;
        private ObservableCollection<PropertyData> mProperty;
        /// <summary>
        /// Both collections are created here so SetDatas can Add pins and properties directly. Only
        /// the after-change notification is raised for them.
        /// </summary>
        public NetData()
        {
            mProperty = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            mCompPinRef = new ObservableCollection<CompPinRefData>();
            OnAfterPropertyChanged("CompPinRef", this);
        }
        [DataMember()]
        public String NetName
        {
            get
            {
                return mNetName;
            }
            set
            {
                // A null field always counts as a change, so even a null assignment notifies.
                // Otherwise an equal string raises nothing.
                if (mNetName == null || !mNetName.Equals(value))
                {
                    OnBeforePropertyChanged("NetName", this);
                    mNetName = value;
                    OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        [DataMember()]
        public String NetType
        {
            get
            {
                return mNetType;
            }
            set
            {
                if (mNetType == null || !mNetType.Equals(value))
                {
                    OnBeforePropertyChanged("NetType", this);
                    mNetType = value;
                    OnAfterPropertyChanged("NetType", this);
                }
            }
        }
        [DataMember()]
        public String NetLockMode
        {
            get
            {
                return mNetLockMode;
            }
            set
            {
                if (mNetLockMode == null || !mNetLockMode.Equals(value))
                {
                    OnBeforePropertyChanged("NetLockMode", this);
                    mNetLockMode = value;
                    OnAfterPropertyChanged("NetLockMode", this);
                }
            }
        }
        [DataMember()]
        public Int64 NetPenNumber
        {
            get
            {
                return mNetPenNumber;
            }
            set
            {
                // Int64.Equals compares values, so assigning the same pen number raises no events.
                // The default is 0.
                if (!mNetPenNumber.Equals(value))
                {
                    OnBeforePropertyChanged("NetPenNumber", this);
                    mNetPenNumber = value;
                    OnAfterPropertyChanged("NetPenNumber", this);
                }
            }
        }
        [DataMember()]
        public Boolean DrawRatsNest
        {
            get
            {
                return mDrawRatsNest;
            }
            set
            {
                // Both flags start false, and assigning the value already held raises no
                // notifications.
                if (!mDrawRatsNest.Equals(value))
                {
                    OnBeforePropertyChanged("DrawRatsNest", this);
                    mDrawRatsNest = value;
                    OnAfterPropertyChanged("DrawRatsNest", this);
                }
            }
        }
        [DataMember()]
        public Boolean RebuildRatsNest
        {
            get
            {
                return mRebuildRatsNest;
            }
            set
            {
                if (!mRebuildRatsNest.Equals(value))
                {
                    OnBeforePropertyChanged("RebuildRatsNest", this);
                    mRebuildRatsNest = value;
                    OnAfterPropertyChanged("RebuildRatsNest", this);
                }
            }
        }
        [DataMember()]
        public ObservableCollection<CompPinRefData> CompPinRef
        {
            get
            {
                return mCompPinRef;
            }
            set
            {
                // This is a reference comparison, because ObservableCollection does not override
                // Equals. A new collection with the same pins still notifies.
                if (mCompPinRef == null || !mCompPinRef.Equals(value))
                {
                    OnBeforePropertyChanged("CompPinRef", this);
                    mCompPinRef = value;
                    OnAfterPropertyChanged("CompPinRef", this);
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
        /// The copy is shallow: the clone shares the CompPinRef and Property collections, and the
        /// same CompPinRefData objects, with the original.
        /// </summary>
        public virtual NetData Clone()
        {
            return (this.MemberwiseClone() as NetData);
        }
        public void SetDatas(ParsecData data)
        {
            // With no children the node is reported with an empty context and the net is left
            // unchanged.
            if (data.Propertys == null)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            if (data.Propertys.Count > 1)
            {
                // Index 1 holds the net name. With fewer than two children, NetName keeps its
                // previous value.
                NetName = data.Propertys[1].Data;
            }

            foreach (ParsecData propertyData in data.Propertys)
            {
                // Skips every child whose Data equals the net name. For example, children with
                // Data A, N1, C give NetName N1, and any further child carrying N1 is also
                // skipped.
                if (NetName == propertyData.Data)
                {
                    continue;
                }
                string propertyType = propertyData.GetTypeName();
                // A child whose type name repeats the net node's own is passed over.
                if (propertyType == data.GetTypeName())
                {
                    continue;
                }
                if (propertyType.Equals("NETTYPE"))
                {
                    // Reads the enum code from index 1 of the NETTYPE child and keeps the
                    // converted value's name text, so that child needs at least two children.
                    NetType = RenranoDataIO._2010c.BinEnumConverter.NetType(propertyData.Propertys[1].Data).ToString();
                }
                else if (propertyType.Equals("LOCKMODE"))
                {
                    // Follows the same pattern as NETTYPE: the code at index 1 of the child is
                    // converted to a lock-mode enum and stored by name.
                    NetLockMode = RenranoDataIO._2010c.BinEnumConverter.LockModeType(propertyData.Propertys[1].Data).ToString();
                }
                else if (propertyType.Equals("NETPENNUMBER"))
                {
                    // The NumericData command parses the whole child. On failure the child is
                    // reported under the net's type name and the pen number keeps its old value.
                    NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(propertyData, string.Empty) as NumericData;
                    if (numData != null)
                    {
                        NetPenNumber = numData.GetLong();
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }
                else if (propertyType.Equals("DRAWRATSNEST"))
                {
                    // A child that does not convert to BooleanData is reported and leaves the flag
                    // at its previous value, which is false on a new instance.
                    BooleanData boolData = ParsecData.Commands[BooleanData.Key].Excecute(propertyData, string.Empty) as BooleanData;
                    if (boolData != null)
                    {
                        DrawRatsNest = boolData.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }
                else if (propertyType.Equals("REBUILDRATSNEST"))
                {
                    // Handled the same way as DRAWRATSNEST, but sets the rebuild flag instead.
                    BooleanData boolData = ParsecData.Commands[BooleanData.Key].Excecute(propertyData, string.Empty) as BooleanData;
                    if (boolData != null)
                    {
                        RebuildRatsNest = boolData.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }
                else
                {
                    // Results are sorted by runtime type. Each CompPinRefData is appended in the
                    // order it arrives, building the net's pin list, and PropertyData results go
                    // to Property.
                    foreach (AbstractParsecData convertData in propertyData.ToConvertData(data.GetTypeName()))
                    {
                        if (convertData is CompPinRefData)
                        {
                            CompPinRef.Add(convertData as CompPinRefData);
                        }
                        else if (convertData is PropertyData)
                        {
                            Property.Add(convertData as PropertyData);
                        }
                        else
                        {
                            // Any other result type is reported once per result, under the net's
                            // type name.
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
