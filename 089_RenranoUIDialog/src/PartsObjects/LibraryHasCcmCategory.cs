/*
 * Holds one category entry shown for a library: a numeric id, a name, a reference and a breadcrumb
 * text. Each is a serializable property whose setter notifies the base class before and after a
 * real change.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LibraryHasCcmCategory", Namespace = "http://schema.example/2011")]
    public class LibraryHasCcmCategory :VisualBase
    {
        #region フィールド

        /// <summary>
        /// Starts at 0, so assigning 0 to a fresh object raises no notifications.
        /// </summary>
        private int _id;

        private string _name;

        private string _reference;

        private string _breadcrumb_list;

        #endregion

        #region プロパティ

        [DataMember()]
        public virtual int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the string properties, the int needs no null guard, so an unchanged id
                // never notifies. Example: with ID at 5, setting 5 returns at once; setting 7
                // raises the before notification while ID still reads 5, then the after one.
                if (this._id.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("ID", this);
                this._id = value;
                this.OnAfterPropertyChanged("ID", this);
            }
        }

        [DataMember()]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // A null field skips the comparison, so assigning null to a name that is still
                // null fires both notifications.
                if ((this._name != null))
                {
                    if (this._name.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Name", this);
                this._name = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMember()]
        public virtual string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                if ((this._reference != null))
                {
                    if (this._reference.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Reference", this);
                this._reference = value;
                this.OnAfterPropertyChanged("Reference", this);
            }
        }

        [DataMember()]
        public virtual string BreadcrumbList
        {
            get
            {
                return this._breadcrumb_list;
            }
            set
            {
                // The breadcrumb is compared as one whole string, so a value that differs only in
                // its separators or in case still counts as a change.
                if ((this._breadcrumb_list != null))
                {
                    if (this._breadcrumb_list.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("BreadcrumbList", this);
                this._breadcrumb_list = value;
                this.OnAfterPropertyChanged("BreadcrumbList", this);
            }
        }

        #endregion
    }
}
