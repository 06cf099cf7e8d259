/*
 * Holds one detail record: error type, level, status, check time, check user, comment, an
 * error-mark geometry and a list of info parameters. SetDatas walks the node's children once and
 * chooses a branch by each child's type name. Scalars are converted through the NumericData or
 * StringData commands, and any child that fails to convert or has an unrecognised type is sent to
 * CommandCheck with the parent's type name. Unlike the primitive classes, there is no base
 * SetDatas step and no set of types pre-consumed by a base class, and ToObjects contributes
 * nothing to the converted output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The contract name and namespace define the serialized shape of this record, so renaming
    /// either changes what existing serialized data maps to.
    /// </summary>
    [DataContract(Name = "DetailData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class DetailData : AbstractParsecData
    {
        private long _ErrorType;
        private string _ErrorLevel;
        private string _ErrorStatus;
        private string _CheckTime;
        private string _CheckUser;
        private string _Comment;
        private AbstractGeometryData _ErrorMark;
        private System.Collections.ObjectModel.ObservableCollection<ErrorInfoParamData> _ErrorInfo;
        
        
        /// <summary>
        /// Creates the ErrorInfo collection and an ErrorMark placeholder so both are non-null from
        /// the start. ErrorType starts at 0 and the string fields start null.
        /// </summary>
        public DetailData()
        {
            this._ErrorInfo = new System.Collections.ObjectModel.ObservableCollection<ErrorInfoParamData>();
            OnAfterPropertyChanged("ErrorInfo", this);
            this._ErrorMark = new AbstractGeometryData();
            OnAfterPropertyChanged("ErrorMark", this);
        }
        [DataMember]
        public long ErrorType
        {
            get
            {
                return this._ErrorType;
            }
            set
            {
                // The long compares by value, so setting ErrorType to its current value, including
                // the initial 0, raises no notifications.
                if ((this._ErrorType.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ErrorType", this);
                    this._ErrorType = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                }
            }
        }
        [DataMember]
        public string ErrorLevel
        {
            get
            {
                return this._ErrorLevel;
            }
            set
            {
                // Because a null field always counts as changed, the first assignment after
                // construction notifies even when it assigns null.
                if (((this._ErrorLevel == null) 
                            || (this._ErrorLevel.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ErrorLevel", this);
                    this._ErrorLevel = value;
                    this.OnAfterPropertyChanged("ErrorLevel", this);
                }
            }
        }
        [DataMember]
        public string ErrorStatus
        {
            get
            {
                return this._ErrorStatus;
            }
            set
            {
                if (((this._ErrorStatus == null) 
                            || (this._ErrorStatus.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ErrorStatus", this);
                    this._ErrorStatus = value;
                    this.OnAfterPropertyChanged("ErrorStatus", this);
                }
            }
        }
        [DataMember]
        public string CheckTime
        {
            get
            {
                return this._CheckTime;
            }
            set
            {
                if (((this._CheckTime == null) 
                            || (this._CheckTime.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CheckTime", this);
                    this._CheckTime = value;
                    this.OnAfterPropertyChanged("CheckTime", this);
                }
            }
        }
        [DataMember]
        public string CheckUser
        {
            get
            {
                return this._CheckUser;
            }
            set
            {
                if (((this._CheckUser == null) 
                            || (this._CheckUser.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CheckUser", this);
                    this._CheckUser = value;
                    this.OnAfterPropertyChanged("CheckUser", this);
                }
            }
        }
        [DataMember]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (((this._Comment == null) 
                            || (this._Comment.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Comment", this);
                    this._Comment = value;
                    this.OnAfterPropertyChanged("Comment", this);
                }
            }
        }
        [DataMember]
        public AbstractGeometryData ErrorMark
        {
            get
            {
                return this._ErrorMark;
            }
            set
            {
                // AbstractGeometryData's own Equals decides whether a new mark counts as a change.
                // Whenever the field is null, the assignment always notifies.
                if (((this._ErrorMark == null) 
                            || (this._ErrorMark.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ErrorMark", this);
                    this._ErrorMark = value;
                    this.OnAfterPropertyChanged("ErrorMark", this);
                }
            }
        }
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<ErrorInfoParamData> ErrorInfo
        {
            get
            {
                return this._ErrorInfo;
            }
            set
            {
                // ObservableCollection compares by reference here, so only assigning a different
                // collection instance notifies.
                if (((this._ErrorInfo == null) 
                            || (this._ErrorInfo.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ErrorInfo", this);
                    this._ErrorInfo = value;
                    this.OnAfterPropertyChanged("ErrorInfo", this);
                }
            }
        }
        
        /// <summary>
        /// Shallow copy: the clone shares the ErrorInfo collection and the ErrorMark object with
        /// the original, while the strings and ErrorType are copied by value.
        /// </summary>
        public virtual DetailData Clone()
        {
            return ((DetailData)(this.MemberwiseClone()));
        }      

        /// <summary>
        /// Each child's type name selects the single field it fills. Every scalar branch assigns
        /// rather than appends, so a repeated child of the same type overwrites the earlier value.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A null child list is reported with an empty context. An empty list sets nothing and
            // reports nothing.
            if(data.Propertys != null)
            {
                foreach(ParsecData d in data.Propertys)
                {
                    var typeName = d.GetTypeName();
                    // Skips the node's own header entry so it is not reported as an unknown type.
                    if (typeName != data.GetTypeName())
                    {
                        if(typeName.Equals(ParsecPCB.ErrorType))
                        {
                            var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                            if(num != null)
                            {
                                // GetLong is used here, so the full 64-bit value reaches
                                // ErrorType.
                                ErrorType = num.GetLong();
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                        else if(typeName.Equals(ParsecPCB.Error))
                        {
                            // Error and Warning children pass their second entry through the same
                            // converter. Whichever of them appears later decides ErrorLevel,
                            // stored as the text of the converter's result.
                            ErrorLevel = RenranoDataIO._2010c.BinEnumConverter.ErrorLevel(d.Propertys[1].Data).ToString();
                        }
                        else if (typeName.Equals(ParsecPCB.Warning))
                        {
                            ErrorLevel = RenranoDataIO._2010c.BinEnumConverter.ErrorLevel(d.Propertys[1].Data).ToString();
                        }
                        else if (typeName.Equals(ParsecPCB.CheckTime))
                        {
                            // Only the StringData's Data text is kept. A null result leaves
                            // CheckTime unchanged and is reported.
                            var str = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                            if(str != null)
                            {
                                CheckTime = str.Data;
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                        else if (typeName.Equals(ParsecPCB.CheckUser))
                        {
                            var str = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                            if(str != null)
                            {
                                CheckUser = str.Data;
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                        else if (typeName.Equals(ParsecPCB.Comment))
                        {
                            var str = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                            if (str != null)
                            {
                                Comment = str.Data;
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                        else if (typeName.Equals(ParsecPCB.ErrorMark))
                        {
                            // Each inner child other than one repeating the mark's own type is
                            // converted by the command registered under its type name. Every
                            // non-null geometry overwrites ErrorMark, so the last one wins.
                            foreach(ParsecData i in d.Propertys)
                            {
                                var name = i.GetTypeName();
                                if(typeName != name)
                                {
                                    var adata = ParsecData.Commands[name].Excecute(i, typeName) as AbstractGeometryData;
                                    if(adata != null)
                                    {
                                        ErrorMark = adata;
                                    }
                                    else
                                    {
                                        // The error names the ErrorMark node d, not the inner
                                        // child i that failed.
                                        DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            // Unrecognised child types are reported rather than ignored, so any
                            // new type name needs its own branch above.
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Returns a new empty list on every call, so this record adds no objects to the converted
        /// output.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
        
    }
}
