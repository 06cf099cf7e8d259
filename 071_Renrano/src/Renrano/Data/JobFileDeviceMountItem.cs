using System;
using System.IO;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDeviceMountItem : JobFileItem, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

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

        public static bool Deserialize(string xml, out JobFileDeviceMountItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;

            try
            {
                System.Xml.XmlTextReader stream = new System.Xml.XmlTextReader(new StringReader(xml));
                stream.XmlResolver = null;
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(JobFileDeviceMountItem));
                obj = (JobFileDeviceMountItem)ser.Deserialize(stream);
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

        public static bool LoadFromFile(string fileName, out JobFileDeviceMountItem obj, out System.Exception exception)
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

        public virtual JobFileDeviceMountItem Clone()
        {
            return ((JobFileDeviceMountItem)(this.MemberwiseClone()));
        }

        public override void Initialize()
        {
            Name = "Mount";
            OutputBaseDirName = "Fabrications";
            OutputFileName = "Mount.file";
            base.Initialize();
        }
    }
}
