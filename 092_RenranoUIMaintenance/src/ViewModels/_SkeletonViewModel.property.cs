/*
 * Holds the skeleton view model's bound values: three scalar members and a string list, all
 * data-contract members. Each setter wraps the assignment in OnBeforePropertyChanged and
 * OnAfterPropertyChanged, and skips both only when the stored value is non-null and equals the new
 * one.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class _SkeletonViewModel
    {
        #region Text1

        private string _Text1 = default(string);
        [DataMember]
        public virtual string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                // While _Text1 is null every assignment notifies, even assigning null again; once
                // it is set, an equal string is ignored.
                if (this._Text1 == null || this._Text1.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Text1", this);
                    this._Text1 = value;
                    this.OnAfterPropertyChanged("Text1", this);
                }
            }
        }

        #endregion
        #region Check1

        private System.Nullable<bool> _Check1 = default(System.Nullable<bool>);
        [DataMember]
        public virtual System.Nullable<bool> Check1
        {
            get
            {
                return this._Check1;
            }
            set
            {
                // Nullable Equals compares values: with true stored, setting true is skipped but
                // false or null notifies; with no value stored, any assignment notifies.
                if (this._Check1.HasValue == false || this._Check1.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Check1", this);
                    this._Check1 = value;
                    this.OnAfterPropertyChanged("Check1", this);
                }
            }
        }

        #endregion
        #region Radio1

        private string _Radio1 = default(string);
        [DataMember]
        public virtual string Radio1
        {
            get
            {
                return this._Radio1;
            }
            set
            {
                if (this._Radio1 == null || this._Radio1.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Radio1", this);
                    this._Radio1 = value;
                    this.OnAfterPropertyChanged("Radio1", this);
                }
            }
        }

        #endregion
        #region Texts

        private ObservableCollection<string> _Texts = default(ObservableCollection<string>);
        [DataMember]
        public virtual ObservableCollection<string> Texts
        {
            get
            {
                // Creates an empty list on first read so the getter never returns null; only the
                // after-change notification is raised for this creation.
                if (this._Texts == null)
                {
                    this._Texts = new System.Collections.ObjectModel.ObservableCollection<String>();
                    this.OnAfterPropertyChanged("Texts", this);
                }
                return this._Texts;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check, and
                // assigning a different list with the same items still notifies.
                if (this._Texts == null || this._Texts.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Texts", this);
                    this._Texts = value;
                    this.OnAfterPropertyChanged("Texts", this);
                }
            }
        }

        #endregion
    }
}
