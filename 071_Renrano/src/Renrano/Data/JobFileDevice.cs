using Renrano.Soap;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/JobFileData.xsd")]
    public abstract class JobFileDevice : AbstractJobFile, System.ComponentModel.INotifyPropertyChanged
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDeviceSchItem schItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDevicePcbItem pcbItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDeviceThreeDimensionalItem threeDimensionalItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDeviceBomItem bomItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDeviceDrcItem drcItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private JobFileDeviceSoldafenItem soldafenItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<JobFileDeviceNetListItem> netlistItemsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<JobFileDeviceGerberItem> gerberItemsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<JobFileDeviceNcdrillItem> ncdrillItemsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<JobFileDeviceMountItem> mountItemsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string nameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool isEnabledField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool isCheckedField;

        public JobFileDevice()
        {
            if ((this.mountItemsField == null))
            {
                this.mountItemsField = new ObservableCollection<JobFileDeviceMountItem>();
            }
            if ((this.ncdrillItemsField == null))
            {
                this.ncdrillItemsField = new ObservableCollection<JobFileDeviceNcdrillItem>();
            }
            if ((this.gerberItemsField == null))
            {
                this.gerberItemsField = new ObservableCollection<JobFileDeviceGerberItem>();
            }
            if ((this.netlistItemsField == null))
            {
                this.netlistItemsField = new ObservableCollection<JobFileDeviceNetListItem>();
            }
            if ((this.soldafenItemField == null))
            {
                this.soldafenItemField = new JobFileDeviceSoldafenItem();
            }
            if ((this.drcItemField == null))
            {
                this.drcItemField = new JobFileDeviceDrcItem();
            }
            if ((this.bomItemField == null))
            {
                this.bomItemField = new JobFileDeviceBomItem();
            }
            if ((this.threeDimensionalItemField == null))
            {
                this.threeDimensionalItemField = new JobFileDeviceThreeDimensionalItem();
            }
            if ((this.pcbItemField == null))
            {
                this.pcbItemField = new JobFileDevicePcbItem();
            }
            if ((this.schItemField == null))
            {
                this.schItemField = new JobFileDeviceSchItem();
            }
        }

        public JobFileDeviceSchItem SchItem
        {
            get
            {
                return this.schItemField;
            }
            set
            {
                if (((this.schItemField == null)
                            || (this.schItemField.Equals(value) != true)))
                {
                    this.schItemField = value;
                    OnPropertyChanged("SchItem");
                }
            }
        }

        public JobFileDevicePcbItem PcbItem
        {
            get
            {
                return this.pcbItemField;
            }
            set
            {
                if (((this.pcbItemField == null)
                            || (this.pcbItemField.Equals(value) != true)))
                {
                    this.pcbItemField = value;
                    OnPropertyChanged("PcbItem");
                }
            }
        }

        public JobFileDeviceThreeDimensionalItem ThreeDimensionalItem
        {
            get
            {
                return this.threeDimensionalItemField;
            }
            set
            {
                if (((this.threeDimensionalItemField == null)
                            || (this.threeDimensionalItemField.Equals(value) != true)))
                {
                    this.threeDimensionalItemField = value;
                    OnPropertyChanged("ThreeDimensionalItem");
                }
            }
        }

        public JobFileDeviceBomItem BomItem
        {
            get
            {
                return this.bomItemField;
            }
            set
            {
                if (((this.bomItemField == null)
                            || (this.bomItemField.Equals(value) != true)))
                {
                    this.bomItemField = value;
                    OnPropertyChanged("BomItem");
                }
            }
        }

        public JobFileDeviceDrcItem DrcItem
        {
            get
            {
                return this.drcItemField;
            }
            set
            {
                if (((this.drcItemField == null)
                            || (this.drcItemField.Equals(value) != true)))
                {
                    this.drcItemField = value;
                    OnPropertyChanged("DrcItem");
                }
            }
        }

        public JobFileDeviceSoldafenItem SoldafenItem
        {
            get
            {
                return this.soldafenItemField;
            }
            set
            {
                if (((this.soldafenItemField == null)
                            || (this.soldafenItemField.Equals(value) != true)))
                {
                    this.soldafenItemField = value;
                    OnPropertyChanged("SoldafenItem");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("NetListItem", IsNullable = false)]
        public ObservableCollection<JobFileDeviceNetListItem> NetlistItems
        {
            get
            {
                return this.netlistItemsField;
            }
            set
            {
                if (((this.netlistItemsField == null)
                            || (this.netlistItemsField.Equals(value) != true)))
                {
                    this.netlistItemsField = value;
                    OnPropertyChanged("NetlistItems");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("GerberItem", IsNullable = false)]
        public ObservableCollection<JobFileDeviceGerberItem> GerberItems
        {
            get
            {
                return this.gerberItemsField;
            }
            set
            {
                if (((this.gerberItemsField == null)
                            || (this.gerberItemsField.Equals(value) != true)))
                {
                    this.gerberItemsField = value;
                    OnPropertyChanged("GerberItems");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("NcdrillItem", IsNullable = false)]
        public ObservableCollection<JobFileDeviceNcdrillItem> NcdrillItems
        {
            get
            {
                return this.ncdrillItemsField;
            }
            set
            {
                if (((this.ncdrillItemsField == null)
                            || (this.ncdrillItemsField.Equals(value) != true)))
                {
                    this.ncdrillItemsField = value;
                    OnPropertyChanged("NcdrillItems");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MountItem", IsNullable = false)]
        public ObservableCollection<JobFileDeviceMountItem> MountItems
        {
            get
            {
                return this.mountItemsField;
            }
            set
            {
                if (((this.mountItemsField == null)
                            || (this.mountItemsField.Equals(value) != true)))
                {
                    this.mountItemsField = value;
                    OnPropertyChanged("MountItems");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if (((this.nameField == null)
                            || (this.nameField.Equals(value) != true)))
                {
                    this.nameField = value;
                    OnPropertyChanged("Name");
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
                if ((this.isEnabledField.Equals(value) != true))
                {
                    this.isEnabledField = value;
                    OnPropertyChanged("IsEnabled");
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
                if ((this.isCheckedField.Equals(value) != true))
                {
                    this.isCheckedField = value;
                    OnPropertyChanged("IsChecked");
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

        public static bool Deserialize(string xml, out JobFileDevice obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                System.Xml.XmlTextReader xmlReader =
                    new System.Xml.XmlTextReader(new System.IO.StringReader(xml));
                xmlReader.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer serializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(JobFileDevice));
                obj = ((JobFileDevice)(serializer.Deserialize(xmlReader)));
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

        public static bool LoadFromFile(string fileName, out JobFileDevice obj, out System.Exception exception)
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

        public virtual JobFileDevice Clone()
        {
            return ((JobFileDevice)(this.MemberwiseClone()));
        }

        public const string ParentDataProperty = "ParentData";

        protected JobFileData _ParentData;

        public void InitializeLoaded(JobFileData data)
        {
            this.ParentData = data;

            foreach (var item in new JobFileItem[] {
                SchItem, PcbItem, ThreeDimensionalItem, BomItem, DrcItem, SoldafenItem }
                .Union(NetlistItems.ToArray())
                .Union(GerberItems.ToArray())
                .Union(NcdrillItems.ToArray())
                .Union(MountItems.ToArray()))
            {
                item.InitializeLoaded(this);
            }

            NetlistItems.CollectionChanged += OnNetlistItems;
            GerberItems.CollectionChanged += OnGerberItems;
            NcdrillItems.CollectionChanged += OnNcdrillItems;
            MountItems.CollectionChanged += OnMountItems;
        }

        [XmlIgnore]
        public virtual JobFileData ParentData
        {
            get { return _ParentData; }
            set
            {
                if (value == _ParentData) return;

                _ParentData = value;

                OnPropertyChanged(ParentDataProperty);
            }
        }

        private void OnNetlistItems(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.Cast<JobFileItem>())
                {
                    item.InitializeLoaded(this);
                }
            }

            OnPropertyChanged(nameof(NetlistItems));
        }

        private void OnGerberItems(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.Cast<JobFileItem>())
                {
                    item.InitializeLoaded(this);
                }
            }

            OnPropertyChanged(nameof(GerberItems));
        }

        private void OnNcdrillItems(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.Cast<JobFileItem>())
                {
                    item.InitializeLoaded(this);
                }
            }

            OnPropertyChanged(nameof(NcdrillItems));
        }

        private void OnMountItems(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.Cast<JobFileItem>())
                {
                    item.InitializeLoaded(this);
                }
            }

            OnPropertyChanged(nameof(MountItems));
        }
    }
}
