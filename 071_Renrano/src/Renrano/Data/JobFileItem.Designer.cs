using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;

namespace Renrano.Data
{
    // このソース コードは xsd によって自動生成されました、Version=2.0.50727.3074。

    [GeneratedCode("System.Xml", "2.0.50727.3074")]
    [XmlType(Namespace = "http://tempuri.org/JobFileData.xsd")]
    public abstract class JobFileItem : AbstractJobFile, INotifyPropertyChanged
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string nameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool isCheckedField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool isEnabledField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string outputBaseDirNameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string outputFileNameField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField == null))
                {
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
                }
                else
                {
                    if ((
                                this.nameField.Equals(value) != true))
                    {
                        this.nameField = value;
                        this.RaisePropertyChanged("Name");
                    }
                }
            }
        }

        public bool IsChecked
        {
            get
            {
                return this.isCheckedField;
            }
            set
            {
                if ((
                            this.isCheckedField.Equals(value) != true))
                {
                    this.isCheckedField = value;
                    this.RaisePropertyChanged("IsChecked");
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return this.isEnabledField;
            }
            set
            {
                if ((
                            this.isEnabledField.Equals(value) != true))
                {
                    this.isEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }

        public string OutputBaseDirName
        {
            get
            {
                return this.outputBaseDirNameField;
            }
            set
            {
                if ((this.outputBaseDirNameField == null))
                {
                    this.outputBaseDirNameField = value;
                    this.RaisePropertyChanged("OutputBaseDirName");
                }
                else
                {
                    if ((
                                this.outputBaseDirNameField.Equals(value) != true))
                    {
                        this.outputBaseDirNameField = value;
                        this.RaisePropertyChanged("OutputBaseDirName");
                    }
                }
            }
        }

        public string OutputFileName
        {
            get
            {
                return this.outputFileNameField;
            }
            set
            {
                if ((this.outputFileNameField == null))
                {
                    this.outputFileNameField = value;
                    this.RaisePropertyChanged("OutputFileName");
                }
                else
                {
                    if ((
                                this.outputFileNameField.Equals(value) != true))
                    {
                        this.outputFileNameField = value;
                        this.RaisePropertyChanged("OutputFileName");
                    }
                }
            }
        }

        /// <summary>
        ///アイテムを一意に識別する名前。
        ///</summary>
        public const String ParentDeviceProperty = "ParentDevice";

        /// <summary>
        /// バッキングフィールド
        /// </summary>
        protected JobFileDevice _ParentDevice;

        /// <summary>
        ///プロパティ。
        ///</summary>
        /// <returns>所属するデバイス</returns>
        [XmlIgnore]
        public virtual JobFileDevice ParentDevice
        {
            get
            {
                return this._ParentDevice;
            }
            set
            {
                if ((value == _ParentDevice))
                {
                    return;
                }

                _ParentDevice = value;
                RaisePropertyChanged(ParentDeviceProperty);
            }
        }

        /// <summary>
        ///アイテムを一意に識別する名前。
        ///</summary>
        public const String OutputFullPathProperty = "OutputFullPath";

        /// <summary>
        /// バッキングフィールド
        /// </summary>
        protected string _OutputFullPath;

        /// <summary>
        ///プロパティ。
        ///</summary>
        /// <returns>出力要素のパス</returns>
        [XmlIgnore]
        public virtual string OutputFullPath
        {
            get
            {
                return this._OutputFullPath;
            }
            set
            {
                if ((value == _OutputFullPath))
                {
                    return;
                }

                _OutputFullPath = value;
                RaisePropertyChanged(OutputFullPathProperty);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual string Serialize()
        {
            var xms = new XmlSerializer(GetType());
            var ms = new MemoryStream();
            xms.Serialize(ms, this);
            ms.Seek(0, SeekOrigin.Begin);
            var sr = new StreamReader(ms);
            return sr.ReadToEnd();
        }

        /// <summary>
        /// XML文字列からオブジェクトを生成します
        /// </summary>
        /// <param name="xml">XML文字列</param>
        /// <param name="obj">生成されたオブジェクト</param>
        /// <param name="exception">スローされた例外</param>
        /// <returns>成功した場合はtrue</returns>
        public static bool Deserialize(string xml, out JobFileItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                var sr = new StringReader(xml);
                var r = new XmlTextReader(sr);
                r.XmlResolver = null;
                var xmst = new XmlSerializer(typeof(JobFileItem));
                obj = (JobFileItem)xmst.Deserialize(r);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                var xmlString = Serialize();
                var f = new FileInfo(fileName);
                var sw = f.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out JobFileItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                var sr = new StreamReader(fs);
                var xmlString = sr.ReadToEnd();
                sr.Close();
                fs.Close();
                return Deserialize(xmlString, out obj, out exception);
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <summary>
        ///プロパティ。
        ///</summary>
        /// <returns>プロパティ。</returns>
        [XmlIgnore]
        public JobFileItem Content
        {
            get
            {
                return this;
            }
        }

        public virtual JobFileItem Clone()
        {
            return ((JobFileItem)this.MemberwiseClone());
        }

        public virtual void InitializeLoaded(JobFileDevice device)
        {
            ParentDevice = device;
            if ((typeof(JobFileDeviceNetListItem).IsInstanceOfType(this)
                 && typeof(JobFileDataTextDevice).IsInstanceOfType(ParentDevice)))
            {
                IsEnabled = true;
            }
        }

        public virtual string GetOutputFullPath()
        {
            if (null == this.ParentDevice)
            {
                return string.Empty;
            }

            if ((typeof(JobFileDeviceSchItem).IsInstanceOfType(this)
                 || typeof(JobFileDevicePcbItem).IsInstanceOfType(this)
                 || typeof(JobFileDeviceThreeDimensionalItem).IsInstanceOfType(this)))
            {
                if ((typeof(JobFileDataPrinterDevice)).IsInstanceOfType(this.ParentDevice))
                {
                    return ((JobFileDataPrinterDevice)(this.ParentDevice)).PrinterSettingData.SelectedPrintQueue_FullName;
                }

                return string.Empty;
            }

            var outputDir = this.ParentDevice.ParentData.OutputDirectory;
            if (string.IsNullOrEmpty(outputDir))
            {
                outputDir = LM.GetResource(LM.String.Str_Export);
            }

            outputDir = System.IO.Path.Combine(outputDir, this.OutputBaseDirName ?? string.Empty);
            if (typeof(JobFileDeviceNetListItem).IsInstanceOfType(this))
            {
                return System.IO.Path.Combine(outputDir, Name + ".txt");
            }

            return System.IO.Path.Combine(outputDir, this.OutputFileName ?? string.Empty);
        }
    }
}
