/*
 * Builds a dialog view model that turns a list of category names into an observable list of
 * category objects, then restores saved UI state through the base class's LoadUI. SaveUI also
 * calls Save on the cache that the base returns. Both properties raise before- and after-change
 * notifications through the base class.
 */
#pragma warning disable CS1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.PartsObjects
{
	using Renrano.Data;
	using System.Runtime.Serialization;
	using Renrano.Data.Web;

	[DataContract(Name = "EditAttributeCategoryViewModel", Namespace = "http://schema.example/2011")]
	public class EditAttributeCategoryViewModel : MementoBase
	{

		ObservableCollection<LibrarySettingHasCategory> _Categories;

		LibrarySettingHasCategory _SelectedCategory;

		/// <summary>
		/// A null list yields an empty model. Any exception while filling or loading is discarded,
		/// and the partly filled model is still returned.
		/// </summary>
		public static EditAttributeCategoryViewModel LoadView(IList<string> categories)
		{
			var ret = new EditAttributeCategoryViewModel();
			try
			{
				if (categories != null)
				{
					foreach (var entity in categories)
					{
						ret.Categories.Add(new LibrarySettingHasCategory() { Name = entity });
					}
				}

				// Runs after the categories are added, so the base restore happens on a filled
				// model.
				ret.LoadUI();
			}
			catch
			{
			}
			return ret;
		}

		public override Cache SaveUI()
		{
			var ret = base.SaveUI();
			// The base may return no cache; then nothing is saved and null is passed back.
			ret?.Save();
			return ret;
		}

		public override Cache LoadUI()
		{
			var ret = base.LoadUI();
			return ret;
		}

		[DataMember]
		public virtual ObservableCollection<LibrarySettingHasCategory> Categories
		{
			get
			{
				// The first read creates the list and raises an after-change notice with no
				// before-change notice.
				if (_Categories == null)
				{
					_Categories = new ObservableCollection<LibrarySettingHasCategory>();
					OnAfterPropertyChanged("Categories", this);
				}
				return _Categories;
			}
			set
			{
				// The guard only applies once a list exists, so assigning null over null still
				// raises both notices.
				if (this._Categories != null && this._Categories.Equals(value)) return;
				OnBeforePropertyChanged("Categories", this);
				this._Categories = value;
				OnAfterPropertyChanged("Categories", this);
			}
		}

		[DataMember]
		public virtual LibrarySettingHasCategory SelectedCategory
		{
			get
			{
				return _SelectedCategory;
			}
			set
			{
				// Same guard as Categories: with no current selection, every assignment notifies,
				// including null.
				if (this._SelectedCategory != null && this._SelectedCategory.Equals(value)) return;
				OnBeforePropertyChanged("SelectedCategory", this);
				this._SelectedCategory = value;
				OnAfterPropertyChanged("SelectedCategory", this);
			}
		}

	}
}
