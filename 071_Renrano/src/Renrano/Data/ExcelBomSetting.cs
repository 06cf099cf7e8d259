namespace Renrano.Data
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExcelBomSetting", Namespace="http://schemas.vendor.example/2011")]
    public class ExcelBomSetting : Entity
    {

        private string formatFilePathField;

        private string exportPathField;

        private bool isCountNoMountLibraryField;

        private bool isExportNoMountLibraryField;

        private bool isGroupingSameAttributeField;

        private bool isGroupingViewFormatListingField;

        private bool isExportPCBField;

        private bool isUpdateAttributeField;

        private bool isUpdateLinkedPcbAttributeField;

        private string linkedPcbIdField;

        private bool isUpdateConditionalAttributeField;

        private bool isRefreshPartMatchIDField;

		private bool isExportAlternativeLibraryField;

		private Renrano.Utility.Collection.RaiseEventList<string> exportColumnsForAlternativeLibraryField;

        private bool isFetchSecretAttributeField;

        private bool isUseLatestAttributeField;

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
        public bool IsUpdateAttribute
        {
        	get
        	{
		       return this.isUpdateAttributeField ;
		     }
        	set
        	{
        		if ((this.isUpdateAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsUpdateAttribute", this);
		          this.isUpdateAttributeField = value;
		          this.OnAfterPropertyChanged("IsUpdateAttribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUpdateLinkedPcbAttribute
        {
        	get
        	{
		       return this.isUpdateLinkedPcbAttributeField ;
		     }
        	set
        	{
        		if ((this.isUpdateLinkedPcbAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsUpdateLinkedPcbAttribute", this);
		          this.isUpdateLinkedPcbAttributeField = value;
		          this.OnAfterPropertyChanged("IsUpdateLinkedPcbAttribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkedPcbId
        {
        	get
        	{
		       return this.linkedPcbIdField ;
		     }
        	set
        	{
        		if (((this.linkedPcbIdField == null) 
						|| this.linkedPcbIdField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("LinkedPcbId", this);
		          this.linkedPcbIdField = value;
		          this.OnAfterPropertyChanged("LinkedPcbId", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUpdateConditionalAttribute
        {
        	get
        	{
		       return this.isUpdateConditionalAttributeField ;
		     }
        	set
        	{
        		if ((this.isUpdateConditionalAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsUpdateConditionalAttribute", this);
		          this.isUpdateConditionalAttributeField = value;
		          this.OnAfterPropertyChanged("IsUpdateConditionalAttribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRefreshPartMatchID
        {
        	get
        	{
		       return this.isRefreshPartMatchIDField ;
		     }
        	set
        	{
        		if ((this.isRefreshPartMatchIDField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsRefreshPartMatchID", this);
		          this.isRefreshPartMatchIDField = value;
		          this.OnAfterPropertyChanged("IsRefreshPartMatchID", this);
				}
		     }
        }

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsExportAlternativeLibrary
		{
			get
			{
				return this.isExportAlternativeLibraryField;
			}
			set
			{
				if ((this.isExportAlternativeLibraryField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsExportAlternativeLibrary", this);
					this.isExportAlternativeLibraryField = value;
					this.OnAfterPropertyChanged("IsExportAlternativeLibrary", this);
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ExportColumnsForAlternativeLibrary")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Renrano.Utility.Collection.RaiseEventList<string> ExportColumnsForAlternativeLibrary
		{
			get
			{
				if (this.exportColumnsForAlternativeLibraryField == null)
				{
					this.exportColumnsForAlternativeLibraryField = new Renrano.Utility.Collection.RaiseEventList<string>();
					this.OnAfterPropertyChanged("exportColumnsForAlternativeLibraryField", this);
				}

				return this.exportColumnsForAlternativeLibraryField;
			}
			set
			{
				if (((this.exportColumnsForAlternativeLibraryField == null)
						|| this.exportColumnsForAlternativeLibraryField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ExportColumnsForAlternativeLibrary", this);
					this.exportColumnsForAlternativeLibraryField = value;
					this.OnAfterPropertyChanged("ExportColumnsForAlternativeLibrary", this);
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
        public bool IsUseLatestAttribute
        {
        	get
        	{
		       return this.isUseLatestAttributeField ;
		     }
        	set
        	{
        		if ((this.isUseLatestAttributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("IsUseLatestAttribute", this);
		          this.isUseLatestAttributeField = value;
		          this.OnAfterPropertyChanged("IsUseLatestAttribute", this);
				}
		     }
        }

		//---------------メソッド---------------//

		/// <summary>
		/// 自身のディープコピーを生成する。
		/// </summary>
		/// <returns>コピーしたインスタンス</returns>
		public ExcelBomSetting Clone()
		{
			return Clone<ExcelBomSetting>() ?? new ExcelBomSetting();
		}

		/// <summary>
		/// デフォルト設定を適用します。
		/// </summary>
		public void SetDefaultSetting()
		{
			FormatFilePath = string.Empty;
			ExportPath = string.Empty;
			IsCountNoMountLibrary = false;
			IsExportNoMountLibrary = false;
			IsGroupingSameAttribute = false;
			IsGroupingViewFormatListing = false;
			IsExportPCB = false;

			IsUpdateAttribute = false;
			IsUpdateLinkedPcbAttribute = false;
			LinkedPcbId = string.Empty;
			IsUpdateConditionalAttribute = false;
			IsRefreshPartMatchID = false;

			IsExportAlternativeLibrary = false;
			ExportColumnsForAlternativeLibrary.Clear();

			IsFetchSecretAttribute = false;
			IsUseLatestAttribute = false;
		}
	}
}
