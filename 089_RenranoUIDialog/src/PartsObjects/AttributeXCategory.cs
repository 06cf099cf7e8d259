/*
 * Links one attribute to one category in the matrix through AttributeID and CategoryID, and
 * carries three visibility flags: IsVisible, IsVisible_tmp and IsVisible_org. The flags are
 * independent fields with identical setters, and nothing here copies one into another, so keeping
 * them in step is left to the callers. Grid placement and spans come from MatrixEntity.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "AttributeXCategory", Namespace = "http://schema.product.example/2011")]
    public class AttributeXCategory : MatrixEntity
    {
        private string attributeId;

        private string categoryId;

        /// <summary>
        /// All three flags start false, the bool default, because the constructor sets none of
        /// them.
        /// </summary>
        private bool isVisible;

        private bool isVisibleTmp;

        private bool isVisibleOrg;

        public AttributeXCategory()
            : base()
        {
        }

        [DataMember]
        public virtual string AttributeID
        {
            get
            {
                return this.attributeId;
            }

            set
            {
                // A null field lets any assignment through, even null. After that, only a value
                // that differs under ordinal comparison triggers the before, store and after
                // sequence. Example: AttributeID "A" set to "a" fires, while "A" set to "A" does
                // not.
                if (this.attributeId == null || !this.attributeId.Equals(value))
                {
                    this.OnBeforePropertyChanged("AttributeID", this);
                    this.attributeId = value;
                    this.OnAfterPropertyChanged("AttributeID", this);
                }
            }
        }

        [DataMember]
        public virtual string CategoryID
        {
            get
            {
                return this.categoryId;
            }

            set
            {
                if (this.categoryId == null || !this.categoryId.Equals(value))
                {
                    this.OnBeforePropertyChanged("CategoryID", this);
                    this.categoryId = value;
                    this.OnAfterPropertyChanged("CategoryID", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsVisible
        {
            get
            {
                return this.isVisible;
            }

            set
            {
                // A bool needs no null check and fires only when it actually flips, so setting
                // true twice raises OnBeforePropertyChanged once.
                if (!this.isVisible.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    this.isVisible = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsVisible_tmp
        {
            get
            {
                return this.isVisibleTmp;
            }

            set
            {
                if (!this.isVisibleTmp.Equals(value))
                {
                    // Listeners receive the literal "IsVisible_tmp", and renaming the property
                    // does not change it.
                    this.OnBeforePropertyChanged("IsVisible_tmp", this);
                    this.isVisibleTmp = value;
                    this.OnAfterPropertyChanged("IsVisible_tmp", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsVisible_org
        {
            get
            {
                return this.isVisibleOrg;
            }

            set
            {
                if (!this.isVisibleOrg.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsVisible_org", this);
                    this.isVisibleOrg = value;
                    this.OnAfterPropertyChanged("IsVisible_org", this);
                }
            }
        }
    }
}
