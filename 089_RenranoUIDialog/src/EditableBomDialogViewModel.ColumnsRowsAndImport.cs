/*
 * Builds and edits a bill of materials for the window's current schematic or PCB document, and
 * moves its values to and from CSV files. Refresh is the central path. It clones the stored
 * editable BOM setting and rebuilds Columns from it, keeping earlier widths. It then fills Rows
 * from BOM data and sorts them by the Reference column. Cell i of every row lines up with
 * Columns[i], and export, import and the read-only pass all rely on that. Import refreshes a
 * separate instance without grouping, matches CSV rows to its rows by reference, writes the
 * changed editable cells and lists each change. LoadedWindowLayout and SavedWindowLayout move the
 * grouping flags and column widths to and from a Cache.
 */
namespace Renrano.UI.Dialog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Windows;
	using System.Windows.Data;
	using Renrano.Data;
	using Renrano.Data.Web;
	using Renrano.Interface.Manager;
	using Renrano.Interface.UI;
	using Renrano.Type;
	using Renrano.UI.Dialog.PartsObjects;
	using Renrano.Utility.Extension;
	using Renrano.Utility.Wpf;
	using Meta = Renrano.Data.Web.Meta;

	public partial class EditableBomDialogViewModel : ObservableObject, IDisposable
	{
		/// <summary>
		/// Passed with _isGroupingSameAttribute into BomDataOption by Refresh, so changing either
		/// takes effect only on the next Refresh.
		/// </summary>
		private bool _isGroupingViewFormatListing;

		private bool _isGroupingSameAttribute;

		private RelayCommand _settingBomCommand;

		private RelayCommand _settingDestinationCommand;

		private RelayCommand _importBomCommand;

		private RelayCommand _exportBomCommand;

		private RelayCommand _cancelCommand;

		private RelayCommand _refreshCommand;

		public const string TitlePropertyName = "Title";

		public const string ColumnsPropertyName = "Columns";

		public const string RowsPropertyName = "Rows";

		public const string IsExportNoMountLibraryPropertyName = "IsExportNoMountLibrary";

		public const string IsGroupingViewFormatListingPropertyName = "IsGroupingViewFormatListing";

		public const string IsGroupingSameAttributePropertyName = "IsGroupingSameAttribute";

		private string _title = "";

		private ObservableCollection<GridViewColumnHeaderModel> _columns = new ObservableCollection<GridViewColumnHeaderModel>();

		private ObservableCollection<EditableBomDialogViewModel_Row> _rows = new ObservableCollection<EditableBomDialogViewModel_Row>();

		private bool _isExportNoMountLibrary = true;

		private bool _isUcrOrCcm;

		private Messenger _messenger;

		/// <summary>
		/// Held at true only while LoadedWindowLayout applies cached values, inside a section
		/// created from this object.
		/// </summary>
		private Renrano.Utility.CSharp.StateCondition<bool> _layoutState = new Renrano.Utility.CSharp.StateCondition<bool>(false, null);

		/// <summary>
		/// Captured once by the constructor and read by Refresh, IsSch and IsPcb; SettingBomCommand
		/// and GetCurrentSetting look up the window's current document again instead.
		/// </summary>
		private IDataCoreBase _dataCore;

		public string Title {
			get {
				return _title;
			}
			set
			{
				Set(StringTable.GetString(47552), ref _title, value);
			}
		}

		public ObservableCollection<GridViewColumnHeaderModel> Columns {
			get {
				return _columns;
			}
			set
			{
				Set(StringTable.GetString(47578), ref _columns, value);
			}
		}

		public ObservableCollection<EditableBomDialogViewModel_Row> Rows {
			get {
				return _rows;
			}
			set
			{
				Set(StringTable.GetString(47570), ref _rows, value);
			}
		}

		public bool IsExportNoMountLibrary {
			get {
				return true;
			}
			set
			{
				Set(StringTable.GetString(47599), ref _isExportNoMountLibrary, value);
			}
		}

		public bool IsGroupingViewFormatListing {
			get {
				return _isGroupingViewFormatListing;
			}
			set
			{
				Set(StringTable.GetString(47606), ref _isGroupingViewFormatListing, value);
			}
		}

		public bool IsGroupingSameAttribute {
			get {
				return _isGroupingSameAttribute;
			}
			set
			{
				Set(StringTable.GetString(47130), ref _isGroupingSameAttribute, value);
			}
		}

		public RelayCommand SettingBomCommand {
			get {
				// Opens the editable-BOM settings for the project of a schematic or for a PCB
				// document, then rebuilds the grid only when the dialog returns true.
				return _settingBomCommand ?? (_settingBomCommand = new RelayCommand(delegate
				{
					try
					{
						if (Application.Current is IRenranoApplication renranoApplication)
						{
							IDataCoreBase currentIDataCoreBase = renranoApplication.IRenranoWindow.CurrentIDataCoreBase;
							if (currentIDataCoreBase is IDataCore dataCore)
							{
								if (dataCore.ParentProject != null)
								{
									using (ProjectSettingDialog dialog = new ProjectSettingDialog(dataCore.ParentProject, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_StartupType.Project, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.EditableBom))
									{
										if (dialog.ShowDialog() == true)
										{
											Refresh(true);
										}
									}
								}
							}
							else if (currentIDataCoreBase is IPCBDataCore pcb && pcb.ParentProject != null)
							{
								using (PCBSettingDialog dialog2 = new PCBSettingDialog(pcb, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.EditableBom))
								{
									if (dialog2.ShowDialog() == true)
									{
										Refresh(true);
									}
								}
							}
						}
					}
					catch
					{
					}
				}, () => true));
			}
		}

		public RelayCommand SettingDestinationCommand {
			get {
				return _settingDestinationCommand ?? (_settingDestinationCommand = new RelayCommand(delegate
				{
				}, () => true));
			}
		}

		public RelayCommand ImportBomCommand {
			get {
				return _importBomCommand ?? (_importBomCommand = new RelayCommand(delegate
				{
					try
					{
						// The chosen file is copied to a temporary file and the import parses that
						// copy; a cancelled dialog or a path rejected by IsEnablePath returns
						// before anything is read.
						using (Renrano.Utility.Dialog.FileDialog.OpenFileDialogEx openFileDialogEx = Renrano.Utility.Dialog.FileDialog.CreateOpenCsvFileDialog())
						{
							System.Windows.Forms.DialogResult dialogResult = openFileDialogEx.ShowDialog();
							if (dialogResult != System.Windows.Forms.DialogResult.OK)
							{
								return;
							}
							string fileName = openFileDialogEx.FileName;
							if (!Renrano.Utility.IO.Path.IsEnablePath(fileName))
							{
								return;
							}
							using (Renrano.Utility.IO.TemporaryFile temporaryFile = new Renrano.Utility.IO.TemporaryFile(false))
							{
								File.Copy(fileName, temporaryFile.Path, overwrite: true);
								_import_csv(temporaryFile.Path);
							}
						}
						// Also runs when _import_csv returned early after showing its own error,
						// because that method returns normally rather than throwing.
						Refresh();
					}
					catch (Exception ex)
					{
						Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
					}
				}, () => true));
			}
		}

		public RelayCommand ExportBomCommand {
			get {
				// Writes one header line of visible column names, then one line per row in the
				// order of the default collection view, which is the view a grid bound to Rows
				// sorts and filters. Hidden columns are skipped in both places so fields stay
				// aligned with headers.
				return _exportBomCommand ?? (_exportBomCommand = new RelayCommand(delegate
				{
					try
					{
						Renrano.Utility.Collection.CSVBuilder cSVBuilder = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
						foreach (GridViewColumnHeaderModel current in Columns)
						{
							if (current.Visibility == Visibility.Visible)
							{
								cSVBuilder.Write(current.Name);
							}
						}
						cSVBuilder.NewLine();
						ICollectionView collectionView = CollectionViewSource.GetDefaultView(Rows);
						if (collectionView == null)
						{
							return;
						}
						foreach (EditableBomDialogViewModel_Row exportRow in collectionView)
						{
							for (int i = 0; i < Columns.Count; i++)
							{
								GridViewColumnHeaderModel modelTemp = Columns[i];
								if (modelTemp.Visibility != Visibility.Visible)
								{
									continue;
								}
								// A missing cell still writes an empty field, so later columns
								// keep their positions; a null Value is converted as an empty
								// string.
								EditableBomDialogViewModel_Cell exportCell = exportRow[i];
								if (exportCell != null)
								{
									cSVBuilder.Write(DefinitionedAttribute.ConvertValueToExportString(modelTemp.Name, exportCell.Value ?? ""));
								}
								else
								{
									cSVBuilder.Write("");
								}
							}
							cSVBuilder.NewLine();
						}
						// Stays null when the save dialog is cancelled, and File.Exists(null) is
						// false, so the success message appears only after a file was written.
						string outFile = null;
						using (var operationFileDialog = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(cSVBuilder.FS, cSVBuilder.Encoding))
						{
							operationFileDialog.FileName = Renrano.Utility.IO.Path.SanitizeFileName(Title);
							if (operationFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								outFile = operationFileDialog.FileName;
								// The separator and encoding picked in the save dialog replace the
								// defaults from CSVSettingConfig before the file is written.
								cSVBuilder.FS = operationFileDialog.FS;
								cSVBuilder.Encoding = operationFileDialog.Encoding;
								cSVBuilder.ExportCSVFile(outFile);
							}
						}
						if (File.Exists(outFile))
						{
							MessageDialog.Show(LM.GetResource((LM.Message)567), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
						}
					}
					catch (Exception ex)
					{
						Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
					}
				}, () => true));
			}
		}

		public RelayCommand CancelCommand {
			get {
				return _cancelCommand ?? (_cancelCommand = new RelayCommand(delegate
				{
					_messenger.Send(new MessageBase(this, StringTable.GetString(49128)));
				}, () => true));
			}
		}

		public RelayCommand RefreshCommand {
			get {
				return _refreshCommand ?? (_refreshCommand = new RelayCommand(delegate
				{
					try
					{
						Refresh(force: true);
					}
					catch
					{
					}
				}, () => true));
			}
		}

		public Messenger Messenger => _messenger;

		/// <summary>
		/// Both flags test the document captured at construction, not the window's current
		/// document.
		/// </summary>
		public bool IsSch => _dataCore is IDataCore;

		public bool IsPcb => _dataCore is IPCBDataCore;

		public bool IsUcrOrCcm {
			get {
				return _isUcrOrCcm;
			}
			set
			{
				_isUcrOrCcm = value;
			}
		}

		/// <summary>
		/// With no IRenranoApplication or no window, _dataCore stays null and Refresh only clears
		/// Rows. messenger may be null, as _import_csv passes; Refresh guards its sends with ?.
		/// </summary>
		public EditableBomDialogViewModel(Messenger messenger)
		{
			_messenger = messenger;
			if (!(Application.Current is IRenranoApplication renranoApplication))
			{
				return;
			}
			Renrano.Interface.UI.Window.IRenranoWindow iRenranoWindow = renranoApplication.IRenranoWindow;
			if (iRenranoWindow != null)
			{
				_dataCore = iRenranoWindow.CurrentIDataCoreBase;
			}
		}

		void IDisposable.Dispose()
		{
		}

		protected override void RaisePropertyChanged(string property_name)
		{
			base.RaisePropertyChanged(property_name);
		}

		/// <summary>
		/// Each second argument of String_.OrDefault is the fallback for a missing value: grouping
		/// same attribute defaults to true, view format listing to false.
		/// </summary>
		public void LoadedWindowLayout(Cache state)
		{
			using (_layoutState.CreateSection_Change(true))
			{
				IsGroupingSameAttribute = String_.OrDefault(state.GetMetaValue(StringTable.GetString(47225)), true);
				IsGroupingViewFormatListing = String_.OrDefault(state.GetMetaValue(StringTable.GetString(47233)), false);
				IsExportNoMountLibrary = String_.OrDefault(state.GetMetaValue(StringTable.GetString(47269)), true);
				// Columns are rebuilt from the keys matching a pattern. Widths default to 100 and
				// are raised to at least 20, so a stored 5 becomes 20.
				Columns.Clear();
				foreach (Meta metaValueRegex in state.GetMetaValueRegex(StringTable.GetString(47308)))
				{
					Columns.Add(new GridViewColumnHeaderModel
					{
						Name = String_.Sed(metaValueRegex.Key, StringTable.GetString(47323)),
						Width = Math.Max(String_.OrDefault(metaValueRegex.Value, 100.0), 20.0)
					});
				}
			}
		}

		/// <summary>
		/// Writes the flags as bool text and one entry per column holding its width;
		/// LoadedWindowLayout reads them back through its own keys and key pattern.
		/// </summary>
		public void SavedWindowLayout(Cache state)
		{
			state.SetMetaValue(StringTable.GetString(47354), IsGroupingSameAttribute.ToString());
			state.SetMetaValue(StringTable.GetString(48898), IsGroupingViewFormatListing.ToString());
			state.SetMetaValue(StringTable.GetString(48934), IsExportNoMountLibrary.ToString());
			foreach (GridViewColumnHeaderModel column in Columns)
			{
				state.SetMetaValue(String_.F(StringTable.GetString(48945), column.Name), column.Width.ToString());
			}
		}

		/// <summary>
		/// Returns the stored setting object itself, not a clone; null when there is no
		/// application, the document has no parent project, or it is neither kind.
		/// </summary>
		public EditableBomSetting GetCurrentSetting()
		{
			if (!(Application.Current is IRenranoApplication renranoApplication))
			{
				return null;
			}
			switch (renranoApplication.IRenranoWindow.CurrentIDataCoreBase)
			{
			case IDataCore dataCore when dataCore.ParentProject != null:
				return dataCore.ParentProject.ProjectEnvironment.EditableBomSetting;
			case IPCBDataCore pcb when pcb.ParentProject != null:
				return pcb.Environment.EditableBomSetting;
			default:
				return null;
			}
		}

		/// <summary>
		/// force is only written to the log; every call clears and rebuilds Rows, and for a
		/// schematic or PCB document it rebuilds Columns too.
		/// </summary>
		public void Refresh(bool force = false)
		{
			Renrano.Utility.Debug.Logger.Default.Out(StringTable.GetString(48991), force);
			try
			{
				IDataCoreBase dataCoreBase = _dataCore;
				if (dataCoreBase is IDataCore core && core.ParentProject != null)
				{
					Title = String_.F(StringTable.GetString(49014), Renrano_.Message((LM.String)332), Renrano_.Message((LM.String)984), System.IO.Path.GetFileNameWithoutExtension(core.ProjectName));
					IProjectManager project = core.ParentProject;
					Rows.Clear();
					// Works on a clone, so the stored setting is untouched. Document attributes
					// are appended, Quantity is placed per grouping and Columns are rebuilt before
					// conversion, so the header handed to BOMDatas comes from the same edited
					// setting as Columns.
					BomSetting bomSetting = core.ParentProject.ProjectEnvironment.EditableBomSetting.Clone().Chain(delegate(EditableBomSetting o)
					{
						o.AppendCurrentDocumentAttributes(core.ProjectPath);
					}).Chain(delegate(EditableBomSetting o)
					{
						_setting_append_qty(o);
					}).Chain(delegate(EditableBomSetting o)
					{
						_setting_to_vm(o);
					})
						.CloneToBomSetting();
					// Sent after Columns are rebuilt and before any row is loaded.
					_messenger?.Send(new MessageBase(this, StringTable.GetString(49033)));
					BOMDatas bOMDatas = new BOMDatas(project, new BomDataOption(bomSetting.AttributeHeader, IsGroupingSameAttribute, IsGroupingViewFormatListing), new Dictionary<string, string>());
					int rowIndex = 0;
					foreach (BOMData item in bOMDatas)
					{
						// Numbers rows from 1 in load order; the sort below reorders rows but does
						// not renumber them.
						item.Index = ++rowIndex;
						Rows.Add(new EditableBomDialogViewModel_Row(this, item));
					}
				}
				else if (dataCoreBase is IPCBDataCore pcbData && pcbData.ParentProject != null)
				{
					Title = String_.F(StringTable.GetString(49014), Renrano_.Message((LM.String)332), Renrano_.Message((LM.String)678), pcbData.DoucmentName);
					Rows.Clear();
					BomSetting pcbBomSetting = pcbData.Environment.EditableBomSetting.Clone().Chain(delegate(EditableBomSetting o)
					{
						o.AppendCurrentDocumentAttributes(pcbData.DocumentPath);
					}).Chain(delegate(EditableBomSetting o)
					{
						_setting_append_qty(o);
					}).Chain(delegate(EditableBomSetting o)
					{
						_setting_to_vm(o);
					})
						.CloneToBomSetting();
					_messenger?.Send(new MessageBase(this, StringTable.GetString(49033)));
					PCBBOMDatas pCBBOMDatas = new PCBBOMDatas(pcbData, new BomDataOption(pcbBomSetting.AttributeHeader, IsGroupingSameAttribute, IsGroupingViewFormatListing));
					int pcbRowIndex = 0;
					foreach (BOMData pcbBomData in pCBBOMDatas)
					{
						pcbBomData.Index = ++pcbRowIndex;
						Rows.Add(new EditableBomDialogViewModel_Row(this, pcbBomData));
					}
				}
				else
				{
					Rows.Clear();
				}
				// For panel documents every cell is made read-only, walking Columns.Count cells in
				// each row.
				if (_dataCore is IPanelDataCore)
				{
					foreach (EditableBomDialogViewModel_Row row in Rows)
					{
						for (int i = 0; i < Columns.Count; i++)
						{
							row[i].IsEditable = false;
						}
					}
				}
				// The sort compares OrderdValue of the Reference column with string.Compare, not
				// the displayed Value.
				int init = Columns.Select((GridViewColumnHeaderModel o) => o.Name).ToList().IndexOf(DefinitionedAttribute.Reference.ToString());
				CollectionSorter.Sort(Rows, (EditableBomDialogViewModel_Row row1, EditableBomDialogViewModel_Row row2) => string.Compare(row1[init].OrderdValue, row2[init].OrderdValue));
			}
			catch (Exception ex)
			{
				// Any failure while building the grid is reported to the user, and the rows added
				// so far stay in place.
				Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Removes every Quantity attribute, walking backwards so RemoveAt does not shift entries
		/// not yet visited. When grouping is on, it inserts one visible Quantity of width 57 at
		/// position 1, or 0 if the list is empty: [Reference, Value] becomes [Reference, Quantity,
		/// Value].
		/// </summary>
		private void _setting_append_qty(EditableBomSetting setting)
		{
			for (int index = setting.Attributes.Count - 1; 0 <= index; index--)
			{
				if (setting.Attributes[index].AttributeName == DefinitionedAttribute.Quantity.ToString())
				{
					setting.Attributes.RemoveAt(index);
				}
			}
			if (IsGroupingSameAttribute)
			{
				setting.Attributes.Insert(Enumerable.Min(new int[2] { 1, setting.Attributes.Count }), new EditableBomSettingAttribute
				{
					AttributeName = DefinitionedAttribute.Quantity.ToString(),
					ColumnLength = 57.0,
					IsVisible = true
				});
			}
		}

		/// <summary>
		/// Widths of the old columns are kept by Name before the clear and looked up by
		/// AttributeName; a width of 0 from that lookup falls back to the attribute's ColumnLength.
		/// </summary>
		private void _setting_to_vm(EditableBomSetting setting)
		{
			Dictionary<string, double> widthByName = new Dictionary<string, double>();
			foreach (GridViewColumnHeaderModel existingColumn in Columns)
			{
				widthByName[existingColumn.Name] = existingColumn.Width;
			}
			Columns.Clear();
			foreach (EditableBomSettingAttribute attribute in setting.Attributes)
			{
				double columnWidth = ((IDictionary<string, double>)widthByName).At(attribute.AttributeName);
				if (columnWidth == 0.0)
				{
					columnWidth = attribute.ColumnLength;
				}
				string columnName = DefinitionedAttribute.ConvertAttributeNameToExport(attribute.AttributeName ?? string.Empty);
				Columns.Add(new GridViewColumnHeaderModel
				{
					Name = columnName,
					Width = columnWidth,
					Visibility = ((!attribute.IsVisible) ? Visibility.Collapsed : Visibility.Visible),
					IsEnabled = !attribute.AttributeName.EqualsAny(DefinitionedAttribute.Quantity.ToString(), DefinitionedAttribute.Reference.ToString()),
					Tag = attribute.AttributeName
				});
			}
		}

		/// <summary>
		/// Linear search over every cell of every row using ==; returns null when no row holds the
		/// cell.
		/// </summary>
		public EditableBomDialogViewModel_Row FindRow(EditableBomDialogViewModel_Cell needle)
		{
			foreach (EditableBomDialogViewModel_Row row in Rows)
			{
				foreach (EditableBomDialogViewModel_Cell cell in row.Cells)
				{
					if (needle == cell)
					{
						return row;
					}
				}
			}
			return null;
		}

		private void _import_csv(string path)
		{
			// Collects one line per changed cell (reference, attribute, new value); it is shown
			// only if at least one change was made, otherwise an error message appears.
			using (MessageListDialog m = new MessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK_Cancel, MessageCaptionType.Information))
			{
				m.TopMessage = Renrano_.Message((LM.Message)514);
				m.ResetColumns();
				m.AddColumn(LM.GetResource(StringTable.GetString(49048)), 100.0);
				m.AddColumn(LM.GetResource(StringTable.GetString(49043)), double.NaN);
				m.AddColumn(LM.GetResource(StringTable.GetString(49066)), 200.0);
				Renrano.Utility.CSharp.ProgressNavigator.IClient navigator = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null);
				try
				{
					Renrano.Utility.Collection.CSVBuilder cSVBuilder = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
					// Parses with the configured separator first; if the header has no Reference
					// column, it parses again with another separator from the string table.
					if (!cSVBuilder.ImportCSVFile(path, out var ex))
					{
						throw ex;
					}
					if (!cSVBuilder.GetHeaders().Contains(DefinitionedAttribute.Reference.ToString()))
					{
						cSVBuilder.FS = StringTable.GetString(49062);
						if (!cSVBuilder.ImportCSVFile(path, out ex))
						{
							throw ex;
						}
					}
					if (!(Application.Current is IRenranoApplication))
					{
						return;
					}
					// Has no messenger and grouping turned off, which also keeps Quantity out of
					// its columns; imported values are written to this instance's cells, not to
					// this dialog's Rows.
					EditableBomDialogViewModel importModel = new EditableBomDialogViewModel(null)
					{
						IsGroupingSameAttribute = false
					};
					importModel.Refresh();
					List<string> csvHeaders = cSVBuilder.GetHeaders();
					int csvReferenceIndex = csvHeaders.IndexOf(DefinitionedAttribute.Reference.ToString());
					// Both the file and the model need a Reference column, because rows are
					// matched only through it.
					if (csvReferenceIndex == -1)
					{
						MessageDialog.Show(LM.GetResource((LM.Message)513), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
						return;
					}
					int modelReferenceIndex = importModel.Columns.Select((GridViewColumnHeaderModel o) => o.Name).ToList().IndexOf(DefinitionedAttribute.Reference.ToString());
					if (modelReferenceIndex == -1)
					{
						MessageDialog.Show(LM.GetResource((LM.Message)513), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
						return;
					}
					// csvIndexByColumn maps each column of the model to a CSV column index. It holds -1 for
					// hidden columns and for headers that do not appear in the file. When two
					// headers share a name, the first match wins.
					int[] csvIndexByColumn = new int[importModel.Columns.Count];
					for (int i = 0; i < csvIndexByColumn.Length; i++)
					{
						csvIndexByColumn[i] = -1;
						GridViewColumnHeaderModel modelTemp = importModel.Columns[i];
						if (modelTemp.Visibility != Visibility.Visible)
						{
							continue;
						}
						for (int j = 0; j < csvHeaders.Count; j++)
						{
							if (modelTemp.Name == csvHeaders[j])
							{
								csvIndexByColumn[i] = j;
								break;
							}
						}
					}
					// Progress starts at 0.3, and the sub-navigator gets one step per data row,
					// which is the row count minus the header.
					navigator.CurrentStep = 0.3f;
					using (Renrano.Utility.CSharp.ProgressNavigator.ISubClient s = navigator.CreateSubNavigator(1.0, cSVBuilder.List.Count - 1))
					{
						foreach (List<string> csvRow in cSVBuilder.List.Skip(1))
						{
							using (s.IncStepCreateSubNavigator(1))
							{
								string subject = csvRow[csvReferenceIndex];
								// Every model row whose reference matches is updated, so one CSV
								// row can write several rows, and a later CSV row can overwrite an
								// earlier one's value.
								foreach (EditableBomDialogViewModel_Row row in importModel.Rows)
								{
									string rowReference = row[modelReferenceIndex].Value;
									if (!_include_reference(rowReference, subject))
									{
										continue;
									}
									for (int k = 0; k < csvIndexByColumn.Length; k++)
									{
										int columnIndex = k;
										int csvIndex = csvIndexByColumn[k];
										// The Reference column is never written, so the key used
										// for matching stays unchanged during the loop.
										if (columnIndex == modelReferenceIndex || csvIndex == -1)
										{
											continue;
										}
										EditableBomDialogViewModel_Cell bomCell = row[columnIndex];
										if (bomCell.IsEditable)
										{
											// The cell key is turned into its export name and then
											// its view name; that name selects the import
											// conversion and is the name shown in the change list.
											string attributeName = bomCell.Key;
											attributeName = DefinitionedAttribute.ConvertAttributeNameToExport(attributeName);
											attributeName = DefinitionedAttribute.ToViewName(attributeName);
											string importValue = _get_import_value(attributeName, csvRow[csvIndex]);
											if (!(bomCell.Value == importValue))
											{
												string oldValue = bomCell.Value;
												bomCell.Value = importValue;
												// Value is read back after assignment, so a line is
												// listed only when the stored value actually differs
												// from before.
												if (!(oldValue == bomCell.Value))
												{
													Renrano.Utility.Dialog.MessageListDialog.RowArgs rowArgs = new Renrano.Utility.Dialog.MessageListDialog.RowArgs();
													rowArgs.CaptionType = MessageCaptionType.None;
													rowArgs.Messages = new string[3] { rowReference, attributeName, bomCell.Value };
													m.AddMessage(rowArgs);
												}
											}
										}
									}
								}
							}
						}
					}
				}
				finally
				{
					// Disposed even when parsing throws or the method returns early.
					if (navigator != null)
					{
						((IDisposable)navigator).Dispose();
					}
				}
				if (m.ListMessages.Any())
				{
					m.ShowDialog();
				}
				else
				{
					MessageDialog.Show(LM.GetResource((LM.Message)512), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
				}
			}
		}

		/// <summary>
		/// Called with the model row's reference as subject and the CSV value as grouping_pattern.
		/// "R2" matches "R2" or "R1,R2", but not "R1, R2", because split items are not trimmed.
		/// </summary>
		private static bool _include_reference(string subject, string grouping_pattern)
		{
			if (String_.IsEmpty(subject))
			{
				return false;
			}
			if (subject == grouping_pattern)
			{
				return true;
			}
			string[] patternItems = grouping_pattern.Split(new char[1] { ',' });
			if (patternItems.Contains(subject))
			{
				return true;
			}
			foreach (string patternItem in patternItems)
			{
				// Both strings are rewritten by patterns from the string table and split on the
				// NUL character. A match needs 2 subject parts and 3 item parts with equal first
				// parts, and a number that passes Int_.ValidateRange.
				string[] subjectParts = String_.Sed(subject, StringTable.GetString(49060)).Split(new char[1]);
				string[] itemParts = String_.Sed(patternItem, StringTable.GetString(49100)).Split(new char[1]);
				// Unparsable numbers fall back to -1 for the subject and to int.MaxValue and
				// int.MinValue for the item's bounds.
				if (subjectParts.Length == 2 && itemParts.Length == 3 && !(subjectParts[0] != itemParts[0]) && Int_.ValidateRange(String_.OrDefault(subjectParts[1], -1), String_.OrDefault(itemParts[1], int.MaxValue), String_.OrDefault(itemParts[2], int.MinValue)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Converts a CSV field by the column's view name, the same name listed in the change
		/// dialog.
		/// </summary>
		private string _get_import_value(string column, string value)
		{
			return DefinitionedAttribute.ConvertValueToImportString(column, value);
		}
	}
}
