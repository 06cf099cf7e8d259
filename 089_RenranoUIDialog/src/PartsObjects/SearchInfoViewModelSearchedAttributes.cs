/*
 * Holds one search condition row, made of a field name, an operator and a value, each a string
 * that raises before- and after-change notifications when set. The choices a row offers for its
 * name and operator are not stored in the row. They are read from the parent SearchInfoViewModel
 * on each access, so every row shows the parent's current lists. The overrides at the end pass
 * through to the base class.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// SearchInfoViewModelSearchedAttributes
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SearchInfoViewModelSearchedAttributes", Namespace="http://schema.vendor.example/2011")]
    public class SearchInfoViewModelSearchedAttributes : global::Renrano.UI.Dialog.PartsObjects.ListViewItemModel
    {	
    	private string _name;
    	
    	private string _operator;
    	
    	private string _value;

        public const string NamesProperty = "Names";

        public const string OperatorsProperty = "Operators";
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchInfoViewModelSearchedAttributes"/> class.
        /// </summary>
        public SearchInfoViewModelSearchedAttributes() : 
                base()
        {
        }

        /// <summary>
        /// Gets or sets Name
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Notifications fire when the field is null or the new value differs, so assigning
                // null to a null name still notifies; Operator and Value follow the same rule.
                if (((this._name == null) 
                            || (this._name.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets Operator
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                if (((this._operator == null) 
                            || (this._operator.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Operator", this);
                    this._operator = value;
                    this.OnAfterPropertyChanged("Operator", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if (((this._value == null) 
                            || (this._value.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this._value = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        public virtual ObservableCollection<string> Names
        {
            get
            {
                // Reads the parent's list on every access, and nothing is cached in the row.
                return this.GetParent<SearchInfoViewModel>(false).Names;
            }
        }
        public virtual ObservableCollection<string> Operators
        {
            get
            {
                return this.GetParent<SearchInfoViewModel>(false).Operators;
            }
        }
        
        /// <summary>
        /// Raises the EntityBaseInitialized event.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            // Adds nothing to the base behaviour.
            base.EntityBaseInitialized();
        }
        
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            // Passes this row as the sender instead of the given sender, so the base always sees
            // this row as the source.
            base.OnBeforePropertyChanged(property_name, this);
        }
        
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // Passes the caller's sender through unchanged, unlike the before-change override.
            base.OnAfterPropertyChanged(property_name, sender);
        }
    }
}
