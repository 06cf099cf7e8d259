/*
 * Holds one named part attribute for a list view item: current name, value and input type, each
 * paired with an _org copy, plus read-only, system and imported flags and an error name, all as
 * data-contract members. Every setter does nothing when the new value equals the stored one;
 * otherwise it calls OnBeforePropertyChanged, stores the value, then calls OnAfterPropertyChanged
 * with the property's name. The overridden hooks feed back into the state. Changing Name can
 * overwrite InputType from the DefinitionedAttribute dictionary. IsUpdated is recomputed on each
 * read by comparing each current field with its _org copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
#pragma warning disable 0414

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This is a [DataContract] that defines the data transfer object of a part attribute.
    /// <para>Note this is <b>not</b> a System.Attribute.</para>
    /// </summary>
	[DataContract( Name="Attribute" , Namespace="http://schema.vendor.example/2011" )]
    public partial class Attribute : Renrano.UI.Dialog.PartsObjects.ListViewItemModel
    {

        private string name;
        [DataMember]
        public virtual string Name
        {
            get { return name; }
            set
            {
                // Equal values skip both hooks: null over null and "A" over "A" do nothing. Null
                // over "", or "A" over "a" (string Equals is case-sensitive and ordinal), fire
                // OnBeforePropertyChanged, store the value, then fire OnAfterPropertyChanged.
                if ((name != null || value != null) && (name == null || !name.Equals(value)))
                {
                    OnBeforePropertyChanged("Name", this);
                    name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <summary>
        /// Name_org is the baseline that IsUpdated compares Name against; the same pattern pairs
        /// Value with Value_org and InputType with InputType_org.
        /// </summary>
        private string nameOrg;
        [DataMember]
        public virtual string Name_org
        {
            get { return nameOrg; }
            set
            {
                if ((nameOrg != null || value != null) && (nameOrg == null || !nameOrg.Equals(value)))
                {
                    OnBeforePropertyChanged("Name_org", this);
                    nameOrg = value;
                    OnAfterPropertyChanged("Name_org", this);
                }
            }
        }

        private string attributeValue;
        [DataMember]
        public virtual string Value
        {
            get { return attributeValue; }
            set
            {
                if ((attributeValue != null || value != null) && (attributeValue == null || !attributeValue.Equals(value)))
                {
                    OnBeforePropertyChanged("Value", this);
                    attributeValue = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }

        private string valueOrg;
        [DataMember]
        public virtual string Value_org
        {
            get { return valueOrg; }
            set
            {
                if ((valueOrg != null || value != null) && (valueOrg == null || !valueOrg.Equals(value)))
                {
                    OnBeforePropertyChanged("Value_org", this);
                    valueOrg = value;
                    OnAfterPropertyChanged("Value_org", this);
                }
            }
        }

        private string inputType;
        [DataMember]
        public virtual string InputType
        {
            get { return inputType; }
            set
            {
                // InputType is also written from OnAfterPropertyChanged when Name changes, so a
                // direct assignment here can be overwritten by a later Name change whose new name
                // is in the DefinitionedAttribute dictionary.
                if ((inputType != null || value != null) && (inputType == null || !inputType.Equals(value)))
                {
                    OnBeforePropertyChanged("InputType", this);
                    inputType = value;
                    OnAfterPropertyChanged("InputType", this);
                }
            }
        }

        private string inputTypeOrg;
        [DataMember]
        public virtual string InputType_org
        {
            get { return inputTypeOrg; }
            set
            {
                if ((inputTypeOrg != null || value != null) && (inputTypeOrg == null || !inputTypeOrg.Equals(value)))
                {
                    OnBeforePropertyChanged("InputType_org", this);
                    inputTypeOrg = value;
                    OnAfterPropertyChanged("InputType_org", this);
                }
            }
        }

        private bool isReadOnly;
        [DataMember]
        public virtual bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                // Bool flags compare with Equals, so setting false over false raises no hooks.
                if (!isReadOnly.Equals(value))
                {
                    OnBeforePropertyChanged("IsReadOnly", this);
                    isReadOnly = value;
                    OnAfterPropertyChanged("IsReadOnly", this);
                }
            }
        }

        private bool isSystem;
        [DataMember]
        public virtual bool IsSystem
        {
            get { return isSystem; }
            set
            {
                if (!isSystem.Equals(value))
                {
                    OnBeforePropertyChanged("IsSystem", this);
                    isSystem = value;
                    OnAfterPropertyChanged("IsSystem", this);
                }
            }
        }

        private bool isImported;
        [DataMember]
        public virtual bool IsImported
        {
            get { return isImported; }
            set
            {
                if (!isImported.Equals(value))
                {
                    OnBeforePropertyChanged("IsImported", this);
                    isImported = value;
                    OnAfterPropertyChanged("IsImported", this);
                }
            }
        }

        private string errorName;
        [DataMember]
        public virtual string Error_Name
        {
            get { return errorName; }
            set
            {
                if ((errorName != null || value != null) && (errorName == null || !errorName.Equals(value)))
                {
                    OnBeforePropertyChanged("Error_Name", this);
                    errorName = value;
                    OnAfterPropertyChanged("Error_Name", this);
                }
            }
        }

        #region Constructor

		/// <summary>
		/// Initialize a instance with defaults.
		/// </summary>
        public Attribute()
        {
            isReadOnly = false;
            isSystem = false;
            isImported = false;
        }
        #endregion

        public const string IsUpdatedProperty = "IsUpdated";
        /// <summary>
        /// [ガイド] IsUpdated投影属性
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool IsUpdated
        {
            get
            {
                // Uses the string != operator, a value comparison in which null equals null; e.g.
                // Name "R1" with Name_org "R1", but Value "10k" against a null Value_org, returns
                // true at the second check.
                if (Name != Name_org) return true;
                if (Value != Value_org) return true;
                if (InputType != InputType_org) return true;
                return false;
            }
        }

        public override string ToString()
        {
            // The display text is whatever DefinitionedAttribute.ToViewName produces for Name, so
            // it must be refreshed when Name changes; OnAfterPropertyChanged raises "ToString" for
            // that.
            return Renrano.Type.DefinitionedAttribute.ToViewName(Name);
        }

        #region Deserialization process


		/// <summary>
		/// [EntityBase] Occurs before a property is changed on this Entity.
		/// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);

            // Breath runs only for Name, Name_org, Value and Value_org, after the base hook and
            // before the field is written; InputType and the flags skip it.
            if (propertyName == "Name" ||
                propertyName == "Name_org" ||
                propertyName == "Value" ||
                propertyName == "Value_org")
            {
                Breath();
            }
        }

		/// <summary>
		/// [EntityBase] Occurs when a property is changed on this Entity.
		/// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // Among the names this class raises, only "Name" matches here; changes to Value,
            // Name_org or Value_org go straight to the base call.
            if (propertyName == "Name" ||
                propertyName == "Name_Base" ||
                propertyName == "Value_Base")
            {
                OnPropertyChanged("ToString");
                if (Name != null && Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(Name))
                {
                    // Assigning InputType re-enters both hooks with "InputType", which matches no
                    // branch here, so there is no recursion. A name missing from the dictionary
                    // leaves InputType as it was, and the Name null check keeps null out of the
                    // lookup.
                    InputType = Renrano.Type.DefinitionedAttribute.Dictionary[Name].EditControlType.ToString();
                }
            }

            // Runs last, so for a Name change the "ToString" and InputType notifications come
            // before the base handling of "Name".
            base.OnAfterPropertyChanged(propertyName, sender);
        }      

        #endregion

    }
}
