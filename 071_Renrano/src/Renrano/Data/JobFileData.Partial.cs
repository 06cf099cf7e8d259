using MessagePack;
using Renrano.Utility;
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceThreeDimensionalItem : JobFileItem, System.ComponentModel.INotifyPropertyChanged
    {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propName)
        {
            var ev = PropertyChanged;
            if (ev != null)
            {
                ev(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        public virtual String Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());

            MemoryStream memStm = new MemoryStream();
            StreamReader reader;

            serializer.Serialize(memStm, this);
            memStm.Seek(0, SeekOrigin.Begin);

            reader = new StreamReader(memStm);
            return reader.ReadToEnd();
        }

        public static bool Deserialize(string xml, out JobFileDeviceThreeDimensionalItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceThreeDimensionalItem);
            try
            {
                XmlTextReader tr = new XmlTextReader(new System.IO.StringReader(xml));
                tr.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(JobFileDeviceThreeDimensionalItem));
                obj = (JobFileDeviceThreeDimensionalItem)serializer.Deserialize(tr);
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;

            try
            {
                var xml = Serialize();
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = file.CreateText();
                sw.WriteLine(xml);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public static bool LoadFromFile(string fileName, out JobFileDeviceThreeDimensionalItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceThreeDimensionalItem);
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader st = new System.IO.StreamReader(fs);
                string contents = st.ReadToEnd();
                st.Close();
                fs.Close();
                return Deserialize(contents, out obj, out exception);
            }
            catch (System.Exception ex) { exception = ex; return false; }

        }

        public virtual JobFileDeviceThreeDimensionalItem Clone()
        {
            return ((JobFileDeviceThreeDimensionalItem)(this.MemberwiseClone()));
        }
        public override void Initialize()
        {
            Name = "3D";
            OutputBaseDirName = "Documents";
            OutputFileName = "3D Name";

            base.Initialize();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceBomItem : JobFileItem, System.ComponentModel.INotifyPropertyChanged
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private JobFileExcludeSchSheets excludeSchSheetsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string bomFilePathField;

        public Renrano.Data.JobFileExcludeSchSheets ExcludeSchSheets
        {
            get
            {
                return this.excludeSchSheetsField;
            }
            set
            {
                if ((this.excludeSchSheetsField == null) || (this.excludeSchSheetsField.Equals(value) != true))
                {
                    this.excludeSchSheetsField = value;
                    this.RaisePropertyChanged("ExcludeSchSheets");
                }
            }
        }

        public string BomFilePath
        {
            get
            {
                return this.bomFilePathField;
            }
            set
            {
                if ((this.bomFilePathField == null) || (this.bomFilePathField.Equals(value) != true))
                {
                    this.bomFilePathField = value;
                    this.RaisePropertyChanged("BomFilePath");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propName)
        {
            var ev = PropertyChanged;
            if (ev != null)
            {
                ev(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        public virtual String Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());

            MemoryStream memStm = new MemoryStream();
            StreamReader reader;

            serializer.Serialize(memStm, this);
            memStm.Seek(0, SeekOrigin.Begin);

            reader = new StreamReader(memStm);
            return reader.ReadToEnd();
        }

        public static bool Deserialize(string xml, out JobFileDeviceBomItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceBomItem);
            try
            {
                XmlTextReader tr = new XmlTextReader(new System.IO.StringReader(xml));
                tr.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(JobFileDeviceBomItem));
                obj = (JobFileDeviceBomItem)serializer.Deserialize(tr);
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;

            try
            {
                var xml = Serialize();
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = file.CreateText();
                sw.WriteLine(xml);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public static bool LoadFromFile(string fileName, out JobFileDeviceBomItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceBomItem);
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader st = new System.IO.StreamReader(fs);
                string contents = st.ReadToEnd();
                st.Close();
                fs.Close();
                return Deserialize(contents, out obj, out exception);
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public JobFileDeviceBomItem()
        {
            if ((this.excludeSchSheetsField == null))
            {
                this.excludeSchSheetsField = new JobFileExcludeSchSheets();
            }
        }

        public virtual JobFileDeviceBomItem Clone()
        {
            return ((JobFileDeviceBomItem)(this.MemberwiseClone()));
        }
        public override void Initialize()
        {
            Name = LM.GetResource(LM.String.Str_BOM);
            OutputBaseDirName = "Reports";
            OutputFileName = "BOM Report.csv";

            base.Initialize();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceDrcItem : JobFileItem, System.ComponentModel.INotifyPropertyChanged
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private JobFileExcludeSchSheets excludeSchSheetsField;

        public Renrano.Data.JobFileExcludeSchSheets ExcludeSchSheets
        {
            get
            {
                return this.excludeSchSheetsField;
            }
            set
            {
                if ((this.excludeSchSheetsField == null) || (this.excludeSchSheetsField.Equals(value) != true))
                {
                    this.excludeSchSheetsField = value;
                    this.RaisePropertyChanged("ExcludeSchSheets");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propName)
        {
            var ev = PropertyChanged;
            if (ev != null)
            {
                ev(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        public virtual String Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());

            MemoryStream memStm = new MemoryStream();
            StreamReader reader;

            serializer.Serialize(memStm, this);
            memStm.Seek(0, SeekOrigin.Begin);

            reader = new StreamReader(memStm);
            return reader.ReadToEnd();
        }

        public static bool Deserialize(string xml, out JobFileDeviceDrcItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceDrcItem);
            try
            {
                XmlTextReader tr = new XmlTextReader(new System.IO.StringReader(xml));
                tr.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(JobFileDeviceDrcItem));
                obj = (JobFileDeviceDrcItem)serializer.Deserialize(tr);
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;

            try
            {
                var xml = Serialize();
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = file.CreateText();
                sw.WriteLine(xml);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public static bool LoadFromFile(string fileName, out JobFileDeviceDrcItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceDrcItem);
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader st = new System.IO.StreamReader(fs);
                string contents = st.ReadToEnd();
                st.Close();
                fs.Close();
                return Deserialize(contents, out obj, out exception);
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public JobFileDeviceDrcItem()
        {
            if ((this.excludeSchSheetsField == null))
            {
                this.excludeSchSheetsField = new JobFileExcludeSchSheets();
            }
        }

        public virtual JobFileDeviceDrcItem Clone()
        {
            return ((JobFileDeviceDrcItem)(this.MemberwiseClone()));
        }
        public override void Initialize()
        {
            Name = LM.GetResource(LM.String.Str_DRCErrorReport);
            OutputBaseDirName = "Reports";
            OutputFileName = "DRC Report.csv";

            base.Initialize();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceSoldafenItem : JobFileItem, System.ComponentModel.INotifyPropertyChanged
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private JobFileExcludeSchSheets excludeSchSheetsField;

        public Renrano.Data.JobFileExcludeSchSheets ExcludeSchSheets
        {
            get
            {
                return this.excludeSchSheetsField;
            }
            set
            {
                if ((this.excludeSchSheetsField == null) || (this.excludeSchSheetsField.Equals(value) != true))
                {
                    this.excludeSchSheetsField = value;
                    this.RaisePropertyChanged("ExcludeSchSheets");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propName)
        {
            var ev = PropertyChanged;
            if (ev != null)
            {
                ev(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        public virtual String Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());

            MemoryStream memStm = new MemoryStream();
            StreamReader reader;

            serializer.Serialize(memStm, this);
            memStm.Seek(0, SeekOrigin.Begin);

            reader = new StreamReader(memStm);
            return reader.ReadToEnd();
        }

        public static bool Deserialize(string xml, out JobFileDeviceSoldafenItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceSoldafenItem);
            try
            {
                XmlTextReader tr = new XmlTextReader(new System.IO.StringReader(xml));
                tr.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(JobFileDeviceSoldafenItem));
                obj = (JobFileDeviceSoldafenItem)serializer.Deserialize(tr);
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;

            try
            {
                var xml = Serialize();
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = file.CreateText();
                sw.WriteLine(xml);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public static bool LoadFromFile(string fileName, out JobFileDeviceSoldafenItem obj, out System.Exception exception)
        {
            exception = null;
            obj = default(JobFileDeviceSoldafenItem);
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader st = new System.IO.StreamReader(fs);
                string contents = st.ReadToEnd();
                st.Close();
                fs.Close();
                return Deserialize(contents, out obj, out exception);
            }
            catch (System.Exception ex) { exception = ex; return false; }
        }

        public JobFileDeviceSoldafenItem()
        {
            if ((this.excludeSchSheetsField == null))
            {
                this.excludeSchSheetsField = new JobFileExcludeSchSheets();
            }
        }

        public virtual JobFileDeviceSoldafenItem Clone()
        {
            return ((JobFileDeviceSoldafenItem)(this.MemberwiseClone()));
        }
        public override void Initialize()
        {
            Name = LM.GetResource(LM.String.Str_SOLDAFENErrorReport);
            OutputBaseDirName = "Reports";
            OutputFileName = "SOLDAFEN Report.csv";

            base.Initialize();
        }
    }

}
