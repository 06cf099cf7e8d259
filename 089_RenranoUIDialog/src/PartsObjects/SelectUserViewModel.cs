/*
 * Defines list-item models for users and authorization kinds and a view model that holds the users
 * offered for selection. Each property setter raises before and after change notifications through
 * the base class, and all three classes carry data-contract attributes under one schema namespace
 * so they can be serialized. SelectUserViewModel is built through its static LoadView overloads,
 * which fill the lazily created Users collection from the REST helper, from a sequence of web User
 * records, or from existing UserImpl objects. UserImpl also supplies a shared static list of
 * placeholder users, and AuthKind supplies static predicates that select kinds by their Icon text.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;
    using Renrano.Data;
    using Renrano.Data.Interface;
    using Renrano.Data.Web;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using _PartsObjects;

    /// <summary>
    /// List-row model for one user; it copies the fields of a web User record into change-notifying
    /// properties.
    /// </summary>
    [DataContract(Name = "UserImpl", Namespace = "http://schema.designsuite.example/2011")]
    public class UserImpl : ListViewItemModel
    {
        private string _ID;

        private string _Name;

        private string _Signature;

        private bool _Admin;

        /// <summary>
        /// Static cache behind dummies(), shared by all callers and filled on the first call.
        /// </summary>
        private static IList<UserImpl> dummies_var;

        public UserImpl()
        {
        }

        [DataMember]
        public virtual string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Notifies whenever the current value is null, even when the new value is also
                // null; otherwise it notifies only when the string differs.
                if (this._ID == null || !this._ID.Equals(value))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this._ID = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name == null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public virtual string Signature
        {
            get
            {
                return this._Signature;
            }
            set
            {
                if (this._Signature == null || !this._Signature.Equals(value))
                {
                    this.OnBeforePropertyChanged("Signature", this);
                    this._Signature = value;
                    this.OnAfterPropertyChanged("Signature", this);
                }
            }
        }

        [DataMember]
        public virtual bool Admin
        {
            get
            {
                return this._Admin;
            }
            set
            {
                // A bool cannot be null, so unlike the string setters this one notifies only on a
                // real change.
                if (!this._Admin.Equals(value))
                {
                    this.OnBeforePropertyChanged("Admin", this);
                    this._Admin = value;
                    this.OnAfterPropertyChanged("Admin", this);
                }
            }
        }

        #region externalized additions in part:UserImpl.cs
        [OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        #endregion

        /// <summary>
        /// Each assignment goes through the property setters, so a new item raises change
        /// notifications while it is filled. A null Admin flag becomes false through
        /// GetValueOrDefault.
        /// </summary>
        public UserImpl(User user)
        {
            this.ID = user.ID;
            this.Name = user.Name;
            this.Signature = user.Signature;
            this.Admin = user.Admin.GetValueOrDefault();
        }

        /// <summary>
        /// Builds the placeholder list once and returns that same list instance on later calls, so
        /// an edit made by one caller is seen by all.
        /// </summary>
        internal static IList<UserImpl> dummies()
        {
            if (dummies_var == null)
            {
                dummies_var = new List<UserImpl>();
                foreach (int _ in 4.Times())
                {
                    // Each ID is "dummy-user-" plus a new GUID and also serves as Signature; Name
                    // is its first ten characters, which is "dummy-user" for every entry.
                    var id = $"dummy-user-{Guid.NewGuid().ToString()}";
                    dummies_var.Add(new UserImpl { ID = id, Signature = id, Name = id.Substring(0,10) });
                }
            }
            return dummies_var;
        }
    }

    /// <summary>
    /// List-row model for one authorization kind; Auth is a nullable flag, while AuthRequired is a
    /// plain bool.
    /// </summary>
    [DataContract(Name = "AuthKind", Namespace = "http://schema.designsuite.example/2011")]
    public class AuthKind : ListViewItemModel
    {
        private string _ID;

        private string _Icon;

        private string _Name;

        private bool? _Auth;

        private bool _AuthRequired;

        public AuthKind()
        {
        }

        [DataMember]
        public virtual string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID == null || !this._ID.Equals(value))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this._ID = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [DataMember]
        public virtual string Icon
        {
            get
            {
                return this._Icon;
            }
            set
            {
                if (this._Icon == null || !this._Icon.Equals(value))
                {
                    this.OnBeforePropertyChanged("Icon", this);
                    this._Icon = value;
                    this.OnAfterPropertyChanged("Icon", this);
                }
            }
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name == null || !this._Name.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public virtual bool? Auth
        {
            get
            {
                return this._Auth;
            }
            set
            {
                // While Auth is null every assignment notifies, even null to null; once it holds a
                // value, the Nullable comparison compares values, so setting true over true is
                // skipped.
                if (!this._Auth.HasValue || !this._Auth.Equals(value))
                {
                    this.OnBeforePropertyChanged("Auth", this);
                    this._Auth = value;
                    this.OnAfterPropertyChanged("Auth", this);
                }
            }
        }

        [DataMember]
        public virtual bool AuthRequired
        {
            get
            {
                return this._AuthRequired;
            }
            set
            {
                if (!this._AuthRequired.Equals(value))
                {
                    this.OnBeforePropertyChanged("AuthRequired", this);
                    this._AuthRequired = value;
                    this.OnAfterPropertyChanged("AuthRequired", this);
                }
            }
        }

        #region externalized additions in part:AuthKind.cs
        [OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        #endregion

        /// <summary>
        /// The filters take object so they fit untyped predicate delegates; Filter_All accepts
        /// every argument, including null.
        /// </summary>
        public static bool Filter_All(object obj)
        {
            return true;
        }

        public static bool Filter_Sch(object obj)
        {
            AuthKind ak = obj as AuthKind;
            // Exact, case-sensitive match on Icon; a null argument, an object that is not an
            // AuthKind, or a null Icon all give false through the ?. chain. For example, Icon
            // "sch" gives false.
            if (ak?.Icon == "SCH")
                return true;
            return false;
        }

        public static bool Filter_Pcb(object obj)
        {
            AuthKind ak = obj as AuthKind;
            // Same test as Filter_Sch, matching the text "PCB".
            if (ak?.Icon == "PCB")
                return true;
            return false;
        }
    }

    /// <summary>
    /// Holds the users offered for selection; it is serializable like the item models.
    /// </summary>
    [DataContract(Name = "SelectUserViewModel", Namespace = "http://schema.designsuite.example/2011")]
    public class SelectUserViewModel : MementoBase
    {
        private ObservableCollection<UserImpl> _Users;

        public SelectUserViewModel()
        {
        }

        [DataMember]
        public virtual ObservableCollection<UserImpl> Users
        {
            get
            {
                // First read creates an empty collection and raises only the after-change
                // notification for it, without a matching before-change call.
                if (this._Users == null)
                {
                    this._Users = new ObservableCollection<UserImpl>();
                    this.OnAfterPropertyChanged("Users", this);
                }
                return this._Users;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning a different collection with the same users notifies, and assigning the
                // same instance does not.
                if (this._Users == null || !this._Users.Equals(value))
                {
                    this.OnBeforePropertyChanged("Users", this);
                    this._Users = value;
                    this.OnAfterPropertyChanged("Users", this);
                }
            }
        }

        #region externalized additions in part:SelectUserViewModel.cs
        [OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        #endregion

        #region externalized additions in part:SelectUserViewModel.cs
        /// <summary>
        /// Both UI cache overrides only forward to MementoBase.
        /// </summary>
        public override Cache LoadUI()
        {
            return base.LoadUI();
        }

        public override Cache SaveUI()
        {
            return base.SaveUI();
        }

        #endregion

        public static SelectUserViewModel LoadView()
        {
            SelectUserViewModel view = new SelectUserViewModel();

            // Each web User is wrapped in a new UserImpl, and items are added in the order
            // GetUsers yields them.
            foreach (var user in Renrano.Data.Web.Rest.Helper.GetUsers())
            {
                UserImpl userImpl = new UserImpl(user);
                view.Users.Add(userImpl);
            }

            return view;
        }

        public static SelectUserViewModel LoadView(IEnumerable<Renrano.Data.Web.User> users)
        {
            SelectUserViewModel view = new SelectUserViewModel();

            // Every element yielded by users.Tap() is wrapped in a new UserImpl.
            foreach (var user in users.Tap())
            {
                UserImpl userImpl = new UserImpl(user);
                view.Users.Add(userImpl);
            }

            return view;
        }

        public static SelectUserViewModel LoadView(IEnumerable<UserImpl> users)
        {
            var view = new SelectUserViewModel();
            // Adds the given UserImpl instances themselves, not copies, so edits made through this
            // view model also change the caller's objects.
            foreach (UserImpl user in users.Tap()) view.Users.Add(user);
            return view;
        }
    }
}
