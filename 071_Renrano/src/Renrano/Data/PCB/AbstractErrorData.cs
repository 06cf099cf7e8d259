using Renrano.Data.Interface.RuleCheck;
using System;
using System.Xml.Serialization;
using static Renrano.Utility.Const.Resources;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcErrorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MrcErrorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrcErrorData))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AbstractErrorData", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FrcErrorData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MrcErrorData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrcErrorData))]
    [ProtoContract, ProtoInclude(96, typeof(FrcErrorData)), ProtoInclude(97, typeof(MrcErrorData)), ProtoInclude(98, typeof(DrcErrorData))]
    public abstract partial class AbstractErrorData : SerializableObject, IRuleCheckErrorDataForAdding, IRuleCheckErrorData
    {
        private bool isPastField;

        private bool isVisibleField;

        private string errorTypeField;

        private int indexField;

        private DateTime errorDateField;

        public abstract AbstractErrorData Clone();

        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public virtual IPCBDataCoreInfo BelongDataCore { get; set; }

        #region 他クラスでpublicが許可されているメンバ
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public virtual ApprovedStatusType SharedPcbApprovedStatusType { get { return ApprovedStatusType.Unsupported; } set { } }

        public ApprovedStatusType ApprovedStatusType
        {
            get { return SharedPcbApprovedStatusType; }
        }

        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public virtual DrawingImages SharedCheckIcon { get { return DrawingImages.NULL; } set { } }

        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public virtual DrawingImages SharedDrawIcon { get { return DrawingImages.NULL; } set { } }
        #endregion

        public void CopyApproved(IRuleCheckErrorDataForAdding other)
        {
            SharedPcbApprovedStatusType = other.ApprovedStatusType;
            StrComment = other.StrComment;
            ErrorDate = other.ErrorDate;
        }

        public void CopyApprovedApproverAndCommand(IRuleCheckErrorDataForAdding other)
        {

            SharedPcbApprovedStatusType = other.ApprovedStatusType;
            StrComment = other.StrComment;
            StrApprover = other.StrApprover;
        }

        public bool IsEdited()
        {
            return ApprovedStatusType != ApprovedStatusType.Unsupported || !StrComment.IsEmpty();
        }

        public bool IsError()
        {
            return ErrorType == Renrano.Type.ErrorType.Error.ToString();
        }

        public void UpdateDateTime(DateTime date)
        {
            ErrorDate = date;
        }

        public void UpdateIsPast(int index)
        {
            IsPast = true;
            Index = index;
        }

        public AbstractErrorData()
        {
            isPastField = false;
            isVisibleField = true;
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsPast
        {
            get { return isPastField; }
            set
            {
                if (isPastField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("IsPast", this);
                    isPastField = value;
                    OnAfterPropertyChanged("IsPast", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsVisible
        {
            get { return isVisibleField; }
            set
            {
                if (isVisibleField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("IsVisible", this);
                    isVisibleField = value;
                    OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ErrorType
        {
            get { return errorTypeField; }
            set
            {
                if ((errorTypeField == null) || (errorTypeField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("ErrorType", this);
                    errorTypeField = value;
                    OnAfterPropertyChanged("ErrorType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int Index
        {
            get { return indexField; }
            set
            {
                if (indexField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Index", this);
                    indexField = value;
                    OnAfterPropertyChanged("Index", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime ErrorDate
        {
            get { return errorDateField; }
            set
            {
                if (errorDateField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("ErrorDate", this);
                    errorDateField = value;
                    OnAfterPropertyChanged("ErrorDate", this);
                }
            }
        }
    }
}
