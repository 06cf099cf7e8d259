/*
 * Extends TeamNodeBase with first name, last name, ancestry, SamuraiID and email, each held as a
 * data-contract string member. Each setter compares the incoming string with the stored one. Only
 * when they differ does it call OnBeforePropertyChanged, write the field, then call
 * OnAfterPropertyChanged with the property's name. This class overrides neither hook, so what
 * those calls do is decided by TeamNodeBase and its bases.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Soap;
#pragma warning disable 0414

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This is a [DataContract] that defines the data transfer object of a user node.
    /// </summary>
    [DataContract(Name = "UserNode", Namespace = "http://schema.vendor.example/2011")]
    public class UserNode : Renrano.UI.Dialog.PartsObjects.TeamNodeBase
    {

        private string firstName;
        [DataMember]
        public virtual string FirstName
        {
            get { return firstName; }
            set
            {
                // Null over null and ordinal-equal strings are ignored; "abc" over "ABC" counts as
                // a change and fires both hooks, Before, then the write, then After.
                if ((firstName != null || value != null) && (firstName == null || !firstName.Equals(value)))
                {
                    OnBeforePropertyChanged("FirstName", this);
                    firstName = value;
                    OnAfterPropertyChanged("FirstName", this);
                }
            }
        }

        private string lastName;
        [DataMember]
        public virtual string LastName
        {
            get { return lastName; }
            set
            {
                if ((lastName != null || value != null) && (lastName == null || !lastName.Equals(value)))
                {
                    OnBeforePropertyChanged("LastName", this);
                    lastName = value;
                    OnAfterPropertyChanged("LastName", this);
                }
            }
        }

        /// <summary>
        /// Ancestry is kept as a single string; nothing in this class parses or checks it.
        /// </summary>
        private string ancestry;
        [DataMember]
        public virtual string Ancestry
        {
            get { return ancestry; }
            set
            {
                if ((ancestry != null || value != null) && (ancestry == null || !ancestry.Equals(value)))
                {
                    OnBeforePropertyChanged("Ancestry", this);
                    ancestry = value;
                    OnAfterPropertyChanged("Ancestry", this);
                }
            }
        }

        /// <summary>
        /// SamuraiID follows the same change-only pattern as the other strings, with no format
        /// check.
        /// </summary>
        private string samuraiId;
        [DataMember]
        public virtual string SamuraiID
        {
            get { return samuraiId; }
            set
            {
                if ((samuraiId != null || value != null) && (samuraiId == null || !samuraiId.Equals(value)))
                {
                    OnBeforePropertyChanged("SamuraiID", this);
                    samuraiId = value;
                    OnAfterPropertyChanged("SamuraiID", this);
                }
            }
        }

        /// <summary>
        /// Email is stored as given, with no format check before the hooks run.
        /// </summary>
        private string email;
        [DataMember]
        public virtual string Email
        {
            get { return email; }
            set
            {
                if ((email != null || value != null) && (email == null || !email.Equals(value)))
                {
                    OnBeforePropertyChanged("Email", this);
                    email = value;
                    OnAfterPropertyChanged("Email", this);
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Initialize a instance with defaults.
        /// </summary>
        public UserNode()
        {
        }
        #endregion
    }
}
