/*
 * Shows the attributes of a set of libraries and lets the user add, remove, reorder, copy and
 * paste them through routed command handlers. Five dependency properties forward their new values
 * into one view model, which the constructor creates and sets as the DataContext of
 * ctlLibraryAttribute. Four of their change callbacks then re-raise a bubbling routed event. The
 * command handlers read EditLibraryViewModel back from that DataContext and do nothing when it is
 * null. Copy and paste call currentCopyPesteMode, which reads keyboard focus to decide whether the
 * attribute list ctlAttribute is the target, and move rows as CSV under localized header names
 * loaded once in the static constructor. Changes to the attribute collection are wrapped in
 * CreateSection_Breathes scopes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
	public partial class GenericReadonlyLibraryAttributeViewPanel : ContentControl, IDisposable
	{
		/// <summary>
		/// Accepted header names for the visible column, split at commas from a localized message.
		/// copy writes only the first entry, while canPaste and paste pass the whole array to
		/// GetUsedHeader to find the column.
		/// </summary>
		private static readonly string[] visibleHeaders;

		/// <summary>
		/// Accepted header names for the attribute name column. canPaste and paste both need a name
		/// column before they do anything.
		/// </summary>
		private static readonly string[] nameHeaders;

		/// <summary>
		/// Accepted header names for the value column. When pasting, this column is optional.
		/// </summary>
		private static readonly string[] valueHeaders;

		private static object syncRoot;

		/// <summary>
		/// Created in the constructor and bound as ctlLibraryAttribute's DataContext. Every handler
		/// reaches the edit view model through that binding rather than through this field. Dispose
		/// sets it to null.
		/// </summary>
		private GenericLibraryAttributeViewPanelViewModel viewModel;

		/// <summary>
		/// Handed to the view model's constructor; the panel itself sends nothing through it.
		/// </summary>
		private Messenger messenger = new Messenger();

		/// <summary>
		/// Typed as object, but OnLibrariesSourceChanged only passes values that are an
		/// IEnumerable&lt;Library&gt; on to the view model.
		/// </summary>
		public static readonly DependencyProperty LibrariesSourceProperty;

		public static readonly RoutedEvent LibrariesSourceChangedEvent;

		public static readonly DependencyProperty EnableEditProperty;

		public static readonly RoutedEvent EnableEditChangedEvent;

		public static readonly DependencyProperty UseCCM2Property;

		public static readonly RoutedEvent UseCCM2ChangedEvent;

		public static readonly DependencyProperty DisplayAttributeSettingProperty;

		public static readonly RoutedEvent DisplayAttributeSettingChangedEvent;

		/// <summary>
		/// Unlike the other four properties, this one has no routed event. Its change callback
		/// writes straight to the view model.
		/// </summary>
		public static readonly DependencyProperty ForceUcrOrCcmComponentProperty;

		public object LibrariesSource
		{
			get
			{
				return GetValue(LibrariesSourceProperty);
			}
			set
			{
				SetValue(LibrariesSourceProperty, value);
			}
		}

		public bool EnableEdit
		{
			get
			{
				return (bool)GetValue(EnableEditProperty);
			}
			set
			{
				SetValue(EnableEditProperty, value);
			}
		}

		public bool UseCCM2
		{
			get
			{
				return (bool)GetValue(UseCCM2Property);
			}
			set
			{
				SetValue(UseCCM2Property, value);
			}
		}

		public DisplayAttributeSetting DisplayAttributeSetting
		{
			get
			{
				return (DisplayAttributeSetting)GetValue(DisplayAttributeSettingProperty);
			}
			set
			{
				SetValue(DisplayAttributeSettingProperty, value);
			}
		}

		public bool ForceUcrOrCcmComponent
		{
			get
			{
				return (bool)GetValue(ForceUcrOrCcmComponentProperty);
			}
			set
			{
				SetValue(ForceUcrOrCcmComponentProperty, value);
			}
		}

		/// <summary>
		/// Walks the ListViewItem descendants of ctlAttribute to find the container whose
		/// DataContext is the given model. It focuses that item and makes the model the edit view
		/// model's selected attribute. Returns false when the model is not a LibraryHasAttribute or
		/// when no generated container matches it.
		/// </summary>
		private bool Focus(EntityBase model)
		{
			if (!(model is LibraryHasAttribute))
			{
				return false;
			}
			// Only the first matching container is used, because the return inside the loop ends
			// the search.
			foreach (ListViewItem item in from l in ctlAttribute.GetDescendantsByType<ListViewItem>()
				where l.DataContext == model
				select l)
			{
				item.Focus();
				EditLibraryViewModel editLibraryViewModel = (ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
				if (editLibraryViewModel != null)
				{
					editLibraryViewModel.SelectedAttribute = (LibraryHasAttribute)(object)model;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// CanExecute stays false when there is no edit view model, or when focus resolves to no
		/// list. Otherwise select-all is enabled only while the list has items.
		/// </summary>
		private void CommandBinding_CanSelectAll(object sender, CanExecuteRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			// The mode depends only on where keyboard focus is; currentCopyPesteMode does not read
			// e.Parameter.
			string parameter = currentCopyPesteMode(e.Parameter);
			ListView listView = getListView(parameter);
			if (listView != null)
			{
				e.CanExecute = listView.HasItems;
			}
		}

		private void CommandBinding_DoSelectAll(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			string currentMode = currentCopyPesteMode(e.Parameter);
			getListView(currentMode)?.SelectAll();
		}

		/// <summary>
		/// The detail command is enabled whenever an edit view model exists. Whether anything
		/// happens is decided in CommandBinding_DoUcrDetail.
		/// </summary>
		private void CommandBinding_CanUcrDetail(object sender, CanExecuteRoutedEventArgs e)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoUcrDetail(object sender, ExecutedRoutedEventArgs e)
		{
			EditLibraryViewModel editLibraryViewModel = (ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			// The detail dialog opens only when the global UseCCM flag is set and the library has
			// an attribute named DefinitionedAttribute.CCM_ID. In every other case the command has
			// no effect.
			if (GlobalFlag.Instance.UseCCM)
			{
				LibraryHasAttribute attribute = editLibraryViewModel.GetAttribute(DefinitionedAttribute.CCM_ID.ToString(), null);
				if (attribute != null)
				{
					ProductDetailCcm2Dialog.ShowDialog(attribute.Value);
				}
			}
		}

		private void CommandBinding_CanSelectCcmCategory(object sender, CanExecuteRoutedEventArgs e)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoSelectCcmCategory(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			// The category is applied only when ShowDialog returns true; false and null are both
			// treated as cancel. The using block disposes the dialog afterwards.
			using (SelectCcmCategoryDialog selectCcmCategoryDialog = new SelectCcmCategoryDialog())
			{
				if (selectCcmCategoryDialog.ShowDialog() ?? false)
				{
					editLibraryViewModel.SetCCmCategoryAttributes(selectCcmCategoryDialog.SelectedCategory);
				}
			}
		}

		private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			// The "SelectedAll" parameter enables copy unconditionally, even for an empty list.
			// Any other parameter falls back to canCopy, which needs focus on the list and at
			// least one item to copy.
			if (e.Parameter.ToStringOrEmpty() == "SelectedAll")
			{
				e.CanExecute = true;
				return;
			}
			string parameter = currentCopyPesteMode(e.Parameter);
			if (canCopy(parameter))
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
		{
			// This handler does not check for an edit view model itself; copy does that before
			// building anything.
			string parameter = currentCopyPesteMode(e.Parameter);
			// Clearing the selection makes getListViewSelectedItems fall back to every item in the
			// view. The "SelectedAll" parameter therefore copies the whole list, not just the
			// highlighted rows.
			if (e.Parameter.ToStringOrEmpty() == "SelectedAll")
			{
				ListView listView = getListView(parameter);
				if (listView != null)
				{
					listView.SelectedItem = null;
				}
			}
			copy(parameter);
		}

		private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			if (canPaste(currentCopyPesteMode(e.Parameter)))
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			string currentMode = currentCopyPesteMode(e.Parameter);
			// The selection is cleared before paste runs, so no row stays highlighted while pasted
			// rows are added or updated.
			if (e.Parameter.ToStringOrEmpty() == "SelectedAll")
			{
				ListView listView = getListView(currentMode);
				if (listView != null)
				{
					listView.SelectedItem = null;
				}
			}
			paste(currentMode);
		}

		private void CommandBinding_CanDel_Attribute(object sender, CanExecuteRoutedEventArgs e)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			// Delete is enabled only while at least one row of ctlAttribute is selected.
			if (ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoDel_Attribute(object sender, ExecutedRoutedEventArgs e)
		{
			// The body runs only when the parameter's text equals "SelectAll". A null parameter or
			// any other value does nothing.
			if (!(e.Parameter?.ToString() != "SelectAll"))
			{
				GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
				EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
				if (editLibraryViewModel == null)
				{
					return;
				}
				LibraryHasAttribute libraryHasAttribute;
				// The selection is checked before anything is removed. The first system attribute
				// or UCR/CCM attribute found shows a message and ends the command, so either every
				// selected row is removed or none is.
				foreach (LibraryHasAttribute item in ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>())
				{
					libraryHasAttribute = item;
					if (libraryHasAttribute.IsSystemAttribute)
					{
						string text = StringTable.GetString(45327) + DefinitionedAttribute.ToViewName(libraryHasAttribute.Name) + StringTable.GetString(45325);
						MessageDialog.Show(System.Renrano_.Message(System.LM.Message.ToDisableBecauseSystemAttribute) + StringTable.GetString(45323) + text, MessageDialog_CaptionType.Information, MessageBoxButton.OK);
						return;
					}
					if (!libraryHasAttribute.IsUcrOrCcmAttribute)
					{
						continue;
					}
					string text2 = StringTable.GetString(45327) + DefinitionedAttribute.ToViewName(libraryHasAttribute.Name) + StringTable.GetString(45325);
					MessageDialog.Show(System.Renrano_.Message(System.LM.Message.ToDisableBecauseSystemAttribute) + StringTable.GetString(45323) + text2, MessageDialog_CaptionType.Information, MessageBoxButton.OK);
					return;
				}
				// All removals and the focus change happen inside one CreateSection_Breathes
				// scope.
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					if (ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count)
					{
						// num keeps the lowest index seen among the removed items and is then
						// reduced by one, so focus lands on the row just above the first removal.
						// For A,B,C,D with B and D selected: B is at index 1, so num becomes 1 and
						// B is removed; D is then at index 2 and leaves num alone. num ends at 0,
						// which focuses A.
						int num = int.MaxValue;
						LibraryHasAttribute[] array = ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>().ToArray();
						foreach (LibraryHasAttribute libraryHasAttribute2 in array)
						{
							if (editLibraryViewModel.Attributes.IndexOf(libraryHasAttribute2) < num)
							{
								num = editLibraryViewModel.Attributes.IndexOf(libraryHasAttribute2);
							}
							editLibraryViewModel.Attributes.Remove(libraryHasAttribute2);
						}
						num--;
						// When num falls outside the range ValidateRange accepts, the selection is
						// cleared and the list takes focus instead. This happens when A itself was
						// removed and num becomes -1.
						if (num.ValidateRange(0, editLibraryViewModel.Attributes.Count()))
						{
							Focus(editLibraryViewModel.Attributes[num]);
						}
						else
						{
							editLibraryViewModel.SelectedAttribute = null;
							ctlAttribute.Focus();
						}
					}
					else if (0 < editLibraryViewModel.Attributes.Count)
					{
						// With nothing selected, the last attribute is removed instead.
						editLibraryViewModel.Attributes.RemoveAt(editLibraryViewModel.Attributes.Count - 1);
					}
				}
			}
		}

		/// <summary>
		/// Move-up is enabled only for the "SelectedAll" parameter with a non-empty selection, and
		/// only while the first item of the default collection view is not selected. The top row
		/// can therefore never be asked to move above index 0.
		/// </summary>
		private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
		{
			EditLibraryViewModel editLibraryViewModel = (ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			bool flag = e.Parameter.ToStringOrEmpty() == "SelectedAll";
			if (!flag)
			{
				return;
			}
			IList selectedItems = ctlAttribute.SelectedItems;
			if (selectedItems == null || selectedItems.Count == 0)
			{
				return;
			}
			ICollectionView defaultView = CollectionViewSource.GetDefaultView(editLibraryViewModel.Attributes);
			if (defaultView == null)
			{
				return;
			}
			LibraryHasAttribute first = new List<LibraryHasAttribute>(defaultView.OfType<LibraryHasAttribute>()).FirstOrDefault();
			if (first != null && !selectedItems.Contains(first))
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel != null && e.Parameter.ToStringOrEmpty() == "SelectedAll")
			{
				// Moves each selected attribute up by one place, working from the top. Each pass
				// scans from the start for the first item still pending, swaps it with the row
				// above, and breaks out because the collection has just changed. For A,B,C with B
				// and C selected: pass 1 gives B,A,C, and pass 2 moves C above A, giving B,C,A.
				HashSet<LibraryHasAttribute> hashSet = new HashSet<LibraryHasAttribute>(ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>());
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					while (0 < hashSet.Count)
					{
						foreach (LibraryHasAttribute attribute in editLibraryViewModel.Attributes)
						{
							if (hashSet.Contains(attribute))
							{
								hashSet.Remove(attribute);
								int index = editLibraryViewModel.Attributes.IndexOf(attribute);
								LibraryHasAttribute ignoreObject = editLibraryViewModel.Attributes.At(index - 1);
								// The indexes are read again just before the move. Removing at
								// index2 and inserting at index3, one lower, puts the attribute
								// directly in front of its former upper neighbour.
								int index2 = editLibraryViewModel.Attributes.IndexOf(attribute);
								int index3 = editLibraryViewModel.Attributes.IndexOf(ignoreObject);
								editLibraryViewModel.Attributes.RemoveAt(index2);
								editLibraryViewModel.Attributes.Insert(index3, attribute);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors CommandBinding_CanUp. The command is disabled while the last item of the default
		/// view is selected.
		/// </summary>
		private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
		{
			EditLibraryViewModel editLibraryViewModel = (ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return;
			}
			bool flag = e.Parameter.ToStringOrEmpty() == "SelectedAll";
			if (!flag)
			{
				return;
			}
			IList selectedItems = ctlAttribute.SelectedItems;
			if (selectedItems == null || selectedItems.Count == 0)
			{
				return;
			}
			ICollectionView defaultView = CollectionViewSource.GetDefaultView(editLibraryViewModel.Attributes);
			if (defaultView == null)
			{
				return;
			}
			LibraryHasAttribute last = new List<LibraryHasAttribute>(defaultView.OfType<LibraryHasAttribute>()).LastOrDefault();
			if (last != null && !selectedItems.Contains(last))
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel != null && e.Parameter.ToStringOrEmpty() == "SelectedAll")
			{
				// Moves each selected attribute down by one place, scanning from the bottom so a
				// lower selected item moves before the one above it. The anchor is the item two
				// places below. The attribute is removed and reinserted at the anchor's index
				// minus one, which lands it after its former lower neighbour. For A,B,C,D, moving
				// B takes D (index 3) as anchor; after removal the list is A,C,D, and insert at 2
				// gives A,C,B,D.
				HashSet<LibraryHasAttribute> hashSet = new HashSet<LibraryHasAttribute>(ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>());
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					while (0 < hashSet.Count)
					{
						foreach (LibraryHasAttribute attribute in editLibraryViewModel.Attributes.Reverse())
						{
							if (hashSet.Contains(attribute))
							{
								hashSet.Remove(attribute);
								int index = editLibraryViewModel.Attributes.IndexOf(attribute);
								LibraryHasAttribute ignoreObject = editLibraryViewModel.Attributes.At(index + 2);
								int index2 = editLibraryViewModel.Attributes.IndexOf(attribute);
								int num = editLibraryViewModel.Attributes.IndexOf(ignoreObject);
								// When the anchor is not in the list (IndexOf gives -1), num
								// becomes Count. The insert then goes to the end of the shortened
								// list: for A,B,C, moving B gives A,C,B.
								if (num == -1)
								{
									num = editLibraryViewModel.Attributes.Count;
								}
								editLibraryViewModel.Attributes.RemoveAt(index2);
								editLibraryViewModel.Attributes.Insert(num - 1, attribute);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adding is enabled whenever an edit view model exists. The parameter then chooses the
		/// mode.
		/// </summary>
		private void CommandBinding_CanAdd_Attribute(object sender, CanExecuteRoutedEventArgs e)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		/// <summary>
		/// The parameter text is compared with two StringTable entries. One asks for a free-text
		/// name; the other opens the attribute picker. A null parameter or any other text does
		/// nothing.
		/// </summary>
		private void CommandBinding_DoAdd_Attribute(object sender, ExecutedRoutedEventArgs e)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null || e.Parameter == null)
			{
				return;
			}
			string text = e.Parameter.ToString();
			if (text == StringTable.GetString(45374))
			{
				using (InputDialog inputDialog = new InputDialog(System.Renrano_.Message(System.LM.Message.PleaseInputAttributeName), System.Renrano_.Message(System.LM.String.Attribute), InputDialog.CanDoOkType.Challenging))
				{
					if (inputDialog.ShowDialog() == true)
					{
						string newAttributeName = inputDialog.Text;
						// Names are compared after ToViewName on both sides. A name that matches
						// an existing attribute in view form is dropped without a message.
						if (!editLibraryViewModel.Attributes.Any((LibraryHasAttribute o) => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(newAttributeName)))
						{
							using (editLibraryViewModel.CreateSection_Breathes())
							{
								editLibraryViewModel.Attributes.Add(new LibraryHasAttribute(newAttributeName));
							}
						}
					}
				}
				return;
			}
			if (text != StringTable.GetString(45370))
			{
				return;
			}
			bool reset_ = false;
			bool flag = false;
			bool flag2 = false;
			bool noPropagation = true;
			List<string> attributeModels = null;
			string no_ = string.Empty;
			bool isAllAdd = false;
			bool canSelectAllAttributes = true;
			bool isLately = false;
			using (SelectLibraryAttributeDialog selectLibraryAttributeDialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option(reset_, flag, flag2, noPropagation, attributeModels, no_, isAllAdd, canSelectAllAttributes, isLately)))
			{
				// Every name in SpecialInputAttributeNames is added to CanNotOkAttributes before
				// the dialog is shown.
				foreach (string specialInputAttributeName in LibraryAttributeSetting.SpecialInputAttributeNames)
				{
					selectLibraryAttributeDialog.ViewModel.CanNotOkAttributes.Add(specialInputAttributeName);
				}
				if (selectLibraryAttributeDialog.ShowDialog() != true)
				{
					return;
				}
				using (editLibraryViewModel.CreateSection_Breathes())
				{
					// For each picked attribute, an attribute with no view-name match is added
					// with the dialog's value. For a match, an empty dialog value never
					// overwrites. An empty existing value is always overwritten. Two different
					// non-empty values overwrite only if the user answers Yes.
					IEnumerable<Renrano.UI.Dialog.PartsObjects.Attribute> selectedObjects = ListViewItemModel.GetSelectedObjects<Renrano.UI.Dialog.PartsObjects.Attribute>(selectLibraryAttributeDialog.ViewModel.Attributes);
					foreach (Renrano.UI.Dialog.PartsObjects.Attribute item in selectedObjects)
					{
						LibraryHasAttribute existing = editLibraryViewModel.Attributes.Where((LibraryHasAttribute o) => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(item.Name)).FirstOrDefault();
						if (existing == null)
						{
							editLibraryViewModel.Attributes.Add(new LibraryHasAttribute(item.Name)
							{
								Value = item.Value
							});
						}
						else if (!string.IsNullOrEmpty(item.Value))
						{
							bool overwrite = false;
							if (string.IsNullOrEmpty(existing.Value))
							{
								overwrite = true;
							}
							else
							{
								string value = existing.Value;
								string value2 = item.Value;
								string text2 = DefinitionedAttribute.ToViewName(item.Name);
								if (value != value2 && MessageDialog.Show(string.Format(System.Renrano_.Message(System.LM.Message.ValueIsChange), text2, value, value2), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
								{
									overwrite = true;
								}
							}
							if (overwrite)
							{
								existing.Value = item.Value;
							}
						}
					}
					// When the dialog asks for it, the collection is rebuilt with attributes that
					// were not picked first, in their current order. Picked attributes follow in
					// the dialog's order. Existing A,B with C,A picked gives A,B,C after the adds,
					// and B,C,A after sorting.
					if (selectLibraryAttributeDialog.ViewModel.SortSelectedAttributes)
					{
						List<string> newAttributeNames = new List<string>();
						foreach (Renrano.UI.Dialog.PartsObjects.Attribute selectedObject in selectedObjects)
						{
							newAttributeNames.Add(selectedObject.Name);
						}
						List<LibraryHasAttribute> list = new List<LibraryHasAttribute>();
						List<string> libraryAttributeNames = new List<string>();
						foreach (LibraryHasAttribute attribute in editLibraryViewModel.Attributes)
						{
							list.Add(attribute);
							libraryAttributeNames.Add(attribute.Name);
						}
						list.Sort((LibraryHasAttribute x, LibraryHasAttribute y) => CompareAttributeNames(newAttributeNames, libraryAttributeNames, x.Name, y.Name));
						// Clearing and re-adding happen inside the same CreateSection_Breathes
						// scope as the adds above.
						editLibraryViewModel.Attributes.Clear();
						foreach (LibraryHasAttribute item2 in list)
						{
							editLibraryViewModel.Attributes.Add(item2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Sort comparer. A name that is not in newAttributeNames sorts before one that is. Two
		/// names in the same group are ordered by their position in that group's list:
		/// newAttributeNames for picked names, libraryAttributeNames for the rest.
		/// </summary>
		private int CompareAttributeNames(IList<string> newAttributeNames, IList<string> libraryAttributeNames, string x, string y)
		{
			bool flag = newAttributeNames.Contains(x);
			bool flag2 = newAttributeNames.Contains(y);
			if (flag == flag2)
			{
				IList<string> list = ((!flag) ? libraryAttributeNames : newAttributeNames);
				if (list.IndexOf(x) >= list.IndexOf(y))
				{
					return 1;
				}
				return -1;
			}
			if (!flag)
			{
				return -1;
			}
			return 1;
		}

		/// <summary>
		/// Works out the paste/copy target from focus, trying Keyboard.FocusedElement first and
		/// then the logical focus of the hosting or main window. The result is "SelectedAll" when
		/// focus is on ctlAttribute or on an element whose DataContext is a LibraryHasAttribute.
		/// Otherwise it returns null, as it also does when there is no edit view model, no
		/// application, no window or no focused element.
		/// </summary>
		private string currentCopyPesteMode(object parameter)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel editLibraryViewModel = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (editLibraryViewModel == null)
			{
				return null;
			}
			if (Application.Current == null)
			{
				return null;
			}
			Window window = this.GetVisualParent<Window>() ?? Application.Current.MainWindow;
			if (window == null)
			{
				return null;
			}
			FrameworkElement frameworkElement = Keyboard.FocusedElement as FrameworkElement ?? FocusManager.GetFocusedElement(window) as FrameworkElement;
			if (frameworkElement == null)
			{
				return null;
			}
			// Focus inside a Popup is redirected to the ListView the popup is placed over. A
			// command issued from the popup therefore still targets that list.
			Popup parent = frameworkElement.GetParent<Popup>();
			if (parent != null)
			{
				ListView listView = ((parent.PlacementTarget as FrameworkElement)?.GetVisualParent<ListView>() ?? (parent.PlacementTarget as ListView));
				if (listView != null)
				{
					frameworkElement = listView;
				}
			}
			if (frameworkElement.DataContext is LibraryHasAttribute)
			{
				return "SelectedAll";
			}
			if (frameworkElement == ctlAttribute)
			{
				return "SelectedAll";
			}
			return null;
		}

		/// <summary>
		/// ctlAttribute is the only list this can return. A string other than "SelectedAll" makes
		/// it read focus again through currentCopyPesteMode.
		/// </summary>
		private ListView getListView(string sw)
		{
			if (sw == "SelectedAll")
			{
				return ctlAttribute;
			}
			if (currentCopyPesteMode(sw) == "SelectedAll")
			{
				return ctlAttribute;
			}
			return null;
		}

		/// <summary>
		/// Lazily yields items in collection-view order. When nothing is selected it yields every
		/// item; otherwise it yields only the selected ones. It yields nothing when there is no
		/// list or no default view.
		/// </summary>
		private IEnumerable<object> getListViewSelectedItems(string sw)
		{
			ListView listView = getListView(sw);
			if (listView == null)
			{
				yield break;
			}
			if (CollectionViewSource.GetDefaultView(listView.ItemsSource) is ICollectionView collectionView)
			{
				if (listView.SelectedItems.Count == 0)
				{
					foreach (object item in collectionView)
					{
						yield return item;
					}
					yield break;
				}
				foreach (object item2 in collectionView)
				{
					if (listView.SelectedItems.Contains(item2))
					{
						yield return item2;
					}
				}
			}
		}

		/// <summary>
		/// True only in "SelectedAll" mode when at least one non-null item would be copied.
		/// </summary>
		private bool canCopy(string currentMode)
		{
			if (currentMode == "SelectedAll" && getListViewSelectedItems(currentMode).FirstOrDefault() != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a LocalClipboard with ClipType "Library" and the mode as Tag. In "SelectedAll"
		/// mode it also stores the items in AnyEntities and a CSV rendering as Text. Save runs in
		/// every mode. Any exception is swallowed after Setting.Break.
		/// </summary>
		private void copy(string currentMode)
		{
			if ((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
			{
				return;
			}
			try
			{
				LocalClipboard localClipboard = new LocalClipboard
				{
					ClipType = "Library",
					Tag = currentMode
				};
				if (currentMode == "SelectedAll")
				{
					CSVBuilder cSVBuilder = new CSVBuilder(StringTable.GetString(45416), StringTable.GetString(45414), ",");
					// The header row uses the first accepted name of each column, in the order
					// visible, name, value.
					cSVBuilder.WriteLine(visibleHeaders.First(), nameHeaders.First(), valueHeaders.First());
					foreach (LibraryHasAttribute selectedItems in getListViewSelectedItems(currentMode).OfType<LibraryHasAttribute>())
					{
						localClipboard.AnyEntities.Add(selectedItems);
						cSVBuilder.WriteLine(selectedItems.Visible.ToStringOrEmpty(), selectedItems.Name, selectedItems.Value);
					}
					string text = cSVBuilder.ToCSV();
					localClipboard.Text = text;
				}
				localClipboard.Save();
			}
			catch
			{
				Utility.Debug.Setting.Break();
			}
		}

		/// <summary>
		/// True only in "SelectedAll" mode when the clipboard text imports as CSV containing a name
		/// column plus a visible or value column. Empty text, any other mode and any exception all
		/// give false.
		/// </summary>
		private bool canPaste(string currentMode)
		{
			if (!((ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null))
			{
				try
				{
					string text = LocalClipboard.LoadText();
					if (!text.IsEmpty())
					{
						CSVBuilder cSVBuilder = new CSVBuilder(StringTable.GetString(45438), StringTable.GetString(45436), ",");
						cSVBuilder.Import(text);
						if (currentMode == "SelectedAll")
						{
							string usedHeader = cSVBuilder.GetUsedHeader(nameHeaders);
							string usedHeader2 = cSVBuilder.GetUsedHeader(visibleHeaders);
							string usedHeader3 = cSVBuilder.GetUsedHeader(valueHeaders);
							if (usedHeader != null && usedHeader2 != null)
							{
								return true;
							}
							if (usedHeader != null && usedHeader3 != null)
							{
								return true;
							}
						}
						LocalClipboard localClipboard = LocalClipboard.Load();
						if (localClipboard != null && localClipboard.Tag == "SelectedAll")
						{
							return false;
						}
					}
				}
				catch
				{
					Utility.Debug.Setting.Break();
				}
			}
			return false;
		}

		/// <summary>
		/// Reads clipboard text as CSV and merges its rows into the attributes inside one
		/// CreateSection_Breathes scope. It stops on empty text or any mode other than
		/// "SelectedAll". It also stops with a message when EditableUcrOrCcmAttribute is off and
		/// the library is a UCR/CCM component. Exceptions are swallowed after Setting.Break.
		/// </summary>
		private void paste(string currentMode)
		{
			GenericLibraryAttributeViewPanelViewModel genericLibraryAttributeViewPanelViewModel = ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel;
			EditLibraryViewModel w = genericLibraryAttributeViewPanelViewModel?.EditLibraryViewModel;
			if (w == null)
			{
				return;
			}
			try
			{
				using (w.CreateSection_Breathes())
				{
					string text = LocalClipboard.LoadText();
					if (text.IsEmpty())
					{
						return;
					}
					CSVBuilder cSVBuilder = new CSVBuilder(StringTable.GetString(45450), StringTable.GetString(45448), ",");
					cSVBuilder.Import(text);
					if (!(currentMode == "SelectedAll"))
					{
						return;
					}
					if (!Renrano.Data.IO.Parts.EditableUcrOrCcmAttribute && w.IsUcrOrCcmComponent)
					{
						MessageDialog.Show(System.Renrano_.Message(System.LM.Message.CT_FromCSVAttributeAddCaption_CantAddAttributeBecauseNoEareComponentAndUCRComponent), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
						return;
					}
					string usedHeader = cSVBuilder.GetUsedHeader(nameHeaders);
					string usedHeader2 = cSVBuilder.GetUsedHeader(valueHeaders);
					string usedHeader3 = cSVBuilder.GetUsedHeader(visibleHeaders);
					IEnumerable<string> rows = cSVBuilder.GetRows(usedHeader, false);
					// A missing value or visible column is replaced by a Cycle over a one-element
					// null array. The zipped rows then carry null in Type2 or Type3 for that
					// column.
					IEnumerable<string> rows2 = ((usedHeader2 != null) ? cSVBuilder.GetRows(usedHeader2, false) : new string[1].Cycle());
					IEnumerable<string> rows3 = ((usedHeader3 != null) ? cSVBuilder.GetRows(usedHeader3, false) : new string[1].Cycle());
					// In each row, Type1 is the name, Type2 the value and Type3 the visible text.
					// Rows with an empty name are skipped.
					foreach (Pair<string, string, string> item in rows.Zip(rows2, rows3))
					{
						if (string.IsNullOrEmpty(item.Type1))
						{
							continue;
						}
						bool flag = false;
						foreach (LibraryHasAttribute attribute in w.Attributes)
						{
							// An attribute matches on the exact name or on the ToViewName form.
							// Only the first match is updated, and a null column value leaves that
							// field unchanged.
							if (!(attribute.Name == item.Type1) && !(DefinitionedAttribute.ToViewName(attribute.Name) == DefinitionedAttribute.ToViewName(item.Type1)))
							{
								continue;
							}
							flag = true;
							if (item.Type2 != null)
							{
								attribute.Value = item.Type2;
							}
							if (item.Type3 != null)
							{
								attribute.Visible = item.Type3.ToBool3();
							}
							break;
						}
						if (flag)
						{
							continue;
						}
						// A row that matches no attribute becomes a new attribute. Its name is
						// passed to TouchAttribute first, and Visible is set through ToBool3 even
						// when the column is absent.
						AbstractConfig.AttributeText.TouchAttribute(item.Type1);
						w.Attributes.Add(new LibraryHasAttribute
						{
							Name = item.Type1,
							Value = item.Type2,
							Visible = item.Type3.ToBool3()
						});
					}
				}
			}
			catch
			{
				Utility.Debug.Setting.Break();
			}
		}

		/// <summary>
		/// Wraps the change in RoutedPropertyChangedEventArgs tagged with
		/// LibrariesSourceChangedEvent and hands it to the instance method.
		/// </summary>
		private static void OnLibrariesSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GenericReadonlyLibraryAttributeViewPanel)d)?.OnLibrariesSourceChanged(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, LibrariesSourceChangedEvent));
		}

		public event RoutedPropertyChangedEventHandler<object> LibrariesSourceChanged
		{
			add
			{
				AddHandler(LibrariesSourceChangedEvent, value);
			}
			remove
			{
				RemoveHandler(LibrariesSourceChangedEvent, value);
			}
		}

		protected virtual void OnLibrariesSourceChanged(RoutedPropertyChangedEventArgs<object> e)
		{
			// Only an IEnumerable<Library> is copied into a new ObservableCollection for the view
			// model. Null or any other value leaves SelectedLibraries unchanged, but the event is
			// still raised.
			IEnumerable<Library> libraries = e.NewValue as IEnumerable<Library>;
			if (libraries != null)
			{
				viewModel.SelectedLibraries = new ObservableCollection<Library>(libraries);
			}
			RaiseEvent(e);
		}

		private static void OnEnableEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GenericReadonlyLibraryAttributeViewPanel)d)?.OnEnableEditChanged(new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, EnableEditChangedEvent));
		}

		public event RoutedPropertyChangedEventHandler<bool> EnableEditChanged
		{
			add
			{
				AddHandler(EnableEditChangedEvent, value);
			}
			remove
			{
				RemoveHandler(EnableEditChangedEvent, value);
			}
		}

		protected virtual void OnEnableEditChanged(RoutedPropertyChangedEventArgs<bool> e)
		{
			// e.NewValue comes from a bool, so HasValue is always true here.
			bool? newValue = e.NewValue;
			if (newValue.HasValue)
			{
				bool value = newValue.Value;
				viewModel.EnableEdit = value;
			}
			RaiseEvent(e);
		}

		private static void OnUseCCM2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GenericReadonlyLibraryAttributeViewPanel)d)?.OnUseCCM2Changed(new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, UseCCM2ChangedEvent));
		}

		public event RoutedPropertyChangedEventHandler<bool> UseCCM2Changed
		{
			add
			{
				AddHandler(UseCCM2ChangedEvent, value);
			}
			remove
			{
				RemoveHandler(UseCCM2ChangedEvent, value);
			}
		}

		protected virtual void OnUseCCM2Changed(RoutedPropertyChangedEventArgs<bool> e)
		{
			bool? newValue = e.NewValue;
			if (newValue.HasValue)
			{
				bool value = newValue.Value;
				viewModel.UseCCM2 = value;
			}
			RaiseEvent(e);
		}

		private static void OnDisplayAttributeSettingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GenericReadonlyLibraryAttributeViewPanel)d)?.OnDisplayAttributeSettingChanged(new RoutedPropertyChangedEventArgs<DisplayAttributeSetting>((DisplayAttributeSetting)e.OldValue, (DisplayAttributeSetting)e.NewValue, DisplayAttributeSettingChangedEvent));
		}

		public event RoutedPropertyChangedEventHandler<DisplayAttributeSetting> DisplayAttributeSettingChanged
		{
			add
			{
				AddHandler(DisplayAttributeSettingChangedEvent, value);
			}
			remove
			{
				RemoveHandler(DisplayAttributeSettingChangedEvent, value);
			}
		}

		protected virtual void OnDisplayAttributeSettingChanged(RoutedPropertyChangedEventArgs<DisplayAttributeSetting> e)
		{
			// The value, null included, goes straight to the view model before the event is
			// raised.
			viewModel.DisplayAttributeSetting = e.NewValue;
			RaiseEvent(e);
		}

		/// <summary>
		/// Writes to the view model only; no routed event is raised for this property.
		/// </summary>
		private static void OnForceUcrOrCcmComponentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GenericReadonlyLibraryAttributeViewPanel)d).viewModel.ForceUcrOrCcmComponent = (bool)e.NewValue;
		}

		/// <summary>
		/// InitializeComponent must run first so that ctlLibraryAttribute exists. The view model is
		/// set on that control's DataContext, not the panel's, which is where every handler looks
		/// for it.
		/// </summary>
		public GenericReadonlyLibraryAttributeViewPanel()
		{
			InitializeComponent();
			viewModel = new GenericLibraryAttributeViewPanelViewModel(messenger);
			ctlLibraryAttribute.DataContext = viewModel;
		}

		/// <summary>
		/// An explicit interface implementation, so it is reached only through IDisposable. It
		/// clears the panel's DataContext, disposes the view model through SafeDispose and drops
		/// the reference.
		/// </summary>
		void IDisposable.Dispose()
		{
			base.DataContext = null;
			Renrano.Utility.Extension.Object_.SafeDispose(viewModel, true);
			viewModel = null;
		}

		static GenericReadonlyLibraryAttributeViewPanel()
		{
			// Each header list is a comma-separated localized message; ToStringOrEmpty is applied
			// before the message is split.
			visibleHeaders = System.Renrano_.Message(System.LM.String.ColumnVisible).ToStringOrEmpty().Split(new char[1] { ',' });
			nameHeaders = System.Renrano_.Message(System.LM.String.ColumnName).ToStringOrEmpty().Split(new char[1] { ',' });
			valueHeaders = System.Renrano_.Message(System.LM.String.ColumnValue).ToStringOrEmpty().Split(new char[1] { ',' });
			syncRoot = new object();
			// Property and event names come from StringTable. LibrariesSource and
			// DisplayAttributeSetting default to null and the bool properties to false. All four
			// routed events bubble.
			LibrariesSourceProperty = DependencyProperty.Register(StringTable.GetString(45538), typeof(object), typeof(GenericReadonlyLibraryAttributeViewPanel), new FrameworkPropertyMetadata((object)null, FrameworkPropertyMetadataOptions.None, OnLibrariesSourceChanged));
			LibrariesSourceChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(45554), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericReadonlyLibraryAttributeViewPanel));
			EnableEditProperty = DependencyProperty.Register(StringTable.GetString(45085), typeof(bool), typeof(GenericReadonlyLibraryAttributeViewPanel), new FrameworkPropertyMetadata((object)false, FrameworkPropertyMetadataOptions.None, OnEnableEditChanged));
			EnableEditChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(45072), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GenericReadonlyLibraryAttributeViewPanel));
			UseCCM2Property = DependencyProperty.Register(StringTable.GetString(45118), typeof(bool), typeof(GenericReadonlyLibraryAttributeViewPanel), new FrameworkPropertyMetadata((object)false, FrameworkPropertyMetadataOptions.None, OnUseCCM2Changed));
			UseCCM2ChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(45110), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GenericReadonlyLibraryAttributeViewPanel));
			DisplayAttributeSettingProperty = DependencyProperty.Register(StringTable.GetString(45129), typeof(DisplayAttributeSetting), typeof(GenericReadonlyLibraryAttributeViewPanel), new FrameworkPropertyMetadata((object)null, FrameworkPropertyMetadataOptions.None, OnDisplayAttributeSettingChanged));
			DisplayAttributeSettingChangedEvent = EventManager.RegisterRoutedEvent(StringTable.GetString(45137), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<DisplayAttributeSetting>), typeof(GenericReadonlyLibraryAttributeViewPanel));
			ForceUcrOrCcmComponentProperty = DependencyProperty.Register(StringTable.GetString(45168), typeof(bool), typeof(GenericReadonlyLibraryAttributeViewPanel), new FrameworkPropertyMetadata((object)false, FrameworkPropertyMetadataOptions.None, OnForceUcrOrCcmComponentChanged));
		}
	}
}
