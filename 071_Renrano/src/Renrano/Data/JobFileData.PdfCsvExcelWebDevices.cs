namespace Renrano.Data {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
    public class JobFileDataPdfDevice : JobFileDevice, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public virtual string Serialize() {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            serializer.Serialize(memoryStream,this);
            memoryStream.Seek(0,System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);
            return  reader.ReadToEnd();
        }
        
        public static bool Deserialize(string xml, out JobFileDataPdfDevice obj, out System.Exception exception ) {
            exception = null;
            obj = null;
            try {
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr);
                xtr.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDataPdfDevice));
                obj = ((JobFileDataPdfDevice)(serializer.Deserialize(xtr)));
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out JobFileDataPdfDevice obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                System.IO.FileStream sr = new System.IO.FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
                System.IO.StreamReader xtr = new System.IO.StreamReader(sr);
                string xml = xtr.ReadToEnd();
                xtr.Close();
                sr.Close();
                return Deserialize(xml, out obj, out exception);
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual JobFileDataPdfDevice Clone() {
            return ((JobFileDataPdfDevice)(this.MemberwiseClone()));
        }

        public override void Initialize() {
            this.Name = "PDF";
            this.IsEnabled = false;
            this.IsChecked = false;
            base.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDataCsvDevice : JobFileDevice {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string fieldSeparatorField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string lineFieldSeparatorField;

        public JobFileDataCsvDevice() {
            this.fieldSeparatorField = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.DefaultFieldSeparator;
            this.lineFieldSeparatorField = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.DefaultLineFieldSeparator;
        }
        
        /// <remarks/>
        public string FieldSeparator {
            get {
                return this.fieldSeparatorField;
            }
            set {
                if (((this.fieldSeparatorField == null) || (this.fieldSeparatorField.Equals(value) != true))) {
                    this.fieldSeparatorField = value;
                    this.RaisePropertyChanged("FieldSeparator");
                }
            }
        }
        
        /// <remarks/>
        public string LineFieldSeparator {
            get {
                return this.lineFieldSeparatorField;
            }
            set {
                if (((this.lineFieldSeparatorField == null) || (this.lineFieldSeparatorField.Equals(value) != true))) {
                    this.lineFieldSeparatorField = value;
                    this.RaisePropertyChanged("LineFieldSeparator");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual string Serialize()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            serializer.Serialize(memoryStream,this);
            memoryStream.Seek(0,System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);
            return  reader.ReadToEnd();
        }
        
        public static bool Deserialize(string xml, out JobFileDataCsvDevice  obj, out System.Exception exception )
        {
            exception = null;
            obj = null;
            try 
             {
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr);
                xtr.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDataCsvDevice));
                obj = ((JobFileDataCsvDevice)(serializer.Deserialize(xtr)));
                
                return true;
            }
            catch (System.Exception ex) 
            {
                exception = ex;
                return false;
            }
        }
        
        public virtual  bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try 
            {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = xmlFile.CreateText();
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

        public static bool LoadFromFile(string fileName, out JobFileDataCsvDevice obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try 
            {
                System.IO.FileStream sr = new System.IO.FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
                System.IO.StreamReader xtr = new System.IO.StreamReader(sr);
                string xml =  xtr.ReadToEnd();
                xtr.Close();
                sr.Close();
                return Deserialize(xml,out obj, out exception);
            }
            catch (System.Exception ex) 
            {
                exception =  ex;
                return false;
            }
        }
        
        public virtual JobFileDataCsvDevice Clone()
        {
            return ((JobFileDataCsvDevice)(this.MemberwiseClone()));
        }

        public override void Initialize() {
            this.Name = "CSV";
            this.IsEnabled = true;
            this.IsChecked = true;
            base.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
    public class JobFileDataExcelDevice : JobFileDevice, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public virtual string Serialize() {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            serializer.Serialize(memoryStream,this);
            memoryStream.Seek(0,System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);
            return  reader.ReadToEnd();
        }
        
        public static bool Deserialize(string xml, out JobFileDataExcelDevice obj, out System.Exception exception ) {
            exception = null;
            obj = null;
            try {
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr);
                xtr.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDataExcelDevice));
                obj = ((JobFileDataExcelDevice)(serializer.Deserialize(xtr)));
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out JobFileDataExcelDevice obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                System.IO.FileStream sr = new System.IO.FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
                System.IO.StreamReader xtr = new System.IO.StreamReader(sr);
                string xml = xtr.ReadToEnd();
                xtr.Close();
                sr.Close();
                return Deserialize(xml, out obj, out exception);
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual JobFileDataExcelDevice Clone() {
            return ((JobFileDataExcelDevice)(this.MemberwiseClone()));
        }

        public override void Initialize() {
            this.Name = "Excel";
            this.IsEnabled = false;
            this.IsChecked = false;
            base.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/JobFileData.xsd")]
    public class JobFileDataWebDevice : JobFileDevice, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public virtual string Serialize() {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            serializer.Serialize(memoryStream,this);
            memoryStream.Seek(0,System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);
            return  reader.ReadToEnd();
        }
        
        public static bool Deserialize(string xml, out JobFileDataWebDevice obj, out System.Exception exception ) {
            exception = null;
            obj = null;
            try {
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr);
                xtr.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDataWebDevice));
                obj = ((JobFileDataWebDevice)(serializer.Deserialize(xtr)));
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                System.IO.StreamWriter sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out JobFileDataWebDevice obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                System.IO.FileStream sr = new System.IO.FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
                System.IO.StreamReader xtr = new System.IO.StreamReader(sr);
                string xml = xtr.ReadToEnd();
                xtr.Close();
                sr.Close();
                return Deserialize(xml, out obj, out exception);
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual JobFileDataWebDevice Clone() {
            return ((JobFileDataWebDevice)(this.MemberwiseClone()));
        }

        public override void Initialize() {
            this.Name = "Web";
            this.IsEnabled = false;
            this.IsChecked = false;
            base.Initialize();
        }
    }
}
