/*
 * Carries a reference to a copied or cut sheet through the clipboard as XML text. The constructor
 * captures the identifier's project path, file path, name, runtime type name and cut flag. Save
 * serializes the object with XmlSerializer and hands a DataObject to ClipBoardManager. Load reads
 * the clipboard text back and deserializes it.
 */
using System;

namespace Renrano.Data
{
    public class CopySheetInfo
    {
        private string _ProjectPath;
        private string _FilePath;
        private string _FileName;
        private string _Type;
        private bool _IsCut;

        /// <summary>
        /// Kept public and parameterless because XmlSerializer needs it to create the instance in
        /// Load.
        /// </summary>
        public CopySheetInfo() { }

        public CopySheetInfo(AbstractDataIdentifier any_identifier, bool cut)
        {
            // A null identifier leaves every field at its default, and ProjectPath stays null when
            // the identifier has no parent project.
            if (any_identifier == null) return;
            if (any_identifier.ParentProject != null)
            {
                ProjectPath = any_identifier.ParentProject.FixPath;
            }

            FilePath = any_identifier.FixPath;
            FileName = any_identifier.FixName;
            // Stores the full runtime type name, so the receiver can tell which kind of data
            // identifier was copied.
            Type = any_identifier.GetType().FullName;
            IsCut = cut;
        }

        public void Save()
        {
            var _Dataobj = createDataObject();
            ClipBoardManager.Instance.CopyFrom(_Dataobj);
        }

        public static CopySheetInfo Load()
        {
            var _Dataobj = ClipBoardManager.Instance.GetDataObject();

            // Load returns null when the clipboard is empty, when it has no "Text" data, or when
            // its text does not deserialize as CopySheetInfo, such as text copied from elsewhere.
            if (_Dataobj == null) return null;

            string _xml;
            if (_Dataobj.GetData("Text") != null)
            {
                _xml = _Dataobj.GetData("Text").ToString();
            }
            else return null;

            System.Xml.Serialization.XmlSerializer _serializer = new System.Xml.Serialization.XmlSerializer(typeof(CopySheetInfo));

            CopySheetInfo _res = null;

            try
            {
                using (System.IO.StringReader _stringReader = new System.IO.StringReader(_xml))
                {
                    _res = (CopySheetInfo)_serializer.Deserialize(_stringReader);
                }
                return _res;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// These public read-write properties are what XmlSerializer writes and reads; the private
        /// backing fields are not serialized directly.
        /// </summary>
        public string ProjectPath
        {
            get
            {
                return _ProjectPath;
            }
            set
            {
                _ProjectPath = value;
            }
        }

        public string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                _FilePath = value;
            }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public bool IsCut
        {
            get { return _IsCut; }
            set { _IsCut = value; }
        }

        private string makeXml()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(CopySheetInfo));

            using (System.IO.StringWriter textWriter = new System.IO.StringWriter())
            {
                serializer.Serialize(textWriter, this);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// ClipBoardに登録するためのDataObjectを作る
        /// </summary>
        private System.Windows.DataObject createDataObject()
        {
            System.Windows.DataObject _DataObj = new System.Windows.DataObject();
            _DataObj.SetData(makeXml());
            return _DataObj;
        }
    }
}
