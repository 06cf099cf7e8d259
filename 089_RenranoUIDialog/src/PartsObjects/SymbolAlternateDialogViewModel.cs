/*
 * Dialog model listing alternate symbol objects in a grid, with one selected object, a
 * deleted-object list and seven column header models. LoadView resolves each alternate of a symbol
 * to a database object, keeps only those that are shared-readable, then selects the first. After
 * deserialization SelectedObject is pointed back at the matching entry in Objects by Path, so the
 * selection and the list share one instance. LoadUI and SaveUI return null, so no UI cache is read
 * or written for this dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "SymbolAlternateDialogViewModel", Namespace = "http://schema.example/2011")]
	public class SymbolAlternateDialogViewModel : MementoBase 
	{
		#region private field
		/// <summary>
		/// Unlike the other fields, this one is not created lazily: it stays null until set, and
		/// its getter may return null.
		/// </summary>
		private ObjectImpl selectedObject;
		private ObservableCollection<ObjectImpl> objects;
		private ObservableCollection<ObjectImpl> deletedObjects;
		/// <summary>
		/// Header models for the grid columns; each getter creates a default one on first read, and
		/// LoadView sets widths on three of them.
		/// </summary>
		private GridViewColumnHeaderModel columnID;
		private GridViewColumnHeaderModel columnName;
		private GridViewColumnHeaderModel columnVersion;
		private GridViewColumnHeaderModel columnDirectory;
		private GridViewColumnHeaderModel columnFavorite;
		private GridViewColumnHeaderModel columnModifiedAt;
		private GridViewColumnHeaderModel columnModifiedCount;
		#endregion

		public SymbolAlternateDialogViewModel()
		{
		}

		#region public property
		[DataMember]
		public virtual ObjectImpl SelectedObject
		{
			get
			{
				return selectedObject;
			}
			set
			{
				// While the field is null, any value, including null, passes and raises both
				// notifications.
				if (selectedObject == null || !selectedObject.Equals(value))
				{
					OnBeforePropertyChanged("SelectedObject", this);
					selectedObject = value;
					OnAfterPropertyChanged("SelectedObject", this);
				}
			}
		}
		[DataMember]
		public virtual ObservableCollection<ObjectImpl> Objects
		{
			get
			{
				if (objects == null)
				{
					objects = new ObservableCollection<ObjectImpl>();
					OnAfterPropertyChanged("Objects", this);
				}
				return objects;
			}
			set
			{
				if (objects == null || !objects.Equals(value))
				{
					OnBeforePropertyChanged("Objects", this);
					objects = value;
					OnAfterPropertyChanged("Objects", this);
				}
			}
		}
		[DataMember]
		public virtual ObservableCollection<ObjectImpl> DeletedObjects
		{
			get
			{
				if (deletedObjects == null)
				{
					deletedObjects = new ObservableCollection<ObjectImpl>();
					OnAfterPropertyChanged("DeletedObjects", this);
				}
				return deletedObjects;
			}
			set
			{
				if (deletedObjects == null || !deletedObjects.Equals(value))
				{
					OnBeforePropertyChanged("DeletedObjects", this);
					deletedObjects = value;
					OnAfterPropertyChanged("DeletedObjects", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnID
		{
			get
			{
				if (columnID == null)
				{
					columnID = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnID", this);
				}
				return columnID;
			}
			set
			{
				if (columnID == null || !columnID.Equals(value))
				{
					OnBeforePropertyChanged("ColumnID", this);
					columnID = value;
					OnAfterPropertyChanged("ColumnID", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnName
		{
			get
			{
				if (columnName == null)
				{
					columnName = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnName", this);
				}
				return columnName;
			}
			set
			{
				if (columnName == null || !columnName.Equals(value))
				{
					OnBeforePropertyChanged("ColumnName", this);
					columnName = value;
					OnAfterPropertyChanged("ColumnName", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnVersion
		{
			get
			{
				if (columnVersion == null)
				{
					columnVersion = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnVersion", this);
				}
				return columnVersion;
			}
			set
			{
				if (columnVersion == null || !columnVersion.Equals(value))
				{
					OnBeforePropertyChanged("ColumnVersion", this);
					columnVersion = value;
					OnAfterPropertyChanged("ColumnVersion", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnDirectory
		{
			get
			{
				if (columnDirectory == null)
				{
					columnDirectory = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnDirectory", this);
				}
				return columnDirectory;
			}
			set
			{
				if (columnDirectory == null || !columnDirectory.Equals(value))
				{
					OnBeforePropertyChanged("ColumnDirectory", this);
					columnDirectory = value;
					OnAfterPropertyChanged("ColumnDirectory", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnFavorite
		{
			get
			{
				if (columnFavorite == null)
				{
					columnFavorite = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnFavorite", this);
				}
				return columnFavorite;
			}
			set
			{
				if (columnFavorite == null || !columnFavorite.Equals(value))
				{
					OnBeforePropertyChanged("ColumnFavorite", this);
					columnFavorite = value;
					OnAfterPropertyChanged("ColumnFavorite", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnModifiedAt
		{
			get
			{
				if (columnModifiedAt == null)
				{
					columnModifiedAt = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnModifiedAt", this);
				}
				return columnModifiedAt;
			}
			set
			{
				if (columnModifiedAt == null || !columnModifiedAt.Equals(value))
				{
					OnBeforePropertyChanged("ColumnModifiedAt", this);
					columnModifiedAt = value;
					OnAfterPropertyChanged("ColumnModifiedAt", this);
				}
			}
		}
		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnModifiedCount
		{
			get
			{
				if (columnModifiedCount == null)
				{
					columnModifiedCount = new GridViewColumnHeaderModel();
					OnAfterPropertyChanged("ColumnModifiedCount", this);
				}
				return columnModifiedCount;
			}
			set
			{
				if (columnModifiedCount == null || !columnModifiedCount.Equals(value))
				{
					OnBeforePropertyChanged("ColumnModifiedCount", this);
					columnModifiedCount = value;
					OnAfterPropertyChanged("ColumnModifiedCount", this);
				}
			}
		}
		#endregion

		[OnDeserialized]
		void OnDeserialized(StreamingContext context)
		{
			// When deserialized without reference tracking, SelectedObject arrives as its own
			// copy, separate from the matching item in Objects; the loop swaps in the list's
			// instance by Path. If several items share a path the last one wins, and with no match
			// the copy is kept.
			if (SelectedObject != null)
				foreach (var item in Objects)
					if (item.Path == SelectedObject.Path)
						SelectedObject = item;
		}

		/// <summary>
		/// Overridden with an empty body that does not call the base implementation.
		/// </summary>
		protected override void EntityBaseInitialized()
		{
		}

		#region LoadView
		public static SymbolAlternateDialogViewModel LoadView(Renrano.Data.Web.Symbol symbol)
		{
			SymbolAlternateDialogViewModel model = new SymbolAlternateDialogViewModel();
			// Only three columns get explicit widths, name 200, modified-at 120 and ID 180; the
			// other four keep their defaults.
			model.ColumnName.Width = 200;
			model.ColumnModifiedAt.Width = 120;
			model.ColumnID.Width = 180;
			if (symbol != null)
			{
				// All lookups run inside one section from CreateSectionUseLatest, which is
				// disposed when the loop ends.
				using (Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest())
				{
					var header = Renrano.Data.IO.Parts.Header.Create(symbol);
					foreach (var item in symbol.Alternates)
					{
						// A header built from the alternate's own path is preferred; if Create
						// returns null, the symbol's header is narrowed to the alternate's ID and
						// version instead.
						var subheader = Renrano.Data.IO.Parts.Header.Create(item.Path) ?? header.AtID(item.SymbolID, item.SymbolVersion);
						var sqlResult = Renrano.Data.IO.Parts.DefaultIO.At<Renrano.Data.IO.SQLite.SearchResult.Object>(subheader);
						// Alternates with no database row, or not shared-readable, are skipped, so
						// Objects can be shorter than symbol.Alternates; for example, three
						// alternates with one unreadable yield two entries.
						if (sqlResult != null && sqlResult.SharedReadable)
							model.Objects.Add(new ObjectImpl(sqlResult, model, subheader));
					}
				}
			}
			// With a null symbol or no accepted alternates, Objects is empty and SelectedObject
			// stays null, so IsSelected is not touched.
			model.SelectedObject = model.Objects.FirstOrDefault();
			if (model.SelectedObject != null)
				model.SelectedObject.IsSelected = true;
			return model;
		}
		#endregion

		#region extension UI
		public override Renrano.Data.Web.Cache LoadUI()
		{
			// The base LoadUI is not called, so no cached UI state is restored.
			return null;
		}
		public override Renrano.Data.Web.Cache SaveUI()
		{
			// Likewise the base SaveUI is not called and nothing is stored.
			return null;
		}
		#endregion

	}
}
