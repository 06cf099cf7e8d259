/*
 * Copies selections from the library editing panel into a LocalClipboard and decides whether
 * pasting is possible in a given mode. _copy fills a LocalClipboard whose Tag is the mode string.
 * It holds the selected entities and, for list modes, CSV text whose header row is the first entry
 * of each keyword array. _can_paste first tests whether the clipboard text has CSV headers
 * matching that mode's keyword arrays. For most modes, when that test fails, it falls back to the
 * stored clipboard object's Tag and entities. Both methods need an EditLibraryViewModel as
 * DataContext and swallow exceptions after calling the debug break hook.
 */
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	public partial class EditLibraryViewModelPanel : System.Windows.Controls.Grid, System.IDisposable, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Entity references and, for list modes, CSV text go into one LocalClipboard. The mode
		/// string is kept in Tag, which _can_paste later compares with its own mode.
		/// </summary>
		private void _copy(string current_mode)
		{
			// Without an EditLibraryViewModel behind the panel nothing is built or saved.
			if (!(this.DataContext is EditLibraryViewModel))
			{
				return;
			}
			try
			{
				// If current_mode matches none of the branches below, this clipboard is still
				// saved, with Tag set but no entities and no text.
				PartsObjects.LocalClipboard localClipboard = new PartsObjects.LocalClipboard()
				{
					ClipType = StringTable.GetString(157423),
					Tag = current_mode
				};
				// Tree mode copies only the single selected tree node; a null or non-Entity
				// selection leaves AnyEntities empty.
				if (current_mode == StringTable.GetString(157416))
				{
					Entity selectedItem = this.ctlTree.SelectedItem as Entity;
					if (selectedItem != null)
					{
						localClipboard.AnyEntities.Add(selectedItem);
					}
				}
				else if (current_mode == StringTable.GetString(157413))
				{
					// Every list branch builds its CSV the same way: one header row from the first
					// entry of each keyword array, then one row per selected item in that header's
					// column order.
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156935), StringTable.GetString(156933), StringTable.GetString(156928));
					// First throws on an empty keyword array; that exception reaches the catch
					// below, so Save is skipped.
					cSVBuilder.WriteLine(new string[] { System.Linq.Enumerable.First<string>(AlternateKeywords), System.Linq.Enumerable.First<string>(AttributeNameHeaders), System.Linq.Enumerable.First<string>(AttributeValueHeaders) });
					// OfType drops selected items of other types, so they are neither stored nor
					// written as rows.
					foreach (LibraryHasAttribute libraryHasAttribute in System.Linq.Enumerable.OfType<LibraryHasAttribute>(this._get_list_view_selected_items(current_mode)))
					{
						localClipboard.AnyEntities.Add(libraryHasAttribute);
						cSVBuilder.WriteLine(new string[] { libraryHasAttribute.Visible.ToStringOrEmpty(), libraryHasAttribute.Name, libraryHasAttribute.Value });
					}
					string str = cSVBuilder.ToCSV();
					localClipboard.Text = str;
				}
				else if (current_mode == StringTable.GetString(157435))
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156935), StringTable.GetString(156933), StringTable.GetString(156928));
					cSVBuilder.WriteLine(new string[] { System.Linq.Enumerable.First<string>(AssignKeywords), System.Linq.Enumerable.First<string>(AttributeKeywords), System.Linq.Enumerable.First<string>(PinKeywords), System.Linq.Enumerable.First<string>(PinElecHeaders), System.Linq.Enumerable.First<string>(FootprintKeywords), System.Linq.Enumerable.First<string>(CategoryKeywords), System.Linq.Enumerable.First<string>(IpcFootprintKeywords) });
					foreach (LibraryHasPin libraryHasPin in System.Linq.Enumerable.OfType<LibraryHasPin>(this._get_list_view_selected_items(current_mode)))
					{
						localClipboard.AnyEntities.Add(libraryHasPin);
						// The seven cells match the seven header cells above by index; changing
						// one order without the other puts pasted values under the wrong heading.
						string[] array = new string[7];
						array[0] = libraryHasPin.PinNumber;
						array[1] = libraryHasPin.PinName;
						array[2] = libraryHasPin.PinVisibleDescription;
						array[3] = libraryHasPin.PinElecDescription;
						array[4] = libraryHasPin.PinConnect.ToString();
						array[5] = libraryHasPin.PinAllowableVoltage;
						array[6] = libraryHasPin.PinRemarks;
						cSVBuilder.WriteLine(array);
					}
					string str2 = cSVBuilder.ToCSV();
					localClipboard.Text = str2;
				}
				else if (current_mode == StringTable.GetString(157431))
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156935), StringTable.GetString(156933), StringTable.GetString(156928));
					// Rows in this mode carry only pin number, name and swap value, under three
					// headers.
					cSVBuilder.WriteLine(new string[] { System.Linq.Enumerable.First<string>(AssignKeywords), System.Linq.Enumerable.First<string>(AttributeKeywords), System.Linq.Enumerable.First<string>(GateKeywords) });
					foreach (LibraryHasPin libraryHasPin2 in System.Linq.Enumerable.OfType<LibraryHasPin>(this._get_list_view_selected_items(current_mode)))
					{
						localClipboard.AnyEntities.Add(libraryHasPin2);
						cSVBuilder.WriteLine(new string[] { libraryHasPin2.PinNumber, libraryHasPin2.PinName, libraryHasPin2.PinSwap });
					}
					string str3 = cSVBuilder.ToCSV();
					localClipboard.Text = str3;
				}
				else if (current_mode == StringTable.GetString(157424))
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156935), StringTable.GetString(156933), StringTable.GetString(156928));
					cSVBuilder.WriteLine(new string[] { System.Linq.Enumerable.First<string>(AssignKeywords), System.Linq.Enumerable.First<string>(AttributeKeywords), System.Linq.Enumerable.First<string>(PartKeywords), System.Linq.Enumerable.First<string>(LibraryKeywords) });
					foreach (LibraryHasPin libraryHasPin4 in System.Linq.Enumerable.OfType<LibraryHasPin>(this._get_list_view_selected_items(current_mode)))
					{
						localClipboard.AnyEntities.Add(libraryHasPin4);
						cSVBuilder.WriteLine(new string[] { libraryHasPin4.PinNumber, libraryHasPin4.PinName, libraryHasPin4.PinAssignGate, libraryHasPin4.PinAssignPinNumber });
					}
					string str5 = cSVBuilder.ToCSV();
					localClipboard.Text = str5;
				}
				else if (current_mode == StringTable.GetString(156939))
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156935), StringTable.GetString(156933), StringTable.GetString(156928));
					// This branch joins the columns of the other pin modes, so its ten cells
					// follow these ten headers in order.
					cSVBuilder.WriteLine(new string[] { System.Linq.Enumerable.First<string>(AssignKeywords), System.Linq.Enumerable.First<string>(AttributeKeywords), System.Linq.Enumerable.First<string>(GateKeywords), System.Linq.Enumerable.First<string>(PartKeywords), System.Linq.Enumerable.First<string>(LibraryKeywords), System.Linq.Enumerable.First<string>(PinKeywords), System.Linq.Enumerable.First<string>(PinElecHeaders), System.Linq.Enumerable.First<string>(FootprintKeywords), System.Linq.Enumerable.First<string>(CategoryKeywords), System.Linq.Enumerable.First<string>(IpcFootprintKeywords) });
					foreach (LibraryHasPin libraryHasPin3 in System.Linq.Enumerable.OfType<LibraryHasPin>(this._get_list_view_selected_items(current_mode)))
					{
						localClipboard.AnyEntities.Add(libraryHasPin3);
						string[] array = new string[10];
						array[0] = libraryHasPin3.PinNumber;
						array[1] = libraryHasPin3.PinName;
						array[2] = libraryHasPin3.PinSwap;
						array[3] = libraryHasPin3.PinAssignGate;
						array[4] = libraryHasPin3.PinAssignPinNumber;
						array[5] = libraryHasPin3.PinVisibleDescription;
						array[6] = libraryHasPin3.PinElecDescription;
						array[7] = libraryHasPin3.PinConnect.ToString();
						array[8] = libraryHasPin3.PinAllowableVoltage;
						array[9] = libraryHasPin3.PinRemarks;
						cSVBuilder.WriteLine(array);
					}
					string str4 = cSVBuilder.ToCSV();
					localClipboard.Text = str4;
				}
				// Save is reached only after the chosen branch finishes, so a failure while
				// building rows means nothing is saved.
				localClipboard.Save();
			}
			catch
			{
				// Errors are not shown to the user; only the debug break hook runs.
				Renrano.Utility.Debug.Setting.Break();
			}
		}

		/// <summary>
		/// Returns true when the clipboard text has CSV headers usable for current_mode, or when a
		/// stored clipboard object fits it. A missing view model or any exception gives false.
		/// </summary>
		private bool _can_paste(string current_mode)
		{
			EditLibraryViewModel editLibraryViewModel = this.DataContext as EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return false;
			}
			try
			{
				// Text is checked first; empty text goes straight to the stored clipboard object.
				string text = PartsObjects.LocalClipboard.LoadText();
				if (!text.IsEmpty())
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = new Renrano.Utility.Collection.CSVBuilder(StringTable.GetString(156957), StringTable.GetString(156955), StringTable.GetString(156950));
					cSVBuilder.Import(text);
					string[] keywords = null;
					// These three modes return inside this branch either way, so the stored
					// clipboard object is never consulted for them.
					if (current_mode == StringTable.GetString(156947) || current_mode == StringTable.GetString(156975) || current_mode == StringTable.GetString(156965))
					{
						string header = cSVBuilder.GetUsedHeader(AssignKeywords);
						string header2 = cSVBuilder.GetUsedHeader(AssignKeywords);
						string header3 = cSVBuilder.GetUsedHeader(PinKeywords);
						string header4 = cSVBuilder.GetUsedHeader(PinElecHeaders);
						string header5 = cSVBuilder.GetUsedHeader(GateKeywords);
						string header6 = cSVBuilder.GetUsedHeader(FootprintKeywords);
						string header7 = cSVBuilder.GetUsedHeader(CategoryKeywords);
						string header8 = cSVBuilder.GetUsedHeader(IpcFootprintKeywords);
						string header9 = cSVBuilder.GetUsedHeader(PartKeywords);
						string header10 = cSVBuilder.GetUsedHeader(LibraryKeywords);
						return header.Coalesce(new string[] { header2, header3, header4, header5, header6, header7, header8, header9, header10 }) != null;
					}
					else if (current_mode == StringTable.GetString(156988))
					{
						// This mode needs a name column plus either the alternate or the value
						// column. A name column alone, or no match, falls through to the object
						// check.
						string nameHeader = cSVBuilder.GetUsedHeader(AttributeNameHeaders);
						string alternateHeader = cSVBuilder.GetUsedHeader(AlternateKeywords);
						string valueHeader = cSVBuilder.GetUsedHeader(AttributeValueHeaders);
						if (nameHeader != null && alternateHeader != null)
						{
							return true;
						}
						if (nameHeader != null && valueHeader != null)
						{
							return true;
						}
					}
					else if (current_mode == StringTable.GetString(156978))
					{
						// Each remaining mode maps to one keyword array. An unmatched mode leaves
						// keywords null, so the text test fails and the object check decides.
						keywords = AssignKeywords;
					}
					else if (current_mode == StringTable.GetString(156999))
					{
						keywords = AttributeKeywords;
					}
					else if (current_mode == StringTable.GetString(157014))
					{
						keywords = PinKeywords;
					}
					else if (current_mode == StringTable.GetString(157056))
					{
						keywords = PinElecHeaders;
					}
					else if (current_mode == StringTable.GetString(157106))
					{
						keywords = GateKeywords;
					}
					else if (current_mode == StringTable.GetString(157028))
					{
						keywords = FootprintKeywords;
					}
					else if (current_mode == StringTable.GetString(157123))
					{
						keywords = CategoryKeywords;
					}
					else if (current_mode == StringTable.GetString(157042))
					{
						keywords = IpcFootprintKeywords;
					}
					else if (current_mode == StringTable.GetString(157159))
					{
						keywords = PartKeywords;
					}
					else if (current_mode == StringTable.GetString(157099))
					{
						keywords = LibraryKeywords;
					}
					// _copy writes the first entry of these same arrays as its header cells; here
					// GetUsedHeader is given the whole array.
					if (keywords != null && cSVBuilder.GetUsedHeader(keywords) != null)
					{
						return true;
					}
				}
				// Reached when the text is empty or its headers do not fit the mode.
				PartsObjects.LocalClipboard currentClipboard = PartsObjects.LocalClipboard.Load();
				if (currentClipboard == null)
				{
					return false;
				}
				string tag = currentClipboard.Tag;
				// Only one clip tag is accepted; any other stored tag gives false.
				if (tag == StringTable.GetString(156968))
				{
					// Since Tag already equals the accepted value, this requires current_mode to
					// be that same value.
					if (current_mode != currentClipboard.Tag)
					{
						return false;
					}
					// IsZeus accepts the clip without looking at its entities. Otherwise at least
					// one LibraryHasFootPrint or LibraryHasIPCFootPrint must be stored.
					if (editLibraryViewModel.IsZeus)
					{
						return true;
					}
					if (0 < System.Linq.Enumerable.Count<LibraryHasFootPrint>(System.Linq.Enumerable.OfType<LibraryHasFootPrint>(currentClipboard.AnyEntities)))
					{
						return true;
					}
					return 0 < System.Linq.Enumerable.Count<LibraryHasIPCFootPrint>(System.Linq.Enumerable.OfType<LibraryHasIPCFootPrint>(currentClipboard.AnyEntities));
				}
				return false;
			}
			catch
			{
				// Any failure in loading or parsing ends here, and the method then returns false.
				Renrano.Utility.Debug.Setting.Break();
			}
			return false;
		}
	}
}
