namespace Renrano.Data
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExcelDiffSetting", Namespace="http://schemas.vendor.example/2011")]
    public class ExcelDiffSetting : Entity
    {

        private string formatFilePathField;

        private string exportPathField;

        private bool useSimpleSettingField;

        private int beforeRecordIndexField;

        private int afterRecordIndexField;

        private Renrano.Utility.Collection.RaiseEventList<DiffTargetAttribute> diffAttributesField;

        private bool isCountNoMountLibraryField;

        private bool isExportNoMountLibraryField;

        private bool isGroupingSameAttributeField;

        private bool isGroupingViewFormatListingField;

        private bool isExportPCBField;

        private bool isExportNoDiffLibraryField;

        private string resultReplaceKeywordField;

        private bool isFetchSecretAttributeField;

        private bool isUsedLatestAttributeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatFilePath
        {
        	get
        	{
		       return this.formatFilePathField ;
		     }
        	set
        	{
        		if (((this.formatFilePathField == null) 
						|| this.formatFilePathField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("FormatFilePath", this);
		          this.formatFilePathField = value;
		          this.OnAfterPropertyChanged("FormatFilePath", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportPath
        {
        	get
        	{
		       return this.exportPathField ;
		     }
        	set
        	{
        		if (((this.exportPathField == null) 
						|| this.exportPathField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("ExportPath", this);
		          this.exportPathField = value;
		          this.OnAfterPropertyChanged("ExportPath", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseSimpleSetting
        {
        	get
        	{
		       return this.useSimpleSettingField ;
		     }
        	set
        	{
        		if ((this.useSimpleSettingField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("UseSimpleSetting", this);
		          this.useSimpleSettingField = value;
		          this.OnAfterPropertyChanged("UseSimpleSetting", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BeforeRecordIndex
        {
        	get
        	{
		       return this.beforeRecordIndexField ;
		     }
        	set
        	{
        		if ((this.beforeRecordIndexField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("BeforeRecordIndex", this);
		          this.beforeRecordIndexField = value;
		          this.OnAfterPropertyChanged("BeforeRecordIndex", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AfterRecordIndex
        {
        	get
        	{
		       return this.afterRecordIndexField ;
		     }
        	set
        	{
        		if ((this.afterRecordIndexField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("AfterRecordIndex", this);
		          this.afterRecordIndexField = value;
		          this.OnAfterPropertyChanged("AfterRecordIndex", this);
				}
		     }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiffAttributes")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<DiffTargetAttribute> DiffAttributes
        {
        	get
        	{
				if(this.diffAttributesField == null)
				{
		        	this.diffAttributesField = new Renrano.Utility.Collection.RaiseEventList<DiffTargetAttribute>();
		        	this.OnAfterPropertyChanged("diffAttributesField", this);
				}

		       return this.diffAttributesField ;
		     }
        	set
        	{
        		if (((this.diffAttributesField == null) 
						|| this.diffAttributesField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("DiffAttributes", this);
		          this.diffAttributesField = value;
		          this.OnAfterPropertyChanged("DiffAttributes", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCountNoMountLibrary
        {
        	get
        	{
		       return this.isCountNoMountLibraryField ;
		     }
        	set
        	{
        		if ((this.isCountNoMountLibraryField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsCountNoMountLibrary", this);
		          this.isCountNoMountLibraryField = value;
		          this.OnAfterPropertyChanged("IsCountNoMountLibrary", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExportNoMountLibrary
        {
        	get
        	{
		       return this.isExportNoMountLibraryField ;
		     }
        	set
        	{
        		if ((this.isExportNoMountLibraryField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsExportNoMountLibrary", this);
		          this.isExportNoMountLibraryField = value;
		          this.OnAfterPropertyChanged("IsExportNoMountLibrary", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGroupingSameAttribute
        {
        	get
        	{
		       return this.isGroupingSameAttributeField ;
		     }
        	set
        	{
        		if ((this.isGroupingSameAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsGroupingSameAttribute", this);
		          this.isGroupingSameAttributeField = value;
		          this.OnAfterPropertyChanged("IsGroupingSameAttribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGroupingViewFormatListing
        {
        	get
        	{
		       return this.isGroupingViewFormatListingField ;
		     }
        	set
        	{
        		if ((this.isGroupingViewFormatListingField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsGroupingViewFormatListing", this);
		          this.isGroupingViewFormatListingField = value;
		          this.OnAfterPropertyChanged("IsGroupingViewFormatListing", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExportPCB
        {
        	get
        	{
		       return this.isExportPCBField ;
		     }
        	set
        	{
        		if ((this.isExportPCBField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsExportPCB", this);
		          this.isExportPCBField = value;
		          this.OnAfterPropertyChanged("IsExportPCB", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExportNoDiffLibrary
        {
        	get
        	{
		       return this.isExportNoDiffLibraryField ;
		     }
        	set
        	{
        		if ((this.isExportNoDiffLibraryField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsExportNoDiffLibrary", this);
		          this.isExportNoDiffLibraryField = value;
		          this.OnAfterPropertyChanged("IsExportNoDiffLibrary", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultReplaceKeyword
        {
        	get
        	{
		       return this.resultReplaceKeywordField ;
		     }
        	set
        	{
        		if (((this.resultReplaceKeywordField == null) 
						|| this.resultReplaceKeywordField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("ResultReplaceKeyword", this);
		          this.resultReplaceKeywordField = value;
		          this.OnAfterPropertyChanged("ResultReplaceKeyword", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFetchSecretAttribute
        {
        	get
        	{
		       return this.isFetchSecretAttributeField ;
		     }
        	set
        	{
        		if ((this.isFetchSecretAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsFetchSecretAttribute", this);
		          this.isFetchSecretAttributeField = value;
		          this.OnAfterPropertyChanged("IsFetchSecretAttribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUsedLatestAttribute
        {
        	get
        	{
		       return this.isUsedLatestAttributeField ;
		     }
        	set
        	{
        		if ((this.isUsedLatestAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsUsedLatestAttribute", this);
		          this.isUsedLatestAttributeField = value;
		          this.OnAfterPropertyChanged("IsUsedLatestAttribute", this);
				}
		     }
        }

		//---------------メソッド---------------//

		/// <summary>
		/// 自身のディープコピーを生成する。
		/// </summary>
		/// <returns>コピーしたインスタンス</returns>
		public ExcelDiffSetting Clone()
		{
			return Clone<ExcelDiffSetting>() ?? new ExcelDiffSetting();
		}

		/// <summary>
		/// デフォルト設定を適用します。
		/// </summary>
		public void SetDefaultSetting()
		{
			FormatFilePath = string.Empty;
			ExportPath = string.Empty;
			UseSimpleSetting = true;
			DiffAttributes.Clear();

			IsCountNoMountLibrary = false;
			IsExportNoMountLibrary = false;
			IsGroupingSameAttribute = false;
			IsGroupingViewFormatListing = false;
			IsExportPCB = false;
			IsExportNoDiffLibrary = false;

			ResultReplaceKeyword = string.Empty;

			IsFetchSecretAttribute = false;
			IsUsedLatestAttribute = false;
		}
    }
}
