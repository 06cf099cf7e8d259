/*
 * Holds, as data-contract serializable state, a flat set of strings in four parallel groups: a
 * Current group and three groups prefixed DeleteInsert, Override and Copy. It also holds a boolean
 * IsContinued and the strings ContinueMsg and Result. Every setter follows one pattern: return
 * early when the new value equals the stored one, otherwise call OnBeforePropertyChanged, store
 * the value, then call OnAfterPropertyChanged, so base-class handlers see the old value first and
 * the new value second. The entity hooks near the end forward to the base class, LoadView builds
 * an instance and runs LoadUI on it, and SaveUI calls Save on the Cache the base returns when
 * there is one. No field has an initializer, so a new instance starts with IsContinued false and
 * every string null until a caller assigns it.
 */
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Utility;
using System;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.PartsObjects {
	/// <summary>
	/// The explicit Name and Namespace fix the data contract identity apart from the CLR type name,
	/// so changing either string means previously serialized data no longer matches this contract
	/// when read. Members come only from the properties marked DataMember, not from the private
	/// fields. Each serialized element is therefore named after its property, such as CurrentName
	/// rather than _current_name.
	/// </summary>
	[DataContract(Name = "ConflictObjectsViewModel", Namespace = "http://schema.vendor.example/2011")]
	public class ConflictObjectsViewModel : MementoBase {

		/// <summary>
		/// Backing store for IsContinued. As a value type it starts false rather than null, which
		/// is why its setter's equality check differs from the string setters below.
		/// </summary>
		private System.Boolean _is_continued;
		private System.String _continue_msg;
		/// <summary>
		/// Backing fields for the Current group. Unlike the three groups that follow, it has type
		/// and kind-name strings, no tooltip, and no paired Tag strings.
		/// </summary>
		private System.String _current_type;
		private System.String _current_kind_name;
		private System.String _current_name;
		private System.String _current_directory;
		private System.String _current_directory_and_name;
		private System.String _current_id;
		private System.String _current_modified_at;
		private System.String _current_history;
		/// <summary>
		/// Backing fields for the DeleteInsert properties. The field names use delete_inserted
		/// while the properties use DeleteInsert, so a text search for one spelling misses the
		/// other. Every value field except the tooltip has a _tag partner, giving seven values and
		/// six tags.
		/// </summary>
		private System.String _delete_inserted_id;
		private System.String _delete_inserted_id_tag;
		private System.String _delete_inserted_name;
		private System.String _delete_inserted_name_tag;
		private System.String _delete_inserted_directory;
		private System.String _delete_inserted_directory_tag;
		private System.String _delete_inserted_directory_and_name;
		private System.String _delete_inserted_directory_and_name_tag;
		private System.String _delete_inserted_modified_at;
		private System.String _delete_inserted_modified_at_tag;
		private System.String _delete_inserted_history;
		private System.String _delete_inserted_history_tag;
		private System.String _delete_inserted_tooltip;
		/// <summary>
		/// Override backing fields, with the same seven values and six tags as the DeleteInsert
		/// group in a matching layout.
		/// </summary>
		private System.String _override_id;
		private System.String _override_id_tag;
		private System.String _override_name;
		private System.String _override_name_tag;
		private System.String _override_directory;
		private System.String _override_directory_tag;
		private System.String _override_directory_and_name;
		private System.String _override_directory_and_name_tag;
		private System.String _override_modified_at;
		private System.String _override_modified_at_tag;
		private System.String _override_history;
		private System.String _override_history_tag;
		private System.String _override_tooltip;
		/// <summary>
		/// Copy backing fields, with the same members as the Override group but with name and
		/// directory declared before id.
		/// </summary>
		private System.String _copy_name;
		private System.String _copy_name_tag;
		private System.String _copy_directory;
		private System.String _copy_directory_tag;
		private System.String _copy_directory_and_name;
		private System.String _copy_directory_and_name_tag;
		private System.String _copy_id;
		private System.String _copy_id_tag;
		private System.String _copy_modified_at;
		private System.String _copy_modified_at_tag;
		private System.String _copy_history;
		private System.String _copy_history_tag;
		private System.String _copy_tooltip;
		/// <summary>
		/// Backing field for Result. Nothing in this class assigns it except its own setter.
		/// </summary>
		private System.String _result;

		/// <summary>
		/// Leaves every field at its default. Under data contract deserialization constructors are
		/// not run, so anything placed here would not reach deserialized instances, while the
		/// OnDeserialized method below does run on them.
		/// </summary>
		public ConflictObjectsViewModel() {}

		/// <summary>
		/// Compares with Boolean.Equals, which never meets null. Assigning the stored value,
		/// including false on a new instance, returns before any notification.
		/// </summary>
		[DataMember]
		public virtual System.Boolean IsContinued
		{
			get { return _is_continued; }
	        set
	        {
				if (_is_continued.Equals(value)) return;
				// Runs while the field still holds the old value. Moving the assignment above this
				// call would give before-handlers the new value instead.
				this.OnBeforePropertyChanged("IsContinued", this);
		        _is_continued = value;
				// Called only after the store, so after-handlers read the new value through the
				// getter.
				this.OnAfterPropertyChanged("IsContinued", this);
	        }
		}

		/// <summary>
		/// String setters skip only when the stored string is non-null and ordinally equal to the
		/// new one, with case counted. Traced: with "a" stored, assigning "a" returns early;
		/// assigning "A" raises both notifications; assigning null raises both and stores null.
		/// With null stored, assigning null also raises both.
		/// </summary>
		[DataMember]
		public virtual System.String ContinueMsg
		{
			get { return _continue_msg; }
	        set
	        {
	            // The null test keeps Equals from being called on a null field. As a consequence,
	            // a null-to-null assignment is treated as a change and notifies.
	            if(_continue_msg != null && _continue_msg.Equals(value)) return;
				this.OnBeforePropertyChanged("ContinueMsg", this);
		        _continue_msg = value;
				this.OnAfterPropertyChanged("ContinueMsg", this);
	        }
		}

		/// <summary>
		/// CurrentType and CurrentKindName exist only in the Current group; the DeleteInsert,
		/// Override and Copy groups have no counterpart for them.
		/// </summary>
		[DataMember]
		public virtual System.String CurrentType
		{
			get { return _current_type; }
	        set
	        {
	            if(_current_type != null && _current_type.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentType", this);
		        _current_type = value;
				this.OnAfterPropertyChanged("CurrentType", this);
	        }
		}

		[DataMember]
		public virtual System.String CurrentKindName
		{
			get { return _current_kind_name; }
	        set
	        {
	            if(_current_kind_name != null && _current_kind_name.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentKindName", this);
		        _current_kind_name = value;
				this.OnAfterPropertyChanged("CurrentKindName", this);
	        }
		}

		[DataMember]
		public virtual System.String CurrentName
		{
			get { return _current_name; }
	        set
	        {
	            if(_current_name != null && _current_name.Equals(value)) return;
				// The name passed to both notifications is a literal that must match the property
				// name. Renaming the property without editing both literals would announce the old
				// name.
				this.OnBeforePropertyChanged("CurrentName", this);
		        _current_name = value;
				this.OnAfterPropertyChanged("CurrentName", this);
	        }
		}

		[DataMember]
		public virtual System.String CurrentDirectory
		{
			get { return _current_directory; }
	        set
	        {
	            if(_current_directory != null && _current_directory.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentDirectory", this);
		        _current_directory = value;
				this.OnAfterPropertyChanged("CurrentDirectory", this);
	        }
		}

		/// <summary>
		/// Stored independently of CurrentDirectory and CurrentName, since nothing here combines
		/// them. A caller that changes either of those must assign this property too if the three
		/// should stay in step.
		/// </summary>
		[DataMember]
		public virtual System.String CurrentDirectoryAndName
		{
			get { return _current_directory_and_name; }
	        set
	        {
	            if(_current_directory_and_name != null && _current_directory_and_name.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentDirectoryAndName", this);
		        _current_directory_and_name = value;
				this.OnAfterPropertyChanged("CurrentDirectoryAndName", this);
	        }
		}

		[DataMember]
		public virtual System.String CurrentID
		{
			get { return _current_id; }
	        set
	        {
	            if(_current_id != null && _current_id.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentID", this);
		        _current_id = value;
				this.OnAfterPropertyChanged("CurrentID", this);
	        }
		}

		/// <summary>
		/// Held as a string, not a date. No parsing or formatting happens in this class, so the
		/// text read back is exactly what the caller assigned.
		/// </summary>
		[DataMember]
		public virtual System.String CurrentModifiedAt
		{
			get { return _current_modified_at; }
	        set
	        {
	            if(_current_modified_at != null && _current_modified_at.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentModifiedAt", this);
		        _current_modified_at = value;
				this.OnAfterPropertyChanged("CurrentModifiedAt", this);
	        }
		}

		[DataMember]
		public virtual System.String CurrentHistory
		{
			get { return _current_history; }
	        set
	        {
	            if(_current_history != null && _current_history.Equals(value)) return;
				this.OnBeforePropertyChanged("CurrentHistory", this);
		        _current_history = value;
				this.OnAfterPropertyChanged("CurrentHistory", this);
	        }
		}

		/// <summary>
		/// Each DeleteInsert value has its own Tag property with a separate backing field and
		/// notification. Setting a value never touches its tag, and the two can be assigned in
		/// either order.
		/// </summary>
		[DataMember]
		public virtual System.String DeleteInsertID
		{
			get { return _delete_inserted_id; }
	        set
	        {
	            if(_delete_inserted_id != null && _delete_inserted_id.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertID", this);
		        _delete_inserted_id = value;
				this.OnAfterPropertyChanged("DeleteInsertID", this);
	        }
		}

		/// <summary>
		/// Tag strings take the same equality and notification path as the values, so each raises
		/// its own Before/After pair under its own property name.
		/// </summary>
		[DataMember]
		public virtual System.String DeleteInsertIDTag
		{
			get { return _delete_inserted_id_tag; }
	        set
	        {
	            if(_delete_inserted_id_tag != null && _delete_inserted_id_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertIDTag", this);
		        _delete_inserted_id_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertIDTag", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertName
		{
			get { return _delete_inserted_name; }
	        set
	        {
	            if(_delete_inserted_name != null && _delete_inserted_name.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertName", this);
		        _delete_inserted_name = value;
				this.OnAfterPropertyChanged("DeleteInsertName", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertNameTag
		{
			get { return _delete_inserted_name_tag; }
	        set
	        {
	            if(_delete_inserted_name_tag != null && _delete_inserted_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertNameTag", this);
		        _delete_inserted_name_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertNameTag", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertDirectory
		{
			get { return _delete_inserted_directory; }
	        set
	        {
	            if(_delete_inserted_directory != null && _delete_inserted_directory.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertDirectory", this);
		        _delete_inserted_directory = value;
				this.OnAfterPropertyChanged("DeleteInsertDirectory", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertDirectoryTag
		{
			get { return _delete_inserted_directory_tag; }
	        set
	        {
	            if(_delete_inserted_directory_tag != null && _delete_inserted_directory_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertDirectoryTag", this);
		        _delete_inserted_directory_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertDirectoryTag", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertDirectoryAndName
		{
			get { return _delete_inserted_directory_and_name; }
	        set
	        {
	            if(_delete_inserted_directory_and_name != null && _delete_inserted_directory_and_name.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertDirectoryAndName", this);
		        _delete_inserted_directory_and_name = value;
				this.OnAfterPropertyChanged("DeleteInsertDirectoryAndName", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertDirectoryAndNameTag
		{
			get { return _delete_inserted_directory_and_name_tag; }
	        set
	        {
	            if(_delete_inserted_directory_and_name_tag != null && _delete_inserted_directory_and_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertDirectoryAndNameTag", this);
		        _delete_inserted_directory_and_name_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertDirectoryAndNameTag", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertModifiedAt
		{
			get { return _delete_inserted_modified_at; }
	        set
	        {
	            if(_delete_inserted_modified_at != null && _delete_inserted_modified_at.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertModifiedAt", this);
		        _delete_inserted_modified_at = value;
				this.OnAfterPropertyChanged("DeleteInsertModifiedAt", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertModifiedAtTag
		{
			get { return _delete_inserted_modified_at_tag; }
	        set
	        {
	            if(_delete_inserted_modified_at_tag != null && _delete_inserted_modified_at_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertModifiedAtTag", this);
		        _delete_inserted_modified_at_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertModifiedAtTag", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertHistory
		{
			get { return _delete_inserted_history; }
	        set
	        {
	            if(_delete_inserted_history != null && _delete_inserted_history.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertHistory", this);
		        _delete_inserted_history = value;
				this.OnAfterPropertyChanged("DeleteInsertHistory", this);
	        }
		}

		[DataMember]
		public virtual System.String DeleteInsertHistoryTag
		{
			get { return _delete_inserted_history_tag; }
	        set
	        {
	            if(_delete_inserted_history_tag != null && _delete_inserted_history_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertHistoryTag", this);
		        _delete_inserted_history_tag = value;
				this.OnAfterPropertyChanged("DeleteInsertHistoryTag", this);
	        }
		}

		/// <summary>
		/// Has no Tag partner. Like the other strings it is only stored and announced here; no
		/// member of this class derives it from the other DeleteInsert values.
		/// </summary>
		[DataMember]
		public virtual System.String DeleteInsertTooltip
		{
			get { return _delete_inserted_tooltip; }
	        set
	        {
	            if(_delete_inserted_tooltip != null && _delete_inserted_tooltip.Equals(value)) return;
				this.OnBeforePropertyChanged("DeleteInsertTooltip", this);
		        _delete_inserted_tooltip = value;
				this.OnAfterPropertyChanged("DeleteInsertTooltip", this);
	        }
		}

		/// <summary>
		/// The Override properties repeat the DeleteInsert layout one for one. Their backing fields
		/// share the override_ prefix, so property and field names line up.
		/// </summary>
		[DataMember]
		public virtual System.String OverrideID
		{
			get { return _override_id; }
	        set
	        {
	            if(_override_id != null && _override_id.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideID", this);
		        _override_id = value;
				this.OnAfterPropertyChanged("OverrideID", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideIDTag
		{
			get { return _override_id_tag; }
	        set
	        {
	            if(_override_id_tag != null && _override_id_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideIDTag", this);
		        _override_id_tag = value;
				this.OnAfterPropertyChanged("OverrideIDTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideName
		{
			get { return _override_name; }
	        set
	        {
	            if(_override_name != null && _override_name.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideName", this);
		        _override_name = value;
				this.OnAfterPropertyChanged("OverrideName", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideNameTag
		{
			get { return _override_name_tag; }
	        set
	        {
	            if(_override_name_tag != null && _override_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideNameTag", this);
		        _override_name_tag = value;
				this.OnAfterPropertyChanged("OverrideNameTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideDirectory
		{
			get { return _override_directory; }
	        set
	        {
	            if(_override_directory != null && _override_directory.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideDirectory", this);
		        _override_directory = value;
				this.OnAfterPropertyChanged("OverrideDirectory", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideDirectoryTag
		{
			get { return _override_directory_tag; }
	        set
	        {
	            if(_override_directory_tag != null && _override_directory_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideDirectoryTag", this);
		        _override_directory_tag = value;
				this.OnAfterPropertyChanged("OverrideDirectoryTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideDirectoryAndName
		{
			get { return _override_directory_and_name; }
	        set
	        {
	            if(_override_directory_and_name != null && _override_directory_and_name.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideDirectoryAndName", this);
		        _override_directory_and_name = value;
				this.OnAfterPropertyChanged("OverrideDirectoryAndName", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideDirectoryAndNameTag
		{
			get { return _override_directory_and_name_tag; }
	        set
	        {
	            if(_override_directory_and_name_tag != null && _override_directory_and_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideDirectoryAndNameTag", this);
		        _override_directory_and_name_tag = value;
				this.OnAfterPropertyChanged("OverrideDirectoryAndNameTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideModifiedAt
		{
			get { return _override_modified_at; }
	        set
	        {
	            if(_override_modified_at != null && _override_modified_at.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideModifiedAt", this);
		        _override_modified_at = value;
				this.OnAfterPropertyChanged("OverrideModifiedAt", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideModifiedAtTag
		{
			get { return _override_modified_at_tag; }
	        set
	        {
	            if(_override_modified_at_tag != null && _override_modified_at_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideModifiedAtTag", this);
		        _override_modified_at_tag = value;
				this.OnAfterPropertyChanged("OverrideModifiedAtTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideHistory
		{
			get { return _override_history; }
	        set
	        {
	            if(_override_history != null && _override_history.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideHistory", this);
		        _override_history = value;
				this.OnAfterPropertyChanged("OverrideHistory", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideHistoryTag
		{
			get { return _override_history_tag; }
	        set
	        {
	            if(_override_history_tag != null && _override_history_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideHistoryTag", this);
		        _override_history_tag = value;
				this.OnAfterPropertyChanged("OverrideHistoryTag", this);
	        }
		}

		[DataMember]
		public virtual System.String OverrideTooltip
		{
			get { return _override_tooltip; }
	        set
	        {
	            if(_override_tooltip != null && _override_tooltip.Equals(value)) return;
				this.OnBeforePropertyChanged("OverrideTooltip", this);
		        _override_tooltip = value;
				this.OnAfterPropertyChanged("OverrideTooltip", this);
	        }
		}

		/// <summary>
		/// The Copy group starts with CopyName rather than an ID but holds the same members as the
		/// other two groups. The data contract writes members without an Order alphabetically, so
		/// this source order does not change the serialized layout.
		/// </summary>
		[DataMember]
		public virtual System.String CopyName
		{
			get { return _copy_name; }
	        set
	        {
	            if(_copy_name != null && _copy_name.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyName", this);
		        _copy_name = value;
				this.OnAfterPropertyChanged("CopyName", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyNameTag
		{
			get { return _copy_name_tag; }
	        set
	        {
	            if(_copy_name_tag != null && _copy_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyNameTag", this);
		        _copy_name_tag = value;
				this.OnAfterPropertyChanged("CopyNameTag", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyDirectory
		{
			get { return _copy_directory; }
	        set
	        {
	            if(_copy_directory != null && _copy_directory.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyDirectory", this);
		        _copy_directory = value;
				this.OnAfterPropertyChanged("CopyDirectory", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyDirectoryTag
		{
			get { return _copy_directory_tag; }
	        set
	        {
	            if(_copy_directory_tag != null && _copy_directory_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyDirectoryTag", this);
		        _copy_directory_tag = value;
				this.OnAfterPropertyChanged("CopyDirectoryTag", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyDirectoryAndName
		{
			get { return _copy_directory_and_name; }
	        set
	        {
	            if(_copy_directory_and_name != null && _copy_directory_and_name.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyDirectoryAndName", this);
		        _copy_directory_and_name = value;
				this.OnAfterPropertyChanged("CopyDirectoryAndName", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyDirectoryAndNameTag
		{
			get { return _copy_directory_and_name_tag; }
	        set
	        {
	            if(_copy_directory_and_name_tag != null && _copy_directory_and_name_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyDirectoryAndNameTag", this);
		        _copy_directory_and_name_tag = value;
				this.OnAfterPropertyChanged("CopyDirectoryAndNameTag", this);
	        }
		}

		/// <summary>
		/// Same setter rule as the rest. A CopyID that differs from OverrideID or DeleteInsertID
		/// only by case still counts as its own distinct value, since comparison is ordinal and per
		/// property.
		/// </summary>
		[DataMember]
		public virtual System.String CopyID
		{
			get { return _copy_id; }
	        set
	        {
	            if(_copy_id != null && _copy_id.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyID", this);
		        _copy_id = value;
				this.OnAfterPropertyChanged("CopyID", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyIDTag
		{
			get { return _copy_id_tag; }
	        set
	        {
	            if(_copy_id_tag != null && _copy_id_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyIDTag", this);
		        _copy_id_tag = value;
				this.OnAfterPropertyChanged("CopyIDTag", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyModifiedAt
		{
			get { return _copy_modified_at; }
	        set
	        {
	            if(_copy_modified_at != null && _copy_modified_at.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyModifiedAt", this);
		        _copy_modified_at = value;
				this.OnAfterPropertyChanged("CopyModifiedAt", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyModifiedAtTag
		{
			get { return _copy_modified_at_tag; }
	        set
	        {
	            if(_copy_modified_at_tag != null && _copy_modified_at_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyModifiedAtTag", this);
		        _copy_modified_at_tag = value;
				this.OnAfterPropertyChanged("CopyModifiedAtTag", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyHistory
		{
			get { return _copy_history; }
	        set
	        {
	            if(_copy_history != null && _copy_history.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyHistory", this);
		        _copy_history = value;
				this.OnAfterPropertyChanged("CopyHistory", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyHistoryTag
		{
			get { return _copy_history_tag; }
	        set
	        {
	            if(_copy_history_tag != null && _copy_history_tag.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyHistoryTag", this);
		        _copy_history_tag = value;
				this.OnAfterPropertyChanged("CopyHistoryTag", this);
	        }
		}

		[DataMember]
		public virtual System.String CopyTooltip
		{
			get { return _copy_tooltip; }
	        set
	        {
	            if(_copy_tooltip != null && _copy_tooltip.Equals(value)) return;
				this.OnBeforePropertyChanged("CopyTooltip", this);
		        _copy_tooltip = value;
				this.OnAfterPropertyChanged("CopyTooltip", this);
	        }
		}

		/// <summary>
		/// Follows the string setter rule, so assigning the same non-null text twice raises one
		/// notification pair, not two.
		/// </summary>
		[DataMember]
		public virtual System.String Result
		{
			get { return _result; }
	        set
	        {
	            if(_result != null && _result.Equals(value)) return;
				this.OnBeforePropertyChanged("Result", this);
		        _result = value;
				this.OnAfterPropertyChanged("Result", this);
	        }
		}

		#region implemented interface EntityBase

		/// <summary>
		/// Because of the OnDeserialized attribute, the serializer calls this method on each
		/// deserialized instance after its DataMember properties are filled. With the body empty,
		/// values stay exactly as read. Those properties are filled through their set accessors, so
		/// the Before/After notifications also fire during deserialization.
		/// </summary>
		[OnDeserialized]
		private void _on_deserialized(StreamingContext context)
		{
			// この処理は編集しないでください。
			// デシリアライズ時に呼ばれるメソッドです。
		}
		
		/// <summary>
		/// Each setter here calls this override, passing a literal property name and this instance
		/// as sender. It hands both straight to the base implementation, so any extra behavior
		/// added here would run before the base handling for every property of the class.
		/// </summary>
		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
		{
			// この処理は編集しないでください。
			// プロパティが変更される前に呼ばれるメソッドです。
			base.OnBeforePropertyChanged(property_name, sender);
		}
		
		/// <summary>
		/// Forwards to the base initialization hook unchanged. The class adds no initialization of
		/// its own, which matches its fields having no initializers.
		/// </summary>
		protected override void EntityBaseInitialized()
		{
			// この処理は編集しないでください。
			// 初期化時に呼ばれるメソッドです。
			base.EntityBaseInitialized();
		}
		#endregion
		
		#region Partial Method

		/// <summary>
		/// Creates a new instance and runs LoadUI on it, then returns the instance; the Cache that
		/// LoadUI returns is not kept. If LoadUI throws, the new object is never handed to the
		/// caller.
		/// </summary>
		public static ConflictObjectsViewModel LoadView()
		{
			var value = new ConflictObjectsViewModel();
			try
			{
				// Runs on the freshly built object, so whatever state the base LoadUI sets on this
				// instance is in place before the caller receives it.
				value.LoadUI();
			}
			catch (WebUnAuthorizedException)
			{
				// A bare throw rethrows WebUnAuthorizedException with its original stack trace.
				// Together with the general catch below, no exception is swallowed or wrapped, so
				// callers see exactly what LoadUI raised.
				throw;
			}
			catch
			{
				// Rethrows in the same way for every other exception type.
				// WebUnAuthorizedException never reaches this clause because the earlier clause
				// catches it first, so a handler added here would affect only the other failures.
				throw;
			}
			
			// Reached only when LoadUI completed without throwing.
			return value;
		}

		public override Cache SaveUI()
		{
			// Lets the base build the Cache before anything is saved, so Save always acts on the
			// base result.
			var result = base.SaveUI();
			// The null-conditional call means a null Cache from the base is returned as null
			// without error. A non-null Cache is saved before it is handed back.
			result?.Save();
			return result;
		}

		public override Cache LoadUI()
		{
			// Delegates unchanged, so LoadView's call reaches the base implementation through this
			// override.
			return base.LoadUI();
		}
		#endregion
	}
}
