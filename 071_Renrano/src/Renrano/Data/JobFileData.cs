namespace Renrano.Data
{
	using System.Linq;
	using System.Xml.Serialization;


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/JobFileData.xsd", IsNullable=false)]
	public class JobFileData : AbstractJobFile, System.ComponentModel.INotifyPropertyChanged
	{
		#region Fields

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataPrinterDevice printerDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataTextDevice textDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataPdfDevice pdfDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataCsvDevice csvDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataExcelDevice excelDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private JobFileDataWebDevice webDeviceField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string projectFullPathField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string outputDirectoryField;

		#endregion

		#region Public property

		public JobFileDataPrinterDevice PrinterDevice
		{
			get { return printerDeviceField; }
			set
            {
                if (printerDeviceField == null || !printerDeviceField.Equals(value))
                {
                    printerDeviceField = value;
                    RaisePropertyChanged(nameof(PrinterDevice));
                }
			}
		}


		public JobFileDataTextDevice TextDevice
		{
			get { return textDeviceField; }
			set
			{
				if (textDeviceField == null || !textDeviceField.Equals(value))
				{
					textDeviceField = value;
					RaisePropertyChanged(nameof(TextDevice));
				}
			}
		}


		public JobFileDataPdfDevice PdfDevice
		{
			get { return pdfDeviceField; }
			set
			{
				if (pdfDeviceField == null || !pdfDeviceField.Equals(value))
				{
					pdfDeviceField = value;
					RaisePropertyChanged(nameof(PdfDevice));
				}
			}
		}


		public JobFileDataCsvDevice CsvDevice
		{
			get { return csvDeviceField; }
			set
			{
				if (csvDeviceField == null || !csvDeviceField.Equals(value))
				{
					csvDeviceField = value;
					RaisePropertyChanged(nameof(CsvDevice));
				}
			}
		}


		public JobFileDataExcelDevice ExcelDevice
		{
			get { return excelDeviceField; }
			set
			{
				if (excelDeviceField == null || !excelDeviceField.Equals(value))
				{
					excelDeviceField = value;
					RaisePropertyChanged(nameof(ExcelDevice));
				}
			}
		}


		public JobFileDataWebDevice WebDevice
		{
			get { return webDeviceField; }
			set
			{
				if (webDeviceField == null || !webDeviceField.Equals(value))
				{
					webDeviceField = value;
					RaisePropertyChanged(nameof(WebDevice));
				}
			}
		}


		public string ProjectFullPath
		{
			get { return projectFullPathField; }
			set
			{
				if (projectFullPathField == null || !projectFullPathField.Equals(value))
				{
					projectFullPathField = value;
					RaisePropertyChanged(nameof(ProjectFullPath));
				}
			}
		}


		public string OutputDirectory
		{
			get { return outputDirectoryField; }
			set
			{
				if (outputDirectoryField == null || !outputDirectoryField.Equals(value))
				{
					outputDirectoryField = value;
					RaisePropertyChanged(nameof(OutputDirectory));
				}
			}
		}

		#endregion

		#region PropertyChanged Handler

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		private void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
			
			if (handler != null)
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Constructor

		public JobFileData()
		{
			if (this.webDeviceField == null)
			{
				this.webDeviceField = new JobFileDataWebDevice();
			}
			if (this.excelDeviceField == null)
			{
				this.excelDeviceField = new JobFileDataExcelDevice();
			}
			if (this.csvDeviceField == null)
			{
				this.csvDeviceField = new JobFileDataCsvDevice();
			}
			if (this.pdfDeviceField == null)
			{
				this.pdfDeviceField = new JobFileDataPdfDevice();
			}
			if (this.textDeviceField == null)
			{
				this.textDeviceField = new JobFileDataTextDevice();
			}
			if (this.printerDeviceField == null)
			{
				this.printerDeviceField = new JobFileDataPrinterDevice();
			}
		}

		#endregion
		
		#region Serialize/Deserialize/SaveToFile/LoadFromFile

		/// <summary>
		/// Serializes current JobFileData object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Serialize()
		{
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType());
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();
			ser.Serialize(memStream, this);
			memStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader reader = new System.IO.StreamReader(memStream);
			return reader.ReadToEnd();
		}


		/// <summary>
		/// Deserializes an XML document into JobFileData object
		/// </summary>
		/// <param name="xml">string XML value</param>
		/// <param name="obj">Output JobFileData object</param>
		/// <param name="exception">output Exception value if deserialize failed</param>
		/// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
		public static bool Deserialize(string xml, out JobFileData obj, out System.Exception exception)
		{
			exception = null;
			obj = null;

			try
			{
				System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(xml));
				reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(JobFileData));
				obj = (JobFileData)ser.Deserialize(reader);
				return true;
			}
			catch (System.Exception ex)
			{
				exception = ex;
				return false;
			}
		}


		/// <summary>
		/// Serializes current JobFileData object into file
		/// </summary>
		/// <param name="fileName">full path of outupt xml file</param>
		/// <param name="exception">output Exception value if failed (default = null)</param>
		/// <returns>true if can serialize and save into file; otherwise, false</returns>
		public virtual bool SaveToFile(string fileName, out System.Exception exception)
		{
			exception = null;

			try
			{
				string xmlString = Serialize();
				System.IO.FileInfo info = new System.IO.FileInfo(fileName);
				System.IO.StreamWriter writer = info.CreateText();
				writer.WriteLine(xmlString);
				writer.Close();
				return true;
			}
			catch (System.Exception ex)
			{
				exception = ex;
				return false;
			}
		}


		/// <summary>
		/// Deserializes an XML file into a JobFileData object
		/// </summary>
		/// <param name="fileName">full path of input xml file</param>
		/// <param name="obj">Output JobFileData object</param>
		/// <param name="exception">output Exception value if deserialize failed</param>
		/// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
		public static bool LoadFromFile(string fileName, out JobFileData obj, out System.Exception exception)
		{
			exception = null;
			obj = null;

			try
			{
				System.IO.FileStream fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.StreamReader reader = new System.IO.StreamReader(fileStream);
				string xml = reader.ReadToEnd();
				reader.Close();
				fileStream.Close();

				return Deserialize(xml, out obj, out exception);
			}
			catch (System.Exception ex)
			{
				exception = ex;

				return false;
			}
		}

		#endregion

		#region IDeepCloneable

		public virtual JobFileData Clone()
		{
			JobFileData clone = (JobFileData)MemberwiseClone();
			clone.PropertyChanged = null;
			clone.Initialize();
			clone.printerDeviceField = CopyDevice(printerDeviceField);
			clone.textDeviceField = CopyDevice(textDeviceField);
			clone.pdfDeviceField = CopyDevice(pdfDeviceField);
			clone.csvDeviceField = CopyDevice(csvDeviceField);
			clone.excelDeviceField = CopyDevice(excelDeviceField);
			clone.webDeviceField = CopyDevice(webDeviceField);
			clone.InitializeLoaded();
			return clone;
		}

		private static T CopyDevice<T>(T device) where T : class
		{
			if (device == null)
				return null;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(device.GetType());
			using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
			{
				ser.Serialize(memStream, device);
				memStream.Seek(0, System.IO.SeekOrigin.Begin);
				return (T)ser.Deserialize(memStream);
			}
		}

		#endregion

		#region UINotificationHandler

		public override void Initialize()
		{
			// プロパティチェンジハンドラを追加
			this.PropertyChanged += JobFileData_PropertyChanged;
		}

	#endregion
	
		#region IJobFileData

		[XmlIgnore]
		public string ProjectName => System.IO.Path.GetFileName(ProjectFullPath);

		#region SelectedJobFileDevice

		public const string SelectedJobFileDeviceProperty = "SelectedJobFileDevice";

		/// <summary>
			/// <see cref="SelectedJobFileDevice"/> プロパティのためのバックフィールド
			/// </summary>
		protected JobFileDevice _SelectedJobFileDevice;

		/// <summary>
			/// <see cref="SelectedJobFileDevice"/> プロパティへの値設定を実行します。
			/// </summary>
			/// <param name="value">新しいプロパティ値</param>
		[XmlIgnore]
		public virtual JobFileDevice SelectedJobFileDevice
		{
			get { return _SelectedJobFileDevice; }
			set
			{
				if (value == this._SelectedJobFileDevice)
				{
					return;
				}

				this._SelectedJobFileDevice = value;
				RaisePropertyChanged(SelectedJobFileDeviceProperty);
			}
		}

		#endregion

		#region SelectedJobFileItem
		
		public const string SelectedJobFileItemProperty = "SelectedJobFileItem";

		/// <summary>
		/// <see cref="SelectedJobFileItem"/> プロパティのためのバックフィールド
		/// </summary>
		protected JobFileItem _SelectedJobFileItem;

		/// <summary>
		/// <see cref="SelectedJobFileItem"/> プロパティへの値設定を実行します。
		/// </summary>
		/// <param name="value">新しいプロパティ値</param>
		[XmlIgnore]
		public virtual JobFileItem SelectedJobFileItem
		{
			get  { return _SelectedJobFileItem; }
			set
			{
				if (value == this._SelectedJobFileItem)
				{
					return;
				}

				this._SelectedJobFileItem = value;
				RaisePropertyChanged(SelectedJobFileItemProperty);
				}
		}

		#endregion

		
		/// <summary> 
		/// デバイス設定を読み込んだ後の後処理
		/// </summary>
		public virtual void InitializeLoaded()
		{
			foreach (var device in new JobFileDevice[] { PrinterDevice, this.textDeviceField, this.csvDeviceField, this.pdfDeviceField, this.excelDeviceField, webDeviceField })
			{
				device.InitializeLoaded(this);
			}

			printerDeviceField.SchItem.IsEnabled = true;
			TextDevice.SoldafenItem.IsEnabled = true;
			CsvDevice.BomItem.IsEnabled = true;
			TextDevice.NetlistItems.ToList().ForEach(item => item.IsEnabled = true);
		}

		#endregion

		#region JobFileData_PropertyChanged

		private void JobFileData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if(e.PropertyName == nameof(OutputDirectory))
			{
				RaisePropertyChanged(SelectedJobFileDeviceProperty);
			}
		}

		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
	public class JobFileDataPrinterDevice : JobFileDevice, System.ComponentModel.INotifyPropertyChanged {
		
		#region PropertyChanged Handler

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		private void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;

			if (handler != null)
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Serialize/Deserialize/SaveToFile/LoadFromFile

		/// <summary>
		/// Serializes current JobFileDataPrinterDevice object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Serialize()
		{
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType());
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();
			ser.Serialize(memStream, this);
			memStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader reader = new System.IO.StreamReader(memStream);
			return reader.ReadToEnd();
		}


		/// <summary>
		/// Deserializes an XML document into JobFileDataPrinterDevice object
		/// </summary>
		/// <param name="xml">string XML value</param>
		/// <param name="obj">Output JobFileDataPrinterDevice object</param>
		/// <param name="exception">output Exception value if deserialize failed</param>
		/// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
		public static bool Deserialize(string xml, out JobFileDataPrinterDevice obj, out System.Exception exception)
		{
			exception = null;
			obj = null;

			try
			{
				System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(xml));
				reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDataPrinterDevice));
				obj = (JobFileDataPrinterDevice)ser.Deserialize(reader);
				return true;
			}
			catch (System.Exception ex)
			{
				exception = ex;
				return false;
			}
		}


		/// <summary>
		/// Serializes current JobFileDataPrinterDevice object into file
		/// </summary>
		/// <param name="fileName">full path of outupt xml file</param>
		/// <param name="exception">output Exception value if failed (default = null)</param>
		/// <returns>true if can serialize and save into file; otherwise, false</returns>
		public virtual bool SaveToFile(string fileName, out System.Exception exception)
		{
			exception = null;

			try
			{
				string xmlString = Serialize();
				System.IO.FileInfo info = new System.IO.FileInfo(fileName);
				System.IO.StreamWriter writer = info.CreateText();
				writer.WriteLine(xmlString);
				writer.Close();
				return true;
			}
			catch (System.Exception ex)
			{
				exception = ex;
				return false;
			}
		}


		/// <summary>
		/// Deserializes an XML file into a JobFileDataPrinterDevice object
		/// </summary>
		/// <param name="fileName">full path of input xml file</param>
		/// <param name="obj">Output JobFileDataPrinterDevice object</param>
		/// <param name="exception">output Exception value if deserialize failed</param>
		/// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
		public static bool LoadFromFile(string fileName, out JobFileDataPrinterDevice obj, out System.Exception exception)
		{
			exception = null;
			obj = null;

			try
			{
				System.IO.FileStream fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.StreamReader reader = new System.IO.StreamReader(fileStream);
				string xml = reader.ReadToEnd();
				reader.Close();
				fileStream.Close();

				return Deserialize(xml, out obj, out exception);
			}
			catch (System.Exception ex)
			{
				exception = ex;

				return false;
			}
		}

		#endregion

		#region IDeepCloneable

		public virtual JobFileDataPrinterDevice Clone()
		{
			return (JobFileDataPrinterDevice)MemberwiseClone();
		}

		#endregion

		#region UINotificationHandler

		public override void Initialize()
		{
			// PrinterSettingDataを生成
			PrinterSettingData = new PrinterSettingData();

			Name = System.LM.GetResource(System.LM.String.Str_Schematic);
			IsEnabled = true;
			IsChecked = true;

			base.Initialize();
		}

	#endregion

		#region Properties

		#region PrinterSettingData

		public const string PrinterSettingDataProperty = "PrinterSettingData";

		/// <summary>
			/// <see cref="PrinterSettingData"/> プロパティのためのバックフィールド
			/// </summary>
			protected PrinterSettingData _PrinterSettingData;

		/// <summary>
			/// <see cref="PrinterSettingData"/> プロパティへの値設定を実行します。
			/// </summary>
			/// <param name="value">新しいプロパティ値</param>
		public virtual PrinterSettingData PrinterSettingData
		{
			get { return _PrinterSettingData; }
			set
			{
				if (value == this._PrinterSettingData)
				{
					return;
				}

				this._PrinterSettingData = value;
				RaisePropertyChanged(PrinterSettingDataProperty);
			}
		}


		#endregion

		#endregion
	}
}
