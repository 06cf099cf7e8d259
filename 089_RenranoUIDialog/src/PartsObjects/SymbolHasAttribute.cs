/*
 * A list-row view model for one named attribute of a symbol, holding its path, name, value, input
 * type and visibility, serialized as a data contract. When the name appears in
 * DefinitionedAttribute.Dictionary, the attribute is marked as a system attribute and its
 * InputType follows the dictionary's edit control type. Each setter brackets its field write with
 * the before/after hooks, which react to the names "Name", "InputType" and "Local". Two commands
 * find the parent EditSymbolViewModel and show a product-detail or vendor dialog. They then write
 * the imported values into that parent's attributes, asking before they replace a differing
 * non-empty value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Windows;
using Renrano.Resources;
using Renrano.Utility.Wpf;
using static Renrano.Data.Web.Rest;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "SymbolHasAttribute", Namespace = "http://schema.product.example/2011")]
	public partial class SymbolHasAttribute : ListViewItemModel, IDisplayableAttribute
	{
		/// <summary>
		/// Chains to the parameterless constructor first, so the field defaults are set before Name
		/// is assigned and the change hooks run.
		/// </summary>
		public SymbolHasAttribute(string attribute) : this()
		{
			Name = attribute;
			// Undefined names end up with the TextBox control type rather than the "_string"
			// default. This line also overwrites whatever the Name hook just set, which is why a
			// defined name has its control type applied again below.
			InputType = DefinitionedAttribute.ControlType.TextBox.ToString();
			if (DefinitionedAttribute.Dictionary.ContainsKey(attribute))
			{
				IsSystemAttribute = true;
				var data = DefinitionedAttribute.Dictionary[attribute];
				InputType = data.EditControlType.ToString();
			}
		}

		#region OPEN-API
		/// <summary>
		/// Collapsed only when Profile.IsDenyFunc returns true for the key; any other result shows
		/// the button. The four properties that follow use the same rule, each with its own key.
		/// </summary>
		public Visibility SetToChipOneVisibility
		{
			get
			{
				if(Profile.IsDenyFunc("OpenChipOneProductDetail") == true)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}

		public Visibility SetToDigikeyVisibility
		{
			get
			{
				if (Profile.IsDenyFunc("OpenDigikeyProductDetail") == true)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}

		public Visibility SetToRSVisibility
		{
			get
			{
				if (Profile.IsDenyFunc("OpenRSProductDetail") == true)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}
		public Visibility SetToMouserVisibility
		{
			get
			{
				if (Profile.IsDenyFunc("OpenMouserProductDetail") == true)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}

		public Visibility SetToCoreStaffVisibility
		{
			get
			{
				if (Profile.IsDenyFunc("OpenCoreStaffProductDetail") == true)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}
		#endregion

		/// <summary>
		/// Created on first use and then reused, so bindings always receive the same command
		/// instance.
		/// </summary>
		RelayCommand _openCommand;
		public RelayCommand OpenCommand
		{
			get
			{
				// The can-execute delegate enables the command only while this attribute's Value
				// is non-empty.
				return _openCommand ?? (_openCommand = new RelayCommand(() =>
				{
					// Without a parent EditSymbolViewModel there is nowhere to import into, so the
					// command does nothing.
					var symbol = GetParent<EditSymbolViewModel>();
					if (symbol == null) return;

					// The dialog receives this attribute's name and value plus the names of every
					// attribute on the parent symbol, and is disposed when the block ends.
					using (var dialog = new ProductDetailMixedDialog(Name, Value, symbol.Attributes.Select(o => o.Name).ToArray()))
					{
						if (dialog.ShowDialog() == true)
						{
							// All imported values are written inside one CreateSection_Breathes
							// scope, which is disposed after the last entry.
							using (symbol.CreateSection_Breathes())
							{
								foreach (var kv in dialog.ImportingAttributes())
								{
									// Keys that resolve to no attribute, or to one with a null
									// Name, are skipped silently.
									var sran = symbol.GetAttribute(kv.Key, null);
									if (sran != null && sran.Name != null)
									{
										var cur_val = sran.Value as string;
										var new_val = kv.Value as string;
										string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

										// Merge rule: if the current value is "10k" and the
										// imported one is "10k", nothing happens. If the imported
										// one is "4.7k", a Yes/No warning shows the view name, the
										// old value and the new value, and only Yes writes it. An
										// empty or null current value is filled without asking.
										if (!cur_val.IsEmpty())
										{
											if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
											{
												sran.Value = kv.Value;
											}
										}
										else
										{
											sran.Value = kv.Value;
										}
									}
								}
							}
						}
					};
				}, () => !Value.IsEmpty()));
			}
		}

		/// <summary>
		/// The string argument selects the vendor; the can-execute delegate always returns true, so
		/// the command stays enabled.
		/// </summary>
		RelayCommand<string> _onlineSearchCommand;
		public RelayCommand<string> OnlineSearchCommand
		{
			get
			{
				return _onlineSearchCommand ?? (_onlineSearchCommand = new RelayCommand<string>(
				(string arg) =>
				{
					// Any exception thrown while a dialog is open or values are merged goes to
					// Trap_ShowMessage instead of leaving the command.
					try
					{
						var symbol = GetParent<EditSymbolViewModel>();
						if (symbol == null) return;
						// Only the five vendor keys are handled. Any other argument, null
						// included, matches no case and does nothing.
						switch (arg)
						{
							case "ChipOne":
								// Unlike OpenCommand, the vendor dialogs receive only the sibling
								// attribute names, not this attribute's name or value, and results
								// come from GetImportingAttributes. The merge rule is the same.
								using (var dialog = new OpenChipOneDialog(symbol.Attributes.Select(o => o.Name).ToArray()))
								{
									if (dialog.ShowDialog() == true)
									{
										using (symbol.CreateSection_Breathes())
										{
											foreach (var kv in dialog.GetImportingAttributes())
											{
												SymbolHasAttribute sran = symbol.GetAttribute(kv.Key, null);
												if (sran != null && sran.Name != null)
												{
													var cur_val = sran.Value as string;
													var new_val = kv.Value as string;
													string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

													if (!cur_val.IsEmpty())
													{
														if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
														{
															sran.Value = kv.Value;
														}
													}
													else
													{
														sran.Value = kv.Value;
													}
												}
											}
										}
									}
								}
								break;
							// Same flow as the ChipOne case, with the Digikey dialog.
							case "Digikey":
								using (var dialog = new OpenDigikeyDialog(symbol.Attributes.Select(o => o.Name).ToArray()))
								{
									if (dialog.ShowDialog() == true)
									{
										using (symbol.CreateSection_Breathes())
										{
											foreach (var kv in dialog.GetImportingAttributes())
											{
												SymbolHasAttribute sran = symbol.GetAttribute(kv.Key, null);
												if (sran != null && sran.Name != null)
												{
													var cur_val = sran.Value as string;
													var new_val = kv.Value as string;
													string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

													if (!cur_val.IsEmpty())
													{
														if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
														{
															sran.Value = kv.Value;
														}
													}
													else
													{
														sran.Value = kv.Value;
													}
												}
											}
										}
									}
								}
								break;
							// Same flow as the ChipOne case, with the RS dialog.
							case "RS":
								using (var dialog = new OpenRSDialog(symbol.Attributes.Select(o => o.Name).ToArray()))
								{
									if (dialog.ShowDialog() == true)
									{
										using (symbol.CreateSection_Breathes())
										{
											foreach (var kv in dialog.GetImportingAttributes())
											{
												SymbolHasAttribute sran = symbol.GetAttribute(kv.Key, null);
												if (sran != null && sran.Name != null)
												{
													var cur_val = sran.Value as string;
													var new_val = kv.Value as string;
													string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

													if (!cur_val.IsEmpty())
													{
														if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
														{
															sran.Value = kv.Value;
														}
													}
													else
													{
														sran.Value = kv.Value;
													}
												}
											}
										}
									}
								}
								break;
							// Same flow as the ChipOne case, with the Mouser dialog.
							case "Mouser":
								using (var dialog = new OpenMouserDialog(symbol.Attributes.Select(o => o.Name).ToArray()))
								{
									if (dialog.ShowDialog() == true)
									{
										using (symbol.CreateSection_Breathes())
										{
											foreach (var kv in dialog.GetImportingAttributes())
											{
												SymbolHasAttribute sran = symbol.GetAttribute(kv.Key, null);
												if (sran != null && sran.Name != null)
												{
													var cur_val = sran.Value as string;
													var new_val = kv.Value as string;
													string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

													if (!cur_val.IsEmpty())
													{
														if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
														{
															sran.Value = kv.Value;
														}
													}
													else
													{
														sran.Value = kv.Value;
													}
												}
											}
										}
									}
								}
								break;
							// Same flow as the ChipOne case, with the CoreStaff dialog.
							case "CoreStaff":
								using (var dialog = new OpenCoreStaffDialog(symbol.Attributes.Select(o => o.Name).ToArray()))
								{
									if (dialog.ShowDialog() == true)
									{
										using (symbol.CreateSection_Breathes())
										{
											foreach (var kv in dialog.GetImportingAttributes())
											{
												SymbolHasAttribute sran = symbol.GetAttribute(kv.Key, null);
												if (sran != null && sran.Name != null)
												{
													var cur_val = sran.Value as string;
													var new_val = kv.Value as string;
													string attr_name = DefinitionedAttribute.ToViewName(sran.Name);

													if (!cur_val.IsEmpty())
													{
														if (cur_val != new_val && MessageDialog.Show(string.Format(Renrano_.Message((LM.Message)479), attr_name, cur_val, new_val), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
														{
															sran.Value = kv.Value;
														}
													}
													else
													{
														sran.Value = kv.Value;
													}
												}
											}
										}
									}
								}
								break;
						}
						

					}
					catch (Exception e)
					{
						e.Trap_ShowMessage();
					}
				}, (string arg) => true));
			}
		}

		/// <summary>
		/// Satisfies IDisplayableAttribute by exposing Name under the interface's member name.
		/// </summary>
		string IDisplayableAttribute.AttributeName => Name;

		/// <summary>
		/// Plain auto-property: it has no DataMember attribute, so it is not serialized, and
		/// setting it does not run the change hooks.
		/// </summary>
		public bool VisibleIsEnable
		{
			get;
			set;
		}

		[OnDeserialized]
		void _on_deserialized(StreamingContext context)
		{
		}
		/// <summary>
		/// Forwards this instance as the sender whatever was passed in. For Name, InputType and
		/// Local, Breath runs before the field changes; Value, Path, Visible and QID changes do not
		/// trigger it.
		/// </summary>
		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
		{
			base.OnBeforePropertyChanged(property_name, this);
			switch (property_name)
			{
				case "Name":
				case "InputType":
				case "Local":
					Breath();
					break;
			}
		}

		/// <summary>
		/// For a defined name, InputType is forced back to the dictionary's control type, so a
		/// manual InputType change on a system attribute is reverted. The nested InputType set
		/// re-enters this method, but the second assignment equals the stored value, so the setter
		/// stops there.
		/// </summary>
		protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
		{
			if (property_name == "Local" || property_name == "Name" || property_name == "InputType")
			{
				if (Name != null && DefinitionedAttribute.Dictionary.ContainsKey(Name))
				{
					InputType = DefinitionedAttribute.Dictionary[Name].EditControlType.ToString();
				}
			}
			base.OnAfterPropertyChanged(property_name, this);
		}
		/// <summary>
		/// Returns Name as it is, which is null until a name is assigned.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Copies only Path, Name, InputType and Visible; a null Visible is written as false.
		/// Value, Local, IsSystemAttribute and QID are not carried over.
		/// </summary>
		public void CopyTo(Data.SymbolHasAttribute attr)
		{
			if (attr == null)
				throw new Renrano.Utility.InvalidOperationException();
			attr.Path = this.Path;
			attr.Name = this.Name;
			attr.InputType = this.InputType;
			attr.Visible = Visible.GetValueOrDefault();
		}
		/// <summary>
		/// Name is set before InputType, but the after-hook reapplies the dictionary control type,
		/// so a defined name keeps that type whatever the source's InputType holds.
		/// </summary>
		public void CopyFrom(Data.SymbolHasAttribute attr)
		{
			if (attr == null)
				throw new Renrano.Utility.InvalidOperationException();
			this.Path = attr.Path;
			this.Name = attr.Name;
			this.InputType = attr.InputType;
			this.Visible = attr.Visible;
		}
		public string GetViewName()
		{
			return DefinitionedAttribute.ToViewName(Name);
		}


		/// <summary>
		/// Visible starts as false rather than null and QID as empty. Path, Name and Value remain
		/// null.
		/// </summary>
		public SymbolHasAttribute()
		{
			_inputType = "_string";
			_visible = false;
			_qid = "";
		}

		[DataMember]
		public virtual string Path
		{
			get
			{
				return _path;
			}
			set
			{
				// The hooks fire only when the value changes. While the field is still null they
				// fire on every set, even when the new value is also null. The same check is used
				// by Name, InputType, Value, Visible and QID.
				if (_path == null || !(_path).Equals(value))
				{
					OnBeforePropertyChanged(__Path, this);
					_path = value;
					OnAfterPropertyChanged(__Path, this);
				}
			}
		}

		[DataMember]
		public virtual string InputType
		{
			get
			{
				return _inputType;
			}
			set
			{
				if (_inputType == null || !(_inputType).Equals(value))
				{
					OnBeforePropertyChanged(__InputType, this);
					_inputType = value;
					OnAfterPropertyChanged(__InputType, this);
				}
			}
		}

		[DataMember]
		public virtual bool Local
		{
			get
			{
				return _local;
			}
			set
			{
				// Local is a non-nullable bool, so only a real true/false change fires the hooks;
				// IsSystemAttribute follows the same rule.
				if (!_local.Equals(value))
				{
					OnBeforePropertyChanged(__Local, this);
					_local = value;
					OnAfterPropertyChanged(__Local, this);
				}
			}
		}

		[DataMember]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (_name == null || !(_name).Equals(value))
				{
					OnBeforePropertyChanged(__Name, this);
					_name = value;
					OnAfterPropertyChanged(__Name, this);
				}
			}
		}

		[DataMember]
		public virtual string Value
		{
			get
			{
				return _value;
			}
			set
			{
				if (_value == null || !(_value).Equals(value))
				{
					OnBeforePropertyChanged(__Value, this);
					_value = value;
					OnAfterPropertyChanged(__Value, this);
				}
			}
		}

		[DataMember]
		public virtual bool? Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				if (_visible == null || !(_visible).Equals(value))
				{
					OnBeforePropertyChanged(__Visible, this);
					_visible = value;
					OnAfterPropertyChanged(__Visible, this);
				}
			}
		}

		[DataMember]
		public virtual bool IsSystemAttribute
		{
			get
			{
				return _isSystemAttribute;
			}
			set
			{
				if (!_isSystemAttribute.Equals(value))
				{
					OnBeforePropertyChanged(__IsSystemAttribute, this);
					_isSystemAttribute = value;
					OnAfterPropertyChanged(__IsSystemAttribute, this);
				}
			}
		}

		[DataMember]
		public virtual string QID
		{
			get
			{
				return _qid;
			}
			set
			{
				if (_qid == null || !(_qid).Equals(value))
				{
					OnBeforePropertyChanged(__QID, this);
					_qid = value;
					OnAfterPropertyChanged(__QID, this);
				}
			}
		}

		/// <summary>
		/// These strings match the names of the five visibility properties above.
		/// </summary>
		public const string SetToChipOneVisibilityPropertyName = "SetToChipOneVisibility";
		public const string SetToDigikeyVisibilityPropertyName = "SetToDigikeyVisibility";
		public const string SetToRSVisibilityPropertyName = "SetToRSVisibility";
		public const string SetToMouserVisibilityPropertyName = "SetToMouserVisibility";
		public const string SetToCoreStaffVisibilityPropertyName = "SetToCoreStaffVisibility";

		#region Members
		/// <summary>
		/// Backing fields for the data-member properties; every write through a property passes
		/// through the change hooks.
		/// </summary>
		private string _path;
		private string _inputType;
		private bool _local;
		private string _name;
		private string _value;
		private bool? _visible;
		private bool _isSystemAttribute;
		private string _qid;
		#endregion
	}
}
