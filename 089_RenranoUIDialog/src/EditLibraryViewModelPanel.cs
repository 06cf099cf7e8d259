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
        private void _paste(string current_mode)
		{
			if (!(this.DataContext is EditLibraryViewModel editLibraryViewModel))
			{
				return;
			}
			try
			{
				// All changes made in this method happen inside this section, which is disposed
				// even on an early return or an exception.
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					if (current_mode == StringTable.GetString(157168))
					{
						PartsObjects.LocalClipboard localClipboard = PartsObjects.LocalClipboard.Load();
						// Nothing is pasted when the clipboard holds no saved entities.
						if (localClipboard == null)
						{
							return;
						}
						// Only clipboard content saved under the same tag as the current mode is
						// pasted. Any other tag is ignored without a message.
						if (localClipboard.Tag == StringTable.GetString(157168))
						{
							TreeViewItemModel treeViewItemModel = TreeViewItemModel.GetSelectedAllObjects(editLibraryViewModel.TreeItems).FirstOrDefault();
							// Tree pastes need a selected node. The first selected object is the
							// anchor.
							if (treeViewItemModel == null)
							{
								return;
							}
							// Symbol groups and gates are pasted only when IsZeus is set.
							// Footprints below are pasted in either case.
							if (editLibraryViewModel.IsZeus)
							{
								foreach (LibraryHasSymbolGroup libraryHasSymbolGroup in localClipboard.AnyEntities.OfType<LibraryHasSymbolGroup>())
								{
									// The target group is the selected node itself or its nearest
									// LibraryHasSymbolGroup ancestor. With no group, the whole
									// copied group is added instead of its gates.
									LibraryHasSymbolGroup libraryHasSymbolGroup2 = treeViewItemModel as LibraryHasSymbolGroup ?? treeViewItemModel.GetParent<LibraryHasSymbolGroup>(false);
									if (libraryHasSymbolGroup2 != null)
									{
										foreach (LibraryHasGate libraryHasGate in libraryHasSymbolGroup.Items.OfType<LibraryHasGate>())
										{
											// Each copied gate is re-parented before it is added,
											// so AddObject sees it under the target group.
											libraryHasGate.SetParent(libraryHasSymbolGroup2);
											editLibraryViewModel.AddObject(libraryHasGate);
										}
										// Gate numbers are recomputed once after all gates of this
										// copied group are in, then the group's view is refreshed
										// to show them.
										libraryHasSymbolGroup2.ReCalcGateNumbers();
										libraryHasSymbolGroup2.ItemsView.Refresh();
									}
									else
									{
										editLibraryViewModel.AddObject(libraryHasSymbolGroup);
									}
								}
								// A loose gate keeps its own parent when no target group is found
								// and is added as it is.
								foreach (LibraryHasGate libraryHasGate in localClipboard.AnyEntities.OfType<LibraryHasGate>())
								{
									// The same rule as above picks the target group for each loose
									// gate.
									LibraryHasSymbolGroup libraryHasSymbolGroup3 = treeViewItemModel as LibraryHasSymbolGroup ?? treeViewItemModel.GetParent<LibraryHasSymbolGroup>(false);
									if (libraryHasSymbolGroup3 != null)
									{
										libraryHasGate.SetParent(libraryHasSymbolGroup3);
									}
									editLibraryViewModel.AddObject(libraryHasGate);
								}
							}
							foreach (LibraryHasFootPrint libraryHasFootPrint in localClipboard.AnyEntities.OfType<LibraryHasFootPrint>())
							{
								// A pasted footprint is always added as inactive, so the paste
								// never changes which footprint is active.
								libraryHasFootPrint.ActiveFootPrint = false;
								editLibraryViewModel.AddObject(libraryHasFootPrint);
							}
							foreach (LibraryHasIPCFootPrint libraryHasIPCFootPrint in localClipboard.AnyEntities.OfType<LibraryHasIPCFootPrint>())
							{
								// IPC footprints follow the same rule as plain footprints.
								libraryHasIPCFootPrint.ActiveFootPrint = false;
								editLibraryViewModel.AddObject(libraryHasIPCFootPrint);
							}
							// One property-changed notification is raised after all pasted objects
							// are added, not one per object.
							editLibraryViewModel.OnPropertyChanged(StringTable.GetString(156685));
						}
					}
					else
					{
						string text = PartsObjects.LocalClipboard.LoadText();
						// Empty clipboard text ends the paste before any parsing.
						if (text.IsEmpty())
						{
							return;
						}
						// The clipboard text is parsed once, and each mode below picks its columns
						// by header keyword sets.
						CSVBuilder csvbuilder = new CSVBuilder(StringTable.GetString(156697), StringTable.GetString(156695), StringTable.GetString(156690));
						csvbuilder.Import(text);
						if (current_mode == StringTable.GetString(156719))
						{
							string headers = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							string headers2 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							string headers3 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							string headers4 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							string headers5 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							string headers6 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							string headers7 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							// This is a lazy query. Each Zip below reads the list view selection
							// again, so every column is paired from the first selected pin.
							IEnumerable<LibraryHasPin> selectedPinItems = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							// Zip pairs the selected pins in order with the rows of the matched
							// column and stops at the shorter side. Extra rows are dropped, and
							// pins past the last row keep their values. For example, 3 selected
							// pins and 5 rows change only the 3 pins.
							foreach (Pair<LibraryHasPin, string> item in selectedPinItems.Zip(csvbuilder.GetRows(headers, false)))
							{
								item.Type1.PinNumber = item.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item2 in selectedPinItems.Zip(csvbuilder.GetRows(headers2, false)))
							{
								item2.Type1.PinName = item2.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item3 in selectedPinItems.Zip(csvbuilder.GetRows(headers4, false)))
							{
								string text2 = item3.Type2;
								// Text that equals an ElectricType's name or its description is
								// stored as the name. Any other text is stored as it stands.
								foreach (ElectricType electricType in ElectricType.Dictionary.Values)
								{
									if (electricType.ToString() == item3.Type2 || electricType.ToDescription() == item3.Type2)
									{
										text2 = electricType.ToString();
										break;
									}
								}
								item3.Type1.PinElec = text2;
							}
							foreach (Pair<LibraryHasPin, string> item4 in selectedPinItems.Zip(csvbuilder.GetRows(headers3, false)))
							{
								// Unlike the single-column mode, which stores this column as raw
								// text in PinVisible, this branch converts it to PinVisibleType.
								item4.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>(item4.Type2);
							}
							foreach (Pair<LibraryHasPin, string> item5 in selectedPinItems.Zip(csvbuilder.GetRows(headers5, false)))
							{
								// Here the value goes through ParameterConverter, while the
								// single-column footprint mode uses ToBool3 and treats null as
								// false.
								item5.Type1.PinConnect = ParameterConverter.Convert<bool>(item5.Type2);
							}
							foreach (Pair<LibraryHasPin, string> item6 in selectedPinItems.Zip(csvbuilder.GetRows(headers6, false)))
							{
								item6.Type1.PinAllowableVoltage = item6.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item7 in selectedPinItems.Zip(csvbuilder.GetRows(headers7, false)))
							{
								item7.Type1.PinRemarks = item7.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156711))
						{
							string headers8 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							foreach (Pair<LibraryHasPin, string> item8 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers8, false)))
							{
								item8.Type1.PinSwap = item8.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156704))
						{
							string headers9 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							string headers10 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							IEnumerable<LibraryHasPin> enumerable = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							foreach (Pair<LibraryHasPin, string> item9 in enumerable.Zip(csvbuilder.GetRows(headers9, false)))
							{
								item9.Type1.PinAssignGate = item9.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item10 in enumerable.Zip(csvbuilder.GetRows(headers10, false)))
							{
								item10.Type1.PinAssignPinNumber = item10.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156731))
						{
							// Attributes of a UcrOrCcm component can be pasted only when the Parts
							// setting allows it. Otherwise an information dialog is shown and
							// nothing changes.
							if (!Parts.EditableUcrOrCcmAttribute && editLibraryViewModel.IsUcrOrCcmComponent)
							{
								MessageDialog.Show(Renrano_.Message(LM.Message.UcrOrCcmAttributeNotEditable), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
							}
							else
							{
								string headers11 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeNameHeaders);
								string headers12 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeValueHeaders);
								string headers13 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AlternateKeywords);
								IEnumerable<string> enumerable2 = csvbuilder.GetRows(headers11, false);
								// When the value column is absent, cycling a one-element array
								// yields null for every name row, so the three-way Zip runs as
								// long as the name column. An existing attribute then keeps its
								// value, and a new one gets a null value.
								IEnumerable<string> rows = (headers12 == null) ? IEnumerable_.Cycle<string>(new string[1]) : csvbuilder.GetRows(headers12, false);
								// The visibility column works the same way. A null here leaves
								// Visible untouched on a matched attribute, while a new attribute
								// gets whatever ToBool3 returns for null.
								IEnumerable<string> rows2 = (headers13 == null) ? IEnumerable_.Cycle<string>(new string[1]) : csvbuilder.GetRows(headers13, false);
								foreach (Pair<string, string, string> triplet in enumerable2.Zip(rows, rows2))
								{
									// Rows with an empty or null name are skipped, along with
									// their value and visibility.
									if (!string.IsNullOrEmpty(triplet.Type1))
									{
										bool flag = false;
										foreach (LibraryHasAttribute libraryHasAttribute in editLibraryViewModel.Attributes)
										{
											// An attribute matches on its exact stored name or on
											// its view name. This lets a pasted display name
											// update the stored attribute rather than add a near
											// duplicate.
											if (libraryHasAttribute.Name == triplet.Type1 || DefinitionedAttribute.ToViewName(libraryHasAttribute.Name) == DefinitionedAttribute.ToViewName(triplet.Type1))
											{
												flag = true;
												if (triplet.Type2 != null)
												{
													libraryHasAttribute.Value = triplet.Type2;
												}
												if (triplet.Type3 != null)
												{
													libraryHasAttribute.Visible = triplet.Type3.ToBool3();
													break;
												}
												break;
											}
										}
										// Only names that match no existing attribute get added. A
										// name that appears twice in the pasted text updates the
										// attribute the first row created.
										if (!flag)
										{
											// The name is touched in the attribute text config
											// before the attribute is added, so a new name is
											// known there from the moment it exists.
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
							string headers14 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							string headers15 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							string headers16 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							string headers17 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							string headers18 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							string headers19 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							string headers20 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							string headers21 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							string headers22 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							string headers23 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							// The all-columns mode applies every column that has a matching
							// header. Columns that are missing only leave their pin fields
							// unchanged.
							IEnumerable<LibraryHasPin> enumerable3 = _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>();
							foreach (Pair<LibraryHasPin, string> item11 in enumerable3.Zip(csvbuilder.GetRows(headers14, false)))
							{
								item11.Type1.PinNumber = item11.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item12 in enumerable3.Zip(csvbuilder.GetRows(headers15, false)))
							{
								item12.Type1.PinName = item12.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item13 in enumerable3.Zip(csvbuilder.GetRows(headers17, false)))
							{
								string text3 = item13.Type2;
								foreach (ElectricType electricType2 in ElectricType.Dictionary.Values)
								{
									if (electricType2.ToString() == item13.Type2 || electricType2.ToDescription() == item13.Type2)
									{
										text3 = electricType2.ToString();
										break;
									}
								}
								item13.Type1.PinElec = text3;
							}
							foreach (Pair<LibraryHasPin, string> item14 in enumerable3.Zip(csvbuilder.GetRows(headers16, false)))
							{
								item14.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>(item14.Type2);
							}
							foreach (Pair<LibraryHasPin, string> item15 in enumerable3.Zip(csvbuilder.GetRows(headers18, false)))
							{
								item15.Type1.PinConnect = ParameterConverter.Convert<bool>(item15.Type2);
							}
							foreach (Pair<LibraryHasPin, string> item16 in enumerable3.Zip(csvbuilder.GetRows(headers19, false)))
							{
								item16.Type1.PinAllowableVoltage = item16.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item17 in enumerable3.Zip(csvbuilder.GetRows(headers20, false)))
							{
								item17.Type1.PinRemarks = item17.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item18 in enumerable3.Zip(csvbuilder.GetRows(headers21, false)))
							{
								item18.Type1.PinSwap = item18.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item19 in enumerable3.Zip(csvbuilder.GetRows(headers22, false)))
							{
								item19.Type1.PinAssignGate = item19.Type2;
							}
							foreach (Pair<LibraryHasPin, string> item20 in enumerable3.Zip(csvbuilder.GetRows(headers23, false)))
							{
								item20.Type1.PinAssignPinNumber = item20.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156721))
						{
							string headers24 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AssignKeywords);
							foreach (Pair<LibraryHasPin, string> item21 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers24, false)))
							{
								item21.Type1.PinNumber = item21.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156738))
						{
							string headers25 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.AttributeKeywords);
							foreach (Pair<LibraryHasPin, string> item22 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers25, false)))
							{
								item22.Type1.PinName = item22.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156757))
						{
							string headers26 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinKeywords);
							foreach (Pair<LibraryHasPin, string> item23 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers26, false)))
							{
								item23.Type1.PinVisible = item23.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156831))
						{
							string headers27 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PinElecHeaders);
							foreach (Pair<LibraryHasPin, string> item24 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers27, false)))
							{
								string text4 = item24.Type2;
								foreach (ElectricType electricType3 in ElectricType.Dictionary.Values)
								{
									if (electricType3.ToString() == item24.Type2 || electricType3.ToDescription() == item24.Type2)
									{
										text4 = electricType3.ToString();
										break;
									}
								}
								item24.Type1.PinElec = text4;
							}
						}
						else if (current_mode == StringTable.GetString(156849))
						{
							string headers28 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.GateKeywords);
							foreach (Pair<LibraryHasPin, string> item25 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers28, false)))
							{
								item25.Type1.PinSwap = item25.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156771))
						{
							string headers29 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.FootprintKeywords);
							foreach (Pair<LibraryHasPin, string> item26 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers29, false)))
							{
								// When the text does not parse, ToBool3 gives null, and
								// GetValueOrDefault turns that into false.
								item26.Type1.PinConnect = item26.Type2.ToBool3().GetValueOrDefault();
							}
						}
						else if (current_mode == StringTable.GetString(156894))
						{
							string headers30 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.CategoryKeywords);
							foreach (Pair<LibraryHasPin, string> item27 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers30, false)))
							{
								item27.Type1.PinAllowableVoltage = item27.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156785))
						{
							string headers31 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.IpcFootprintKeywords);
							foreach (Pair<LibraryHasPin, string> item28 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers31, false)))
							{
								item28.Type1.PinRemarks = item28.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156901))
						{
							string headers32 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.PartKeywords);
							foreach (Pair<LibraryHasPin, string> item29 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers32, false)))
							{
								item29.Type1.PinAssignGate = item29.Type2;
							}
						}
						else if (current_mode == StringTable.GetString(156838))
						{
							string headers33 = csvbuilder.GetUsedHeader(EditLibraryViewModelPanel.LibraryKeywords);
							foreach (Pair<LibraryHasPin, string> item30 in _get_list_view_selected_items(current_mode).OfType<LibraryHasPin>().Zip(csvbuilder.GetRows(headers33, false)))
							{
								item30.Type1.PinAssignPinNumber = item30.Type2;
							}
						}
					}
				}
			}
			catch
			{
				Renrano.Utility.Debug.Setting.Break();
			}
		}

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
