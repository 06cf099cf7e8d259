using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data
{
    // このソース コードは xsd によって自動生成されました、Version=2.0.50727.3074。

    [GeneratedCode("System.Xml", "2.0.50727.3074")]
    [XmlType(Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileExcludeSchSheets : INotifyPropertyChanged
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<JobFileExcludeSchSheetsSheet> sheetsField;

        /// <summary>
        ///コンストラクター。
        ///</summary>
        public JobFileExcludeSchSheets()
        {
            if ((this.sheetsField == null))
            {
                this.sheetsField = new ObservableCollection<JobFileExcludeSchSheetsSheet>();
            }
        }

        [XmlArrayItem("Sheet", IsNullable = false)]
        public ObservableCollection<JobFileExcludeSchSheetsSheet> Sheets
        {
            get
            {
                return this.sheetsField;
            }
            set
            {
                if ((this.sheetsField == null))
                {
                    this.sheetsField = value;
                    this.RaisePropertyChanged("Sheets");
                }
                else
                {
                    if ((
                                this.sheetsField.Equals(value) != true))
                    {
                        this.sheetsField = value;
                        this.RaisePropertyChanged("Sheets");
                    }
                }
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
        public static bool Deserialize(string xml, out JobFileExcludeSchSheets obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                var sr = new StringReader(xml);
                var r = new XmlTextReader(sr);
                r.XmlResolver = null;
                var xmst = new XmlSerializer(typeof(JobFileExcludeSchSheets));
                obj = (JobFileExcludeSchSheets)xmst.Deserialize(r);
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

        public static bool LoadFromFile(string fileName, out JobFileExcludeSchSheets obj,
            out System.Exception exception)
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

        public virtual JobFileExcludeSchSheets Clone()
        {
            return ((JobFileExcludeSchSheets)(MemberwiseClone()));
        }

        public bool IsExistsSheet(string sheet)
        {
            var sheetName = System.IO.Path.GetFileName(sheet);

            return Sheets.Count(n => n.SheetName == sheet || n.SheetName == sheetName) > 0;
        }
    }

    [GeneratedCode("System.Xml", "2.0.50727.3074")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileExcludeSchSheetsSheet : INotifyPropertyChanged
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string sheetNameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string folderNameField;

        public string SheetName
        {
            get
            {
                return this.sheetNameField;
            }
            set
            {
                if ((this.sheetNameField == null))
                {
                    this.sheetNameField = value;
                    this.RaisePropertyChanged("SheetName");
                }
                else
                {
                    if ((
                                this.sheetNameField.Equals(value) != true))
                    {
                        this.sheetNameField = value;
                        this.RaisePropertyChanged("SheetName");
                    }
                }
            }
        }

        public string FolderName
        {
            get
            {
                return this.folderNameField;
            }
            set
            {
                if ((this.folderNameField == null))
                {
                    this.folderNameField = value;
                    this.RaisePropertyChanged("FolderName");
                }
                else
                {
                    if ((
                                this.folderNameField.Equals(value) != true))
                    {
                        this.folderNameField = value;
                        this.RaisePropertyChanged("FolderName");
                    }
                }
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
        public static bool Deserialize(string xml, out JobFileExcludeSchSheetsSheet obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                var sr = new StringReader(xml);
                var r = new XmlTextReader(sr);
                r.XmlResolver = null;
                var xmst = new XmlSerializer(typeof(JobFileExcludeSchSheetsSheet));
                obj = (JobFileExcludeSchSheetsSheet)xmst.Deserialize(r);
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

        public static bool LoadFromFile(string fileName, out JobFileExcludeSchSheetsSheet obj, out System.Exception exception)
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

        public virtual JobFileExcludeSchSheetsSheet Clone()
        {
            return ((JobFileExcludeSchSheetsSheet)(this.MemberwiseClone()));
        }
    }
}
