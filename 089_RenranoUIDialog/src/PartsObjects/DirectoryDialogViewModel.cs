/*
 * Dialog model that turns the Directory selected in its DirectoryType into a path string. LoadView
 * builds the DirectoryType from a header covering all spatials, restores cached UI state into it,
 * then creates the directory helper from the given parts IO or, when none is given, the default.
 * SaveUI stores the DirectoryType's UI state into the base cache and saves it, and LoadUI restores
 * it. After deserialization the DirectoryType is reparented to this model.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Utility.Extension;
using System.Reactive.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Dialog state for browsing library folders; the directory helper is not a data member and is
	/// rebuilt by LoadView, or from the default parts IO after deserialization.
	/// </summary>
	[DataContract(Name = "DirectoryDialogViewModel", Namespace = "http://schema.example/2011")]
	public class DirectoryDialogViewModel : MementoBase, IDisposable
	{
		#region private field
		private DirectoryType directoryType;
		private Renrano.Data.IO.SQLite.DirectoryHelper directoryHelper;
		#endregion

		public DirectoryDialogViewModel()
		{
		}

		#region public property
		[DataMember]
		public virtual DirectoryType DirectoryType
		{
			get
			{
				if (directoryType == null)
				{
					directoryType = new DirectoryType();
					OnAfterPropertyChanged("DirectoryType", this);
				}
				return directoryType;
			}
			set
			{
				if (directoryType == null || !directoryType.Equals(value))
				{
					OnBeforePropertyChanged("DirectoryType", this);
					directoryType = value;
					OnAfterPropertyChanged("DirectoryType", this);
				}
			}
		}
		#endregion

		[OnDeserialized]
		void OnDeserialized(StreamingContext context)
		{
			// Reading DirectoryType here creates an empty one if none was deserialized, so the
			// null check passes and SetParent runs on that instance.
			if (DirectoryType != null)
				DirectoryType.SetParent(this);
			directoryHelper = ((Renrano.Data.Interface.IPartsIO)Renrano.Data.IO.Parts.DefaultIO).CreateDirectoryHelper();
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}
		public string GetDirectoryPath()
		{
			// Returns an empty string when nothing is selected or the selection is not a
			// Directory; the directory helper is set by LoadView or after deserialization.
			return DirectoryType?.SelectedDirectory is Directory d ? directoryHelper.GetDirectoryPath(d.ID) : "";
		}

		#region LoadView
		public static DirectoryDialogViewModel LoadView(Renrano.Data.Interface.IPartsIO io = null)
		{
			var model = new DirectoryDialogViewModel();

			var header = new Renrano.Data.IO.Parts.Header_directories(Renrano.Data.IO.Parts.Header.Spatials.All);
			// DirectoryType has to be assigned before LoadUI, because LoadUI restores the cached
			// UI state into it.
			model.DirectoryType = DirectoryType.LoadView(header, model, io);

			model.LoadUI();
			// The helper is created last; GetDirectoryPath relies on it, so a model built with the
			// constructor alone has no helper.
			model.directoryHelper = (io ?? Renrano.Data.IO.Parts.DefaultIO).CreateDirectoryHelper();
			return model;
		}
		#endregion

		#region extension UI
		public override Renrano.Data.Web.Cache SaveUI()
		{
			Renrano.Data.Web.Cache cache = base.SaveUI();
			// A null cache from the base skips both storing and saving, and null is returned to
			// the caller.
			if (cache != null)
			{
				if (DirectoryType != null)
					DirectoryType.StoreUI(cache, null);
				cache.Save();
			}
			return cache;
		}
		public override Renrano.Data.Web.Cache LoadUI()
		{
			Renrano.Data.Web.Cache cache = base.LoadUI();
			if (cache != null)
			{
				if (DirectoryType != null)
					DirectoryType.RestoreUI(cache, null);
			}
			return cache;
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Explicit implementation, so it is reached only through IDisposable; a later read of
		/// DirectoryType creates a fresh empty instance.
		/// </summary>
		void IDisposable.Dispose()
		{
			directoryType.SafeDispose();
			directoryType = null;
		}
		#endregion
	}

}
