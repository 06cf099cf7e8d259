/*
 * Holds a category, type and key as strings in a data-contract entity and converts to and from the
 * Renrano.Data type of the same name. Each setter raises before and after change hooks inherited
 * from Entity, but skips them when the stored value already equals the new one.
 */
using System;

using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LibraryHasAttributeType", Namespace = "http://schema.vendor.example/2011")]
    public class LibraryHasAttributeType : Entity
    {
        private string category;
        private string type;
        private string key;

        /// <summary>
        /// Copies the current values as they are, so an instance built by the parameterless
        /// constructor yields nulls.
        /// </summary>
        public Renrano.Data.LibraryHasAttributeType ToType()
        {
            return new Renrano.Data.LibraryHasAttributeType()
            {
                Category = this.Category,
                Type = this.Type,
                Key = this.Key
            };
        }

        public LibraryHasAttributeType(Renrano.Data.LibraryHasAttributeType type)
        {
            // A null source becomes three empty strings rather than nulls, and because assignment
            // goes through the setters, change hooks fire during construction.
            if (type == null)
            {
                this.Category = "";
                this.Type = "";
                this.Key = "";
            }
            else
            {
                this.Category = type.Category;
                this.Type = type.Type;
                this.Key = type.Key;
            }
        }
        /// <summary>
        /// Leaves all three fields null, so the first set of each always raises the hooks.
        /// </summary>
        public LibraryHasAttributeType()
        {
        }

        [DataMember]
        public virtual string Category
        {
            get
            {
                return this.category;
            }
            set
            {
                // The equality test runs only when the field is non-null, so a null field set to
                // null again still fires both hooks.
                if (this.category != null && this.category.Equals(value))
                {
                    return;
                }
                // The before hook runs while the old value is still stored.
                this.OnBeforePropertyChanged("Category", this);
                this.category = value;
                this.OnAfterPropertyChanged("Category", this);
            }
        }

        [DataMember]
        public virtual string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                // Same skip rule as Category.
                if (this.type != null && this.type.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Type", this);
                this.type = value;
                this.OnAfterPropertyChanged("Type", this);
            }
        }

        [DataMember]
        public virtual string Key
        {
            get
            {
                return this.key;
            }
            set
            {
                if (this.key != null && this.key.Equals(value))
                {
                    return;
                }
                // Hooks bracket the assignment in the same order as Category.
                this.OnBeforePropertyChanged("Key", this);
                this.key = value;
                this.OnAfterPropertyChanged("Key", this);
            }
        }
    }
}
