namespace Renrano.Data
{
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using Renrano.Utility.Extension;
    using System.ComponentModel;
    using ProtoBuf;
    using Renrano.Type;
    using System.Xml.Linq;
    using Renrano.Data.Serialize.Config;
    using Renrano.Data.Interface;
    using System.Runtime.Serialization;
    using Renrano.Data.Interface.RuleCheck;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0"), 
        System.SerializableAttribute(), 
        System.Diagnostics.DebuggerStepThroughAttribute(), 
        System.ComponentModel.DesignerCategoryAttribute("code"), 
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011"), 
        System.Xml.Serialization.XmlRootAttribute("SoldafenErrorData", Namespace="http://schemas.zaldarel.com/2011", IsNullable=true), 
        System.Runtime.Serialization.DataContractAttribute(Name="SoldafenErrorData", Namespace="http://schemas.zaldarel.com/2011")]
	public class SoldafenErrorData : AbstractErrorData, IRuleCheckErrorDataForAdding, ISchRuleCheckGetableErrorDataProperty, IRuleCheckGetableErrorDataProperty
	{
		
		private List<PointL> errorpointsField;
		private string checkTypeField;
		private string target1Field;
		private string target2Field;
        private string sheetField;
        private string addressField;
        private string statusTypeField;
        private string commentField;
        private string approverField;

        public override string StrComment { get { return Comment; } set { Comment = value; } }
        public override string StrApprover { get { return Approver; } set { Approver = value; } }

        public override bool IsSame(IRuleCheckErrorDataForAdding other)
        {
            SoldafenErrorData another = other as SoldafenErrorData;
            if (another == null)
            {
                return false;
            }

            if (another.SOLDAFENCheckType != this.SOLDAFENCheckType)
            {
                return false;
            }

            if ((another.Target1 == Target1 && another.Target2 == Target2) || (another.Target1 == Target2 && another.Target2 == Target1))
            {
            }
            else
            {
                return false;
            }

            if (another.ErrorPoints.Except(ErrorPoints).ToList().Count > 0)
            {
                return false;
            }
            if (another.Sheet != Sheet)
            {
                return false;
            }
            if (another.Address != Address)
            {
                return false;
            }

            return true;
        }

        public override RuleCheckPanelRowType GetRuleCheckPanelRowType()
        {
            return RuleCheckPanelRowType.SCH_SOLDAFEN;
        }

        public SoldafenErrorData(SoldafenErrorConfig config)
        {
            IsPast = false;
            ErrorType = config.GetErrorType().ToString();
            Index = config.GetIndex();
            SOLDAFENCheckType = config.GetCheckType();
            Target1 = config.GetTarget1();
            Target2 = config.GetTarget2();
            Sheet = config.GetSheet();
            Address = config.GetAddress();
            StatusType = ApprovedStatusType.Unsupported.ToString();
            Comment = string.Empty;
            Approver = string.Empty;
            ErrorPoints = new List<PointL>();
            if (config.GetPoints() != null)
            {
                ErrorPoints.AddRange(config.GetPoints());
            }
        }

        public SoldafenErrorData(string errorType, int index, SOLDAFENCheckType checktype, string target1, string target2, string sheet, string address, string statustype, string comment, string approver, IEnumerable<PointL> points, bool ispast, System.DateTime error_date)
        {
            this.IsPast = ispast;
            this.ErrorType = errorType;
            this.Index = index;
            this.SOLDAFENCheckType = checktype;
            this.Target1 = target1.ToStringOrEmpty();
            this.Target2 = target2.ToStringOrEmpty();
            this.Sheet = sheet;
            this.Address = address;
            this.StatusType = statustype;
            this.Comment = comment;
            this.Approver = approver;
            this.ErrorDate = error_date;
            this.ErrorPoints = new List<PointL>();
            this.ErrorPoints.AddRange(points);
        }

        [XmlElement("ErrorPoints")]
        [DataMember]
        public List<PointL>ErrorPoints
        {
			get
			{
				if ((this.errorpointsField == null))
				{
					this.errorpointsField = new List<PointL>();
					this.OnAfterPropertyChanged("errorpointsField", this);
				}
				return this.errorpointsField;
			}
            set
			{
				if ((this.errorpointsField == null) || 
						(this.errorpointsField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ErrorPoints", this);
					this.errorpointsField = value;
					this.OnAfterPropertyChanged("ErrorPoints", this);
				}
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Type.SOLDAFENCheckType SOLDAFENCheckType
        {
            get
            {
                return (CheckType).ToSOLDAFENCheckType();
            }
            set
            {
                CheckType = value.ToString();
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ApprovedStatusType SharedSchApprovedtatusType
        {
            get
            {
                return StatusType.ToApprovedStatusType();
            }
            set
            {
                string status = value.ToString();
                if (status == StatusType)
                {
                    return;
                }

                StatusType = status;
            }
        }

        public void Move(IDataCoreInfo core, long moveX, long movey)
        {
            for (int i = 0; i < ErrorPoints.Count; ++i)
            {
                PointL pt = ErrorPoints[i];
                pt.X += moveX;
                pt.Y += movey;
                ErrorPoints[i] = pt;
            }
            Address = GetAddress(core, ErrorPoints);
        }

        public override AbstractErrorData Clone()
        {
            return new SoldafenErrorData(ErrorType, Index, SOLDAFENCheckType, Target1, Target2, Sheet, Address, StatusType, Comment, Approver, ErrorPoints, IsPast, ErrorDate);
        }

		public SoldafenErrorData()
		{
        }
		
		[System.Xml.Serialization.XmlElementAttribute("CheckType")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CheckType
		{
			get
			{
				return this.checkTypeField;
			}
			set
			{
				if ((this.checkTypeField == null) || 
						(this.checkTypeField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("CheckType", this);
					this.checkTypeField = value;
					this.OnAfterPropertyChanged("CheckType", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Target1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Target1
		{
			get
			{
				return this.target1Field;
			}
			set
			{
				if ((this.target1Field == null) || 
						(this.target1Field.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Target1", this);
					this.target1Field = value;
					this.OnAfterPropertyChanged("Target1", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Target2")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Target2
		{
			get
			{
				return this.target2Field;
			}
			set
			{
				if ((this.target2Field == null) || 
						(this.target2Field.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Target2", this);
					this.target2Field = value;
					this.OnAfterPropertyChanged("Target2", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Sheet")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Sheet
		{
			get
			{
				return this.sheetField;
			}
			set
			{
				if ((this.sheetField == null) || 
						(this.sheetField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Sheet", this);
					this.sheetField = value;
					this.OnAfterPropertyChanged("Sheet", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Address")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Address
		{
			get
			{
				return this.addressField;
			}
			set
			{
				if ((this.addressField == null) || 
						(this.addressField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Address", this);
					this.addressField = value;
					this.OnAfterPropertyChanged("Address", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("StatusType")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string StatusType
		{
			get
			{
				return this.statusTypeField;
			}
			set
			{
				if ((this.statusTypeField == null) || 
						(this.statusTypeField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("StatusType", this);
					this.statusTypeField = value;
					this.OnAfterPropertyChanged("StatusType", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Comment")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				if ((this.commentField == null) || 
						(this.commentField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Comment", this);
					this.commentField = value;
					this.OnAfterPropertyChanged("Comment", this);
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Approver")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Approver
		{
			get
			{
				return this.approverField;
			}
			set
			{
				if ((this.approverField == null) || 
						(this.approverField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Approver", this);
					this.approverField = value;
					this.OnAfterPropertyChanged("Approver", this);
				}
			}
		}
	}
}
