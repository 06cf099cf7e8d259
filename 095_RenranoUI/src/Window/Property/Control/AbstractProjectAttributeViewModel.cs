/*
 * Base view model for one project attribute row. It stores a display value and forwards each of
 * its own property changes to the owning ProjectAttributePropertyViewModel. Subclasses supply the
 * attribute name and the recalculation against a calculator.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Window.Property.Control
{
	public abstract class AbstractProjectAttributeViewModel : ViewModelBase
	{
		protected ProjectAttributePropertyViewModel _parent;

		public const string ValueProperty = "Value";

		protected string _Value;

		public abstract void ReCalc(INetLibraryCalculator calc);

		public abstract string Attribute { get; }
		public virtual string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				// An unchanged value returns early, so neither this object nor its parent raises a
				// change notification.
				if (value == _Value)
				{
					return;
				}
				_Value = value;
				this.OnPropertyChanged("Value");
			}
		}

		public AbstractProjectAttributeViewModel(ProjectAttributePropertyViewModel parent)
		{
			_parent = parent;
			base.PropertyChanged += AttributeViewModel_PropertyChanged;
		}

		private void AttributeViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			_parent?.OnPropertyChanged(sender, e);
		}
	}
}
