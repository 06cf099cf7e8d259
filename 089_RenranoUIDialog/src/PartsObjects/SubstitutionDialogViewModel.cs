/*
 * Dialog model holding two collections of Substitution, one for current entries and one for
 * entries marked deleted, both serialized as data members. Getters create empty collections on
 * first read, setters notify before and after a change, and LoadView only returns a new, empty
 * model.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "SubstitutionDialogViewModel", Namespace = "http://schema.example/2011")]
	public class SubstitutionDialogViewModel : MementoBase 
	{
		#region private field
		private ObservableCollection<Substitution> substitutions;
		private ObservableCollection<Substitution> deletedSubstitutions;
		#endregion

		public SubstitutionDialogViewModel()
		{
		}

		#region public property
		[DataMember]
		public virtual ObservableCollection<Substitution> Substitutions
		{
			get
			{
				if (substitutions == null)
				{
					substitutions = new ObservableCollection<Substitution>();
					OnAfterPropertyChanged("Substitutions", this);
				}
				return substitutions;
			}
			set
			{
				// Equals on ObservableCollection compares references, so assigning the stored
				// collection again raises nothing, while any other instance replaces it.
				if (substitutions == null || !substitutions.Equals(value))
				{
					OnBeforePropertyChanged("Substitutions", this);
					substitutions = value;
					OnAfterPropertyChanged("Substitutions", this);
				}
			}
		}
		[DataMember]
		public virtual ObservableCollection<Substitution> DeletedSubstitutions
		{
			get
			{
				if (deletedSubstitutions == null)
				{
					deletedSubstitutions = new ObservableCollection<Substitution>();
					OnAfterPropertyChanged("DeletedSubstitutions", this);
				}
				return deletedSubstitutions;
			}
			set
			{
				if (deletedSubstitutions == null || !deletedSubstitutions.Equals(value))
				{
					OnBeforePropertyChanged("DeletedSubstitutions", this);
					deletedSubstitutions = value;
					OnAfterPropertyChanged("DeletedSubstitutions", this);
				}
			}
		}
		#endregion

		/// <summary>
		/// No loading happens here: both collections stay empty until a first read creates them.
		/// </summary>
		public static SubstitutionDialogViewModel LoadView()
		{
			return new SubstitutionDialogViewModel();
		}
	}
}
