/*
 * Holds one header entry for the attribute axis of the matrix: two string pairs, ID with ID_org
 * and Name with Name_org, on top of the grid position inherited from MatrixEntity. Every setter
 * compares first, then calls OnBeforePropertyChanged, stores the value and calls
 * OnAfterPropertyChanged. Because of that order, the before call still sees the old value and the
 * after call sees the new one.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "AttributeMatrixHeader", Namespace = "http://schema.product.example/2011")]
    public class AttributeMatrixHeader : MatrixEntity
    {
        private string id;

        private string idOrg;

        private string name;

        private string nameOrg;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor, because MatrixEntity names
        /// this type through XmlInclude. It adds nothing beyond the base defaults.
        /// </summary>
        public AttributeMatrixHeader()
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
                // string.Equals compares ordinally and case-sensitively. While the field is still
                // null, any assignment passes, including null, so the first set always raises both
                // calls. Assigning the same non-null text again raises none.
                if (this.id == null || !this.id.Equals(value))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.id = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [DataMember]
        public virtual string ID_org
        {
            get
            {
                return this.idOrg;
            }

            set
            {
                if (this.idOrg == null || !this.idOrg.Equals(value))
                {
                    this.OnBeforePropertyChanged("ID_org", this);
                    this.idOrg = value;
                    this.OnAfterPropertyChanged("ID_org", this);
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

        [DataMember]
        public virtual string Name_org
        {
            get
            {
                return this.nameOrg;
            }

            set
            {
                if (this.nameOrg == null || !this.nameOrg.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name_org", this);
                    this.nameOrg = value;
                    this.OnAfterPropertyChanged("Name_org", this);
                }
            }
        }
    }
}
