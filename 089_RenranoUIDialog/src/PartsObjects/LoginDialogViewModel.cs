/*
 * Holds the ID and password typed into a login dialog as a serializable entity, and checks them
 * when OK is invoked. Both setters raise the base entity's before/after notices around each write:
 * always while the stored value is null, and otherwise only when the new string differs. OK is the
 * single public entry point. It forwards to the private Login, which passes the current ID and
 * Password to Authentication.Auth and returns its result, so the outcome depends on the property
 * values at the moment of the call.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano.Data.Web.Teams;
    using System;
    using System.Runtime.Serialization;
    
    [DataContractAttribute(Name="LoginDialogViewModel", Namespace="http://schema.vendor.example/2011")]
    public class LoginDialogViewModel : Renrano.Data.EntityBase
    {
        
        private string _ID;
        
        private string _Password;
        
        public LoginDialogViewModel()
        {
        }
        
        [DataMemberAttribute()]
        public virtual string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // A null field takes any new value with notices, even another null; a non-null
                // field changes only for a differing value.
                if (((this._ID != null) 
                            && (this._ID.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this._ID = value;
                    OnAfterPropertyChanged("ID", this);
                }
                else if ((this._ID == null))
                {
                    OnBeforePropertyChanged("ID", this);
                    this._ID = value;
                    OnAfterPropertyChanged("ID", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public virtual string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if (((this._Password != null) 
                            && (this._Password.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Password", this);
                    this._Password = value;
                    OnAfterPropertyChanged("Password", this);
                }
                else if ((this._Password == null))
                {
                    OnBeforePropertyChanged("Password", this);
                    this._Password = value;
                    OnAfterPropertyChanged("Password", this);
                }
            }
        }

        /// <summary>
        /// Returns what Authentication.Auth reports; the result is handed back to the caller, not
        /// kept on this model.
        /// </summary>
        public bool OK()
        {
            return this.Login();
        }

        private bool Login()
        {
            return Authentication.Auth(this.ID, this.Password);
        }

    }
}
