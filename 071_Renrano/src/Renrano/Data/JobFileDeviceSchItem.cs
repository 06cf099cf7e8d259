using Renrano.Soap;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceSchItem : JobFileItem, System.ComponentModel.INotifyPropertyChanged
    {

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private JobFileExcludeSchSheets excludeSchSheetsField;

        public JobFileDeviceSchItem()
        {
            if ((this.excludeSchSheetsField == null))
            {
                this.excludeSchSheetsField = new JobFileExcludeSchSheets();
            }
        }

        public JobFileExcludeSchSheets ExcludeSchSheets
        {
            get
            {
                return this.excludeSchSheetsField;
            }
            set
            {
                if (((this.excludeSchSheetsField == null)
                            || (this.excludeSchSheetsField.Equals(value) != true)))
                {
                    this.excludeSchSheetsField = value;
                    OnPropertyChanged("ExcludeSchSheets");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string info)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }


        public virtual string Serialize()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            MemoryStream stream = new MemoryStream();
            serializer.Serialize(stream, this);
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            return new System.IO.StreamReader(stream).ReadToEnd();
        }

        public static bool Deserialize(string xml, out JobFileDeviceSchItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                System.Xml.XmlTextReader xmlReader =
                    new System.Xml.XmlTextReader(new System.IO.StringReader(xml));
                xmlReader.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(JobFileDeviceSchItem));
                obj = ((JobFileDeviceSchItem)(serializer.Deserialize(xmlReader)));
                return true;
            }
            catch (System.Exception ex)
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
                string xmlString =
                    this.Serialize();
                System.IO.FileInfo file =
                    new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = file.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out JobFileDeviceSchItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                System.IO.FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string t = sr.ReadToEnd();
                sr.Close();
                fs.Close();
                return Deserialize(t, out obj, out exception);
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual JobFileDeviceSchItem Clone()
        {
            return ((JobFileDeviceSchItem)(this.MemberwiseClone()));
        }
        public override void Initialize()
        {
            this.Name = global::System.LM.GetResource(LM.String._31882F46EE88DA9A831F0A640B7CE0A560B6C4E8D31E23C1DA4583BACEB19);
            this.OutputBaseDirName = "Documents";
            base.Initialize();
        }

        public override void InitializeLoaded(JobFileDevice device)
        {
            base.InitializeLoaded(device);

            base.PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Name))
            {
                OutputFileName = Name;
            }
        }
    }
}
