namespace Renrano.Data
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using ProtoBuf.Meta;
    using Renrano.Utility.Extension;
    using System.ComponentModel;
    using ProtoBuf;
    using System.Runtime.Serialization;
    using Renrano.Data.Serialize;
    using Renrano.Data.Serialize.Config;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Renrano.Data.Interface.RuleCheck;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0"), 
        System.SerializableAttribute(),
        System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcErrorData)),
        System.Runtime.Serialization.KnownType(typeof(FrcErrorData)),
        System.Xml.Serialization.XmlIncludeAttribute(typeof(DrcErrorData)),
        System.Runtime.Serialization.KnownType(typeof(DrcErrorData)),
        System.Xml.Serialization.XmlIncludeAttribute(typeof(SoldafenErrorData)),
        System.Runtime.Serialization.KnownType(typeof(SoldafenErrorData)),System.Diagnostics.DebuggerStepThroughAttribute(), 
        System.ComponentModel.DesignerCategoryAttribute("code"), 
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011"), 
        System.Xml.Serialization.XmlRootAttribute("AbstractErrorData", Namespace="http://schemas.zaldarel.com/2011", IsNullable=true), 
        System.Runtime.Serialization.DataContractAttribute(Name="AbstractErrorData", Namespace="http://schemas.zaldarel.com/2011")]
	public abstract class AbstractErrorData : SerializableObject, IRuleCheckErrorDataForAdding, IRuleCheckErrorData
	{

        private bool isPastField;

        private string errorTypeField;

        private int indexField;

        private System.DateTime errorDateField;


        public ApprovedStatusType ApprovedStatusType => SharedSchApprovedtatusType;
        public virtual string StrComment { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public virtual string StrApprover { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public void CopyApproved(IRuleCheckErrorDataForAdding other)
        {
            SharedSchApprovedtatusType = other.ApprovedStatusType;
            StrComment = other.StrComment;
            ErrorDate = other.ErrorDate;
        }

        public void CopyApprovedApproverAndCommand(IRuleCheckErrorDataForAdding other)
        {
            SharedSchApprovedtatusType = other.ApprovedStatusType;
            StrComment = other.StrComment;
            StrApprover = other.StrApprover; 
        }

        public virtual bool IsSame(IRuleCheckErrorDataForAdding other)
        {
            throw new NotImplementedException();
        }

        public bool IsEdited()
        {
            if (ApprovedStatusType != ApprovedStatusType.Unsupported)
            {
                return true;
            }

            if (!StrComment.IsEmpty())
            {
                return true;
            }
            
            return false;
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

        public virtual bool IsVisible { get { return false; } set { } }

        public virtual RuleCheckPanelRowType GetRuleCheckPanelRowType()
        {
            throw new NotImplementedException();
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual ApprovedStatusType SharedSchApprovedtatusType
        {
            get
            {
                return ApprovedStatusType.Unsupported;
            }
            set
            {
                return;
            }
        }

        public string GetAddress(IDataCoreInfo core, List<PointL> pts)
        {
            string str_result = string.Empty;
            if (core == null)
            {
                return str_result;
            }

            int count = pts.Count();
            if (count <= 0)
            {
                return str_result;
            }

            PointL first_pt = pts.First();
            PointL last_pt = pts.Last();
            Frame frame = core.DataManager.Objects.Frame;
            if (frame == null || frame.IsEmpty)
            {
                return str_result;
            }

            return frame.GetFrameReference(first_pt.X.Center(last_pt.X), first_pt.Y.Center(last_pt.Y));
        }

        public AbstractErrorData()
        {
            this.isPastField = false;
        }
		
		[System.Xml.Serialization.XmlElementAttribute("IsPast")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsPast
		{
			get
			{
				return this.isPastField;
			}
			set
			{
				if ((this.isPastField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsPast", this);
					this.isPastField = value;
					this.OnAfterPropertyChanged("IsPast", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ErrorType")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ErrorType
		{
			get
			{
				return this.errorTypeField;
			}
			set
			{
				if ((this.errorTypeField == null) || 
						(this.errorTypeField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ErrorType", this);
					this.errorTypeField = value;
					this.OnAfterPropertyChanged("ErrorType", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Index")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Index
		{
			get
			{
				return this.indexField;
			}
			set
			{
				if ((this.indexField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Index", this);
					this.indexField = value;
					this.OnAfterPropertyChanged("Index", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ErrorDate")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime ErrorDate
		{
			get
			{
				return this.errorDateField;
			}
			set
			{
				if ((this.errorDateField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ErrorDate", this);
					this.errorDateField = value;
					this.OnAfterPropertyChanged("ErrorDate", this);
				}
			}
		}
		
		public abstract AbstractErrorData Clone();
	}
}
