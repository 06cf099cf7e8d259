/*
 * Backs one attribute row in a library editing list. It holds the attribute's name, value, raw
 * value, visibility, input type and flags, and raises before and after notifications when a value
 * changes. A change to Visible, Value or RowValue marks the row as edited. Two lazily built
 * commands open lookup dialogs and push the attributes the user picked into the parent
 * EditLibraryViewModel through OverrideImportAttribute, asking Yes/No before replacing an existing
 * value. CopyFrom loads the row from an IViewAttribute and CopyTo writes it back into a
 * Data.LibraryHasAttribute.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using static Renrano.Data.Web.Rest;
using Renrano.Data;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.IO;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.Interface;
using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "LibraryHasAttribute", Namespace = "http://schema.vendor.example/2011")]
	public class LibraryHasAttribute : ListViewItemModel, IDisplayableAttribute
	{
		public const string SetToChipOneVisibilityPropertyName = @"SetToChipOneVisibility";
		/// <summary>
		/// Collapsed when Profile.IsDenyFunc reports the function as denied, otherwise Visible; the
		/// four properties below follow the same rule, each with its own function key.
		/// </summary>
		public Visibility SetToChipOneVisibility
		{
			get
			{
				return Profile.IsDenyFunc("RenranoWPFParts_ProductDetail_OpenFromChipOne") ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		public const string SetToDigikeyVisibilityPropertyName = @"SetToDigikeyVisibility";
		public Visibility SetToDigikeyVisibility
		{
			get
			{
				return Profile.IsDenyFunc("RenranoWPFParts_ProductDetail_OpenFromDigiKey") ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		public const string SetToRSVisibilityPropertyName = @"SetToRSVisibility";
		public Visibility SetToRSVisibility
		{
			get
			{
				return Profile.IsDenyFunc("RenranoWPFParts_ProductDetail_OpenFromRS") ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		public const string SetToMouserVisibilityPropertyName = @"SetToMouserVisibility";
		public Visibility SetToMouserVisibility
		{
			get
			{
				return Profile.IsDenyFunc("RenranoWPFParts_ProductDetail_OpenFromMouser") ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		public const string SetToCoreStaffVisibilityPropertyName = @"SetToCoreStaffVisibility";
		public Visibility SetToCoreStaffVisibility
		{
			get
			{
				return Profile.IsDenyFunc("RenranoWPFParts_ProductDetail_OpenFromCoreStaff") ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		private RelayCommand _openCommand;
		public RelayCommand OpenCommand
        {
            get
            {
                // Built on first read and reused afterwards; the second lambda lets the command
                // run only while Value is not empty.
                return _openCommand ?? (_openCommand = new RelayCommand(() =>
				{
					try
					{
						// Without an EditLibraryViewModel parent there is nowhere to import into,
						// so the command returns without doing anything.
						var parent = GetParent<EditLibraryViewModel>();
						if(parent == null)
							return;

						// The dialog gets this row's name and value plus the names of the
						// attributes the parent already imports, and the using disposes it when
						// the block ends.
						using (var sd = new ProductDetailMixedDialog(Name, Value, parent.GetImportAttributes().Select(o => o.Name).ToArray()))
						{
							if (sd.ShowDialog() == true)
							{
								// All overrides for one dialog run inside a single section from
								// CreateSection_Breathes, and the using closes that section even
								// if an override throws.
								using (parent.CreateSection_Breathes())
								{
									foreach (var kv in sd.ImportingAttributes())
									{
										var name = DefinitionedAttribute.ToViewName(kv.Key);
										// The callback receives the value already present and
										// returns true only when the user answers Yes; the message
										// shows the view name, the existing value and the incoming
										// value, in that order. name is declared inside the loop,
										// so each callback formats its own attribute.
										parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure from the dialogs or the import is caught here and shown to
						// the user, so it does not leave the command.
						ExceptionTool.Trap_ShowMessage(ex);
					}
                }, () => !Value.IsEmpty()));
            }
        }

		private RelayCommand<string> _onlineSearchCommand;
		public RelayCommand<string> OnlineSearchCommand
		{
			get
			{
				// arg picks the dialog by an exact, case-sensitive string match; any other string,
				// or null, matches no branch and nothing happens. The second lambda lets the
				// command run for every argument.
				return _onlineSearchCommand ?? (_onlineSearchCommand = new RelayCommand<string>(arg =>
				{
					try
					{
						var parent = GetParent<EditLibraryViewModel>();
						if(parent == null)
							return;

						if (arg=="ChipOne")
						{
							// Every branch repeats the OpenCommand import flow and differs only in
							// the dialog type. These dialogs take just the names of the attributes
							// already imported, not this row's name or value.
							using (var sd = new OpenChipOneDialog(parent.GetImportAttributes().Select(o => o.Name).ToArray()))
							{
								if (sd.ShowDialog() == true)
								{
									using (parent.CreateSection_Breathes())
									{
										foreach (var kv in sd.GetImportingAttributes())
										{
											var name = DefinitionedAttribute.ToViewName(kv.Key);
											parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
										}
									}
								}
							}
						}
						else if (arg == "Digikey")
						{
							using (var sd = new OpenDigikeyDialog(parent.GetImportAttributes().Select(o => o.Name).ToArray()))
							{
								if (sd.ShowDialog() == true)
								{
									using (parent.CreateSection_Breathes())
									{
										foreach (var kv in sd.GetImportingAttributes())
										{
											var name = DefinitionedAttribute.ToViewName(kv.Key);
											parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
										}
									}
								}
							}
						}
						else if (arg == "RS")
                        {
							using (var sd = new OpenRSDialog(parent.GetImportAttributes().Select(o => o.Name).ToArray()))
							{
								if (sd.ShowDialog() == true)
								{
									using (parent.CreateSection_Breathes())
									{
										foreach (var kv in sd.GetImportingAttributes())
										{
											var name = DefinitionedAttribute.ToViewName(kv.Key);
											parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
										}
									}
								}
							}
						}
						else if (arg == "Mouser")
                        {
							using (var sd = new OpenMouserDialog(parent.GetImportAttributes().Select(o => o.Name).ToArray()))
							{
								if (sd.ShowDialog() == true)
								{
									using (parent.CreateSection_Breathes())
									{
										foreach (var kv in sd.GetImportingAttributes())
										{
											var name = DefinitionedAttribute.ToViewName(kv.Key);
											parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
										}
									}
								}
							}
						}
						else if (arg == "CoreStaff")
                        {
							using (var sd = new OpenCoreStaffDialog(parent.GetImportAttributes().Select(o => o.Name).ToArray()))
							{
								if (sd.ShowDialog() == true)
								{
									using (parent.CreateSection_Breathes())
									{
										foreach (var kv in sd.GetImportingAttributes())
										{
											var name = DefinitionedAttribute.ToViewName(kv.Key);
											parent.OverrideImportAttribute(kv.Key, kv.Value, exist_value => MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.WxPart_MixedDialog_ImportAttributeMessage), name, exist_value, kv.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes);
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionTool.Trap_ShowMessage(ex);
					}
				}, arg => true));
			}
		}

		/// <summary>
		/// Explicit interface member, so callers reach it only through an IDisplayableAttribute
		/// reference; it returns Name.
		/// </summary>
		string IDisplayableAttribute.AttributeName
		{
			get { return Name; }
		}

		public bool VisibleIsEnable { get; set; }

		/// <summary>
		/// Chains to the parameterless constructor first, then sets Name. A name found in
		/// DefinitionedAttribute.Dictionary marks the row as a system attribute and takes that
		/// entry's edit control type. Any other name keeps TextBox and leaves IsSystemAttribute
		/// false.
		/// </summary>
		public LibraryHasAttribute(string attribute)
			: this()
		{
			Name = attribute;
			InputType = DefinitionedAttribute.ControlType.TextBox.ToString();
			if (DefinitionedAttribute.Dictionary.ContainsKey(attribute))
			{
				IsSystemAttribute = true;
				var defy = DefinitionedAttribute.Dictionary[attribute];
				InputType = defy.EditControlType.ToString();
			}
		}

		public override string ToString()
		{
			return Name;
		}

		[OnDeserialized]
		private void _on_deserialized(StreamingContext context)
		{
		}

		/// <summary>
		/// Breath runs before Name, Value or Visible change, while the old value is still stored.
		/// The base call always passes this as the sender, whatever was passed in.
		/// </summary>
		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
		{
			base.OnBeforePropertyChanged(property_name, this);

			if (property_name == "Name" || property_name == "Value" || property_name == "Visible")
			{
				Breath();
			}
		}

		protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
		{
			// Edit is set and InputType refreshed before the base handler runs, so the base
			// already sees both updated. Setting Edit here raises its own notifications, which
			// re-enter this method with "Edit".
			if (property_name == "Visible" || property_name == "Value" || property_name == "RowValue")
			{
				Edit = true;

				// The null check keeps rows without a name out of the dictionary lookup; a known
				// name resets InputType to the definition's control type, overriding any value set
				// earlier.
				if (Name != null && DefinitionedAttribute.Dictionary.ContainsKey(Name))
				{
					InputType = DefinitionedAttribute.Dictionary[Name].EditControlType.ToString();
				}
			}

			base.OnAfterPropertyChanged(property_name, this);
		}

		/// <summary>
		/// Copies the row into a data object; a null Visible becomes false and a null QID becomes
		/// an empty string.
		/// </summary>
		public void CopyTo(Data.LibraryHasAttribute attr)
		{
			attr.Name = Name;
			attr.InputType = InputType;
			attr.Visible = Visible.GetValueOrDefault();
			attr.Value = Value;
			// When secret attributes are not shown and this secret row has an empty Value,
			// RowValue is written instead, so the stored value survives a round trip through the
			// hidden display.
			if (!PartsCcm2IO.VisibleSecretAttribute && IsSecretAttribute && Value.IsEmpty())
			{
				attr.Value = RowValue;
			}
			attr.IsSecret = IsSecretAttribute;
			attr.Type = Type.ToType();
			attr.QID = QID ?? string.Empty;
		}

		/// <summary>
		/// attr must not be null. Assigning Visible, Value and RowValue sets Edit to true through
		/// OnAfterPropertyChanged, so Edit = false must come after them; moved earlier, a freshly
		/// loaded row would stay marked as edited.
		/// </summary>
		public void CopyFrom(IViewAttribute attr)
		{
			if (attr == null)
			{
				throw new Renrano.Utility.InvalidOperationException();
			}
			Name = attr.AttributeName;
			InputType = attr.InputType;
			Visible = attr.IsVisible;
			Value = attr.DisplayValue;
			RowValue = attr.RowValue;
			Edit = false;
			IsSystemAttribute = DefinitionedAttribute.Dictionary.ContainsKey(attr.AttributeName);
			IsSecretAttribute = attr.IsSecret;
			// The type is read from attr through a cast to Data.LibraryHasAttribute and wrapped in
			// a new LibraryHasAttributeType.
			Type = new LibraryHasAttributeType((attr as Data.LibraryHasAttribute).Type);
			QID = attr.QID ?? string.Empty;
		}

		public string GetViewName()
		{
			return DefinitionedAttribute.ToViewName(Name);
		}

		/// <summary>
		/// Fields are assigned directly, so neither the notifications nor Breath run during
		/// construction. Visible starts as false, not null.
		/// </summary>
		public LibraryHasAttribute()
		{
            _inputType = DefinitionedAttribute.ControlType.TextBox.ToString();
			_visible = false;
            _QID = "";
		}

		/// <summary>
		/// Each property setter below raises the before notification, stores the value, then raises
		/// the after notification, and only when the value changes. For the string properties the
		/// comparison is skipped while the current value is null, so assigning null over null still
		/// notifies.
		/// </summary>
		private string _inputType;
		[DataMember]
		public virtual string InputType
		{
			get { return _inputType; }
			set
			{
				if (_inputType == null || !_inputType.Equals(value))
				{
					OnBeforePropertyChanged("InputType", this);
					_inputType = value;
					OnAfterPropertyChanged("InputType", this);
				}
			}
		}

		private string _name;
		[DataMember]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				if (_name == null || !_name.Equals(value))
				{
					OnBeforePropertyChanged("Name", this);
					_name = value;
					OnAfterPropertyChanged("Name", this);
				}
			}
		}

		private string _value;
		[DataMember]
		public virtual string Value
		{
			get { return _value; }
			set
			{
				if (_value == null || !_value.Equals(value))
				{
					OnBeforePropertyChanged("Value", this);
					_value = value;
					OnAfterPropertyChanged("Value", this);
				}
			}
		}

		private string _rowValue;
		[DataMember]
		public virtual string RowValue
		{
			get { return _rowValue; }
			set
			{
				if (_rowValue == null || !_rowValue.Equals(value))
				{
					OnBeforePropertyChanged("RowValue", this);
					_rowValue = value;
					OnAfterPropertyChanged("RowValue", this);
				}
			}
		}

		private bool? _visible;
		[DataMember]
		public virtual bool? Visible
		{
			get { return _visible; }
			set
			{
				// While _visible has no value, any assignment notifies, including null over null;
				// otherwise Equals compares both presence and value, so true to null counts as a
				// change.
				if (!_visible.HasValue || !_visible.Equals(value))
				{
					OnBeforePropertyChanged("Visible", this);
					_visible = value;
					OnAfterPropertyChanged("Visible", this);
				}
			}
		}

		private bool _fixed;
		/// <summary>
		/// The bool setters notify only on a real change; Fixed has no extra handling in the hooks
		/// above.
		/// </summary>
		[DataMember]
		public virtual bool Fixed
		{
			get { return _fixed; }
			set
			{
				if (!_fixed.Equals(value))
				{
					OnBeforePropertyChanged("Fixed", this);
					_fixed = value;
					OnAfterPropertyChanged("Fixed", this);
				}
			}
		}

		private bool _edit;
		[DataMember]
		public virtual bool Edit
		{
			get { return _edit; }
			set
			{
				if (!_edit.Equals(value))
				{
					OnBeforePropertyChanged("Edit", this);
					_edit = value;
					OnAfterPropertyChanged("Edit", this);
				}
			}
		}

		private bool _isSystemAttribute;
		[DataMember]
		public virtual bool IsSystemAttribute
		{
			get { return _isSystemAttribute; }
			set
			{
				if (!_isSystemAttribute.Equals(value))
				{
					OnBeforePropertyChanged("IsSystemAttribute", this);
					_isSystemAttribute = value;
					OnAfterPropertyChanged("IsSystemAttribute", this);
				}
			}
		}

		private bool _isSecretAttribute;
		[DataMember]
		public virtual bool IsSecretAttribute
		{
			get { return _isSecretAttribute; }
			set
			{
				if (!_isSecretAttribute.Equals(value))
				{
					OnBeforePropertyChanged("IsSecretAttribute", this);
					_isSecretAttribute = value;
					OnAfterPropertyChanged("IsSecretAttribute", this);
				}
			}
		}

		private bool _isUcrOrCcmAttribute;
		[DataMember]
		public virtual bool IsUcrOrCcmAttribute
		{
			get { return _isUcrOrCcmAttribute; }
			set
			{
				if (!_isUcrOrCcmAttribute.Equals(value))
				{
					OnBeforePropertyChanged("IsUcrOrCcmAttribute", this);
					_isUcrOrCcmAttribute = value;
					OnAfterPropertyChanged("IsUcrOrCcmAttribute", this);
				}
			}
		}

		private bool _isUcrOrCcmAttributeReadOnly;
		[DataMember]
		public virtual bool IsUcrOrCcmAttributeReadOnly
		{
			get { return _isUcrOrCcmAttributeReadOnly; }
			set
			{
				if (!_isUcrOrCcmAttributeReadOnly.Equals(value))
				{
					OnBeforePropertyChanged("IsUcrOrCcmAttributeReadOnly", this);
					_isUcrOrCcmAttributeReadOnly = value;
					OnAfterPropertyChanged("IsUcrOrCcmAttributeReadOnly", this);
				}
			}
		}

		private ObservableCollection<string> _items;
		[DataMember]
		public virtual ObservableCollection<string> Items
		{
			get
			{
				// The first read creates an empty collection and raises only the after
				// notification, with no before notification and no Breath.
				if (_items == null)
				{
					_items = new ObservableCollection<string>();
					OnAfterPropertyChanged("Items", this);
				}
				return _items;
			}
			set
			{
				// ObservableCollection does not override Equals, so this is reference equality:
				// assigning a different collection with the same strings still notifies.
				if (_items == null || !_items.Equals(value))
				{
					OnBeforePropertyChanged("Items", this);
					_items = value;
					OnAfterPropertyChanged("Items", this);
				}
			}
		}

		private LibraryHasAttributeType _type;
		[DataMember]
		public virtual LibraryHasAttributeType Type
		{
			get
			{
				// Lazily creates a default LibraryHasAttributeType in the same way as Items;
				// whether assigning another instance counts as a change depends on
				// LibraryHasAttributeType.Equals.
				if (_type == null)
				{
					_type = new LibraryHasAttributeType();
					OnAfterPropertyChanged("Type", this);
				}
				return _type;
			}
			set
			{
				if (_type == null || !_type.Equals(value))
				{
					OnBeforePropertyChanged("Type", this);
					_type = value;
					OnAfterPropertyChanged("Type", this);
				}
			}
		}

        private string _QID;
        [DataMember]
        public virtual string QID
        {
            get { return _QID; }
            set
            {
                // The constructor starts _QID as an empty string, so the null branch applies only
                // after QID has been assigned null.
                if (_QID == null || !_QID.Equals(value))
                {
                    OnBeforePropertyChanged("QID", this);
                    _QID = value;
                    OnAfterPropertyChanged("QID", this);
                }
            }
        }
    }
}
