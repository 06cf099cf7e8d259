/*
 * Holds one header entry for the category axis of the matrix: an ID and a Name next to the
 * inherited grid position. Unlike AttributeMatrixHeader, it has no _org counterparts.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "CategoryMatrixHeader", Namespace = "http://schema.product.example/2011")]
    public class CategoryMatrixHeader : MatrixEntity
    {
        private string id;

        private string name;

        public CategoryMatrixHeader()
            : base()
        {
        }

        [DataMember]
        public virtual string ID
        {
            get
            {
                return this.id;
            }

            set
            {
                // As in the other headers, a null field lets every assignment through, so the
                // first set raises both calls even with null. Later sets fire only when the text
                // changes under ordinal comparison.
                if (this.id == null || !this.id.Equals(value))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.id = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name == null || !this.name.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
    }
}
