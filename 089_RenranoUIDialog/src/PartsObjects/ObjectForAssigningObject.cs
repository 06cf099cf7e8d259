/*
 * Base row model for the assignment dialog, holding name, ID, color, tooltip, sub type, the
 * selected assignment, the candidate list and positional custom attribute values. IRow.GetCell
 * exposes these values to a grid. Each setter raises OnBeforePropertyChanged, stores the value,
 * then raises OnAfterPropertyChanged, except when the current value is non-null and Equals the new
 * one. Subclasses write the protected fields directly in their Initialize methods, which bypasses
 * notification, and override GetMeta and GetAllMetaName, which here return nothing. The XmlInclude
 * and KnownType attributes let serializers handle the three derived row types through this base.
 */
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static Renrano.Utility.Wpf.GridViewSortHelper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [XmlInclude(typeof(FootprintForAssigningFootprint))]
    [KnownType(typeof(FootprintForAssigningFootprint))]
    [XmlInclude(typeof(SymbolForAssigningSymbol))]
    [KnownType(typeof(SymbolForAssigningSymbol))]
    [XmlInclude(typeof(LibraryForAssigningLibrary))]
    [KnownType(typeof(LibraryForAssigningLibrary))]
    [DataContract(Name = "ObjectForAssigningObject", Namespace = "http://schema.vendor.example/2011")]
    public class ObjectForAssigningObject : VisualBase, IRow
    {
        private string instance_id_field;
        private AssignableObject assigned_object_field;
        protected string _name_field;
        protected string _id_field;
        protected string _color_field;
        protected string _tool_tip_field;
        protected Renrano.Data.IO.Parts.Header.SubTypes _sub_type_field;
        /// <summary>
        /// Backing store for AssignedObjects despite its name.
        /// </summary>
        protected ObservableCollection<AssignableObject> _assignable_libraries_field;
        /// <summary>
        /// Backing store for CustomAttributes; values are read by position, so their order must
        /// match the custom column order.
        /// </summary>
        private ObservableCollection<string> customAttributes;

        /// <summary>
        /// Leaves every field null. XmlSerializer, which the XmlInclude attributes target, needs a
        /// public parameterless constructor.
        /// </summary>
        public ObjectForAssigningObject()
        {
        }

        /// <summary>
        /// In this class only InstanceId and AssignedObject carry DataMember, so data-contract
        /// serialization of the base stores just these two.
        /// </summary>
        [DataMember]
        public virtual string InstanceId
        { 
            get 
            {
                return instance_id_field; 
            }
            set
            {
                // The null check keeps Equals from being called on null. When the stored value is
                // null, both events fire even if the new value is also null.
                if (instance_id_field !=  null)
                {
                    if (!instance_id_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227093), this);
                        instance_id_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227093), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227093), this);
                    instance_id_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227093), this);
                }
            }
        }
        [DataMember]
        public virtual AssignableObject AssignedObject
        { 
            get 
            {
                return assigned_object_field; 
            }
            set
            {
                if (assigned_object_field !=  null)
                {
                    // Equality is decided by the stored object's Equals, so a new instance that
                    // compares equal replaces nothing and raises no events.
                    if (!assigned_object_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227112), this);
                        assigned_object_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227112), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227112), this);
                    assigned_object_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227112), this);
                }
            }
        }


        /// <summary>
        /// Sets the ID field directly, so no change events are raised.
        /// </summary>
        public ObjectForAssigningObject(string id_field)
        {
            _id_field = id_field;
        }

        public virtual string Name
        {
            get
            {
                return _name_field;
            }
            set
            {
                if (_name_field !=  null)
                {
                    if (!_name_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227131), this);
                        _name_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227131), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227131), this);
                    _name_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227131), this);
                }
            }
        }
        public virtual string ID
        {
            get
            {
                return _id_field;
            }
            set
            {
                if (_id_field !=  null)
                {
                    if (!_id_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227124), this);
                        _id_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227124), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227124), this);
                    _id_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227124), this);
                }
            }
        }

        public virtual string Color
        {
            get
            {
                return _color_field;
            }
            set
            {
                if (_color_field !=  null)
                {
                    if (!_color_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227123), this);
                        _color_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227123), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227123), this);
                    _color_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227123), this);
                }
            }
        }

        public virtual string ToolTip
        { 
            get
            {
                return _tool_tip_field;
            }
            set
            {
                if (_tool_tip_field !=  null)
                {
                    if (!_tool_tip_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227149), this);
                        _tool_tip_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227149), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227149), this);
                    _tool_tip_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227149), this);
                }
            }

        }

        public virtual ObservableCollection<AssignableObject> AssignedObjects
        {
            get {
                // Created on first read. Only the after-change event is raised, since there was no
                // earlier value to announce.
                if (_assignable_libraries_field == null)
                {
                    _assignable_libraries_field = new ObservableCollection<AssignableObject>();
                    OnAfterPropertyChanged(StringTable.GetString(227141), this);
                }
                return _assignable_libraries_field;
            } 
            set {
                if (_assignable_libraries_field !=  null)
                {
                    // ObservableCollection does not override Equals, so this is a reference
                    // comparison: a different collection with identical items still fires both
                    // events and replaces the list.
                    if (!_assignable_libraries_field.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227178), this);
                        _assignable_libraries_field = value;
                        OnAfterPropertyChanged(StringTable.GetString(227178), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227178), this);
                    _assignable_libraries_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227178), this);
                }
            }
        }
        public virtual Renrano.Data.IO.Parts.Header.SubTypes SubType
        {
            get
            {
                return _sub_type_field;
            }
            set
            {
                // The enum is a value type, so no null branch is needed and an equal value raises
                // nothing.
                if (!_sub_type_field.Equals(value))
                {
                    OnBeforePropertyChanged(StringTable.GetString(227190), this);
                    _sub_type_field = value;
                    OnAfterPropertyChanged(StringTable.GetString(227190), this);
                }
            }
        }
        /// <summary>
        /// Lazily created like AssignedObjects. Subclasses append one string per custom column
        /// during Initialize.
        /// </summary>
        public virtual ObservableCollection<string> CustomAttributes
        { 
            get {
                if (customAttributes == null)
                {
                    customAttributes = new ObservableCollection<string>();
                    OnAfterPropertyChanged(StringTable.GetString(227214), this);
                }
                return customAttributes;
            } 
            set {
                if (customAttributes !=  null)
                {
                    if (!customAttributes.Equals(value))
                    {
                        OnBeforePropertyChanged(StringTable.GetString(227224), this);
                        customAttributes = value;
                        OnAfterPropertyChanged(StringTable.GetString(227224), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(227224), this);
                    customAttributes = value;
                    OnAfterPropertyChanged(StringTable.GetString(227224), this);
                }
            }
        }

        /// <summary>
        /// The base returns an empty string for every name; derived rows override this to read
        /// their wrapped object.
        /// </summary>
        public virtual string GetMeta(string name)
        {
            return string.Empty;
        }

        /// <summary>
        /// Yields no names; derived rows override this to list their attribute view names.
        /// </summary>
        public virtual IEnumerable<string> GetAllMetaName()
        {
            yield break;
        }

        object IRow.GetCell(string column_name)
        {
            // The name and ID columns are matched first, then three names that all show the
            // assigned object's name (empty when none). The empty check must come before
            // StartsWith, which would throw on null. For a custom column, the text after the
            // prefix has trailing ']' removed and goes through OrDefault with -1 as fallback to
            // give the position in CustomAttributes. For example, a remainder of "2]" becomes "2",
            // which selects the third value.
            if (column_name == StringTable.GetString(227241))
                return this.Name;
            else if (column_name == StringTable.GetString(227234))
                return this.ID;
            else if (column_name == StringTable.GetString(227233) || column_name == StringTable.GetString(227255) || column_name == StringTable.GetString(227278))
                return AssignedObject?.Name ?? string.Empty;
            else if (string.IsNullOrEmpty(column_name))
                return "";
            else if (column_name.StartsWith(StringTable.GetString(227268)))
                return CustomAttributes.At(column_name.Substring(StringTable.GetString(227268).Length).TrimEnd(']').OrDefault(-1));
            // Any column name that none of the branches above matched ends here and yields an
            // empty string.
            Setting.Break();
            return "";
        }
    }
}
