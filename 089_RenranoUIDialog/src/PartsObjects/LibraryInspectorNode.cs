/*
 * Represents one attribute row in a library inspector list, carrying the attribute name, its
 * display description, input type, value, unit and several visibility flags. Each persisted
 * property is a DataMember whose setter brackets the assignment with before- and after-change
 * notifications from the base class. The three-argument constructor classifies the attribute:
 * names found in DefinitionedAttribute.Dictionary are marked as system attributes and take their
 * visibility rule and description from that definition, while any other name may always change
 * visibility and keeps its own name as description.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LibraryInspectorNode", Namespace = "http://schema.4cept.com/2011")]
    public class LibraryInspectorNode : ListViewItemModel
    {
        private bool? m_Visible;
        private string m_Attribute;
        private string m_InputType;
        private string m_Value;
        private bool m_IsEnabledVisible;
        private bool m_IsSystemAttribute;
        private bool m_AbleToChangeVisibility;
        private string m_CurrentUnit;
        private string m_AttributeDescription;
        /// <summary>
        /// Backing field for IsUcrOrCcmAttribute, which has no DataMember attribute and so is not
        /// part of the data contract.
        /// </summary>
        private bool m_IsUCrOrCcmAttribute;

        [DataMember]
        public virtual bool? Visible
        {
            get
            {
                return this.m_Visible;
            }
            set
            {
                // A null stored value always raises the notifications, even when null is assigned
                // again; otherwise Nullable equality decides, so true to false or to null both
                // count as changes.
                if (!this.m_Visible.HasValue || !this.m_Visible.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Visible), (EntityBase)this);
                    this.m_Visible = value;
                    this.OnAfterPropertyChanged(nameof(Visible), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual string Attribute
        {
            get
            {
                return this.m_Attribute;
            }
            set
            {
                // Same rule for every string setter here: a null stored value always passes, a
                // non-null one is replaced only when not equal to the new value.
                if (this.m_Attribute == null || !this.m_Attribute.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Attribute), (EntityBase)this);
                    this.m_Attribute = value;
                    this.OnAfterPropertyChanged(nameof(Attribute), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual string AttributeDescription
        {
            get
            {
                return this.m_AttributeDescription;
            }
            set
            {
                if (this.m_AttributeDescription == null || !this.m_AttributeDescription.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(AttributeDescription), (EntityBase)this);

                    this.m_AttributeDescription = value;
                    this.OnAfterPropertyChanged(nameof(AttributeDescription), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual string InputType
        {
            get
            {
                return this.m_InputType;
            }
            set
            {
                if (this.m_InputType == null || !this.m_InputType.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(InputType), (EntityBase)this);
                    this.m_InputType = value;
                    this.OnAfterPropertyChanged(nameof(InputType), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                if (this.m_Value == null || !this.m_Value.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Value), (EntityBase)this);
                    this.m_Value = value;
                    this.OnAfterPropertyChanged(nameof(Value), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual bool IsEnabledVisible
        {
            get
            {
                return this.m_IsEnabledVisible;
            }
            set
            {
                // Boolean flags compare directly, so assigning the current value raises nothing,
                // including assigning false to a fresh node.
                if (!this.m_IsEnabledVisible.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsEnabledVisible), (EntityBase)this);
                    this.m_IsEnabledVisible = value;
                    this.OnAfterPropertyChanged(nameof(IsEnabledVisible), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual bool IsSystemAttribute
        {
            get
            {
                return this.m_IsSystemAttribute;
            }
            set
            {
                if (!this.m_IsSystemAttribute.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsSystemAttribute), (EntityBase)this);
                    this.m_IsSystemAttribute = value;
                    this.OnAfterPropertyChanged(nameof(IsSystemAttribute), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual bool AbleToChangeVisibility
        {
            get
            {
                return this.m_AbleToChangeVisibility;
            }
            set
            {
                if (!this.m_AbleToChangeVisibility.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(AbleToChangeVisibility), (EntityBase)this);
                    this.m_AbleToChangeVisibility = value;
                    this.OnAfterPropertyChanged(nameof(AbleToChangeVisibility), (EntityBase)this);
                }
            }
        }

        [DataMember]
        public virtual string CurrentUnit
        {
            get
            {
                return this.m_CurrentUnit;
            }
            set
            {
                if (this.m_CurrentUnit == null || !this.m_CurrentUnit.Equals((object)value))
                {
                    this.OnBeforePropertyChanged(nameof(CurrentUnit), (EntityBase)this);
                    this.m_CurrentUnit = value;
                    this.OnAfterPropertyChanged(nameof(CurrentUnit), (EntityBase)this);
                }
            }
        }

        public LibraryInspectorNode()
        {
        }

        /// <summary>
        /// Attribute and description both start as the raw name; e.g. an unknown name "Foo" leaves
        /// IsSystemAttribute unset, sets AbleToChangeVisibility to true and keeps "Foo" as
        /// description.
        /// </summary>
        public LibraryInspectorNode(string attribute,string unit,bool is_sch)
            : base()
        {
            this.AttributeDescription = this.Attribute = attribute;
            // IsEnabled comes from ListViewItemModel and is set to true for every node built by
            // this constructor.
            this.IsEnabled = true;
            if (DefinitionedAttribute.Dictionary.ContainsKey(attribute))
            {
                var def = DefinitionedAttribute.Dictionary[attribute];
                this.IsSystemAttribute = true;
                // For defined attributes the visibility switch follows
                // IsNecessaryAttributesForLibrary of the definition instead of being always
                // allowed.
                this.AbleToChangeVisibility = def.IsNecessaryAttributesForLibrary();
                // The definition's description replaces the raw name except for PlacementSide when
                // is_sch is true, where the raw attribute name stays as description.
                if (!(def.Equals(DefinitionedAttribute.PlacementSide) && is_sch))
                    this.AttributeDescription = def.ToDescription();
            }
            else
                this.AbleToChangeVisibility = true;
            // The unit is set after classification and passes through the CurrentUnit setter with
            // its change notifications.
            this.CurrentUnit = unit;
        }

        /// <summary>
        /// Plain property: setting it raises no change notifications, unlike the DataMember
        /// properties above.
        /// </summary>
        public bool IsUcrOrCcmAttribute
        {
            get
            {
                return m_IsUCrOrCcmAttribute;
            }
            set
            {
                m_IsUCrOrCcmAttribute = value;
            }
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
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
    }
}
