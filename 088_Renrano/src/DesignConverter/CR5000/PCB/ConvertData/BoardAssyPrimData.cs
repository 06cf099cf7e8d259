/*
 * Holds one board-assembly primitive and fills it from a parsed ParsecData node. SetDatas lets the
 * base class read its shared child types first, then takes the second child's Data as AssyName. It
 * then routes every other child by its type name: numbers go through the NumericData command, the
 * flip flag goes through BinEnumConverter, the geometry node goes through the command registered
 * for each of its own children, and anything else goes through ToConvertData into Property or
 * Point. Conversion failures are reported to CommandCheck together with the parent's type name.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The contract name and namespace fix the serialized form, so changing either breaks reading
    /// data written with the current values.
    /// </summary>
    [DataContract(Name = "BoardAssyPrimData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class BoardAssyPrimData : AbstractPrimitiveData
    {
        private string _AssyName;
        private long _SubBoardRef;
        private AbstractGeometryData _SurfeceGeometry;
        private double _PlacementAngle;
        private PointVertexData _Point;
        private string _BoardAssyFlip;
        private System.Collections.ObjectModel.ObservableCollection<PropertyData> _Property;
        
        /// <summary>
        /// Pre-creates Property, Point and SurfeceGeometry so that SetDatas can call Property.Add
        /// and callers can read the other two without null checks. Only the after-change
        /// notification is raised here, with no matching before-change call.
        /// </summary>
        public BoardAssyPrimData()
        {
            this._Property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            this._Point = new PointVertexData();
            OnAfterPropertyChanged("Point", this);
            this._SurfeceGeometry = new AbstractGeometryData();
            OnAfterPropertyChanged("SurfeceGeometry", this);
        }
        [DataMember]
        public string AssyName
        {
            get
            {
                return this._AssyName;
            }
            set
            {
                // A reference-type setter notifies when the stored value is null, even if the new
                // value is also null, or when Equals reports a difference. Assigning an equal
                // value raises nothing.
                if (((this._AssyName == null) 
                            || (this._AssyName.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AssyName", this);
                    this._AssyName = value;
                    this.OnAfterPropertyChanged("AssyName", this);
                }
            }
        }
        [DataMember]
        public long SubBoardRef
        {
            get
            {
                return this._SubBoardRef;
            }
            set
            {
                // Value-type fields compare directly, so the default 0 never counts as unset:
                // assigning 0 to a fresh instance raises no notifications.
                if ((this._SubBoardRef.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SubBoardRef", this);
                    this._SubBoardRef = value;
                    this.OnAfterPropertyChanged("SubBoardRef", this);
                }
            }
        }
        [DataMember]
        public AbstractGeometryData SurfeceGeometry
        {
            get
            {
                return this._SurfeceGeometry;
            }
            set
            {
                if (((this._SurfeceGeometry == null) 
                            || (this._SurfeceGeometry.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("SurfeceGeometry", this);
                    this._SurfeceGeometry = value;
                    this.OnAfterPropertyChanged("SurfeceGeometry", this);
                }
            }
        }
        [DataMember]
        public double PlacementAngle
        {
            get
            {
                return this._PlacementAngle;
            }
            set
            {
                // Double.Equals treats NaN as equal to NaN, so assigning NaN twice notifies only
                // the first time.
                if ((this._PlacementAngle.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PlacementAngle", this);
                    this._PlacementAngle = value;
                    this.OnAfterPropertyChanged("PlacementAngle", this);
                }
            }
        }
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return this._Point;
            }
            set
            {
                if (((this._Point == null) 
                            || (this._Point.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Point", this);
                    this._Point = value;
                    this.OnAfterPropertyChanged("Point", this);
                }
            }
        }
        [DataMember]
        public string BoardAssyFlip
        {
            get
            {
                return this._BoardAssyFlip;
            }
            set
            {
                if (((this._BoardAssyFlip == null) 
                            || (this._BoardAssyFlip.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("BoardAssyFlip", this);
                    this._BoardAssyFlip = value;
                    this.OnAfterPropertyChanged("BoardAssyFlip", this);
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
                // ObservableCollection uses reference equality here, so a different collection
                // holding the same items still replaces the field and notifies.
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
        /// MemberwiseClone is shallow. The clone shares the Property collection, Point and
        /// SurfeceGeometry with the original, so adding to one clone's Property shows in the other.
        /// </summary>
        public virtual BoardAssyPrimData Clone()
        {
            return ((BoardAssyPrimData)(this.MemberwiseClone()));
        }

        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            // Index 1 is read as the name, so at least two children are required. Example: a node
            // with a single child goes straight to the else branch, is reported with an empty
            // context and sets nothing beyond the base fields.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                AssyName = data.Propertys[1].Data;
                
                foreach (ParsecData d in data.Propertys)
                {
                    // Skips every child whose Data equals the name, not just index 1, so a later
                    // child carrying the same text is ignored too.
                    if(AssyName == d.Data)
                    {
                        continue;
                    }

                    var typename = d.GetTypeName();
                    // The node's own header and the types already consumed by base.SetDatas are
                    // skipped, so they are neither parsed twice nor reported as errors.
                    if ((typename == data.GetTypeName()) || _baseSetTypes.Contains(typename))
                    {
                        continue;
                    }
                    else if (typename.Equals(ParsecPCB.SubBoardRef))
                    {
                        // A null result means the child did not convert to a number. It is
                        // reported against the parent type and SubBoardRef keeps its previous
                        // value.
                        var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (num != null)
                        {
                            SubBoardRef = num.GetInt();
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (typename.Equals(ParsecPCB.PlacementAngle))
                    {
                        var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (num != null)
                        {
                            PlacementAngle = num.GetDouble();
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (typename.Equals(ParsecPCB.BoardAssyFlip))
                    {
                        // Reads the flag from the child's second entry and stores the converter's
                        // result as text. This branch reports nothing to CommandCheck.
                        BoardAssyFlip = RenranoDataIO._2010c.BinEnumConverter.IsOn(d.Propertys[1].Data).ToString();
                    }
                    else if (typename.Equals(ParsecPCB.SurfeceGeometry))
                    {
                        foreach (var p in d.Propertys)
                        {
                            var pTypeName = p.GetTypeName();
                            // Children with the geometry node's own type name are skipped. Each
                            // other child runs the command registered under its type, with the
                            // geometry type as context, and each non-null result overwrites
                            // SurfeceGeometry, so the last successful child wins.
                            if (typename != pTypeName)
                            {
                                var pdata = ParsecData.Commands[pTypeName].Excecute(p, typename) as AbstractGeometryData;
                                if (pdata != null)
                                {
                                    SurfeceGeometry = pdata;
                                }
                                else
                                {
                                    // The error names the geometry node d rather than the failing
                                    // inner child p.
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                }
                            }

                        }
                    }
                    else
                    {
                        // Unmatched children go through ToConvertData. PropertyData results
                        // accumulate in Property, a PointVertexData replaces Point (the last one
                        // wins), and any other result type is reported.
                        var convertDatas = d.ToConvertData(data.GetTypeName());
                        foreach (var convertData in convertDatas)
                        {
                            if (convertData is PropertyData)
                            {
                                Property.Add(convertData as PropertyData);
                            }
                            else if (convertData is PointVertexData)
                            {
                                Point = convertData as PointVertexData;
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }

                        }
                    }
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }
}
