/*
 * Holds one info primitive: an id, a tag reference, a box and a list of properties. SetDatas first
 * lets the base class read its shared child types, then skips the node's own header and those
 * shared types. It reads InfoId and InfoTagRef through the NumericData command and hands every
 * other child to ToConvertData, adding PropertyData to Property and letting a BoxData replace Box.
 * Only numeric conversion failures and a missing child list are reported to CommandCheck.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "InfoPrimData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class InfoPrimData : AbstractPrimitiveData
    {
        private int _InfoId;
        private int _InfoTagRef;
        private BoxData _Box;
        private System.Collections.ObjectModel.ObservableCollection<PropertyData> _Property;
        
        /// <summary>
        /// Pre-creates Property and Box, so that Property.Add in SetDatas and reads of Box never
        /// meet null on a new instance.
        /// </summary>
        public InfoPrimData()
        {
            this._Property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            this._Box = new BoxData();
            OnAfterPropertyChanged("Box", this);
        }
        [DataMember]
        public int InfoId
        {
            get
            {
                return this._InfoId;
            }
            set
            {
                // The int compares by value, so assigning the default 0 to a fresh instance raises
                // no notifications.
                if ((this._InfoId.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("InfoId", this);
                    this._InfoId = value;
                    this.OnAfterPropertyChanged("InfoId", this);
                }
            }
        }
        [DataMember]
        public int InfoTagRef
        {
            get
            {
                return this._InfoTagRef;
            }
            set
            {
                if ((this._InfoTagRef.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("InfoTagRef", this);
                    this._InfoTagRef = value;
                    this.OnAfterPropertyChanged("InfoTagRef", this);
                }
            }
        }
        [DataMember]
        public BoxData Box
        {
            get
            {
                return this._Box;
            }
            set
            {
                // Replacing the Box notifies only when BoxData's Equals reports a difference or no
                // box is stored yet.
                if (((this._Box == null) 
                            || (this._Box.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Box", this);
                    this._Box = value;
                    this.OnAfterPropertyChanged("Box", this);
                }
            }
        }
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PropertyData> Property
        {
            get
            {
                return this._Property;
            }
            set
            {
                if (((this._Property == null) 
                            || (this._Property.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Property", this);
                    this._Property = value;
                    this.OnAfterPropertyChanged("Property", this);
                }
            }
        }
        
        /// <summary>
        /// Shallow copy: the clone and the original share the same Property collection and Box
        /// object.
        /// </summary>
        public virtual InfoPrimData Clone()
        {
            return ((InfoPrimData)(this.MemberwiseClone()));
        }

        public override void SetDatas(ParsecData data)
        {
            // base.SetDatas runs before the null check, so the base class sees the node even when
            // its child list is null. The error is reported only afterwards.
            base.SetDatas(data);
            // No minimum child count applies here, because unlike the assembly primitive no child
            // is read by position.
            if(data.Propertys != null)
            {
                foreach(ParsecData d in data.Propertys)
                {
                    var typename = d.GetTypeName();
                    // Skipping the base-consumed types prevents them from reaching ToConvertData
                    // and being added a second time.
                    if((typename == data.GetTypeName()) || _baseSetTypes.Contains(typename))
                    {
                        continue;
                    }
                    else if (typename.Equals(ParsecPCB.InfoId))
                    {
                        var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if(num != null)
                        {
                            // A null result leaves InfoId at its prior value, 0 on a fresh
                            // instance, and reports the child.
                            InfoId = num.GetInt();
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (typename.Equals(ParsecPCB.InfoTagRef))
                    {
                        var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (num != null)
                        {
                            InfoTagRef = num.GetInt();
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Results other than PropertyData and BoxData are dropped without a
                        // report. A child that converts to no results changes nothing.
                        var convertDatas = d.ToConvertData(data.GetTypeName());
                        foreach(var convertData in convertDatas)
                        {
                            if (convertData is PropertyData)
                            {
                                Property.Add(convertData as PropertyData);
                            }
                            else if(convertData is BoxData)
                            {
                                // With several BoxData results, each one replaces the previous
                                // Box, so the last one wins.
                                Box = convertData as BoxData;
                            }
                                
                        }
                    }
                }
            }
            else
            {
                // Reached only when the child list is null, and reported with an empty context.
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }
}
