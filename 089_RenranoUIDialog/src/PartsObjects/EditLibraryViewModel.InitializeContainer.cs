/*
 * Extends the library-editing view model with a nested bundle of start-up settings, a set of
 * change-notifying properties and three lazy attribute enumerators. Each setter stores a new value
 * only when it differs from the current one, raising the before-notification, then assigning, then
 * raising the after-notification. Getters for reference-typed values create a default instance on
 * first read and raise only the after-notification. The enumerators walk Attributes when iterated,
 * not when called, so they see its contents and IsEditable at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.UserControlLibrary;
using Renrano.Utility;

namespace Renrano.UI.Dialog.PartsObjects
{
	public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
	{
		/// <summary>
		/// Carries the inputs for setting up the view model; fields not passed to the constructor
		/// are changed through their setters afterwards.
		/// </summary>
		public class InitializeContainer
		{
			public Renrano.Data.Symbol Symbol { get; set; }

			public Renrano.Data.Library Library { get; set; }

			public ProjectHasLibrary ProjectHasLibrary { get; set; }

			public DisplayAttributeSetting DisplayAttributeSetting { get; set; }

			public bool Newstar { get; set; }

			public bool NeedSymbol { get; set; }

			public bool NeedFootprint { get; set; }

			public bool ForceUcrOrCcmComponent { get; set; }

			/// <summary>
			/// Stores the three arguments as given, with no null checks, and sets the defaults: no
			/// symbol, Newstar off, symbol and footprint both needed, UCR/CCM forcing off.
			/// </summary>
			public InitializeContainer(Renrano.Data.Library lib, ProjectHasLibrary pl, DisplayAttributeSetting display_setting)
			{
				Library = lib;
				ProjectHasLibrary = pl;
				DisplayAttributeSetting = display_setting;
				Symbol = null;
				Newstar = false;
				NeedSymbol = true;
				NeedFootprint = true;
				ForceUcrOrCcmComponent = false;
			}
		}

		[DataMember]
		public virtual TextModel TextAlternate
		{
			get
			{
				// A first read creates an empty TextModel and raises only the after-notification,
				// so simply reading this property can fire a change event once.
				if (textAlternate == null)
				{
					textAlternate = new TextModel();
					OnAfterPropertyChanged("TextAlternate", this);
				}
				return textAlternate;
			}
			set
			{
				// When the field is null, any assignment notifies, even assigning null again;
				// otherwise Equals decides whether anything happens.
				if (textAlternate == null || !textAlternate.Equals(value))
				{
					OnBeforePropertyChanged("TextAlternate", this);
					textAlternate = value;
					OnAfterPropertyChanged("TextAlternate", this);
				}
			}
		}

		[DataMember]
		public virtual bool IsZeus
		{
			get
			{
				return isZeus;
			}
			set
			{
				// Assigning the current value is a no-op with no notifications.
				if (!isZeus.Equals(value))
				{
					OnBeforePropertyChanged("IsZeus", this);
					isZeus = value;
					OnAfterPropertyChanged("IsZeus", this);
				}
			}
		}

		[DataMember]
		public virtual bool IsNewStar
		{
			get
			{
				// IsNewStar reads and writes the isAttributesEnabled field, so anything else using
				// that field shares this state.
				return isAttributesEnabled;
			}
			set
			{
				if (!isAttributesEnabled.Equals(value))
				{
					OnBeforePropertyChanged("IsNewStar", this);
					isAttributesEnabled = value;
					OnAfterPropertyChanged("IsNewStar", this);
				}
			}
		}

		[DataMember]
		public virtual string GridLength_column1
		{
			get
			{
				return gridLengthColumn1;
			}
			set
			{
				// A null field always takes the assignment path, so setting null onto null still
				// raises both notifications.
				if (gridLengthColumn1 == null || !gridLengthColumn1.Equals(value))
				{
					OnBeforePropertyChanged("GridLength_column1", this);
					gridLengthColumn1 = value;
					OnAfterPropertyChanged("GridLength_column1", this);
				}
			}
		}

		[DataMember]
		public virtual string GridLength_column2
		{
			get
			{
				return gridLengthColumn2;
			}
			set
			{
				if (gridLengthColumn2 == null || !gridLengthColumn2.Equals(value))
				{
					OnBeforePropertyChanged("GridLength_column2", this);
					gridLengthColumn2 = value;
					OnAfterPropertyChanged("GridLength_column2", this);
				}
			}
		}

		[DataMember]
		public virtual SpiceItem SpiceItem
		{
			get
			{
				if (spiceItem == null)
				{
					spiceItem = new SpiceItem();
					OnAfterPropertyChanged("SpiceItem", this);
				}
				return spiceItem;
			}
			set
			{
				// The cast to object selects the Equals(object) overload for the comparison.
				if (spiceItem == null || !spiceItem.Equals((object)value))
				{
					OnBeforePropertyChanged("SpiceItem", this);
					spiceItem = value;
					OnAfterPropertyChanged("SpiceItem", this);
				}
			}
		}

		[DataMember]
		public virtual string SpiceModelName
		{
			get
			{
				return spiceModelName;
			}
			set
			{
				if (spiceModelName == null || !spiceModelName.Equals(value))
				{
					OnBeforePropertyChanged("SpiceModelName", this);
					spiceModelName = value;
					OnAfterPropertyChanged("SpiceModelName", this);
				}
			}
		}

		[DataMember]
		public virtual LibraryHasCcmCategory CcmCategory
		{
			get
			{
				if (ccmCategory == null)
				{
					ccmCategory = new LibraryHasCcmCategory();
					OnAfterPropertyChanged("CcmCategory", this);
				}
				return ccmCategory;
			}
			set
			{
				if (ccmCategory == null || !ccmCategory.Equals((object)value))
				{
					OnBeforePropertyChanged("CcmCategory", this);
					ccmCategory = value;
					OnAfterPropertyChanged("CcmCategory", this);
				}
			}
		}

		[DataMember]
		public virtual LibraryHasVariation Variation
		{
			get
			{
				if (variation == null)
				{
					variation = new LibraryHasVariation();
					OnAfterPropertyChanged("Variation", this);
				}
				return variation;
			}
			set
			{
				if (variation == null || !variation.Equals((object)value))
				{
					OnBeforePropertyChanged("Variation", this);
					variation = value;
					OnAfterPropertyChanged("Variation", this);
				}
			}
		}

		[DataMember]
		public virtual string LTspiceModelFilterType
		{
			get
			{
				// LTspiceModelFilterType is stored in the categoryName field.
				return categoryName;
			}
			set
			{
				if (categoryName == null || !categoryName.Equals(value))
				{
					OnBeforePropertyChanged("LTspiceModelFilterType", this);
					categoryName = value;
					OnAfterPropertyChanged("LTspiceModelFilterType", this);
				}
			}
		}

		[DataMember]
		public virtual ObservableCollection<string> LTspiceModelFilterTypes
		{
			get
			{
				if (categoryNames == null)
				{
					categoryNames = new ObservableCollection<string>();
					OnAfterPropertyChanged("LTspiceModelFilterTypes", this);
				}
				return categoryNames;
			}
			set
			{
				// ObservableCollection does not override Equals, so this compares references: a
				// different instance with identical contents still replaces the field and
				// notifies.
				if (categoryNames == null || !categoryNames.Equals((object)value))
				{
					OnBeforePropertyChanged("LTspiceModelFilterTypes", this);
					categoryNames = value;
					OnAfterPropertyChanged("LTspiceModelFilterTypes", this);
				}
			}
		}

		[DataMember]
		public virtual string LTspiceModelFilterText
		{
			get
			{
				// LTspiceModelFilterText is stored in the ccmComment field.
				return ccmComment;
			}
			set
			{
				if (ccmComment == null || !ccmComment.Equals(value))
				{
					OnBeforePropertyChanged("LTspiceModelFilterText", this);
					ccmComment = value;
					OnAfterPropertyChanged("LTspiceModelFilterText", this);
				}
			}
		}

		private IEnumerable<LibraryHasAttribute> EnumerateAttributes()
		{
			foreach (LibraryHasAttribute attribute in Attributes)
			{
				yield return attribute;
			}
		}

		private IEnumerable<LibraryHasAttribute> EnumerateAttributesByQid(string qid)
		{
			// A null qid is treated as an empty string, so it matches attributes whose QID is
			// empty but not those whose QID is null.
			string target = qid ?? string.Empty;
			foreach (LibraryHasAttribute attribute in Attributes)
			{
				// Keeps an attribute only on an exact, case-sensitive, ordinal string match.
				if (!(attribute.QID != target))
				{
					yield return attribute;
				}
			}
		}

		private IEnumerable<LibraryHasAttribute> EnumerateEditableAttributes()
		{
			// IsEditable is read at the first MoveNext, not when this method is called; if it is
			// false, the sequence is empty.
			if (!IsEditable)
			{
				yield break;
			}
			// Attributes marked IsUcrOrCcmAttributeReadOnly are skipped, so only user-editable
			// entries are yielded, in collection order.
			foreach (LibraryHasAttribute attribute in from attr in Attributes
				where !attr.IsUcrOrCcmAttributeReadOnly
				select attr)
			{
				yield return attribute;
			}
		}
	}
}
