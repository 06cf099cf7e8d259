using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data
{
    // このソース コードは xsd によって自動生成されました、Version=2.0.50727.3074。

    [GeneratedCode("System.Xml", "2.0.50727.3074")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/JobFileData.xsd")]
    public class JobFileDevicePcbItem : JobFileItem, INotifyPropertyChanged
    {
        /// <summary>
        ///初期化を行います。
        ///</summary>
        public override void Initialize()
        {
            Name = "PCB";
            this.OutputBaseDirName = "Documents";
            this.OutputFileName = "PCB Name";

            base.Initialize();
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
        public static bool Deserialize(string xml, out JobFileDevicePcbItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                var sr = new StringReader(xml);
                var r = new XmlTextReader(sr);
                r.XmlResolver = null;
                var xmst = new XmlSerializer(typeof(JobFileDevicePcbItem));
                obj = (JobFileDevicePcbItem)xmst.Deserialize(r);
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

        public static bool LoadFromFile(string fileName, out JobFileDevicePcbItem obj, out System.Exception exception)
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

        public virtual JobFileDevicePcbItem Clone()
        {
            return ((JobFileDevicePcbItem)(MemberwiseClone()));
        }
    }
}
