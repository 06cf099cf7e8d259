using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Type;
using System.Runtime.Serialization;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility;

namespace Renrano.Data
{
    /// <summary>
    /// フォルダ
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(Project))]
    [KnownType(typeof(Project))]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot("FolderIdentifier", Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "FolderIdentifier", Namespace = "http://schemas.vendor.example/2011")]
    public class FolderIdentifier : AbstractDataIdentifier
    {
        private RaiseEventList<AbstractDataIdentifier> innerIdentifiersField;

        [global::ProtoBuf.ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember]
        public override IList<AbstractDataIdentifier> SharedInnerIndentifiers =>
            InnerIdentifiers;

        /// <summary>
        /// このフォルダの下にあるIdentiferとその親のペア
        /// </summary>
        public IEnumerable<Pair<FolderIdentifier, AbstractDataIdentifier>> GetIdentifiers()
        {
            foreach (var identifier in InnerIdentifiers.Tap())
            {
                yield return Pair.New(this, identifier);
                if (identifier is FolderIdentifier folder)
                {
                    foreach (var item in folder.GetIdentifiers())
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// 引数で指定されたNodeの親を順に返す
        /// </summary>
        public static IEnumerable<FolderIdentifier> GetParentIdentifiers(Project root, AbstractDataIdentifier node)
        {
            foreach (var pair in root.GetIdentifiers())
            {
                if (pair.Type2 == node)
                {
                    yield return pair.Type1;
                    foreach (var folder in GetParentIdentifiers(root, pair.Type1))
                    {
                        yield return folder;
                    }
                    break;
                }
            }

        }

        /// <summary>Gets or sets the InnerIdentifiers property value.</summary>
        [XmlElement("InnerIdentifiers")]
        [DataMember]
        public RaiseEventList<AbstractDataIdentifier> InnerIdentifiers { get { if ((object)innerIdentifiersField == null) { innerIdentifiersField = new RaiseEventList<AbstractDataIdentifier>(); OnAfterPropertyChanged(nameof(innerIdentifiersField), this); } return innerIdentifiersField; } set { if ((object)innerIdentifiersField == null || !innerIdentifiersField.Equals(value)) { OnBeforePropertyChanged(nameof(InnerIdentifiers), this); innerIdentifiersField = value; OnAfterPropertyChanged(nameof(InnerIdentifiers), this); } } }
    }
}
