/*
 * Builds a category-picking dialog view model from a LibraryAttributeSetting by copying each
 * category's name into new category objects. It also keeps one boolean option,
 * IsCleanupUnregisteredAttribute. That option is persisted as a string meta value in the cache
 * that the base class's SaveUI and LoadUI return. LoadView fills the categories first and then
 * calls LoadUI, so the restored flag overrides the field's default of false.
 */
#pragma warning disable CS1591
using System;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.PartsObjects
{
	using Renrano.Data;
	using System.Runtime.Serialization;
	using Renrano.Data.Web;

	[DataContract(Name = "SelectAttributeCategoryViewModel", Namespace = "http://schema.example/2011")]
	public class SelectAttributeCategoryViewModel : MementoBase
	{

		ObservableCollection<LibrarySettingHasCategory> _Categories;

		LibrarySettingHasCategory _SelectedCategory;

		bool _IsCleanupUnregisteredAttribute;

		/// <summary>
		/// A null env leaves the list empty. Any exception, including one raised by env.Categories,
		/// is swallowed and the model is still returned.
		/// </summary>
		public static SelectAttributeCategoryViewModel LoadView(Renrano.Data.LibraryAttributeSetting env)
		{
			var ret = new SelectAttributeCategoryViewModel();
			try
			{
				if (env != null)
				{
					foreach (var entity in env.Categories)
					{
						ret.Categories.Add(new LibrarySettingHasCategory() { Name = entity.Name });
					}
				}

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
			// The flag is stored under a fixed meta key as bool.ToString(), so it is written as
			// "True" or "False".
			ret?.SetMetaValue("ラウンディングプロパティ属性パーツ削除", IsCleanupUnregisteredAttribute.ToString());
			ret?.Save();
			return ret;
		}

		public override Cache LoadUI()
		{
			var ret = base.LoadUI();
			if(ret != null)
			{
				// The flag becomes false only when the parsed meta value equals false. Any other
				// result, such as a missing or unparsed value, sets it to true.
				IsCleanupUnregisteredAttribute = !(Renrano.Utility.Extension.String_.ToBool3(ret.GetMetaValue("ラウンディングプロパティ属性パーツ削除")) == false);
			}
			return ret;
		}


		[DataMember]
		public virtual ObservableCollection<LibrarySettingHasCategory> Categories
		{
			get
			{
				// The first access creates the list lazily and raises only an after-change notice.
				if (_Categories == null)
				{
					_Categories = new ObservableCollection<LibrarySettingHasCategory>();
					OnAfterPropertyChanged("Categories", this);
				}
				return _Categories;
			}
			set
			{
				// Equality is checked only against an existing list, so replacing null with null
				// still notifies.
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
				// With no current selection, every assignment raises both notices.
				if (this._SelectedCategory != null && this._SelectedCategory.Equals(value)) return;
				OnBeforePropertyChanged("SelectedCategory", this);
				this._SelectedCategory = value;
				OnAfterPropertyChanged("SelectedCategory", this);
			}
		}

		[DataMember]
		public virtual bool IsCleanupUnregisteredAttribute
		{
			get
			{
				return _IsCleanupUnregisteredAttribute;
			}
			set
			{
				// Unlike the reference-typed properties, this value comparison skips notices
				// whenever the value is unchanged.
				if (this._IsCleanupUnregisteredAttribute == value) return;
				OnBeforePropertyChanged("IsCleanupUnregisteredAttribute", this);
				this._IsCleanupUnregisteredAttribute = value;
				OnAfterPropertyChanged("IsCleanupUnregisteredAttribute", this);
			}
		}
	}
}
