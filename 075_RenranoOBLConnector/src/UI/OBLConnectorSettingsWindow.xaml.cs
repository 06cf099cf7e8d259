/*
 * Hosts the WPF window that edits per-variant interface tables and sends them on to an external
 * program. The public methods pass settings loading, variable setup, state import and state export
 * through to the shared view model. The window itself builds the DataGrid columns from the current
 * table, copies and pastes tab-separated blocks of cells, and starts the external program. Column
 * rebuilding goes through RefreshDataGridColumns, which does nothing until DataGrid_Loaded has
 * stored the grid; after imports, file loads and tab switches it is queued at Loaded dispatcher
 * priority, so it runs against the new table. The transfer buttons sync the grid into the view
 * model, write one CSV per variant into a timestamped temp folder, start the program with those
 * paths and open the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using Renrano.OBLConnector.Config;

namespace Renrano.OBLConnector.UI
{
    public partial class OBLConnectorSettingsWindow : Window
    {
        /// <summary>
        /// Matched by exact column name in UpdateOrInitializeDataGridColumns; a table column with
        /// this name always gets the numeric-input column, whatever its defined type.
        /// </summary>
        private const string FileNoColumnName = "図面ファイルNo.(標準図番号)";
        /// <summary>
        /// A table column with this name always gets a read-only, one-way column, so it cannot be
        /// edited by typing or by paste.
        /// </summary>
        private const string PartNumberColumnName = "品番(-)";

        private OBLConnectorViewModel _viewModel;
        /// <summary>
        /// Holds the grid last passed to DataGrid_Loaded; while it is null, RefreshDataGridColumns
        /// is a no-op.
        /// </summary>
        private DataGrid _customDataGrid;

        /// <summary>
        /// Creates a private view model, so state set on this window is not shared with any other
        /// owner.
        /// </summary>
        public OBLConnectorSettingsWindow()
        {
            InitializeComponent();
            _viewModel = new OBLConnectorViewModel();
            DataContext = _viewModel;
        }

        /// <summary>
        /// Binds to the caller's view model, so edits made here show up in the caller's instance.
        /// DataContext is set after InitializeComponent, so the XAML bindings resolve against it.
        /// </summary>
        public OBLConnectorSettingsWindow(OBLConnectorViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = _viewModel;
        }

        public OBLConnectorViewModel ViewModel => _viewModel;

        /// <summary>
        /// 指定されたforcept.configファイルパスから設定を読み込みます
        /// </summary>
        public void LoadSettings(string fourceptConfigPath)
        {
            _viewModel.LoadSettings(fourceptConfigPath);
        }

        /// <summary>
        /// 外部から変数リストを読み込みます（バリアントタブを動的に生成）
        /// </summary>
        public void SetVariables(IEnumerable<IVariableName> variables)
        {
            _viewModel.SetVariables(variables);
        }

        /// <summary>
        /// 外部から保存済みデータを読み込みます
        /// </summary>
        public void ImportState(IEnumerable<VariableInterfaceData> savedData)
        {
            // The columns depend on the table the import leaves current. The rebuild is queued at
            // Loaded priority, which runs after pending data-binding and render work, so it reads
            // the updated CurrentInterfaceDataView.
            _viewModel.ImportState(savedData);

            // 読み込み複数バインディング遅延対策: 非同期で再適用
            Dispatcher.BeginInvoke(new Action(() =>
            {
                RefreshDataGridColumns();
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// 編集したvariableを保存用リストに返します
        /// </summary>
        public IEnumerable<VariableInterfaceData> ExportState()
        {
            // The overload below also reports, through hasChanged, whether the result differs from
            // previousData; the comparison is done by the view model.
            return _viewModel.ExportState();
        }

        /// <summary>
        /// 編集したvariableを保存用リストに返します（差分チェック付き）
        /// </summary>
        /// <param name="previousData">前回の保存データ</param>
        /// <param name="hasChanged">差異があったかどうかを出力</param>
        public IEnumerable<VariableInterfaceData> ExportState(IEnumerable<VariableInterfaceData> previousData, out bool hasChanged)
        {
            return _viewModel.ExportState(previousData, out hasChanged);
        }

        private void BtnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Shares the same view model, so changes made in the dialog apply directly. ShowDialog
            // blocks until the dialog closes.
            OBLSettingsDialog dialog = new OBLSettingsDialog(_viewModel);
            dialog.Owner = this;
            dialog.ShowDialog();
        }

        private void BtnLoadInterfaceFile_Click(object sender, RoutedEventArgs e)
        {
            // The loaded file is attached to the selected variant, so without a selection nothing
            // is loaded.
            var selectedVariant = _viewModel.SelectedVariant;
            if (selectedVariant == null)
            {
                MessageBox.Show("バリアントが選択されていません。", "バリアント選択エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "バリアント用のインターフェースファイル（CSVまたはXLSXファイル）を選択してください";
            openFileDialog.Filter = "表ファイル (*.xlsx;*.csv)|*.xlsx;*.csv|Excel Files (*.xlsx)|*.xlsx|CSV Files (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
            openFileDialog.FilterIndex = 1;

            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    // Exceptions from reading or parsing the file are caught below and shown as a
                    // message box; the columns are rebuilt only on success.
                    _viewModel.LoadInterfaceFileForSelectedVariable(openFileDialog.FileName);
                    
                    // 読み込み複数バインディング遅延対策: 完了後に非同期で再適用
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        RefreshDataGridColumns();
                    }), System.Windows.Threading.DispatcherPriority.Loaded);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"ファイルの読み込みに失敗しました: {ex.Message}", "読み込みエラー", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private void BtnTransferCurrent_Click(object sender, RoutedEventArgs e)
        {
            var selectedVariant = _viewModel.SelectedVariant;
            if (selectedVariant == null)
            {
                MessageBox.Show("バリアントが選択されていません。", "バリアント選択エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Checked after the null guard, so SelectedVariant.Name is safe here.
            if (!_viewModel.HasInterfaceData(_viewModel.SelectedVariant.Name))
            {
                MessageBox.Show("選択されているバリアントにインターフェースデータがありません。", "データなし", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                // Runs before CSV generation, so the CSV is built from the view model's state
                // after the sync.
                _viewModel.SyncCurrentDataToMap();
                // 一時ディレクトリにバリアントのCSVを出力
                string tempDir = GetTempCsvDir();
                var csvPaths = new List<string>();
                string path = _viewModel.GenerateCsvForVariant(_viewModel.SelectedVariant.Name, tempDir);
                // A null or empty path from generation means no file was written, which leaves the
                // list empty and triggers the warning below.
                if (!string.IsNullOrEmpty(path)) csvPaths.Add(path);

                if (csvPaths.Count == 0)
                {
                    MessageBox.Show("対象のバリアントのファイルを作成できませんでした。", "ファイル生成エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The program is started before the folder opens; a failure when starting it skips
                // OpenFolder and ends in the catch below.
                LaunchObligato(csvPaths);
                OpenFolder(tempDir);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"転送中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void BtnTransferAll_Click(object sender, RoutedEventArgs e)
        {
            // Two separate guards: no variants at all, then variants that have no interface data
            // loaded.
            if (_viewModel.Variants.Count == 0)
            {
                MessageBox.Show("保有しているバリアントがありません。", "バリアントなし", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!_viewModel.HasAnyInterfaceData())
            {
                MessageBox.Show("1つ以上のバリアントに図面データを読み込んでください。", "データなし", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                _viewModel.SyncCurrentDataToMap();
                // 一時ディレクトリに各バリアントのCSVを出力
                string tempDir = GetTempCsvDir();
                var csvPaths = new List<string>();
                foreach (var v in _viewModel.Variants)
                {
                    // Only variants flagged IsTransferTarget are written. If none is flagged, or
                    // generation returns no path for every one, csvPaths stays empty and the
                    // warning below is shown.
                    if (!v.IsTransferTarget) continue;
                    var path = _viewModel.GenerateCsvForVariant(v.Name, tempDir);
                    if (!string.IsNullOrEmpty(path))
                        csvPaths.Add(path);
                }

                if (csvPaths.Count == 0)
                {
                    MessageBox.Show("1つ以上のバリアントが「照会対象」になっており、CAD転送の対象に含まれます。転送対象ファイルが見つかりませんでした。", "ファイル生成エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                LaunchObligato(csvPaths);
                OpenFolder(tempDir);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"一斉転送中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// バリアントごとのCSVを書き出す一時ディレクトリを作成して返す
        /// </summary>
        private string GetTempCsvDir()
        {
            // The name has one-second resolution, so two transfers within the same second reuse
            // the same folder; CreateDirectory does not fail when the folder already exists.
            string dir = Path.Combine(Path.GetTempPath(), $"Renrano_CAD_{DateTime.Now:yyyyMMdd_HHmmss}");
            Directory.CreateDirectory(dir);
            return dir;
        }

        private void LaunchObligato(List<string> csvPaths)
        {
            // The executable path comes from the connector config. Without an existing file there,
            // the method shows a warning and returns without starting anything, and the callers
            // then still open the folder.
            var cfg = _viewModel.ConnectorConfig;
            string softPath = cfg?.SoftPath;
            if (string.IsNullOrEmpty(softPath) || !File.Exists(softPath))
            {
                MessageBox.Show("forcept.config から OBLIGATO ソフトのパスを解決できませんでした。\n※ [応答待ちタイマ設定]（<forcept.transfer.interval>）の値を変更すると、起動パスが再解決されます。", "起動エラー", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Optional: --config-file is added only when this path is set and the file exists;
            // otherwise the program starts without it.
            string settingsIni = _viewModel.ObbligatoSettings?.CadConnectorLinkSoftSettingIniPath;

            // Required: an empty user name stops the launch, unlike the optional settings file.
            string username = _viewModel.GetAuthUsername();
            if (string.IsNullOrEmpty(username))
            {
                MessageBox.Show("認証ユーザー情報を取得できませんでした。", "起動エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 複数の引数をダブルクォーテーションで囲んで結合する
            var args = new List<string>();
            
            if (!string.IsNullOrEmpty(settingsIni) && File.Exists(settingsIni))
            {
                 args.Add($"--config-file {QuoteArgument(settingsIni)}");
            }

            args.Add($"--user {QuoteArgument(username)}");
            
            // Each CSV gets its own --input-csv flag, in list order. Example: two paths give
            // --user "u" --input-csv "a.csv" --input-csv "b.csv".
            foreach (var p in csvPaths)
            {
                args.Add($"--input-csv {QuoteArgument(p)}");
            }
            string argString = string.Join(" ", args);

            // With UseShellExecute false, FileName must point straight at the executable. The
            // working directory is the executable's folder, so relative paths the program resolves
            // start there.
            var info = new System.Diagnostics.ProcessStartInfo
            {
                FileName = softPath,
                Arguments = argString,
                WorkingDirectory = Path.GetDirectoryName(softPath),
                UseShellExecute = false
            };
            System.Diagnostics.Process.Start(info);
        }

        /// <summary>
        /// コマンドライン引数として安全に渡せるよう、値をダブルクォーテーションで囲みエスケープする
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Follows the Windows argument-quoting convention. Backslashes are counted and written
            // only once the next character is known: before a quote they are doubled plus one
            // escaping backslash, before any other character they are kept as they are. Example:
            // a\"b becomes "a\\\"b".
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so the closing quote is not escaped. Example:
            // C:\dir\ becomes "C:\dir\\". An empty value becomes "".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        private void OpenFolder(string path)
        {
            // Opens the folder only when it exists; otherwise nothing happens.
            if (Directory.Exists(path))
            {
                System.Diagnostics.Process.Start("explorer.exe", $"\"{path}\"");
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void LnvVariantTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores selection changes that add no item or add something other than a
            // VariantItem, such as events bubbling up from inner controls.
            if (e.AddedItems.Count == 0) return;
            if (!(e.AddedItems[0] is VariantItem)) return;

            // 編集中のセルと行を確定する
            var dataGrid = GetCurrentDataGrid();
            if (dataGrid != null)
            {
                // The cell is committed first and then the row, so a pending edit is written into
                // the table before the tab switch replaces the current view.
                dataGrid.CommitEdit(DataGridEditingUnit.Cell, true);
                dataGrid.CommitEdit(DataGridEditingUnit.Row, true);
            }

            // タブ切り替えの表示後に列を再構築する
            Dispatcher.BeginInvoke(new Action(() =>
            {
                RefreshDataGridColumns();
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Loaded can run for a new grid instance, and the reference kept here is replaced each
        /// time. The columns are built immediately, and the later queued refreshes target this
        /// grid.
        /// </summary>
        private void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is DataGrid dataGrid)
            {
                _customDataGrid = dataGrid;
                UpdateOrInitializeDataGridColumns(dataGrid);

                // Registered with handledEventsToo set to true, so these handlers run even when
                // the DataGrid has already marked the key or mouse event as handled.
                dataGrid.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(DataGrid_KeyDown), true);
                dataGrid.AddHandler(Control.MouseDoubleClickEvent, new MouseButtonEventHandler(DataGrid_MouseDoubleClick), true);
            }
        }

        /// <summary>
        /// F2キーで選択中のセルを編集モードに移行します。
        /// </summary>
        private void DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.F2) return;

            if (sender is DataGrid dataGrid)
            {
                // Without a current cell, BeginEdit would have nothing to edit, so F2 does
                // nothing.
                if (dataGrid.CurrentCell.Column == null) return;

                if (!dataGrid.IsReadOnly)
                {
                    dataGrid.BeginEdit();
                }
            }
        }

        private static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            // Checks the starting element itself first, then walks up the visual tree; returns
            // null if nothing of type T is found before the root.
            while (child != null)
            {
                if (child is T parent) return parent;
                child = VisualTreeHelper.GetParent(child);
            }
            return null;
        }

        private void ChkShowHiddenAttributes_Changed(object sender, RoutedEventArgs e)
        {
            // The visible column set depends on ShowHiddenAttributes, so the columns are rebuilt
            // completely rather than toggled.
            RefreshDataGridColumns();
        }

        /// <summary>
        /// Ctrl+Cで選択セルをコピー、Ctrl+Vで選択セルへ貼り付けます。
        /// </summary>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is DataGrid dataGrid)) return;

            // Handled is set so the DataGrid's built-in copy and paste do not also run on the same
            // key press.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                CopySelectedCells(dataGrid);
                e.Handled = true;
            }
            else if (e.Key == Key.V && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                PasteToSelectedCells(dataGrid);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 列がバインドしているデータ列名を返します。
        /// </summary>
        private string GetColumnPropertyName(DataGridColumn column)
        {
            // Bound columns use a path of the form [name], the indexer path created by the column
            // factories below; the brackets are trimmed to get the DataTable column name.
            if (column is DataGridBoundColumn boundColumn)
            {
                if (boundColumn.Binding is System.Windows.Data.Binding binding)
                {
                    return binding.Path.Path.Trim('[', ']');
                }
                return null;
            }

            // Template columns, which here are the boolean check box columns, carry no binding, so
            // their header (set to the column name) stands in for it.
            if (column is DataGridTemplateColumn templateColumn)
            {
                return templateColumn.Header as string;
            }

            return null;
        }

        /// <summary>
        /// 選択セルをタブ区切りテキストとしてクリップボードにコピーします。
        /// </summary>
        private void CopySelectedCells(DataGrid dataGrid)
        {
            var selectedCells = dataGrid.SelectedCells;
            if (selectedCells == null || selectedCells.Count == 0) return;

            // Positions are counted among visible columns in display order, which matches what the
            // user sees and what paste uses.
            var visibleColumns = dataGrid.Columns
                .Where(c => c.Visibility == Visibility.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            var rows = new SortedDictionary<int, SortedDictionary<int, string>>();
            foreach (var cell in selectedCells)
            {
                // Invalid or hidden cells are skipped, so they neither add values nor widen the
                // copied range.
                if (!cell.IsValid || cell.Column.Visibility != Visibility.Visible) continue;

                int rowIndex = dataGrid.Items.IndexOf(cell.Item);
                int columnIndex = visibleColumns.IndexOf(cell.Column);
                if (columnIndex < 0) continue;

                string propertyName = GetColumnPropertyName(cell.Column);
                string value = "";
                // Empty text is copied when the item is not a DataRowView or the column name is
                // not in the table.
                if (cell.Item is DataRowView rowView && !string.IsNullOrEmpty(propertyName) && rowView.Row.Table.Columns.Contains(propertyName))
                {
                    value = rowView[propertyName]?.ToString() ?? "";
                }

                if (!rows.ContainsKey(rowIndex))
                {
                    rows[rowIndex] = new SortedDictionary<int, string>();
                }
                rows[rowIndex][columnIndex] = value;
            }

            var text = new StringBuilder();
            foreach (var row in rows)
            {
                var cells = row.Value;
                if (cells.Count == 0) continue;

                // Fills gaps between the first and last selected column of each row with empty
                // fields. Example: cells at visible columns 1 and 3 give "v1\t\tv3". Each row
                // starts at its own first column, and unselected rows are left out instead of
                // becoming blank lines.
                int first = cells.Keys.First();
                int last = cells.Keys.Last();
                var values = new List<string>();
                for (int i = first; i <= last; i++)
                {
                    values.Add(cells.ContainsKey(i) ? cells[i] : "");
                }
                // AppendLine ends every row, including the last, with a line break; paste drops
                // the resulting empty trailing line.
                text.AppendLine(string.Join("\t", values));
            }

            if (text.Length > 0)
            {
                Clipboard.SetText(text.ToString());
            }
        }

        /// <summary>
        /// クリップボードのタブ区切りテキストを選択セルの左上から貼り付けます。
        /// </summary>
        private void PasteToSelectedCells(DataGrid dataGrid)
        {
            if (!Clipboard.ContainsText()) return;

            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text)) return;

            // Splits on CRLF, LF or CR, so text copied from other programs as well as from this
            // grid is accepted.
            string[] lines = text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            // Only one trailing empty line is dropped, which is the line break after the last row;
            // empty lines inside the text stay and are pasted as empty rows.
            if (lines.Length > 0 && string.IsNullOrEmpty(lines[lines.Length - 1]))
            {
                lines = lines.Take(lines.Length - 1).ToArray();
            }
            if (lines.Length == 0) return;

            var selectedCells = dataGrid.SelectedCells;
            if (selectedCells == null || selectedCells.Count == 0) return;

            var visibleColumns = dataGrid.Columns
                .Where(c => c.Visibility == Visibility.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            // The start is the top-left corner of the selection's bounding box: the smallest row
            // index and the smallest visible column index are found separately. Example: cells
            // (row 4, col 0) and (row 2, col 3) start at row 2, col 0.
            int startRow = int.MaxValue;
            int startColumn = int.MaxValue;
            foreach (var cell in selectedCells)
            {
                if (cell.Column.Visibility != Visibility.Visible) continue;

                int rowIndex = dataGrid.Items.IndexOf(cell.Item);
                int columnIndex = visibleColumns.IndexOf(cell.Column);
                if (rowIndex < startRow)
                {
                    startRow = rowIndex;
                }
                if (columnIndex >= 0 && columnIndex < startColumn)
                {
                    startColumn = columnIndex;
                }
            }

            // Stops if no visible column was found among the selected cells.
            if (startRow == int.MaxValue || startColumn == int.MaxValue) return;

            for (int i = 0; i < lines.Length; i++)
            {
                int rowIndex = startRow + i;
                // Rows beyond the end of the grid are dropped instead of added, so the paste never
                // creates new rows.
                if (rowIndex >= dataGrid.Items.Count) break;

                if (!(dataGrid.Items[rowIndex] is DataRowView rowView)) continue;

                string[] values = lines[i].Split('\t');
                for (int j = 0; j < values.Length; j++)
                {
                    int columnIndex = startColumn + j;
                    // Values beyond the last visible column are dropped.
                    if (columnIndex >= visibleColumns.Count) break;

                    var column = visibleColumns[columnIndex];
                    string propertyName = GetColumnPropertyName(column);
                    // Read-only columns are skipped without moving the other values over: the part
                    // number column and the check box columns, which are created with IsReadOnly
                    // set.
                    // Values that fail the column's validation rules are skipped the same way.
                    if (!string.IsNullOrEmpty(propertyName) && !column.IsReadOnly && rowView.Row.Table.Columns.Contains(propertyName)
                        && PassesColumnValidation(column, values[j]))
                    {
                        // The value is written as a string through the row view, so it goes into
                        // the DataTable directly and the bound cells update from it.
                        rowView[propertyName] = values[j];
                    }
                }
            }
        }

        private static bool PassesColumnValidation(DataGridColumn column, string value)
        {
            // Applies the same ValidationRules the column's binding uses when a user types, to the
            // raw pasted string under the current culture. Columns without a Binding, such as the
            // template columns, always pass.
            if (column is DataGridBoundColumn boundColumn && boundColumn.Binding is System.Windows.Data.Binding binding)
            {
                return binding.ValidationRules.All(r => r.Validate(value, CultureInfo.CurrentCulture).IsValid);
            }
            return true;
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void RefreshDataGridColumns()
        {
            if (_customDataGrid != null)
            {
                // Before the grid has loaded there is nothing to rebuild; DataGrid_Loaded builds
                // the columns itself.
                UpdateOrInitializeDataGridColumns(_customDataGrid);
            }
        }

        /// <summary>
        /// 現在のインターフェースデータの列定義に従って DataGrid の列を作り直します。
        /// </summary>
        private void UpdateOrInitializeDataGridColumns(DataGrid dataGrid)
        {
            // With no current interface table, all columns are removed, so the grid shows no
            // columns for a variant that has no data.
            var table = _viewModel.CurrentInterfaceDataView?.Table;
            if (table == null)
            {
                dataGrid.Columns.Clear();
                return;
            }

            // The columns are always rebuilt from scratch, so column widths and order set by the
            // user are lost on every refresh.
            dataGrid.Columns.Clear();

            var colDefs = _viewModel.GetColumnDefinitions();
            var hiddenAttrs = _viewModel.GetHiddenAttributes();
            var showHiddenAttrs = _viewModel.ShowHiddenAttributes;

            foreach (DataColumn column in table.Columns)
            {
                var prop = column.ColumnName;

                // 隠し属性表示中でなければ隠す
                if (!showHiddenAttrs && hiddenAttrs.Contains(prop))
                    continue;

                // Columns with no matching definition fall back to ColumnType.String and become
                // plain text columns.
                var type = colDefs.Find(d => d.Name == prop)?.Type ?? ColumnType.String;

                DataGridColumn newCol;

                // The name checks come before the type switch, so these two columns ignore their
                // defined type.
                if (prop == FileNoColumnName)
                {
                    newCol = CreateNumericInputColumn(prop);
                }
                else if (prop == PartNumberColumnName)
                {
                    newCol = CreateReadOnlyColumn(prop);
                }
                else
                {
                    switch (type)
                    {
                        case ColumnType.Boolean:
                            newCol = CreateBooleanColumn(prop);
                            break;
                        case ColumnType.Time:
                            newCol = CreateTimeColumn(prop);
                            break;
                        case ColumnType.Double:
                            newCol = CreateNumericColumn(prop);
                            break;
                        default:
                            newCol = CreateStringColumn(prop);
                            break;
                    }
                }

                dataGrid.Columns.Add(newCol);
            }
        }

        private DataGridTextColumn CreateStringColumn(string prop)
        {
            var column = new DataGridTextColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = false
            };

            // Uses the DataRowView indexer path, which reads and writes the named DataTable
            // column. With UpdateSourceTrigger set to PropertyChanged, every keystroke is written
            // to the row, not only when the cell is left.
            var binding = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.TwoWay,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
            };

            column.Binding = binding;
            return column;
        }

        private DataGridTemplateColumn CreateBooleanColumn(string prop)
        {
            var column = new DataGridTemplateColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = true
            };

            var template = new DataTemplate();
            var factory = new FrameworkElementFactory(typeof(CheckBox));

            factory.SetValue(CheckBox.IsHitTestVisibleProperty, true);
            factory.SetValue(CheckBox.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            factory.SetValue(CheckBox.VerticalAlignmentProperty, VerticalAlignment.Center);

            var bindingExpression = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.TwoWay,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                Converter = new BooleanStringConverter()
            };

            factory.SetBinding(CheckBox.IsCheckedProperty, bindingExpression);
            template.VisualTree = factory;
            column.CellTemplate = template;

            return column;
        }

        private DataGridTextColumn CreateTimeColumn(string prop)
        {
            var column = new DataGridTextColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = false
            };

            var binding = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.TwoWay,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                ValidatesOnExceptions = true
            };
            // DateTimeValidationRule checks the text before it is written; paste runs the same
            // rule through PassesColumnValidation.
            binding.ValidationRules.Add(new DateTimeValidationRule());

            column.Binding = binding;
            return column;
        }

        private DataGridTextColumn CreateNumericColumn(string prop)
        {
            var column = new DataGridTextColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = false
            };

            var binding = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.TwoWay,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                ValidatesOnExceptions = true
            };
            // DoubleValidationRule rejects text before it reaches the row, both when typing and
            // when pasting.
            binding.ValidationRules.Add(new DoubleValidationRule());

            column.Binding = binding;
            return column;
        }

        private DataGridTextColumn CreateNumericInputColumn(string prop)
        {
            var column = new DataGridTextColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = false
            };

            var binding = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.TwoWay,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                ValidatesOnExceptions = true
            };
            // Used only for the column named in FileNoColumnName; NumericOnlyValidationRule runs
            // when typing and when pasting.
            binding.ValidationRules.Add(new NumericOnlyValidationRule());

            column.Binding = binding;
            return column;
        }

        private DataGridTextColumn CreateReadOnlyColumn(string prop)
        {
            var column = new DataGridTextColumn
            {
                Header = prop,
                SortMemberPath = prop,
                Width = DataGridLength.Auto,
                IsReadOnly = true
            };

            var binding = new System.Windows.Data.Binding($"[{prop}]")
            {
                Mode = System.Windows.Data.BindingMode.OneWay
            };

            column.Binding = binding;
            return column;
        }
    }
}
