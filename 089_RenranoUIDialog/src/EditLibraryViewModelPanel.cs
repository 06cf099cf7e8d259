/*
 * Pastes clipboard content into the part library editor, and what it writes depends on the mode
 * string passed in. In the mode that matches the local clipboard's tag, copied tree entities
 * (symbol groups, gates and footprints) are re-parented under the current tree selection and added
 * to the view model. In every other mode, clipboard text is parsed as CSV and its columns are
 * written, row by row, onto the pins selected in the list view for that mode, or merged into the
 * attribute list. All work runs inside one section opened on the view model, and any exception is
 * swallowed. The Option property exposes a dependency property value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for EditLibraryViewModelPanel.xaml
    /// </summary>
    /// <remarks>
    /// パーツのライブラリの編集画面。
    /// </remarks>
    public partial class EditLibraryViewModelPanel : Grid, IDisposable
    {
        /// <summary>
        /// Dispatches on current_mode, which is compared against string-table entries. It does
        /// nothing unless the DataContext is an EditLibraryViewModel. Each early return still
        /// disposes the section opened below, because it sits inside a using block.
        /// </summary>
        private void _paste(string current_mode)
		{
			if (!(this.DataContext is EditLibraryViewModel editLibraryViewModel))
			{
				return;
			}
			try
			{
				// The section object is disposed when the block exits, whether by finishing, by an
				// early return or by an exception, so everything the paste changes is grouped
				// under it.
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					// Entity paste. Only here does the mode string also have to match the
					// clipboard's Tag; otherwise the block ends without changes.
					if (current_mode == StringTable.GetString(157168))
					{
						PartsObjects.LocalClipboard localClipboard = PartsObjects.LocalClipboard.Load();
						if (localClipboard == null)
						{
							return;
						}
						if (localClipboard.Tag == StringTable.GetString(157168))
						{
							// Only the first selected tree item is used as the anchor. With no
							// selection nothing is pasted.
							TreeViewItemModel treeViewItemModel = TreeViewItemModel.GetSelectedAllObjects(editLibraryViewModel.TreeItems).FirstOrDefault();
							if (treeViewItemModel == null)
							{
								return;
							}
							// Groups and gates are pasted only when IsZeus is true. Footprints
							// below are pasted either way.
							if (editLibraryViewModel.IsZeus)
							{
								foreach (LibraryHasSymbolGroup copiedGroup in localClipboard.AnyEntities.OfType<LibraryHasSymbolGroup>())
								{
									// The target is the anchor itself if it is a symbol group,
									// otherwise the nearest parent of that type. When neither
									// exists, the copied group is added whole instead of being
									// merged.
									LibraryHasSymbolGroup targetGroup = treeViewItemModel as LibraryHasSymbolGroup ?? treeViewItemModel.GetParent<LibraryHasSymbolGroup>(false);
									if (targetGroup != null)
									{
										foreach (LibraryHasGate libraryHasGate in copiedGroup.Items.OfType<LibraryHasGate>())
										{
											// The parent is set before AddObject, so each gate
											// lands inside the existing group rather than at top
											// level.
											libraryHasGate.SetParent(targetGroup);
											editLibraryViewModel.AddObject(libraryHasGate);
										}
										// Gate numbers are recalculated once per merged group,
										// after all of its gates are in, and the view is then
										// refreshed to show the new order.
										targetGroup.ReCalcGateNumbers();
										targetGroup.ItemsView.Refresh();
									}
									else
									{
										editLibraryViewModel.AddObject(copiedGroup);
									}
								}
								// Loose copied gates join the target group when there is one. They
								// are added in every case, and at top level when no group is
								// found.
								foreach (LibraryHasGate libraryHasGate in localClipboard.AnyEntities.OfType<LibraryHasGate>())
								{
									LibraryHasSymbolGroup targetGroup = treeViewItemModel as LibraryHasSymbolGroup ?? treeViewItemModel.GetParent<LibraryHasSymbolGroup>(false);
									if (targetGroup != null)
									{
										libraryHasGate.SetParent(targetGroup);
									}
									editLibraryViewModel.AddObject(libraryHasGate);
								}
							}
							foreach (LibraryHasFootPrint libraryHasFootPrint in localClipboard.AnyEntities.OfType<LibraryHasFootPrint>())
							{
								// ActiveFootPrint is cleared on every pasted footprint before it
								// is added.
								libraryHasFootPrint.ActiveFootPrint = false;
								editLibraryViewModel.AddObject(libraryHasFootPrint);
							}
							foreach (LibraryHasIPCFootPrint libraryHasIPCFootPrint in localClipboard.AnyEntities.OfType<LibraryHasIPCFootPrint>())
							{
								libraryHasIPCFootPrint.ActiveFootPrint = false;
								editLibraryViewModel.AddObject(libraryHasIPCFootPrint);
							}
							// Raises a change notification using a property name from the string
							// table, so bindings re-read after the entities are added.
							editLibraryViewModel.OnPropertyChanged(StringTable.GetString(156685));
						}
					}
					else
					{
						// Text paste. Empty clipboard text ends the method before any CSV parsing.
						string clipboardText = PartsObjects.LocalClipboard.LoadText();
						if (clipboardText.IsEmpty())
						{
							return;
						}
						// The three string-table arguments configure the parser before Import
						// reads the whole clipboard text.
						CSVBuilder csvbuilder = new CSVBuilder(StringTable.GetString(156697), StringTable.GetString(156695), StringTable.GetString(156690));
						csvbuilder.Import(clipboardText);
						// Combined pin mode. Each column is located through GetUsedHeader using
						// one keyword set, then written to a matching pin property. The Nth
						// selected pin takes the Nth row of each column.
						if (current_mode == StringTable.GetString(156719))
						{
							string pinNumberHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							string pinNameHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							string pinVisibleHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							string pinElecHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							string pinConnectHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							string allowableVoltageHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							string remarksHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							// The selection is taken once and enumerated again by each loop below,
							// so every column starts again from the first selected pin.
							IEnumerable<LibraryHasPin> selectedPinItems = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							foreach (Pair<LibraryHasPin, string> pinNumberRow in selectedPinItems.Zip(csvbuilder.GetRows(pinNumberHeader, false)))
							{
								pinNumberRow.Type1.PinNumber = pinNumberRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> pinNameRow in selectedPinItems.Zip(csvbuilder.GetRows(pinNameHeader, false)))
							{
								pinNameRow.Type1.PinName = pinNameRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> pinElecRow in selectedPinItems.Zip(csvbuilder.GetRows(pinElecHeader, false)))
							{
								// The cell is normalized to an ElectricType's ToString form when
								// it equals that type's ToString or ToDescription text. For
								// example, a cell holding a type's description is stored as that
								// type's name. Text that matches no type is kept as pasted.
								string pinElec = pinElecRow.Type2;
								foreach (ElectricType electricType in ElectricType.Dictionary.Values)
								{
									if (electricType.ToString() == pinElecRow.Type2 || electricType.ToDescription() == pinElecRow.Type2)
									{
										pinElec = electricType.ToString();
										break;
									}
								}
								pinElecRow.Type1.PinElec = pinElec;
							}
							foreach (Pair<LibraryHasPin, string> pinVisibleRow in selectedPinItems.Zip(csvbuilder.GetRows(pinVisibleHeader, false)))
							{
								// Text is turned into a PinVisibleType by ParameterConverter. The
								// single-column mode further down writes the raw string to
								// PinVisible instead.
								pinVisibleRow.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>(pinVisibleRow.Type2);
							}
							foreach (Pair<LibraryHasPin, string> pinConnectRow in selectedPinItems.Zip(csvbuilder.GetRows(pinConnectHeader, false)))
							{
								pinConnectRow.Type1.PinConnect = ParameterConverter.Convert<bool>(pinConnectRow.Type2);
							}
							foreach (Pair<LibraryHasPin, string> voltageRow in selectedPinItems.Zip(csvbuilder.GetRows(allowableVoltageHeader, false)))
							{
								voltageRow.Type1.PinAllowableVoltage = voltageRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> remarksRow in selectedPinItems.Zip(csvbuilder.GetRows(remarksHeader, false)))
							{
								remarksRow.Type1.PinRemarks = remarksRow.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156711))
						{
							// Swap-only mode: just one column, from the header matched by
							// GateKeywords, is written to PinSwap.
							string pinSwapHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							foreach (Pair<LibraryHasPin, string> pinSwapRow in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(pinSwapHeader, false)))
							{
								pinSwapRow.Type1.PinSwap = pinSwapRow.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156704))
						{
							// Assignment mode: two columns, written to PinAssignGate and
							// PinAssignPinNumber on the same selected pins.
							string assignGateHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							string assignPinNumberHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							IEnumerable<LibraryHasPin> selectedPins = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							foreach (Pair<LibraryHasPin, string> assignGateRow in selectedPins.Zip(csvbuilder.GetRows(assignGateHeader, false)))
							{
								assignGateRow.Type1.PinAssignGate = assignGateRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> assignPinNumberRow in selectedPins.Zip(csvbuilder.GetRows(assignPinNumberHeader, false)))
							{
								assignPinNumberRow.Type1.PinAssignPinNumber = assignPinNumberRow.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156731))
						{
							// Attribute paste is refused with an information message, and nothing
							// changes, when the component IsUcrOrCcmComponent and
							// Parts.EditableUcrOrCcmAttribute is false.
							if (!Parts.EditableUcrOrCcmAttribute && editLibraryViewModel.IsUcrOrCcmComponent)
							{
								MessageDialog.Show(Renrano_.Message(LM.Message.UcrOrCcmAttributeNotEditable), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
							}
							else
							{
								string nameHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeNameHeaders);
								string valueHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeValueHeaders);
								string visibleHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AlternateKeywords);
								// Name rows drive the merge. Value and visibility columns are
								// optional.
								IEnumerable<string> nameRows = csvbuilder.GetRows(nameHeader, false);
								// When the value or visibility header is absent (null), a cycle
								// over a one-element array holding null is zipped in. Its entries
								// are then null, and the null checks below leave existing values
								// alone.
								IEnumerable<string> valueRows = (valueHeader == null) ? IEnumerable_.Cycle<string>(new string[1]) : csvbuilder.GetRows(valueHeader, false);
								IEnumerable<string> visibleRows = (visibleHeader == null) ? IEnumerable_.Cycle<string>(new string[1]) : csvbuilder.GetRows(visibleHeader, false);
								foreach (Pair<string, string, string> triplet in nameRows.Zip(valueRows, visibleRows))
								{
									// Rows with an empty or null name are skipped entirely.
									if (!string.IsNullOrEmpty(triplet.Type1))
									{
										bool isKnownName = false;
										foreach (LibraryHasAttribute libraryHasAttribute in editLibraryViewModel.Attributes)
										{
											// An existing attribute matches when its raw name
											// equals the pasted name, or when both names map to
											// the same DefinitionedAttribute.ToViewName. Only the
											// first match is updated.
											if (libraryHasAttribute.Name == triplet.Type1 || DefinitionedAttribute.ToViewName(libraryHasAttribute.Name) == DefinitionedAttribute.ToViewName(triplet.Type1))
											{
												isKnownName = true;
												if (triplet.Type2 != null)
												{
													libraryHasAttribute.Value = triplet.Type2;
												}
												// Visibility is written only when the cell is
												// present. ToBool3 yields a nullable bool.
												if (triplet.Type3 != null)
												{
													libraryHasAttribute.Visible = triplet.Type3.ToBool3();
													break;
												}
												break;
											}
										}
										if (!isKnownName)
										{
											// An unknown name is first passed to
											// AttributeText.TouchAttribute and then appended as a
											// new attribute. Its Value and Visible may be null
											// here.
											AbstractConfig.AttributeText.TouchAttribute(triplet.Type1);
											editLibraryViewModel.Attributes.Add(new LibraryHasAttribute
											{
												Name = triplet.Type1,
												Value = triplet.Type2,
												Visible = triplet.Type3.ToBool3()
											});
										}
									}
								}
							}
						}
						else if (current_mode == StringTable.GetString(156715))
						{
							// Combined mode covering every pin column, the swap column and both
							// assignment columns, each looked up by the same keyword sets as the
							// narrower modes.
							string pinNumberHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							string pinNameHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							string pinVisibleHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							string pinElecHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							string pinConnectHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							string allowableVoltageHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							string remarksHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							string pinSwapHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							string assignGateHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							string assignPinNumberHeader = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							// Ten loops reuse this one selection, so each column is applied from
							// the first selected pin onward.
							IEnumerable<LibraryHasPin> selectedPins = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							foreach (Pair<LibraryHasPin, string> pinNumberRow in selectedPins.Zip(csvbuilder.GetRows(pinNumberHeader, false)))
							{
								pinNumberRow.Type1.PinNumber = pinNumberRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> pinNameRow in selectedPins.Zip(csvbuilder.GetRows(pinNameHeader, false)))
							{
								pinNameRow.Type1.PinName = pinNameRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> pinElecRow in selectedPins.Zip(csvbuilder.GetRows(pinElecHeader, false)))
							{
								// Same ElectricType normalization as above: a cell matching a
								// type's name or description is stored as its name, and any other
								// text is kept.
								string pinElec = pinElecRow.Type2;
								foreach (ElectricType electricType in ElectricType.Dictionary.Values)
								{
									if (electricType.ToString() == pinElecRow.Type2 || electricType.ToDescription() == pinElecRow.Type2)
									{
										pinElec = electricType.ToString();
										break;
									}
								}
								pinElecRow.Type1.PinElec = pinElec;
							}
							foreach (Pair<LibraryHasPin, string> pinVisibleRow in selectedPins.Zip(csvbuilder.GetRows(pinVisibleHeader, false)))
							{
								pinVisibleRow.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>(pinVisibleRow.Type2);
							}
							foreach (Pair<LibraryHasPin, string> pinConnectRow in selectedPins.Zip(csvbuilder.GetRows(pinConnectHeader, false)))
							{
								// This mode converts the connect flag with ParameterConverter,
								// while the single-column mode below uses ToBool3.
								pinConnectRow.Type1.PinConnect = ParameterConverter.Convert<bool>(pinConnectRow.Type2);
							}
							foreach (Pair<LibraryHasPin, string> voltageRow in selectedPins.Zip(csvbuilder.GetRows(allowableVoltageHeader, false)))
							{
								voltageRow.Type1.PinAllowableVoltage = voltageRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> remarksRow in selectedPins.Zip(csvbuilder.GetRows(remarksHeader, false)))
							{
								remarksRow.Type1.PinRemarks = remarksRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> pinSwapRow in selectedPins.Zip(csvbuilder.GetRows(pinSwapHeader, false)))
							{
								pinSwapRow.Type1.PinSwap = pinSwapRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> assignGateRow in selectedPins.Zip(csvbuilder.GetRows(assignGateHeader, false)))
							{
								assignGateRow.Type1.PinAssignGate = assignGateRow.Type2;
							}
							foreach (Pair<LibraryHasPin, string> assignPinNumberRow in selectedPins.Zip(csvbuilder.GetRows(assignPinNumberHeader, false)))
							{
								assignPinNumberRow.Type1.PinAssignPinNumber = assignPinNumberRow.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156721))
						{
							// The remaining modes each paste a single column onto the selected
							// pins. The keyword set and target property are the same pairs used in
							// the combined modes.
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								row.Type1.PinNumber = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156738))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								row.Type1.PinName = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156757))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Unlike the combined modes, this stores the raw cell text in
								// PinVisible rather than a converted PinVisibleType.
								row.Type1.PinVisible = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156831))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Electric-type cells are normalized the same way here;
								// unrecognized text is stored unchanged.
								string pinElec = row.Type2;
								foreach (ElectricType electricType in ElectricType.Dictionary.Values)
								{
									if (electricType.ToString() == row.Type2 || electricType.ToDescription() == row.Type2)
									{
										pinElec = electricType.ToString();
										break;
									}
								}
								row.Type1.PinElec = pinElec;
							}
						}
						else if (current_mode == StringTable.GetString(156849))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								row.Type1.PinSwap = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156771))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// A cell that ToBool3 cannot read gives null, and
								// GetValueOrDefault turns that into false. An unreadable cell
								// therefore clears PinConnect.
								row.Type1.PinConnect = row.Type2.ToBool3().GetValueOrDefault();
							}
						}
						else if (current_mode == StringTable.GetString(156894))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Allowable voltage is copied as raw text, with no parsing.
								row.Type1.PinAllowableVoltage = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156785))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Remarks are copied verbatim onto each selected pin in selection
								// order.
								row.Type1.PinRemarks = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156901))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Only the gate assignment column is applied in this mode.
								row.Type1.PinAssignGate = row.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156838))
						{
							string header = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							foreach (Pair<LibraryHasPin, string> row in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(header, false)))
							{
								// Only the assigned pin number column is applied in this mode.
								row.Type1.PinAssignPinNumber = row.Type2;
							}
						}
					}
				}
			}
			catch
			{
				// Any exception during the paste ends up here. Changes made before the failure
				// remain, and only the debug break hook runs.
				Renrano.Utility.Debug.Setting.Break();
			}
		}

		/// <summary>
		/// A CLR wrapper over the OptionProperty dependency property. Values go through GetValue
		/// and SetValue, so bindings and styles that target OptionProperty are what the getter and
		/// setter see.
		/// </summary>
		public string Option
		{
			get
			{
				return (string)base.GetValue(EditLibraryViewModelPanel.OptionProperty);
			}
			set
			{
				base.SetValue(EditLibraryViewModelPanel.OptionProperty, value);
			}
		}
    }
}
