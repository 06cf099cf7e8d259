/*
 * Runs a dialog that builds an export archive of parts objects and saves it to a file the user
 * picks. The user moves objects from a local search panel into an export list, which is backed by
 * the archive IO of the view model's QcomSearchImpl. Each move imports the objects into that IO at
 * once, and removing them deletes them again. On OK, either the current export IO is saved,
 * optionally after pulling in the library objects its projects reference, or, when the command
 * parameter is "AllDoc", every object and directory of the local IO is copied into a fresh archive
 * and saved. Undo and redo swap whole view models, and the DataContextChanged handler moves the
 * PropertyChanged subscription along with each swap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using QDF = Renrano.Utility.Dialog.FileDialog;
using QI = Renrano.Utility.IO;

using PIO = Renrano.Data.IO.Parts;
using QIB = Renrano.Data.Interface.IPartsIO;
using QIBO = Renrano.Data.Interface.IPartsIO_ImportArgs.ImportOpes;
using QIBSO = Renrano.Data.Interface.IPartsIO_SearchArgs.operations;
using QIBR = Renrano.Data.Interface.IPartsIO_ImportResult;
using QIBSR = Renrano.Data.Interface.IPartsIO_SearchResult;
using SSR = Renrano.Data.IO.SQLite.SearchResult;
using SSRO = Renrano.Data.IO.SQLite.SearchResult.Object;
using SSRP = Renrano.Data.IO.SQLite.SearchResult.ProjectNode;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// ExportObjectsDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class ExportObjectsDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.IExportObjectsDialog, Renrano.Interface.UI.IDialog, global::System.IDisposable, Renrano.Interface.UI.IFactoryProduct
	{
		/// <summary>
		/// Set on each non-button focus change. It is true when focus is inside the directory tree
		/// of the local search panel, and it makes Add take every listed object rather than only
		/// the selected ones.
		/// </summary>
		private bool _isDirectoryFocused;

		/// <summary>
		/// The active view model. Undo and redo replace it, so read it fresh rather than keeping a
		/// copy of it.
		/// </summary>
		private ExportObjectsViewModel _vm;

		/// <summary>
		/// Cache for the export panel's list view, filled the first time the property below finds
		/// it.
		/// </summary>
		private ListView _qcomSearchObjectsControl;

		public ListView QcomSearchObjectsControl
		{
			// Searches the visual tree under ctlQcomSearchImplOuter for a SearchObjectsPanel and
			// caches its ctlPartsObjects. If the panel is not built yet, this returns null and
			// caches nothing, so the next call searches again.
			get
			{
				ListView result;
				if ((object)_qcomSearchObjectsControl != null)
				{
					result = _qcomSearchObjectsControl;
				}
				else
				{
					SearchObjectsPanel descendantByType = WpfUtility.GetDescendantByType<SearchObjectsPanel>(ctlQcomSearchImplOuter);
					SearchObjectsPanel searchObjectsPanel = descendantByType;
					result = (searchObjectsPanel?.ctlPartsObjects);
					_qcomSearchObjectsControl = searchObjectsPanel?.ctlPartsObjects;
				}
				return result;
			}
		}

		/// <summary>
		/// Explicit interface member that reads and writes the Window's own DialogResult.
		/// </summary>
		System.Nullable<global::System.Boolean> Renrano.Interface.UI.IDialog.DialogResult
		{
			get
			{
				return DialogResult;
			}
			set
			{
				DialogResult = value;
			}
		}

		/// <summary>
		/// The DataContextChanged handler is attached before DataContext is assigned, so it also
		/// sees the first model and subscribes to it. Holding Shift while the dialog is constructed
		/// makes the ctlV6Export control visible.
		/// </summary>
		public ExportObjectsDialog()
		{
			InitializeComponent();
			_vm = ExportObjectsViewModel.LoadView();
			DataContextChanged += window_DataContextChanged;
			DataContext = _vm;
			if (!KeyState.Instance.IsShiftKeyDown)
			{
				return;
			}

			ctlV6Export.Visibility = Visibility.Visible;
		}

		/// <summary>
		/// Clearing DataContext first lets the DataContextChanged handler unsubscribe from the
		/// model before the handler itself is detached. After that, the export IO is disposed and
		/// its reference is nulled, and then the view model is disposed.
		/// </summary>
		void global::System.IDisposable.Dispose()
		{
			PIO.CheckHitProjectinQdb();
			DataContext = null;
			DataContextChanged -= window_DataContextChanged;
			if (_vm != null)
			{
				_vm.QcomSearchImpl.SelectedSearchImpl.IO.SafeDispose();
				_vm.QcomSearchImpl.SelectedSearchImpl.IO = null;
				_vm.SafeDispose();
				_vm = null;
			}
			this.DeepDispose();
		}

		protected override void OnClosed(global::System.EventArgs e)
		{
			// Persists the UI state on any close. DoOK also calls SaveUI before the window closes.
			_vm?.SaveUI();
			base.OnClosed(e);
		}

		/// <summary>
		/// Ignores focus events until the window has loaded, and ignores buttons, so pressing the
		/// Add button does not reset the flag that the Add command reads next. A TreeViewEx gaining
		/// focus, or any element inside one, counts as directory focus only if that tree is
		/// ctlSearchImple.DirectoryControl.
		/// </summary>
		protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			if (!IsLoaded)
			{
				return;
			}

			if (e.OriginalSource is Button)
			{
				return;
			}

			TreeViewEx treeViewEx = e.OriginalSource as TreeViewEx ?? (e.OriginalSource as FrameworkElement).GetVisualParent<TreeViewEx>();
			_isDirectoryFocused = (object)treeViewEx == ctlSearchImple.DirectoryControl;
			base.OnPreviewGotKeyboardFocus(e);
		}

		private void _vm_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Lets the selected search implementation see the key before normal window handling
			// runs.
			if (_vm != null && _vm.QcomSearchImpl != null)
			{
				_vm.QcomSearchImpl.SelectedSearchImpl.HookKeyDown(e);
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		/// If _vm is null, CanExecute is left unchanged. The loop body runs at most once, so it
		/// only checks whether the export list has at least one object. For example, a count of 3
		/// enables OK, while a count of 0 enables it only when the parameter is "AllDoc".
		/// </summary>
		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}

			int num = 0;
			int count = _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count;
			while (num < count)
			{
				e.CanExecute = true;
				break;
			}
			if ("AllDoc".Equals(e.Parameter))
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			// The "AllDoc" parameter picks the full copy into a new archive, and any other
			// parameter saves the current export IO. The dialog closes with a true result only
			// when the chosen export returns true. On false, the dialog stays open.
			if ("AllDoc".Equals(e.Parameter) ? _export_v6() : _export_v7())
			{
				MessageDialog.Show(Renrano_.Message(LM.Message._567), MessageDialog_CaptionType.Information);
				DialogResult = true;
				_vm.SaveUI();
			}
		}

		/// <summary>
		/// Copies every object and directory from the local IO into a newly created archive and
		/// saves it to the chosen file. It returns true even when some rows failed; those rows are
		/// listed to the user instead. An exception is logged, shown as a warning, and turned into
		/// false.
		/// </summary>
		private bool _export_v6()
		{
			try
			{
				QIBR qIBR = null;
				using (QDF.OperationFileDialog saveFileDialogEx = QDF.CreateSaveQcomFileDialog())
				{
					global::System.Windows.Forms.DialogResult dialogResult = saveFileDialogEx.ShowDialog();
					// Only a Cancel result stops the export here. Any other result, OK or not,
					// goes on to the import and save.
					if (dialogResult != global::System.Windows.Forms.DialogResult.OK && dialogResult == global::System.Windows.Forms.DialogResult.Cancel)
					{
						return false;
					}

					using (global::Renrano.Utility.CSharp.ProgressNavigator.IClient iClient = global::Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null))
					{
						// The import and the save each run under their own sub-navigator of this
						// progress client, which is disposed once the archive has been written.
						iClient.CurrentStep = 0.01;
						using (PartsExportCompressIO partsExportCompressIO = PartsExportCompressIO.CreateNew())
						{
							using (iClient.CreateSubNavigator(0.5, 100L))
							{
								qIBR = ((AbstractPartsIO)partsExportCompressIO).Setup().Import(new global::Renrano.Data.Interface.IPartsIO_ImportArgs
								{
									io = _vm.LocalSearchImpl.SelectedSearchImpl.IO,
									Ope = QIBO.copies_ignore_conflict,
									IsAllObjectImport = true,
									IsAllDirectoryImport = true
								});
							}
							using (iClient.CreateSubNavigator(1.0, 100L))
							{
								partsExportCompressIO.Save(saveFileDialogEx.FileName);
							}
						}
					}
				}
				// Error rows are reported only after the file has been saved and the progress
				// display has closed. Rows that are not SSRO objects are skipped in the list.
				if (qIBR != null && !qIBR.ErrorRows.IsEmpty())
				{
					using (MessageListDialog messageListDialog = new MessageListDialog())
					{
						foreach (SSRO item in qIBR.ErrorRows.OfType<SSRO>())
						{
							messageListDialog.AddMessage(Renrano_.Message(LM.Message._570, item.Type.ToDescriptionString(), item.Name, item.ID));
						}
						messageListDialog.ShowDialog();
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Logger.Default.Out("ExportDlg:_execute_export_v6@!Exception! _ex={0}", ex.ToString());
				MessageDialog.Show(Renrano_.Message(LM.Message._569) + $"({ex.Message})", MessageDialog_CaptionType.Warning);
			}
			return false;
		}

		/// <summary>
		/// Saves the export IO that the user has already filled. The IO must be a
		/// PartsExportCompressIO; otherwise the NotSupportedException thrown here is caught below
		/// and shown as a warning. Import errors from both linked-object passes are collected in
		/// one list and shown after the save.
		/// </summary>
		private bool _export_v7()
		{
			try
			{
				PartsExportCompressIO partsExportCompressIO = _vm.QcomSearchImpl.SelectedSearchImpl.IO as PartsExportCompressIO ?? throw new NotSupportedException("ExportDlg: QcomSearchImpl.SelectedSearchImpl.IO is not ExportArchiveIO.");
				List<SSR> list = new List<SSR>();
				QDF.OperationFileDialog saveFileDialogEx = QDF.CreateSaveQcomFileDialog();
				try
				{
					ObjectImpl objectImpl;
					// The file name is suggested only when exactly one object is queued. For
					// example, one object named "A/B" yields its sanitized name, while two objects
					// leave the dialog's default.
					if (_vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count == 1 && (objectImpl = _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.FirstOrDefault()) != null)
					{
						saveFileDialogEx.FileName = QI.Path.SanitizeFileName(objectImpl.Name);
					}
					global::System.Windows.Forms.DialogResult dialogResult = saveFileDialogEx.ShowDialog();
					if (dialogResult != global::System.Windows.Forms.DialogResult.OK && dialogResult == global::System.Windows.Forms.DialogResult.Cancel)
					{
						return false;
					}
					// First pass. It walks every project node shared by each object in the export
					// IO and collects keys. Schematic bodies contribute the part header of each
					// symbol plus the linked object paths of each project library. PCB bodies
					// contribute the LibraryPath of each footprint, or its Path when LibraryPath
					// is empty. The HashSet drops duplicate keys.
					if (_vm.IsOutputsLinkObject)
					{
						HashSet<ObjectKey> hashSet = new HashSet<ObjectKey>();
						using (SQLite sQLite = _vm.QcomSearchImpl.SelectedSearchImpl.IO.CreateSQLite())
						{
							foreach (SSRO item in sQLite.Search(SQLite.Ops.all_objects).OfType<SSRO>())
							{
								foreach (SSRP item2 in item.SharedProjectNodes.Tap())
								{
									global::Renrano.Data.Web.ProjectNode projectNode = _vm.QcomSearchImpl.SelectedSearchImpl.IO.At(item2) as global::Renrano.Data.Web.ProjectNode;
									global::Renrano.Data.AbstractDataIdentifier abstractDataIdentifier = global::Renrano.Data.AbstractDataIdentifier.Create(projectNode);
									if (abstractDataIdentifier is SchematicFileIdentifier)
									{
										global::Renrano.Data.ClonableEntity clonableEntity = _vm.QcomSearchImpl.SelectedSearchImpl.IO.LoadBody(item2.GetObjectKey()) as global::Renrano.Data.ClonableEntity;
										if (clonableEntity != null)
										{
											global::Renrano.Data.DataDictionary dataDictionary = clonableEntity.AnyEntities.OfType<global::Renrano.Data.DataDictionary>().FirstOrDefault();
											if (dataDictionary != null)
											{
												foreach (global::Renrano.Data.Symbol allObject in dataDictionary.GetAllObjects<global::Renrano.Data.Symbol>())
												{
													ObjectKey objectKey = ObjectKey.Create(global::Renrano.Data.IO.Parts.Header.Create(allObject.Path));
													// A symbol path with no matching parts header is
													// logged and skipped, so the export continues
													// without it.
													if (objectKey == null)
													{
														Logger.Default.Out("ExportDlg: not found parts head. In={0}, Symbol={1}".F(item.Name, projectNode.Name));
														Setting.Break();
													}
													else
													{
														hashSet.Add(objectKey);
													}
												}
											}
											foreach (global::Renrano.Data.ProjectHasLibrary item3 in clonableEntity.AnyEntities.OfType<global::Renrano.Data.ProjectHasLibrary>())
											{
												if (item3.Library != null)
												{
													foreach (string linkedObjectPath in item3.Library.GetLinkedObjectPaths(true, true, true))
													{
														hashSet.Add(ObjectKey.Create(linkedObjectPath));
													}
												}
											}
										}
									}
									if (abstractDataIdentifier is PCBFileIdentifier)
									{
										global::Renrano.Data.PCB.ClonableEntity clonableEntity2 = _vm.QcomSearchImpl.SelectedSearchImpl.IO.LoadBody(item2.GetObjectKey()) as global::Renrano.Data.PCB.ClonableEntity;
										if (clonableEntity2 != null)
										{
											global::Renrano.Data.PCB.PCBObjects pCBObjects = clonableEntity2.AnyEntities.OfType<global::Renrano.Data.PCB.PCBObjects>().FirstOrDefault();
											if (pCBObjects != null)
											{
												foreach (global::Renrano.Data.PCB.FootPrint item4 in pCBObjects.Objects.FootPrints.Tap().OfType<global::Renrano.Data.PCB.FootPrint>())
												{
													if (item4.LibraryPath.IsEmpty())
													{
														ObjectKey objectKey2 = ObjectKey.Create(global::Renrano.Data.IO.Parts.Header.Create(item4.Path));
														if (objectKey2 != null)
														{
															hashSet.Add(objectKey2);
														}
													}
													else
													{
														ObjectKey objectKey3 = ObjectKey.Create(global::Renrano.Data.IO.Parts.Header.Create(item4.LibraryPath));
														if (objectKey3 != null)
														{
															hashSet.Add(objectKey3);
														}
													}
												}
											}
										}
									}
								}
							}
						}
						// Each shared spatialized IO under the default parts IO is asked for the
						// same key set. Keys that one IO lacks may come from another. Rows that
						// fail are collected rather than ending the export.
						if (0 < hashSet.Count)
						{
							foreach (QIB spatializedIO in global::Renrano.Data.Extension.IPartsIO_v6_extensions_.FindSpatializedIOs(PIO.DefaultIO, PIO.Header.Spatials.share))
							{
								QIBR qIBR = _vm.QcomSearchImpl.SelectedSearchImpl.IO.Import(new global::Renrano.Data.Interface.IPartsIO_ImportArgs
								{
									io = spatializedIO,
									Ope = QIBO.copies_ignore_conflict,
									TargetObjectIDs = hashSet,
									IsAllObjectImport = false,
									IsAllDirectoryImport = false,
									ImportPWD = ObjectKey.TemporaryImportDirectory
								});
								if (qIBR != null && !qIBR.ErrorRows.IsEmpty())
								{
									list.AddRange(qIBR.ErrorRows);
								}
							}
						}
						// Second pass. It reuses the emptied set and queries the export IO again
						// after the first import, so it also sees rows that the first import
						// added. Null names are skipped.
						hashSet.Clear();
						using (SQLite sQLite2 = _vm.QcomSearchImpl.SelectedSearchImpl.IO.CreateSQLite())
						{
							foreach (string item5 in sQLite2.Query<string>("SELECT pcw_symbols.name FROM pcw_symbols INNER JOIN useless2 ON useless2.children = pcw_symbols.id;"))
							{
								if (item5 != null)
								{
									hashSet.Add(new ObjectKey(item5));
								}
							}
							foreach (string item6 in sQLite2.Query<string>("SELECT pcw_footprints.name FROM pcw_footprints INNER JOIN useless3 ON useless3.children = pcw_footprints.id;"))
							{
								if (item6 != null)
								{
									hashSet.Add(new ObjectKey(item6));
								}
							}
						}
						// Imports the second key set from the same shared IOs, with the same
						// options and the same temporary import directory as the first pass.
						if (0 < hashSet.Count)
						{
							foreach (QIB spatializedIO2 in global::Renrano.Data.Extension.IPartsIO_v6_extensions_.FindSpatializedIOs(PIO.DefaultIO, PIO.Header.Spatials.share))
							{
								QIBR qIBR2 = _vm.QcomSearchImpl.SelectedSearchImpl.IO.Import(new global::Renrano.Data.Interface.IPartsIO_ImportArgs
								{
									io = spatializedIO2,
									Ope = QIBO.copies_ignore_conflict,
									TargetObjectIDs = hashSet,
									IsAllObjectImport = false,
									IsAllDirectoryImport = false,
									ImportPWD = ObjectKey.TemporaryImportDirectory
								});
								if (qIBR2 != null && !qIBR2.ErrorRows.IsEmpty())
								{
									list.AddRange(qIBR2.ErrorRows);
								}
							}
						}
					}
					// The archive is written whether IsOutputsLinkObject was set or not. Only the
					// linked-object imports depend on it.
					partsExportCompressIO.Save(saveFileDialogEx.FileName);
				}
				finally
				{
					// The finally block disposes the file dialog even when an import or the save
					// throws, and the outer catch still receives the exception.
					saveFileDialogEx?.Dispose();
				}
				if (!list.IsEmpty())
				{
					using (MessageListDialog messageListDialog = new MessageListDialog())
					{
						foreach (SSRO item7 in list.OfType<SSRO>())
						{
							messageListDialog.AddMessage(Renrano_.Message(LM.Message._570, item7.Type.ToDescriptionString(), item7.Name, item7.ID));
						}
						messageListDialog.ShowDialog();
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Logger.Default.Out("ExportDlg:_execute_export_v7@!Exception! _ex={0}", ex.ToString());
				MessageDialog.Show(Renrano_.Message(LM.Message._569) + $"({ex.Message})", MessageDialog_CaptionType.Warning);
			}
			return false;
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		/// <summary>
		/// Closes the dialog with a false result. The view model was never told to import or save
		/// anything on this path.
		/// </summary>
		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			DialogResult = false;
		}

		public override bool DoOk()
		{
			return false;
		}

		/// <summary>
		/// Routes cancel through the PartsObjects Cancel command bound to this window, then returns
		/// false.
		/// </summary>
		public override bool DoCancel()
		{
			PartsObjects.Commands.Cancel.Execute(null, this);
			return false;
		}

		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}

			// Redo is enabled only while the current model links to a next one, and undo, below,
			// only while it links to a previous one.
			e.CanExecute = _vm.Next != null;
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}

			e.CanExecute = _vm.Prev != null;
		}

		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			// Swaps in the previous model and rebinds DataContext. That fires
			// window_DataContextChanged, which moves the PropertyChanged subscription. If Prev is
			// not an ExportObjectsViewModel, nothing changes.
			if (_vm.Prev is ExportObjectsViewModel exportObjectsViewModel)
			{
				_vm = exportObjectsViewModel;
				DataContext = _vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm.Next is ExportObjectsViewModel exportObjectsViewModel)
			{
				_vm = exportObjectsViewModel;
				DataContext = _vm;
			}
		}

		/// <summary>
		/// Detaches from the old model. For the new model, it removes the handler before adding it,
		/// so assigning the same model twice still leaves a single subscription.
		/// </summary>
		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is ExportObjectsViewModel exportObjectsViewModel)
			{
				exportObjectsViewModel.PropertyChanged -= _vm_PropertyChanged;
			}
			if (e.NewValue is ExportObjectsViewModel exportObjectsViewModel2)
			{
				exportObjectsViewModel2.PropertyChanged -= _vm_PropertyChanged;
				exportObjectsViewModel2.PropertyChanged += _vm_PropertyChanged;
			}
		}

		private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!IsLoaded)
			{
				return;
			}

			ListView listView = ctlSearchImple.SearchObjectsControl;
			if (listView == null)
			{
				return;
			}
			// With directory focus or "AllDoc", Add is enabled when the local list shows any item;
			// otherwise it needs at least one selected item.
			if (_isDirectoryFocused || "AllDoc".Equals(e.Parameter))
			{
				if (listView.Items != null && 0 < listView.Items.Count)
				{
					e.CanExecute = true;
				}
			}
			else if (listView.SelectedItems != null && 0 < listView.SelectedItems.Count)
			{
				e.CanExecute = true;
			}
			// Runs on every CanExecute query, so the directory label follows the current local
			// selection count as the selection changes.
			int count = ctlSearchImple.SearchObjectsControl.SelectedItems.Count;
			_vm.DirectoryFileCount = Renrano_.Message(LM.String._1002) + "再生対象" + count;
		}

		/// <summary>
		/// Collects keys of the objects to add in a dictionary, which removes duplicates. It drops
		/// keys already in the export list, imports the rest from the local IO into the export IO,
		/// then clones each one into the export list.
		/// </summary>
		private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
		{
			Dictionary<ObjectKey, ObjectImpl> dictionary = new Dictionary<ObjectKey, ObjectImpl>();
			ListView searchObjectsControl = ctlSearchImple.SearchObjectsControl;
			if (_isDirectoryFocused || "AllDoc".Equals(e.Parameter))
			{
				// The cache-based path needs a pager cache key. Without one, Add does nothing at
				// all, not even the label update.
				if (_vm.LocalSearchImpl.SelectedSearchImpl.Pager.CacheKey.IsEmpty())
				{
					return;
				}

				// Reads the whole cached search result from offset 0 in one page; the limit is
				// int.MaxValue, so no result is cut off. These objects are keyed by SharedID and
				// SharedVersion, while selected items are keyed by ID and Version.
				QIBSR qIBSR = _vm.LocalSearchImpl.SelectedSearchImpl.IO.Search(new global::Renrano.Data.Interface.IPartsIO_SearchArgs
				{
					ope = QIBSO.paging_from_cache,
					memory = SQLite.Memory,
					cache_key = _vm.LocalSearchImpl.SelectedSearchImpl.Pager.CacheKey,
					limit = 2147483647,
					offset = 0
				});
				if (qIBSR != null && qIBSR.results != null)
				{
					foreach (SSRO item in qIBSR.results.OfType<SSRO>())
					{
						dictionary[new ObjectKey(item.SharedID, item.SharedVersion)] = new ObjectImpl(item, null, null);
					}
				}
			}
			else if (searchObjectsControl.SelectedItems != null)
			{
				foreach (ObjectImpl item2 in searchObjectsControl.SelectedItems.OfType<ObjectImpl>())
				{
					dictionary[new ObjectKey(item2.ID, item2.Version)] = item2;
				}
			}
			// For example, with selected keys {A:1, B:2} and A:1 already queued, only B:2 is
			// imported and added.
			foreach (ObjectImpl searchObject in _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects)
			{
				dictionary.Remove(new ObjectKey(searchObject.ID, searchObject.Version));
			}
			QIBR qIBR2 = _vm.QcomSearchImpl.SelectedSearchImpl.IO.Import(new global::Renrano.Data.Interface.IPartsIO_ImportArgs
			{
				io = _vm.LocalSearchImpl.SelectedSearchImpl.IO,
				Ope = QIBO.copies_ignore_conflict,
				IsAllObjectImport = false,
				TargetObjectIDs = dictionary.Keys,
				ImportPWD = ObjectKey.TemporaryImportDirectory
			});
			// Clones are added even when the import reported errors for some of them. Each clone
			// is parented to QcomSearchImpl so that it belongs to the export side.
			foreach (ObjectImpl value in dictionary.Values)
			{
				if (value != null)
				{
					ObjectImpl objectImpl = value.Clone<ObjectImpl>();
					if (objectImpl != null)
					{
						objectImpl.SetParent(_vm.QcomSearchImpl);
						_vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Add(objectImpl);
					}
				}
			}
			if (qIBR2 != null && !qIBR2.ErrorRows.IsEmpty())
			{
				using (MessageListDialog messageListDialog = new MessageListDialog())
				{
					foreach (SSRO item3 in qIBR2.ErrorRows.OfType<SSRO>())
					{
						messageListDialog.AddMessage(Renrano_.Message(LM.Message._570, item3.Type.ToDescriptionString(), item3.Name, item3.ID));
					}
					messageListDialog.ShowDialog();
				}
			}
			// The label is rebuilt from the list's final count, after duplicates were skipped.
			_vm.OutputFileCount = Renrano_.Message(LM.String._644) + "再生対象" + _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count;
		}

		private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!IsLoaded)
			{
				return;
			}

			// Delete needs the export list view to exist and to have a selection.
			ListView qcomSearchObjectsControl = QcomSearchObjectsControl;
			if (qcomSearchObjectsControl != null && qcomSearchObjectsControl.SelectedItems != null && 0 < qcomSearchObjectsControl.SelectedItems.Count)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
		{
			ListView qcomSearchObjectsControl = QcomSearchObjectsControl;
			if (qcomSearchObjectsControl == null)
			{
				return;
			}

			// The selection is copied first because removing items from SearchObjects changes the
			// list view's SelectedItems during the loop.
			List<ObjectImpl> list = qcomSearchObjectsControl.SelectedItems.OfType<ObjectImpl>().ToList();
			// Used only for the running label. For example, deleting 2 of 5 shows 4 and then 3,
			// and the final line recounts the list.
			int num = _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count;
			using (global::Renrano.Utility.CSharp.ProgressNavigator.IClient iClient = global::Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null))
			{
				// The progress sub-navigator has one step per selected object, and each step
				// deletes one object and removes it from the export list.
				using (global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient subClient = iClient.CreateSubNavigator(1.0, list.Count))
				{
					foreach (ObjectImpl item in list)
					{
						using (subClient.IncStepCreateSubNavigator())
						{
							item.Delete();
							_vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Remove(item);
							num--;
							_vm.OutputFileCount = Renrano_.Message(LM.String._644) + "削除対象" + num;
						}
					}
				}
			}
			// The count is read again after the loop, so the label matches the actual list even if
			// a removal left an item in place.
			_vm.OutputFileCount = Renrano_.Message(LM.String._644) + "削除対象" + _vm.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count;
		}

		private void CommandBinding_CanRename(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoRename(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
		{
			// Edit maps to Add when focus is in the local list and to Delete when it is in the
			// export list. If focus is in neither, CanExecute stays unset.
			ListView focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
			if (focusedListView == ctlSearchImple.SearchObjectsControl)
			{
				CommandBinding_CanAdd(sender, e);
			}
			if (focusedListView == QcomSearchObjectsControl)
			{
				CommandBinding_CanDel(sender, e);
			}
		}

		private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
		{
			// Both checks run independently, and only the list that holds focus receives the
			// command.
			ListView focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
			if (focusedListView == ctlSearchImple.SearchObjectsControl)
			{
				CommandBinding_DoAdd(sender, e);
			}
			if (focusedListView == QcomSearchObjectsControl)
			{
				CommandBinding_DoDel(sender, e);
			}
		}

		private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanCut(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanDiff(object sender, CanExecuteRoutedEventArgs e)
		{
			// Marking the event handled stops the query at this window, so Diff stays disabled no
			// matter what other bindings would answer.
			e.Handled = true;
			e.CanExecute = false;
		}

		private void CommandBinding_DoDiff(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
		{
			// Forwards the search panel's execute action to the Edit command, so it adds or
			// deletes depending on which list has focus.
			if (PartsObjects.Commands.Edit.CanExecute(null, this))
			{
				PartsObjects.Commands.Edit.Execute(null, this);
			}
		}
	}

}
