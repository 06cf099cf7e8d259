/*
 * Builds the user-side authority panel, holding a heading, a collection of user rows and a
 * collection of authority kinds, each setter wrapped in before- and after-change notifications.
 * LoadView fills Users by wrapping each entry of Helper.GetUsers in a UserImpl and fills Kinds
 * from AuthKindAtUserType.Dictionary, linking every added item back to the panel with SetParent.
 * Unlike the object panel it derives from MementoBase rather than SearchImpl and does no column
 * sorting.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "AuthUserPanel", Namespace = "http://schema.4cept.com/2011")]
    public class AuthUserPanel : MementoBase
    {
        private string m_AuthorityContentName;
        private ObservableCollection<UserImpl> m_Users;
        private ObservableCollection<AuthKind> m_Kinds;

        [DataMember]
        public virtual string AuthorityContentName
        {
            get
            {
                return this.m_AuthorityContentName;
            }
            set
            {
                // As in the other setters, the change is skipped only when the stored value is
                // non-null and equal to the new one.
                if (this.m_AuthorityContentName == null || !this.m_AuthorityContentName.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.AuthorityContentName), (EntityBase)this);
                    this.m_AuthorityContentName = value;
                    this.OnAfterPropertyChanged(nameof(this.AuthorityContentName), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<UserImpl> Users
        {
            get
            {
                if (this.m_Users == null)
                {
                    // Created on first read so LoadView and AuthorityViewModel can use Users
                    // without a null check; only the after-change notification is raised.
                    this.m_Users = new ObservableCollection<UserImpl>();
                    this.OnAfterPropertyChanged(nameof(this.Users), (EntityBase)this);
                }
                return this.m_Users;
            }
            set
            {
                if (this.m_Users == null || !this.m_Users.Equals((object)value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Users), (EntityBase)this);
                    this.m_Users = value;
                    this.OnAfterPropertyChanged(nameof(this.Users), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<AuthKind> Kinds
        {
            get
            {
                if (this.m_Kinds == null)
                {
                    this.m_Kinds = new ObservableCollection<AuthKind>();
                    this.OnAfterPropertyChanged(nameof(this.Kinds), (EntityBase)this);
                }
                return this.m_Kinds;
            }
            set
            {
                if (this.m_Kinds == null || !this.m_Kinds.Equals((object)value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Kinds), (EntityBase)this);
                    this.m_Kinds = value;
                    this.OnAfterPropertyChanged(nameof(this.Kinds), (EntityBase)this);
                }
            }
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }

        public AuthUserPanel()
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // Sets the default heading from a different message table entry than the object panel
            // uses.
            this.AuthorityContentName = Renrano_.Message((LM.String)48);
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        public static AuthUserPanel LoadView()
        {
            AuthUserPanel model = new AuthUserPanel();
            // The parts view is opened for an editor header before any users are read; neither the
            // returned view nor the header is kept.
            OpenPartsViewModel.LoadView(new Header_objs(Header.Spatials.unknown, Header.SubTypes.Editor), false);
            foreach (var user in Helper.GetUsers())
            {
                var item = new UserImpl(user);
                model.Users.Add(item);
                // SetParent runs after Add, so each UserImpl is already in Users when it is linked
                // back to this panel.
                item.SetParent(model);
            }
            foreach (var auth in AuthKindAtUserType.Dictionary)
            {
                // One kind per dictionary entry in enumeration order: the key becomes the ID, the
                // value's description the name, and the icon the key's first three characters in
                // lower case, e.g. key "ABCDE" gives "abc"; a key shorter than three characters
                // makes Substring throw ArgumentOutOfRangeException.
                var kind = new AuthKind
                {
                    ID = auth.Key,
                    Name = auth.Value.ToDescription(),
                    Icon = auth.Key.Substring(0,3).ToLower(),
                    AuthRequired = true
                };
                model.Kinds.Add(kind);
                kind.SetParent(model);
            }
            return model;
        }
    }
}
