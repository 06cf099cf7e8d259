using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// A cached object that a project holds in its ProjectHasCache setting file: the object's path
    /// and its header and body binaries (MessagePackSerializeSchemaProjectHasCache: Path, HexHeader,
    /// HexBody). The project loads this file without acting on it.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.designsuite.example/2011")]
    [XmlRoot(Namespace = "http://schemas.designsuite.example/2011", IsNullable = true)]
    [DataContract(Name = "ProjectHasCache", Namespace = "http://schemas.designsuite.example/2011")]
    public class ProjectHasCache : Entity
    {
        private string pathField;
        private byte[] hexHeaderField;
        private byte[] hexBodyField;

        [DataMember]
        public virtual string Path
        {
            get { return pathField; }
            set
            {
                OnBeforePropertyChanged("Path", this);
                pathField = value;
                OnAfterPropertyChanged("Path", this);
            }
        }

        [DataMember]
        public virtual byte[] HexHeader
        {
            get { return hexHeaderField; }
            set
            {
                OnBeforePropertyChanged("HexHeader", this);
                hexHeaderField = value;
                OnAfterPropertyChanged("HexHeader", this);
            }
        }

        [DataMember]
        public virtual byte[] HexBody
        {
            get { return hexBodyField; }
            set
            {
                OnBeforePropertyChanged("HexBody", this);
                hexBodyField = value;
                OnAfterPropertyChanged("HexBody", this);
            }
        }
    }
}
