using System;
using System.IO;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceNetListItem : JobFileItem, INotifyPropertyChanged {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileExcludeSchSheets excludeSchSheetsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string netlistTypeNameField;

        public event PropertyChangedEventHandler PropertyChanged;

        public JobFileDeviceNetListItem() {
            if ((this.excludeSchSheetsField == null)) {
                this.excludeSchSheetsField = new JobFileExcludeSchSheets();
            }
        }
        
        public JobFileExcludeSchSheets ExcludeSchSheets {
            get {
                return this.excludeSchSheetsField;
            }
            set
            {
                if ((((this.excludeSchSheetsField != null) 
                            && (this.excludeSchSheetsField.Equals(value) != true)) 
                            || (this.excludeSchSheetsField == null)))
                {
                    this.excludeSchSheetsField = value;
                    NotifyPropertyChanged("ExcludeSchSheets");
                }
            }
        }
        
        public string NetlistTypeName {
            get {
                return this.netlistTypeNameField;
            }
            set
            {
                if ((((this.netlistTypeNameField != null) 
                            && (this.netlistTypeNameField.Equals(value) != true)) 
                            || (this.netlistTypeNameField == null)))
                {
                    this.netlistTypeNameField = value;
                    NotifyPropertyChanged("NetlistTypeName");
                }
            }
        }

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public virtual string Serialize()
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType());
            MemoryStream memoryStream = new MemoryStream();

            ser.Serialize(memoryStream, this);
            memoryStream.Seek(0, SeekOrigin.Begin);

            return new StreamReader(memoryStream).ReadToEnd();
        }
        
        public static bool Deserialize(string xml, out JobFileDeviceNetListItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;

            try
            {
                System.Xml.XmlTextReader stream = new System.Xml.XmlTextReader(new StringReader(xml));
                stream.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDeviceNetListItem));
                obj = (JobFileDeviceNetListItem)ser.Deserialize(stream);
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
                string xmlString = Serialize();
                FileInfo fileInfo = new System.IO.FileInfo(fileName);
                StreamWriter writer = fileInfo.CreateText();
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
        
        public static bool LoadFromFile(string fileName, out JobFileDeviceNetListItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();

                return Deserialize(xmlString, out obj, out exception);
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual JobFileDeviceNetListItem Clone()
        {
            return ((JobFileDeviceNetListItem)(this.MemberwiseClone()));
        }

        public override void Initialize()
        {
            Name = System.LM.GetResource(System.LM.String.JobFileDataService_Device_Netlist_Name);
            OutputBaseDirName = "Netlists";
            OutputFileName = "Netlist.txt";
            base.Initialize();
        }

        public override void InitializeLoaded(JobFileDevice device)
        {
            base.InitializeLoaded(device);
            PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            base.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                OutputFileName = base.Name + ".txt";
            }
        }
    }
}
