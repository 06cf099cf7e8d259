/*
 * Holds an export dialog's state as serializable properties: text settings, lists of items and
 * type names, and a set of grid column header settings. Every setter follows the same path:
 * compare the new value with the old, call OnBeforePropertyChanged, assign the field, then call
 * OnAfterPropertyChanged, each time with a key read from StringTable. Collection and column
 * properties build an empty instance the first time they are read while null, so reading them
 * never returns null. The plain string properties have no default and return null until they are
 * set.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// DataContractSerializer does not run constructors or field initializers, so any member absent
	/// from the data stays null after loading, and the lazy getters below fill in empty values on
	/// the first read.
	/// </summary>
	[DataContract(Namespace = "http://schema.example/2011")]
	public class ExportObjectsViewModel_old : MementoBase
	{
		#region プロパティ [ExportKind]
		/// <summary>
		/// Stays null until first assigned, and the getter returns that null as is.
		/// </summary>
		private string _exportKind;

		[DataMember]
		public virtual string ExportKind
		{
			get
			{
				return _exportKind;
			}
			set
			{
				// Takes the old value once, and its null test chooses the path. The
				// do/while(false) only groups the null path so that it falls through to the final
				// after-hook.
				string text = _exportKind;
				do
				{
					if (text != null)
					{
						// string.Equals is ordinal and case-sensitive, so "Csv" replacing "csv"
						// counts as a change. Setting null over a non-null value also counts,
						// because Equals(null) is false. An equal value returns with no hook
						// called.
						if (!_exportKind.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215062), this);
							_exportKind = value;
							OnAfterPropertyChanged(StringTable.GetString(215062), this);
						}
						return;
					}
					// With a null old value there is no comparison, so both hooks fire even when
					// the new value is also null. Assigning null twice in a row raises before and
					// after both times.
					OnBeforePropertyChanged(StringTable.GetString(215062), this);
					_exportKind = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215062), this);
			}
		}
		#endregion

		#region プロパティ [FilePath]
		/// <summary>
		/// Starts null, like ExportKind, and is returned unchanged by the getter.
		/// </summary>
		private string _filePath;

		[DataMember]
		public virtual string FilePath
		{
			get
			{
				return _filePath;
			}
			set
			{
				string text = _filePath;
				do
				{
					if (text != null)
					{
						// Same rule as ExportKind: an ordinal, case-sensitive comparison, and no
						// hooks when the path text is identical.
						if (!_filePath.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215085), this);
							_filePath = value;
							OnAfterPropertyChanged(StringTable.GetString(215085), this);
						}
						return;
					}
					// Reached only while the field is still null, so the first assignment always
					// notifies.
					OnBeforePropertyChanged(StringTable.GetString(215085), this);
					_filePath = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215085), this);
			}
		}
		#endregion

		#region プロパティ [ObjectImpls]
		/// <summary>
		/// Null until first read or set; the getter replaces null with an empty collection.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<ObjectImpl> _objectImpls;

		[DataMember]
		public virtual System.Collections.ObjectModel.ObservableCollection<ObjectImpl> ObjectImpls
		{
			get
			{
				System.Collections.ObjectModel.ObservableCollection<ObjectImpl> observableCollection;
				// On the first read of a null field, an empty collection is created and stored,
				// and only the after-hook is raised, since no value is being replaced. Later reads
				// return that same instance. So even a read, including the serializer reading the
				// property to write it out, can raise a change notification.
				if ((observableCollection = _objectImpls) == null)
				{
					_objectImpls = new System.Collections.ObjectModel.ObservableCollection<ObjectImpl>();
					OnAfterPropertyChanged(StringTable.GetString(215074), this);
					observableCollection = _objectImpls;
				}
				return observableCollection;
			}
			set
			{
				System.Collections.ObjectModel.ObservableCollection<ObjectImpl> observableCollection = _objectImpls;
				do
				{
					if (observableCollection != null)
					{
						// ObservableCollection does not override Equals, so this is a reference
						// test. A different collection with identical items still raises both
						// hooks, while assigning the same instance again does nothing. Adding or
						// removing items raises the collection's own events, not these hooks.
						if (!_objectImpls.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215091), this);
							_objectImpls = value;
							OnAfterPropertyChanged(StringTable.GetString(215091), this);
						}
						return;
					}
					// Assigning null here stores null, and the next read then swaps in a new empty
					// collection with an after-hook.
					OnBeforePropertyChanged(StringTable.GetString(215091), this);
					_objectImpls = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215091), this);
			}
		}
		#endregion

		#region プロパティ [Types]
		/// <summary>
		/// Holds the choices offered for SelectedType and starts null until read or set.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<string> _types;

		[DataMember]
		public virtual System.Collections.ObjectModel.ObservableCollection<string> Types
		{
			get
			{
				System.Collections.ObjectModel.ObservableCollection<string> observableCollection;
				// Same lazy default as ObjectImpls: one empty list, created once, with only the
				// after-hook.
				if ((observableCollection = _types) == null)
				{
					_types = new System.Collections.ObjectModel.ObservableCollection<string>();
					OnAfterPropertyChanged(StringTable.GetString(215111), this);
					observableCollection = _types;
				}
				return observableCollection;
			}
			set
			{
				System.Collections.ObjectModel.ObservableCollection<string> observableCollection = _types;
				do
				{
					if (observableCollection != null)
					{
						// This is a reference comparison as well, so replacing the list with a
						// fresh copy always notifies.
						if (!_types.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215130), this);
							_types = value;
							OnAfterPropertyChanged(StringTable.GetString(215130), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215130), this);
					_types = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215130), this);
			}
		}
		#endregion

		#region プロパティ [SelectedType]
		/// <summary>
		/// Nothing here ties this value to the contents of Types, so any string is stored,
		/// including one absent from the list.
		/// </summary>
		private string _selectedType;

		[DataMember]
		public virtual string SelectedType
		{
			get
			{
				return _selectedType;
			}
			set
			{
				string text = _selectedType;
				do
				{
					if (text != null)
					{
						// An ordinal comparison: re-selecting the same text causes no hooks.
						if (!_selectedType.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215124), this);
							_selectedType = value;
							OnAfterPropertyChanged(StringTable.GetString(215124), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215124), this);
					_selectedType = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215124), this);
			}
		}
		#endregion

		#region プロパティ [ColumnFavorite]
		/// <summary>
		/// This field and the seven after it use one lazy-default, compare-then-notify pattern,
		/// each with its own StringTable keys.
		/// </summary>
		GridViewColumnHeaderModel _columnFavorite;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnFavorite
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				// The first read while null creates a default GridViewColumnHeaderModel and raises
				// only the after-hook.
				if ((GridViewColumnHeaderModel = _columnFavorite) == null)
				{
					_columnFavorite = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(215145), this);
					GridViewColumnHeaderModel = _columnFavorite;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnFavorite;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						// Relies on GridViewColumnHeaderModel's own Equals, so what counts as
						// unchanged depends on that type.
						if (!_columnFavorite.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215157), this);
							_columnFavorite = value;
							OnAfterPropertyChanged(StringTable.GetString(215157), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215157), this);
					_columnFavorite = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215157), this);
			}
		}
		#endregion

		#region プロパティ [ColumnID]
		GridViewColumnHeaderModel _columnId;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnID
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnId) == null)
				{
					// The lazy default for the ID column, created only when the field is null at
					// read time.
					_columnId = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(215172), this);
					GridViewColumnHeaderModel = _columnId;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnId;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						// Equal column models return without notifying; others get before, assign,
						// after.
						if (!_columnId.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215190), this);
							_columnId = value;
							OnAfterPropertyChanged(StringTable.GetString(215190), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215190), this);
					_columnId = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215190), this);
			}
		}
		#endregion

		#region プロパティ [ColumnName]
		GridViewColumnHeaderModel _columnName;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnName
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnName) == null)
				{
					// The name column follows the same lazy creation as the other columns.
					_columnName = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(215215), this);
					GridViewColumnHeaderModel = _columnName;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnName;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						// A null old value skips this comparison and always notifies below.
						if (!_columnName.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215231), this);
							_columnName = value;
							OnAfterPropertyChanged(StringTable.GetString(215231), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215231), this);
					_columnName = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215231), this);
			}
		}
		#endregion

		#region プロパティ [ColumnVersion]
		GridViewColumnHeaderModel _columnVersion;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnVersion
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnVersion) == null)
				{
					// The version column's default instance is created on first read.
					_columnVersion = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(215218), this);
					GridViewColumnHeaderModel = _columnVersion;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnVersion;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						if (!_columnVersion.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215233), this);
							_columnVersion = value;
							OnAfterPropertyChanged(StringTable.GetString(215233), this);
						}
						return;
					}
					// This path runs while the field is still null; the after-hook follows after
					// the loop.
					OnBeforePropertyChanged(StringTable.GetString(215233), this);
					_columnVersion = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215233), this);
			}
		}
		#endregion

		#region プロパティ [ColumnDirectory]
		GridViewColumnHeaderModel _columnDirectory;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnDirectory
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnDirectory) == null)
				{
					// The directory column gets a default instance on first read.
					_columnDirectory = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(215251), this);
					GridViewColumnHeaderModel = _columnDirectory;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnDirectory;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						// Only a value that is not equal, as judged by Equals, reaches the hooks.
						if (!_columnDirectory.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(215292), this);
							_columnDirectory = value;
							OnAfterPropertyChanged(StringTable.GetString(215292), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(215292), this);
					_columnDirectory = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(215292), this);
			}
		}
		#endregion

		#region プロパティ [ColumnModifiedAt]
		GridViewColumnHeaderModel _columnModifiedAt;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnModifiedAt
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnModifiedAt) == null)
				{
					// The modified-at column's default appears on first read, with an after-hook
					// only.
					_columnModifiedAt = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(216844), this);
					GridViewColumnHeaderModel = _columnModifiedAt;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnModifiedAt;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						if (!_columnModifiedAt.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(216854), this);
							_columnModifiedAt = value;
							OnAfterPropertyChanged(StringTable.GetString(216854), this);
						}
						return;
					}
					// The first assignment while null always raises both hooks.
					OnBeforePropertyChanged(StringTable.GetString(216854), this);
					_columnModifiedAt = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(216854), this);
			}
		}
		#endregion

		#region プロパティ [ColumnModifiedCount]
		GridViewColumnHeaderModel _columnModifiedCount;

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnModifiedCount
		{
			get
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel;
				if ((GridViewColumnHeaderModel = _columnModifiedCount) == null)
				{
					// The modified-count column's default is created lazily, like the others.
					_columnModifiedCount = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged(StringTable.GetString(216871), this);
					GridViewColumnHeaderModel = _columnModifiedCount;
				}
				return GridViewColumnHeaderModel;
			}
			set
			{
				GridViewColumnHeaderModel GridViewColumnHeaderModel = _columnModifiedCount;
				do
				{
					if (GridViewColumnHeaderModel != null)
					{
						// Equal values are ignored; a differing or null value notifies before and
						// after assignment.
						if (!_columnModifiedCount.Equals(value))
						{
							OnBeforePropertyChanged(StringTable.GetString(216908), this);
							_columnModifiedCount = value;
							OnAfterPropertyChanged(StringTable.GetString(216908), this);
						}
						return;
					}
					OnBeforePropertyChanged(StringTable.GetString(216908), this);
					_columnModifiedCount = value;
				}
				while (false);
				OnAfterPropertyChanged(StringTable.GetString(216908), this);
			}
		}
		#endregion

	}
}
