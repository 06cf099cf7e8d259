/*
 * Holds one string key/value pair attached to a clipboard object and wraps each assignment in
 * before/after change hooks. It derives directly from EntityBase, whose hooks do nothing, so the
 * notifications matter only to subclasses that override them.
 */
namespace Renrano.Data.PCB
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PCBClipboardObjectWithAttributesAttributes", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBClipboardObjectWithAttributesAttributes : EntityBase
    {

        private string _Key;

        private string _Value;

        /// <summary>
        /// Names attribute kinds, and ParentID is its single member. Key stays a plain string, so
        /// nothing in this class ties a key to the enum.
        /// </summary>
        public enum AttributeType
        {
            ParentID,
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                // While Key is null, any assignment raises both hooks, even assigning null. After
                // that, assigning the same value again, such as "ParentID" twice, raises nothing
                // the second time.
                if ((this._Key == null))
                {
                    this.OnBeforePropertyChanged("Key");
                    this._Key = value;
                    this.OnAfterPropertyChanged("Key");
                }
                else
                {
                    if ((this._Key.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Key");
                        this._Key = value;
                        this.OnAfterPropertyChanged("Key");
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Follows the same rule as Key: the null branch always notifies, and the other
                // branch uses string.Equals, which compares ordinally. So replacing "A" with "a"
                // does notify.
                if ((this._Value == null))
                {
                    this.OnBeforePropertyChanged("Value");
                    this._Value = value;
                    this.OnAfterPropertyChanged("Value");
                }
                else
                {
                    if ((this._Value.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Value");
                        this._Value = value;
                        this.OnAfterPropertyChanged("Value");
                    }
                }
            }
        }
    }
}
