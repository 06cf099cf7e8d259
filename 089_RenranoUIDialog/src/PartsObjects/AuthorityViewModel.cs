/*
 * Hosts the two authority panels as switchable contents and keeps the shown panel and the selected
 * users across sessions. LoadView adds the user panel first and the object panel second, then
 * calls LoadUI; both LoadUI and SaveUI pick panels by position, treating the first content as the
 * user panel and the last as the object panel. State lives as meta values in the Cache returned by
 * the base class, one key naming the shown panel and another holding comma-joined user signatures.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "AuthorityViewModel", Namespace = "http://schema.4cept.com/2011")]
    public class AuthorityViewModel : MementoBase
    {
        private ObservableCollection<Entity> m_Contents;
        private Entity m_Content;

        [DataMember]
        public virtual ObservableCollection<Entity> Contents
        {
            get
            {
                if (this.m_Contents == null)
                {
                    this.m_Contents = new ObservableCollection<Entity>();
                    this.OnAfterPropertyChanged(nameof(this.Contents), (EntityBase)this);
                }
                return this.m_Contents;
            }
            set
            {
                if (this.m_Contents == null || !this.m_Contents.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Contents), (EntityBase)this);
                    this.m_Contents = value;
                    this.OnAfterPropertyChanged(nameof(this.Contents), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual Entity Content
        {
            get
            {
                if (this.m_Content == null)
                {
                    // Filled with an empty Entity on first read so bindings never get null; LoadUI
                    // replaces it with one of the panels.
                    this.m_Content = new Entity();
                    this.OnAfterPropertyChanged(nameof(this.Content), (EntityBase)this);
                }
                return this.m_Content;
            }
            set
            {
                if (this.m_Content == null || !this.m_Content.Equals((object)value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Content), (EntityBase)this);
                    this.m_Content = value;
                    this.OnAfterPropertyChanged(nameof(this.Content), (EntityBase)this);
                }
            }
        }

        /// <summary>
        /// Excluded from XML and data-contract serialization; its value survives only through the
        /// lastContentURI meta value written by SaveUI.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Entity SelectedCategory { get; set; }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }

        public AuthorityViewModel()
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

        public static AuthorityViewModel LoadView()
        {
            AuthorityViewModel model = new AuthorityViewModel();
            // The user panel must be first and the object panel last, because LoadUI and SaveUI
            // choose panels by position.
            model.Contents.Add(AuthUserPanel.LoadView());
            model.Contents.Add(AuthObjectPanel.LoadView());
            model.LoadUI();
            return model;
        }

        public override Cache LoadUI()
        {
            Cache cache = base.LoadUI();
            if (cache != null)
            {
                // A missing or unrecognized URI falls through to default, so the user panel is
                // shown; only the exact Object URI selects the last panel. Content and
                // SelectedCategory always end up on the same panel.
                string value = cache.GetMetaValue("lastContentURI");
                switch (value)
                {
                    case "http://schema.4cept.com/2011/AuthorityContentPanel/Object":
                        Content = SelectedCategory = Contents.LastOrDefault();
                        break;
                    case "http://schema.4cept.com/2011/AuthorityContentPanel/User":
                    default:
                        Content = SelectedCategory = Contents.FirstOrDefault();
                        break;
                }
                var authority = Contents.OfType<AuthUserPanel>().FirstOrDefault();
                if (authority != null)
                {
                    string signature = cache.GetMetaValue("lastSelectUserSignature");
                    if (!signature.IsEmpty())
                    {
                        // Each stored signature selects every user whose Signature matches it
                        // exactly; signatures with no matching user are ignored, and users already
                        // selected stay selected.
                        foreach (var i in signature.Split(','))
                        {
                            foreach (var user in authority.Users)
                            {
                                if (user.Signature == i)
                                    user.IsSelected = true;
                            }
                        }
                    }
                    else
                    {
                        // With nothing stored the first user is preselected; an empty Users
                        // collection leaves nothing selected.
                        var user = authority.Users.FirstOrDefault();
                        if (user != null)
                            user.IsSelected = true;
                    }
                }
            }
            return cache;
        }

        public override Cache SaveUI()
        {
            Cache cache = base.SaveUI();
            if (cache != null)
            {
                // Panels are matched by reference. If SelectedCategory is neither the first nor
                // the last content, no URI is written and the previous stored value remains; with
                // a single content the User URI wins because it is tested first.
                if (object.ReferenceEquals(SelectedCategory, Contents.FirstOrDefault()))
                    cache.SetMetaValue("lastContentURI", "http://schema.4cept.com/2011/AuthorityContentPanel/User");
                else if (object.ReferenceEquals(SelectedCategory, Contents.LastOrDefault()))
                    cache.SetMetaValue("lastContentURI", "http://schema.4cept.com/2011/AuthorityContentPanel/Object");
                var panel = Contents.OfType<AuthUserPanel>().FirstOrDefault();
                if (panel != null)
                {
                    List<string> signatures = new List<string>();
                    // Selected signatures are joined with commas, e.g. "a1" and "b2" give "a1,b2",
                    // which LoadUI splits back; a signature containing a comma would not survive
                    // this round trip, and no selection writes an empty string.
                    foreach (var user in ListViewItemModel.GetSelectedObjects<UserImpl>(panel.Users))
                        signatures.Add(user.Signature);
                    cache.SetMetaValue("lastSelectUserSignature", String.Join(",", signatures.ToArray()));
                }
                // Values reach storage only here, and only when the base returned a cache.
                cache.Save();
            }
            return cache;
        }
    }
}
