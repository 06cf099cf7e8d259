/*
 * Lets the user edit the list of alternate symbols registered for one symbol, while a preview pane
 * shows the selected entry. The constructor loads a view model from the symbol, binds it as the
 * DataContext, and keeps the preview in step through PropertyChanged. Add and ReSelect open a
 * parts picker that shares one validator, then change the view model's Objects inside a
 * CreateSection_Breathes block. Undo and Redo swap in the view model's Prev or Next, and
 * window_DataContextChanged moves the PropertyChanged handler over to the new one. OK rebuilds the
 * symbol's Alternates from Objects.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static Renrano.Data.IO.Parts;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
	using Object = PartsObjects.ObjectImpl;

	public partial class SymbolAlternateDialog : RenranoWindow, ISymbolAlternateDialog
	{
		/// <summary>
		/// Explicit interface implementation that forwards to the window's own DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		/// <summary>
		/// Not readonly, because Undo and Redo replace it with a neighbouring view model.
		/// </summary>
		SymbolAlternateDialogViewModel _vm;
		private readonly Data.Web.Symbol _symbol;

		public SymbolAlternateDialog(Data.Web.Symbol symbol)
		{
			_symbol = symbol;
			_vm = SymbolAlternateDialogViewModel.LoadView(symbol);
			_vm.PropertyChanged += _vm_PropertyChanged;
			InitializeComponent();
			new GridViewSortHelper(ctlPartsObjects).AutoRegistHandler();
			ctlPreview.CurrentViewing = ctlPreview.GetViewTypeSch();
			ctlPartsObjects.RegistryCalcAction();

			// Attached before the DataContext is set, so the first binding already runs
			// window_DataContextChanged. That handler removes the handler before adding it, so the
			// subscription made above is not doubled.
			this.DataContextChanged += window_DataContextChanged;
			base.DataContext = _vm;
		}

		void IDisposable.Dispose()
		{
			base.DataContext = null;
			this.DataContextChanged -= window_DataContextChanged;
			this.DeepDispose();
		}

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
		}

		void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Either property name refreshes the preview. The preview is cleared when nothing
				// is selected or when Header.Create returns null for the selected path.
				case "SelectedItem":
				case "SelectedObject":
					if (_vm.SelectedObject != null)
					{
						Parts.Header header = Parts.Header.Create(_vm.SelectedObject.Path, _vm.SelectedObject.Name);
						if (header != null)
						{
							ctlPreview.SetPreview(header,true);
						}
						else
						{
							ctlPreview.ClearPreview();
						}
					}
					else
					{
						ctlPreview.ClearPreview();
					}
					break;
			}
		}

		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			if (_symbol != null)
			{
				// Alternates is cleared and rebuilt in the order of Objects, so removed entries
				// disappear. Only ID and Path are copied.
				_symbol.Alternates.Clear();
				foreach (Object o in _vm.Objects)
				{
					_symbol.Alternates.Add(new Data.Web.Alternate { SymbolID = o.ID, Path = o.Path });
				}
			}
			_vm.SaveUI();
			DialogResult = true;
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			// A non-null Prev means at least one edit has been recorded. Any answer other than Yes
			// leaves the dialog open.
			if (_vm.Prev != null)
			{
				MessageBoxResult result = MessageDialog.Show(Renrano_.Message(LM.Message.変更内容は設定されません), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
				if (result != MessageBoxResult.Yes)
					return;
			}

			DialogResult = false;
		}

		public override bool DoOk()
		{
			// Routes through the command so the same bindings as the buttons handle it.
			PartsObjects.Commands.OK.Execute(null, this);
			return false;
		}

		public override bool DoCancel()
		{
			PartsObjects.Commands.Cancel.Execute(null, this);
			return false;
		}

		private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				using (PartsCcm2IO.CreateSectionUseLatest())
				{
					using (var dialog = new SelectPartsDialog(EditType.Symbol))
					{
						opendialog_validate(dialog, "Add");

						dialog.SelectionMode = SelectionMode.Extended;
						var selectedItem = ctlPartsObjects.SelectedItem as Object;
						if (selectedItem != null)
						{
							dialog.SetSelectedPath(selectedItem.Path);
						}

						if (dialog.ShowDialog() == true)
						{
							using (_vm.CreateSection_Breathes())
							{
								ctlPartsObjects.SelectedItem = null;	// 選択状態がfalseにならないので変えとく

								// A header whose path is already listed is removed and appended
								// again, so it moves to the end instead of being duplicated. For
								// example, with [A,B], picking B and C gives [A,B,C], and picking
								// A gives [B,A].
								foreach (PartsBase header in dialog.ObjectHeaders)
								{
									foreach (var obj in _vm.Objects.Tap().ToArray())
									{
										if (obj.Path == header.Path)
										{	// 通常 削除する
											_vm.Objects.Remove(obj);
											break;
										}
									}
									if (_symbol != null && _symbol.Path == header.Path)
									{	// 親は追加 しない
									}
									else
									{
										_vm.Objects.Add(new Object(header, _vm) { IsSelected = true });
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				exception.Trap_ShowMessage();
			}
		}

		private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
		{
			if (ctlPartsObjects.SelectedItems.Tap().OfType<Object>().FirstOrDefault() != null)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
		{
			// Taken as an array before any removal, because removing items changes SelectedItems.
			var objs = ctlPartsObjects.SelectedItems.Tap().OfType<Object>().ToArray();

			// 選択フォーカスを計算
			var lvis = ctlPartsObjects.GetDescendantsByType<ListViewItem>().ToArray();
			ListViewItem lviNext = null;
			// Pairs each container with the one after it to choose the item to focus after
			// deletion. That is the neighbour before the start of a selected run, or the one after
			// its end, and later pairs overwrite earlier ones. For example, with A,B,C,D and B
			// selected, the pair (A,B) picks A, then (B,C) picks C, so C wins. With only D
			// selected, C is picked.
			foreach (var pair in lvis.Tap().ZipAll(lvis.Skip(1)))
			{
				if (pair.Type1 == null)
					continue;
				if (pair.Type2 == null)
					continue;

				var curModel = pair.Type1.DataContext as ListViewItemModel;
				if (curModel == null)
					continue;

				var nextModel = pair.Type2.DataContext as ListViewItemModel;
				if (nextModel == null)
					continue;

				if (objs.Contains(nextModel) && (!objs.Contains(curModel)))
					lviNext = pair.Type1;

				if (objs.Contains(curModel) && (!objs.Contains(nextModel)))
					lviNext = pair.Type2;
			}
			using (_vm.CreateSection_Breathes())
			{
				foreach (Object obj in objs)
				{
					_vm.Objects.Remove(obj);
				}
			}

			if (lviNext != null)
			{
				lviNext.IsSelected = true;
				lviNext.Focus();
			}

			// Raised so the preview updates to whatever is now selected.
			_vm.OnPropertyChanged("SelectedItem");
		}

		private void CommandBinding_CanReSelect(object sender, CanExecuteRoutedEventArgs e)
		{
			var items = ctlPartsObjects.SelectedItems;
			if (items != null)
			{
				// ReSelect replaces exactly one entry, so it is enabled only for a single
				// selection.
				if (items.Count == 1)
				{
					e.CanExecute = true;
				}
			}
		}

		private void CommandBinding_DoReSelect(object sender, ExecutedRoutedEventArgs e)
		{
			var oldObject = ctlPartsObjects.SelectedItem as Object;
			using (PartsCcm2IO.CreateSectionUseLatest())
			{
				using (var dialog = new SelectPartsDialog(EditType.Symbol))
				{
					opendialog_validate(dialog, "ReSelect");

					dialog.SelectionMode = SelectionMode.Single;
					if (oldObject != null)
					{
						dialog.SetSelectedPath(oldObject.Path);
					}
					if (dialog.ShowDialog() == true)
					{
						if (oldObject != null)
						{	// 変更されていない（自身）
							// Picking the same path again changes nothing, so no edit is recorded.
							if (dialog.ObjectHeader.Path == oldObject.Path)
								return;
						}

						using (_vm.CreateSection_Breathes())
						{	// dialog.CreateSection()にするとダメ（取り消しで古い方が復活する。）
							ctlPartsObjects.SelectedItem = null;	// 選択状態がfalseにならないので変えとく

							var obj = new Object(dialog.ObjectHeader, _vm) { IsSelected = true };
							// Inserting at the old index before removing the old entry keeps the
							// replacement in the same list position.
							var index = _vm.Objects.IndexOf(oldObject);
							_vm.Objects.Insert(index, obj);
							_vm.Objects.Remove(oldObject);
							// 選択状態にする
							ctlPartsObjects.UpdateLayout();
							ctlPartsObjects.ApplyTemplate();
							System.Windows.Data.CollectionViewSource.GetDefaultView(_vm.Objects)?.Refresh();
							if (ctlPartsObjects.ItemContainerGenerator.ContainerFromItem(obj) is ListViewItem lvi)
							{
								lvi.Focus();
							}
						}
					}
				}
			}
		}
		private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			PartsObjects.Commands.ReSelect.Execute(null, this);
		}

		/// <summary>
		/// Adds a validator to the picker. Any selection count other than one is accepted without
		/// checks; Add drops duplicates itself. For ReSelect, picking the current entry is
		/// accepted. The parent symbol and paths already in the list are rejected with a message.
		/// </summary>
		private void opendialog_validate(OpenPartsDialog dialog, string option)
		{
			dialog.AddCustomValidator(() =>
			{
				int numDuractHeader = dialog.ObjectHeaders.Count();
				const int numSelector = 1;
				if (numDuractHeader != numSelector)
				{
					return true;
				}

				if (option == "ReSelect")
				{// すでに存在
					var o = ctlPartsObjects.SelectedItem as Object;
					if (o != null && o.Path == dialog.ObjectHeader.Path)
					{
						return true;
					}
				}

				// 親チェック
				if (_symbol != null && _symbol.Path == dialog.ObjectHeader.Path)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.親部品は選択できません_設定できません));
					return false;
				}

				// 代替リストに登録済み
				foreach (var obj in _vm.Objects.Tap())
				{
					if (obj.Path == dialog.ObjectHeader.Path)
					{
						MessageDialog.Show(Renrano_.Message(LM.Message.既に代替に登録済みです));
						return false;
					}
				}

				return true;
			});
		}

		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = (_vm.Next != null);
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = (_vm.Prev != null);
		}

		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			// Setting DataContext below raises DataContextChanged, which moves the PropertyChanged
			// handler and refreshes the preview.
			if (_vm.Prev is SymbolAlternateDialogViewModel prev)
			{
				_vm = prev;
				DataContext = _vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm.Next is SymbolAlternateDialogViewModel next)
			{
				_vm = next;
				DataContext = _vm;
			}
		}

		void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is SymbolAlternateDialogViewModel oldVM)
			{
				oldVM.PropertyChanged -= _vm_PropertyChanged;
			}

			if (e.NewValue is SymbolAlternateDialogViewModel vm)
			{
				// Removing before adding keeps exactly one subscription, even for the first view
				// model, which the constructor already subscribed. Raising SelectedItem redraws
				// the preview for the restored state.
				vm.PropertyChanged -= _vm_PropertyChanged;
				vm.PropertyChanged += _vm_PropertyChanged;
				vm.OnPropertyChanged("SelectedItem");
			}
		}
	}
}
