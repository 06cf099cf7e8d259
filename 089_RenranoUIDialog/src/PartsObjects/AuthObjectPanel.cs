/*
 * Builds and holds the object-side authority panel: a heading, a collection of user rows and a
 * collection of authority kinds, with each setter wrapped in before- and after-change
 * notifications. LoadView creates the panel, opens a parts view for an editor Header_objs header,
 * hands the panel and that header to SearchImpl.LoadImpl, then appends two fixed authority kinds.
 * OrderBy sorts the User column on the Users collection's default view and passes every other
 * column to the base search logic.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using static Renrano.Data.IO.Parts;
using System.Windows.Data;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "AuthObjectPanel", Namespace = "http://schema.4cept.com/2011")]
    public class AuthObjectPanel : SearchImpl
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
                // The change is skipped only when the stored name is non-null and equal to the new
                // value; a null stored name always goes through, so assigning null twice raises
                // both notifications twice.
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
                // Created on first read so callers such as LoadView can Add without a null check;
                // creation raises only the after-change notification, with no before-change call.
                if (this.m_Users == null)
                {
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

        public AuthObjectPanel()
        {

        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // Sets the default heading from the message table entry chosen by the cast index.
            AuthorityContentName = Renrano_.Message((LM.String)47);
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        public static AuthObjectPanel LoadView()
        {
            AuthObjectPanel model = new AuthObjectPanel();
            var view = new Header_objs(Header.Spatials.unknown, Header.SubTypes.Editor);
            var openView = OpenPartsViewModel.LoadView(view, false);
            // The same Header_objs instance goes to both the parts view loader and
            // SearchImpl.LoadImpl.
            SearchImpl.LoadImpl(model, view);
            foreach (var kind in new[]{
                new AuthKind{ ID = "use", Name = Renrano_.Message((LM.String)928),AuthRequired = true },
                new AuthKind{ ID = "ccm", Name = Renrano_.Message((LM.String)1219), AuthRequired = true }
            })
            {
                // Each kind is added to Kinds before SetParent links it back to this panel; both
                // entries are built with AuthRequired set to true.
                model.Kinds.Add(kind);
                kind.SetParent(model);
            }
            return model;
        }

        public override bool OrderBy(string columnName, ListSortDirection direction)
        {
            if (columnName == "User")
            {
                // GetDefaultView returns the shared view WPF keeps for this collection, so the
                // sort shows in every control bound directly to Users without reordering the
                // collection itself.
                var view = CollectionViewSource.GetDefaultView(this.Users);
                if (view != null)
                {
                    // Clearing first leaves ScreenName as the only sort key, so a second call
                    // replaces the direction rather than stacking a second key.
                    view.SortDescriptions.Clear();
                    view.SortDescriptions.Add(new SortDescription("ScreenName", direction));
                }
            }
            else
                base.OrderBy(columnName, direction);
            // Returns true in both branches; the base result for other columns is not passed on.
            return true;
        }
    }
}
