/*
 * Backs a window that shows a list of process variables, an editable grid of interface data for
 * the selected variable, and a flat list of editable settings. LoadSettings reads the connector
 * config, then reads the settings, user mappings and batch paths from the setting file the config
 * points to. Each variable owns one entry in interfaceDataMap, which is filled from a TSV file or
 * from saved state and is exported back through ExportState. The selected entry is copied into a
 * fresh DataTable for the grid and copied back by SyncCurrentDataToMap before the selection
 * changes or data is exported. GenerateCsvForVariant merges that data, any parts a variable
 * supplies and the paths of copied drawing files into one CSV, with columns taken from the column
 * file. SetVariables must run before interface files are loaded, because loading only acts on
 * names that already have an entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Renrano.OBLConnector.Config;
using Renrano.OBLConnector.Parser;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// MainWindow の ViewModel
    /// </summary>
    public class OBLConnectorViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Items shown in the variable list. Each item's Name is the key into interfaceDataMap and
        /// partsProviderMap, and its position sets the two-digit prefix of the CSV file name in
        /// GenerateCsvForVariant.
        /// </summary>
        private ObservableCollection<VariantItem> variants;
        /// <summary>
        /// Flat display rows rebuilt by RefreshSettingsView. ApplySettingChanges reads back only
        /// the rows in the "Information" category, matched by their Key.
        /// </summary>
        private ObservableCollection<SettingItem> settings;
        /// <summary>
        /// The variable whose data is currently in currentInterfaceData. Changing it through the
        /// property first syncs the old table back into the map.
        /// </summary>
        private VariantItem selectedVariant;
        /// <summary>
        /// Attribute names and drawing-type name lists. The field stays null until LoadSettings
        /// runs, and most of the methods that use it return early or fall back to fixed names when
        /// it is null.
        /// </summary>
        private ObbligatoSettings obbligatoSettings;
        /// <summary>
        /// Holds the column-file path and the setting-file path. Both are resolved against the
        /// folder of the config file when they are relative.
        /// </summary>
        private OBLConnectorConfig connectorConfig;
        
        // 工程変数→インターフェースデータのマップ
        private Dictionary<string, VariableInterfaceData> interfaceDataMap;
        
        // 工程変数→部品情報プロバイダーのマップ
        private Dictionary<string, IVariablePartsProvider> partsProviderMap;
        
        /// <summary>
        /// Optional. While it is null, GetDrawingFilePathsForVariable copies nothing, so CSV rows
        /// get no drawing path.
        /// </summary>
        private IOblTransferItemProvider transferItemProvider;
        /// <summary>
        /// A table built new from the selected map entry each time. Grid edits exist only here
        /// until SyncCurrentDataToMap copies them back.
        /// </summary>
        private DataTable currentInterfaceData;
        /// <summary>
        /// Remembered so that ReloadSettings can repeat the load and so that relative column-file
        /// paths can be resolved against this file's directory.
        /// </summary>
        private string fourceptConfigPath;
        /// <summary>
        /// Only stored and announced here. Nothing in this class filters on it.
        /// </summary>
        private bool showHiddenAttributes;
        /// <summary>
        /// Holds the setting-file path for each drawing type, which is passed to the transfer item
        /// provider.
        /// </summary>
        private BatchSettings batchSettings;
        /// <summary>
        /// Only stored by the setter and exposed through SettingFileEditService.
        /// </summary>
        private IOblSettingFileEditService settingFileEditService;
        /// <summary>
        /// Compared case-insensitively against the mails in userIdMappings by GetAuthUsername.
        /// </summary>
        private string myMail;  // パスワードロック用のユーザーメール（認証済み）
        
        /// <summary>
        /// The grid's hyphen formatting only switches on when a built table contains a column with
        /// this name and also one named DefaultHinbanHeader.
        /// </summary>
        private const string DefaultDocumentNumberHeader = "図面ファイルNo.(標準図番号)";  // 图面文件No.(标准图号)
        /// <summary>
        /// The column that FormatDocumentNumber rewrites, both when a table is built and on each
        /// later edit.
        /// </summary>
        private const string DefaultHinbanHeader = "品番(-)";  // 品番

        /// <summary>
        /// 工程変数一覧
        /// </summary>
        public ObservableCollection<VariantItem> Variants
        {
            get => variants;
            set
            {
                // Reference equality, so assigning the same collection instance raises no
                // notification.
                if (variants == value) return;
                variants = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 設定一覧
        /// </summary>
        public ObservableCollection<SettingItem> Settings
        {
            get => settings;
            set
            {
                // Reference equality, as with Variants. RefreshSettingsView changes this
                // collection in place instead of replacing it.
                if (settings == value) return;
                settings = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 選択中の工程変数
        /// </summary>
        public VariantItem SelectedVariant
        {
            get => selectedVariant;
            set
            {
                // Reselecting the same item does nothing, so no sync happens and the table is not
                // rebuilt.
                if (selectedVariant == value) return;

                // 前の選択のデータを保存
                SyncCurrentDataToMap();
                
                // The sync above has to run while selectedVariant still names the old item,
                // because SyncCurrentDataToMap writes into the entry of whatever is selected.
                // Assigning first would copy the old table into the new variable's entry.
                selectedVariant = value;
                OnPropertyChanged();
                
                // 新しい選択のデータを表示
                UpdateCurrentInterfaceDataView();
            }
        }

        /// <summary>
        /// 接続ソフトのインターフェースデータ（選択中の工程変数のデータ）
        /// </summary>
        public DataTable CurrentInterfaceData
        {
            get => currentInterfaceData;
            set
            {
                if (currentInterfaceData == value) return;
                currentInterfaceData = value;
                OnPropertyChanged();
                // CurrentInterfaceDataView is derived from the table, so a binding to it needs its
                // own notification whenever the table is replaced.
                OnPropertyChanged(nameof(CurrentInterfaceDataView));
            }
        }

        /// <summary>
        /// 現在のインターフェースデータのビュー（XAML用）
        /// </summary>
        public DataView CurrentInterfaceDataView => currentInterfaceData?.DefaultView;

        /// <summary>
        /// ObbligatoSettings（表示用）
        /// </summary>
        public ObbligatoSettings ObbligatoSettings => obbligatoSettings;

        /// <summary>
        /// OBLConnectorConfig（表示用）
        /// </summary>
        public OBLConnectorConfig ConnectorConfig => connectorConfig;

        /// <summary>
        /// 隠し属性を表示するか
        /// </summary>
        public bool ShowHiddenAttributes
        {
            get => showHiddenAttributes;
            set
            {
                if (showHiddenAttributes == value) return;
                showHiddenAttributes = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 隠しアトリビュート一覧を取得
        /// </summary>
        public List<string> GetHiddenAttributes()
        {
            // Returns an empty list when no settings have been loaded, so callers can enumerate
            // the result without a null check.
            return obbligatoSettings?.HiddenAttributes ?? new List<string>();
        }

        /// <summary>
        /// 部品表キーアトリビュート一覧を取得
        /// </summary>
        public List<string> GetElectricPartKeyAttributes()
        {
            // Same fallback as GetHiddenAttributes: an empty list before LoadSettings runs.
            return obbligatoSettings?.ElectricPartKeyAttributes ?? new List<string>();
        }

        /// <summary>
        /// 搬送アイテムプロバイダーを設定
        /// </summary>
        public void SetTransferItemProvider(IOblTransferItemProvider provider)
        {
            // No null check. Passing null turns off the drawing-file copying in
            // GetDrawingFilePathsForVariable.
            transferItemProvider = provider;
        }
        
        /// <summary>
        /// 設定ファイル編集サービスを設定
        /// </summary>
        public void SetSettingFileEditService(IOblSettingFileEditService service)
        {
            settingFileEditService = service;
        }

        /// <summary>
        /// 自メールアドレスを設定（パスワードロック用）
        /// メールアドレスが一致するユーザーのみ自分の設定をロック解除できる
        /// </summary>
        /// <param name="mail">認証済みのメールアドレス</param>
        public void SetMyMail(string mail)
        {
            // A null or empty value makes GetAuthUsername return null.
            myMail = mail;
        }
        
        /// <summary>
        /// 現在のメールアドレスに対応するオブリガート user を取得
        /// メール未取得・マッピングなしの場合は null
        /// </summary>
        public string GetAuthUsername()
        {
            // Without an authenticated mail there is nothing to match against, so no user is
            // returned.
            if (string.IsNullOrEmpty(myMail)) return null;
            if (userIdMappings == null) return null;
            
            // Takes the first mapping whose mail matches case-insensitively, so "A@x" matches a
            // mapping stored as "a@x". When two mappings share a mail, the one that comes earlier
            // in the setting file wins.
            var mapping = userIdMappings.FirstOrDefault(m => IsMyMail(m));
            return mapping?.User;
        }

        /// <summary>
        /// 指定した工程変数にインターフェースデータがあるか
        /// </summary>
        public bool HasInterfaceData(string variableName)
        {
            if (string.IsNullOrEmpty(variableName)) return false;
            // The map itself is created in the constructor, so this only fails for names that
            // SetVariables or ImportState never registered.
            if (!interfaceDataMap.TryGetValue(variableName, out var data)) return false;
            // An entry with headers but no rows counts as having no data.
            return data?.Rows != null && data.Rows.Count > 0;
        }

        /// <summary>
        /// いずれかの工程変数にインターフェースデータがあるか
        /// </summary>
        public bool HasAnyInterfaceData()
        {
            // Checks every listed variable, including those that ImportState added for unknown
            // names.
            return variants.Any(v => HasInterfaceData(v.Name));
        }

        /// <summary>
        /// バッチ設定を取得
        /// </summary>
        public BatchSettings BatchSettings => batchSettings;
        
        /// <summary>
        /// 設定ファイル編集サービスを取得
        /// </summary>
        public IOblSettingFileEditService SettingFileEditService => settingFileEditService;

        /// <summary>
        /// 図面タイプに対応するバッチ設定ファイルパスを取得
        /// </summary>
        public string GetSettingPathForDrawType(DrawType drawType)
        {
            // Null before LoadSettings runs. In that case CreateTransferItem receives a null
            // setting path.
            if (batchSettings == null) return null;
            
            // Any drawing type other than the four listed yields null.
            switch (drawType)
            {
                case DrawType.TopAssy:
                    return batchSettings.TopAssySettingFile;
                case DrawType.Bom:
                    return batchSettings.BomSettingFile;
                case DrawType.BoardSheet:
                    return batchSettings.BoardSheetSettingFile;
                case DrawType.Schematics:
                    return batchSettings.SchematicsSettingFile;
                default:
                    return null;
            }
        }

        /// <summary>
        /// All collections start empty so the other methods can run before SetVariables. The
        /// settings objects stay null until LoadSettings runs.
        /// </summary>
        public OBLConnectorViewModel()
        {
            variants = new ObservableCollection<VariantItem>();
            settings = new ObservableCollection<SettingItem>();
            interfaceDataMap = new Dictionary<string, VariableInterfaceData>();
            partsProviderMap = new Dictionary<string, IVariablePartsProvider>();
        }

        /// <summary>
        /// 設定を読み込み
        /// </summary>
        public void LoadSettings(string fourceptConfigPath)
        {
            // Stored before reading so that ReloadSettings can repeat exactly this load.
            this.fourceptConfigPath = fourceptConfigPath;
            var reader = new OBLConnectorSettingReader();
            
            // OBLConnectorConfigを読み込み
            connectorConfig = reader.ReadConnectorConfig(fourceptConfigPath);
            
            // SettingPathからObbligatoSettingsを読み込み
            string settingPath = connectorConfig?.SettingPath;
            // When there is no config or it names no setting path, the else branch below builds
            // in-memory defaults, so nothing is read from disk.
            if (!string.IsNullOrEmpty(settingPath))
            {
                // 相対パスの場合は4ept.configファイルからの相対と解釈
                if (!Path.IsPathRooted(settingPath))
                {
                    // A relative path is joined to the config file's folder. For example,
                    // "sub/s.xml" next to a config in "conf" becomes "conf/sub/s.xml".
                    settingPath = Path.Combine(Path.GetDirectoryName(fourceptConfigPath), settingPath);
                }
                
                // User mappings, settings and batch paths are all read from the same resolved
                // setting file.
                userIdMappings = reader.ReadUserIdMappings(settingPath);
                obbligatoSettings = reader.ReadObbligatoSettings(settingPath);
                batchSettings = reader.ReadBatchSettings(settingPath);
            }
            else
            {
                // Fallback objects keep later calls free of null checks on these fields. Only the
                // settings object gets ApplyDefaults.
                userIdMappings = new List<UserIdMapping>();
                obbligatoSettings = new ObbligatoSettings();
                obbligatoSettings.ApplyDefaults();
                batchSettings = new BatchSettings();
            }

            // 画面表示用の設定項目を更新
            RefreshSettingsView();
        }

        /// <summary>
        /// 設定の表示を更新
        /// </summary>
        public void RefreshSettingsView()
        {
            // Clears first, so repeated calls through LoadSettings or ReloadSettings never
            // duplicate rows.
            settings.Clear();

            if (connectorConfig != null)
            {
                // These rows carry an empty Key, so ApplySettingChanges never writes them back and
                // they are display-only.
                settings.Add(new SettingItem("defaults", "renrano_path", connectorConfig.SoftPath, string.Empty, false));
                settings.Add(new SettingItem("defaults", "RenranoOblCsvOutputColomun文件", connectorConfig.ColomunPath, "", false));
                settings.Add(new SettingItem("defaults", "RenranoOblCsvOutputSetting文件", connectorConfig.SettingPath, "", false));
            }

            if (obbligatoSettings != null)
            {
                // The fourth argument is the Key that ApplySettingChanges switches on; the second
                // is only the label. List values below are joined with commas here and split on
                // commas when applied, so a name that contains a comma comes back as two names.
                settings.Add(new SettingItem("Information", "品番(-)", obbligatoSettings.HinbanName, "HinbanName", false));
                settings.Add(new SettingItem("Information", "図面文件No.(标准图号)", obbligatoSettings.DocumentNumberName, "DocumentNumberName", false));
                settings.Add(new SettingItem("Information", "文书编号格式", obbligatoSettings.DocumentNumberFormat ?? "", "DocumentNumberFormat", false));
                settings.Add(new SettingItem("Information", "図面名称※890000-", obbligatoSettings.DrawingDocumentName, "DrawingDocumentName", false));
                settings.Add(new SettingItem("Information", "履歴No.(2桁)", obbligatoSettings.RevisionName, "RevisionName", false));
                settings.Add(new SettingItem("Information", "改番", obbligatoSettings.SystemRevisionName, "SystemRevisionName", false));
                settings.Add(new SettingItem("Information", "s_改番 (オレンジ属性)", obbligatoSettings.ElectricPartSystemRevisionName ?? "", "ElectricPartSystemRevisionName", false));
                settings.Add(new SettingItem("Information", "モデル番号", obbligatoSettings.ElectricPartModelNumber ?? "", "ElectricPartModelNumber", false));
                settings.Add(new SettingItem("Information", "機番", obbligatoSettings.ElectricPartKatasikiName ?? "", "ElectricPartKatasikiName", false));
                settings.Add(new SettingItem("Information", "再表示ソフト設定Ini Path", obbligatoSettings.CadConnectorLinkSoftSettingIniPath, "CadConnectorLinkSoftSettingIniPath", false));
                settings.Add(new SettingItem("Information", "定类名称(Schematics)", string.Join(",", obbligatoSettings.SchematicsNames), "SchematicsNames", false));
                settings.Add(new SettingItem("Information", "定类名称(BOM)", string.Join(",", obbligatoSettings.BomNames), "BomNames", false));
                settings.Add(new SettingItem("Information", "定类名称(Board Sheet)", string.Join(",", obbligatoSettings.BoardSheetNames), "BoardSheetNames", false));
                settings.Add(new SettingItem("Information", "定类名称(Top Assy)", string.Join(",", obbligatoSettings.TopAssyNames), "TopAssyNames", false));
                settings.Add(new SettingItem("Information", "定类名称(構成表)", string.Join(",", obbligatoSettings.ConfigurationTableNames), "ConfigurationTableNames", false));
                settings.Add(new SettingItem("Information", "定类名称(その他の図面)", string.Join(",", obbligatoSettings.EtcDrawingNames), "EtcDrawingNames", false));
                settings.Add(new SettingItem("Information", "表示しない属性", string.Join(",", obbligatoSettings.HiddenAttributes), "HiddenAttributes", false));
                settings.Add(new SettingItem("Information", "部品表キーアトリビュート", string.Join(",", obbligatoSettings.ElectricPartKeyAttributes), "ElectricPartKeyAttributes", false));
            }

            if (userIdMappings != null)
            {
                foreach (var mapping in userIdMappings)
                {
                    // Mail is shown as the label and the user as the value. The empty Key keeps
                    // edits to these rows from being applied.
                    settings.Add(new SettingItem("user设定", mapping.Mail, mapping.User, "", false));
                }
            }

            if (batchSettings != null)
            {
                // Batch rows are display-only as well, because their Key is empty. Missing paths
                // are shown as empty strings.
                settings.Add(new SettingItem("batch设定文件", "Top Assy", batchSettings.TopAssySettingFile ?? "", "", false));
                settings.Add(new SettingItem("batch设定文件", "BOM", batchSettings.BomSettingFile ?? "", "", false));
                settings.Add(new SettingItem("batch设定文件", "Board Sheet", batchSettings.BoardSheetSettingFile ?? "", "", false));
                settings.Add(new SettingItem("batch设定文件", "Schematics", batchSettings.SchematicsSettingFile ?? "", "", false));
            }
        }

        /// <summary>
        /// 工程変数一覧を設定
        /// </summary>
        public void SetVariables(IEnumerable<IVariableName> variables)
        {
            // All three collections are cleared, so any interface data loaded earlier is discarded
            // along with the old names.
            variants.Clear();
            interfaceDataMap.Clear();
            partsProviderMap.Clear();
            foreach (var v in variables)
            {
                variants.Add(new VariantItem(v.Name, false));
                // Every variable gets an empty entry, which is what lets
                // LoadInterfaceFileForVariable and ImportState accept its name. A repeated name
                // adds a second list item but shares a single map entry.
                interfaceDataMap[v.Name] = new VariableInterfaceData { VariableName = v.Name };
                
                // IVariablePartsProviderの場合は登録
                if (v is IVariablePartsProvider provider)
                {
                    // A variable that also supplies parts gets parts rows in its CSV even when no
                    // interface file was loaded for it.
                    partsProviderMap[v.Name] = provider;
                }
            }
            
            // Clear and Add already raise collection events. This also raises a property change
            // for Variants.
            OnPropertyChanged(nameof(Variants));
        }

        /// <summary>
        /// 接続ソフトのインターフェースファイルを個別に読み込み（指定工程変数に）
        /// </summary>
        public void LoadInterfaceFileForVariable(string variableName, string filePath)
        {
            // Names that SetVariables did not register are ignored silently.
            if (!interfaceDataMap.ContainsKey(variableName)) return;

            // Filtering runs before the revision column is added, so only rows that are kept get
            // padded or filled.
            var parser = new TsvParser();
            var data = parser.ParseToInterfaceData(filePath, variableName);
            
            // 図面タイプでフィルタリング（有效な図面のみ保持）
            FilterInterfaceDataByDrawingType(data);

            // 改番列を追加（値が空の場合は補完）
            AddCatgNoNumberColumn(data);
            
            // Replaces the whole entry object with the parsed data.
            interfaceDataMap[variableName] = data;
            
            // VariantItemにファイル名とチェック状態を設定
            var item = variants.FirstOrDefault(v => v.Name == variableName);
            if (item != null)
            {
                // Marking the item selected puts it into GetSelectedVariantNames.
                item.AssignedFileName = data.SourceFileName;
                item.IsSelected = true;
            }
            
            // 現在選択中の工程変数なら表示も更新
            if (selectedVariant != null && selectedVariant.Name == variableName)
            {
                // Rebuilds the grid from the new data. Edits in the open table that were not
                // synced are dropped.
                UpdateCurrentInterfaceDataView();
            }
        }

        /// <summary>
        /// 現在選択中の工程変数にインターフェースファイルを読み込み
        /// </summary>
        public void LoadInterfaceFileForSelectedVariable(string filePath)
        {
            // Does nothing when no variable is selected.
            if (selectedVariant == null) return;
            LoadInterfaceFileForVariable(selectedVariant.Name, filePath);
        }

        /// <summary>
        /// 現在の状態を保存用データとして取得（設定ボタン押下時に呼び出して内部マップに同期）
        /// </summary>
        public IEnumerable<VariableInterfaceData> ExportState()
        {
            // 現在編集中のデータを内部マップに同期
            SyncCurrentDataToMap();
            
            // 各工程変数のチェック状態を適用
            foreach (var item in variants)
            {
                // Copies each item's transfer flag onto its entry. Items without an entry are
                // skipped. Only entries with data are returned, as a list built at call time.
                if (interfaceDataMap.TryGetValue(item.Name, out var data))
                {
                    data.IsTransferTarget = item.IsTransferTarget;
                }
            }
            
            // 各工程変数のインターフェース設定データを返す
            return interfaceDataMap.Values.Where(d => d.HasData).ToList();
        }
        
        /// <summary>
        /// 現在の状態を保存用データとして取得し、前回のデータと比較して変更フラグを返す
        /// </summary>
        /// <param name="previousData">前回保存したデータ</param>
        /// <param name="hasChanged">変更があったかどうか</param>
        public IEnumerable<VariableInterfaceData> ExportState(IEnumerable<VariableInterfaceData> previousData, out bool hasChanged)
        {
            var current = ExportState();
            // The comparison runs after ExportState has synced the grid, so unsaved grid edits
            // count as changes.
            hasChanged = HasDataChanged(current, previousData);
            return current;
        }
        
        /// <summary>
        /// 2つの工程変数インターフェースデータリストが異なるかどうかを判定
        /// </summary>
        private bool HasDataChanged(IEnumerable<VariableInterfaceData> current, IEnumerable<VariableInterfaceData> previous)
        {
            // With no previous data, any current entry counts as a change, and an empty current
            // list does not.
            if (previous == null)
            {
                return current?.Any() == true;
            }
            
            // Both sequences are materialized so they can be counted and indexed.
            var currentList = current.ToList();
            var previousList = previous.ToList();
            
            // 数が異なれば変更あり
            if (currentList.Count != previousList.Count)
            {
                // A different number of entries is a change without comparing content.
                return true;
            }
            
            // 工程変数名をキーにしたディクショナリを作成
            var previousDict = previousList.ToDictionary(d => d.VariableName);
            
            // With equal counts, a change is reported when a current name is missing from the
            // previous data or its content differs. For example, current {A,B} against previous
            // {A,C} fails at B.
            foreach (var currentItem in currentList)
            {
                if (!previousDict.TryGetValue(currentItem.VariableName, out var previousItem))
                {
                    return true; // 新しい工程変数が追加された
                }
                
                // ContentEquals decides which differences count as a change.
                if (!currentItem.ContentEquals(previousItem))
                {
                    return true; // 内容が異なる
                }
            }
            
            // The counts are equal and every name matches with equal content.
            return false;
        }

        /// <summary>
        /// 保存済みデータを読み込み（起動時に呼び出し）
        /// </summary>
        public void ImportState(IEnumerable<VariableInterfaceData> savedData)
        {
            // savedData must not be null, because it is enumerated directly.
            foreach (var data in savedData)
            {
                if (interfaceDataMap.ContainsKey(data.VariableName))
                {
                    // The saved object replaces the entry, and its file name, data state and
                    // transfer flag are copied onto the list item.
                    interfaceDataMap[data.VariableName] = data;
                    var item = variants.FirstOrDefault(v => v.Name == data.VariableName);
                    if (item != null)
                    {
                        item.AssignedFileName = data.SourceFileName;
                        // The check mark follows whether the saved entry has rows.
                        item.IsSelected = data.HasData;
                        item.IsTransferTarget = data.IsTransferTarget;
                    }
                }
                else
                {
                    // 未知の工程変数があれば追加（設定ファイルに存在しないがデータがある場合）
                    if (!data.HasData) continue;
                    // An unknown name is added only when it carries data. The new item has no
                    // parts provider, because partsProviderMap is filled only by SetVariables.
                    interfaceDataMap[data.VariableName] = data;
                    var item = new VariantItem(data.VariableName, data.HasData) { AssignedFileName = data.SourceFileName };
                    item.IsTransferTarget = data.IsTransferTarget;
                    variants.Add(item);
                }
            }
            
            // 現在選択中の工程変数があれば表示を更新
            if (selectedVariant != null)
            {
                // Rebuilds the grid from the imported entry, which replaces any edits that were
                // not synced.
                UpdateCurrentInterfaceDataView();
            }
        }

        /// <summary>
        /// 現在編集中のデータを内部マップに同期
        /// </summary>
        public void SyncCurrentDataToMap()
        {
            // Without a selection or a table there is nothing to copy. For example, a selected
            // variable without data has a null table, so its entry is left untouched.
            if (selectedVariant == null || currentInterfaceData == null) return;
            
            string variableName = selectedVariant.Name;
            if (!interfaceDataMap.ContainsKey(variableName)) return;

            var data = interfaceDataMap[variableName];
            // Headers and rows are rebuilt from scratch in the table's current column order. The
            // hyphen formatting applied in the grid is therefore stored back into the entry.
            data.Headers = new List<string>();
            foreach (DataColumn col in currentInterfaceData.Columns)
            {
                data.Headers.Add(col.ColumnName);
            }

            data.Rows = new List<List<string>>();
            foreach (DataRow row in currentInterfaceData.Rows)
            {
                var rowData = new List<string>();
                foreach (var item in row.ItemArray)
                {
                    // Every cell becomes a string. DBNull cells, which are left by short rows,
                    // turn into empty strings because DBNull.ToString returns an empty string.
                    rowData.Add(item?.ToString() ?? "");
                }
                data.Rows.Add(rowData);
            }
        }

        /// <summary>
        /// 現在の表示を更新
        /// </summary>
        private void UpdateCurrentInterfaceDataView()
        {
            // There are three ways to get a null table: no selection, no entry for the name, or an
            // entry without rows.
            if (selectedVariant == null)
            {
                CurrentInterfaceData = null;
                return;
            }

            string name = selectedVariant.Name;
            if (!interfaceDataMap.ContainsKey(name))
            {
                CurrentInterfaceData = null;
                return;
            }

            var data = interfaceDataMap[name];
            if (!data.HasData)
            {
                CurrentInterfaceData = null;
                return;
            }

            // A new table is built each time, so the grid never shares row lists with the map.
            // Edits flow back only through SyncCurrentDataToMap.
            var dt = new DataTable();
            
            foreach (var header in data.Headers)
            {
                dt.Columns.Add(header, typeof(string));
            }

            foreach (var row in data.Rows)
            {
                var dr = dt.NewRow();
                // Cells beyond the header count are dropped. Missing cells stay DBNull, and a
                // later sync turns them into empty strings.
                for (int i = 0; i < row.Count && i < data.Headers.Count; i++)
                {
                    dr[i] = row[i];
                }
                dt.Rows.Add(dr);
            }

            // 品番列を区切り付き形式にする
            if (dt.Columns.Contains(DefaultDocumentNumberHeader) && 
                dt.Columns.Contains(DefaultHinbanHeader))
            {
                // Every row is formatted once before the handler is attached, so these writes do
                // not raise the handler.
                foreach (DataRow row in dt.Rows)
                {
                    FormatDocumentNumber(row);
                }
                
                // 値が変更されたときに区切り付き形式を適用するイベントハンドラを追加
                dt.ColumnChanged += OnDocumentNumberColumnChanged;
            }

            // Goes through the property so that both the table and view notifications fire.
            CurrentInterfaceData = dt;
        }

        /// <summary>
        /// 値が変更されたときに品番列をフォーマット
        /// </summary>
        private void OnDocumentNumberColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // 品番列が変更された場合
            if (e.Column.ColumnName == DefaultHinbanHeader)
            {
                // Only edits to the part-number column are reformatted. For example, a typed
                // "ABCDE123" becomes "ABCDE-123".
                FormatDocumentNumber(e.Row);
            }
        }

        /// <summary>
        /// 行の品番列を区切り付き形式に整形
        /// </summary>
        private void FormatDocumentNumber(DataRow row)
        {
            // Guards against rows from tables that lack the column.
            if (!row.Table.Columns.Contains(DefaultHinbanHeader)) return;

            var hinbanValue = row[DefaultHinbanHeader];
            // DBNull and empty cells produce an empty string, which formats to itself, so nothing
            // is written.
            string value = hinbanValue?.ToString() ?? string.Empty;

            string formatted = FormatDocumentNumber(value);
            
            // 値が変わる場合のみ書き込む（ColumnChanged の再帰を防ぐ）
            if (formatted != value)
            {
                // This write raises ColumnChanged again. The value is already formatted, so the
                // second pass finds no difference and stops.
                row[DefaultHinbanHeader] = formatted;
            }
        }

        /// <summary>
        /// 先頭5文字の後ろにハイフンを挿入する（5文字以下、または区切り済みの場合はそのまま）
        /// </summary>
        private string FormatDocumentNumber(string value)
        {
            // Null and empty values both come back as an empty string.
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            
            // Only the sixth character is checked. "ABCDE" is returned as is, "ABCDE-12" is
            // returned as is, and "ABCDEF" becomes "ABCDE-F".
            if (value.Length <= 5 || value[5] == '-')
                return value;
            
            // Splits after five characters and puts one hyphen between the parts.
            string head = value.Substring(0, 5);
            string tail = value.Substring(5);
            return head + "-" + tail;
        }

        /// <summary>
        /// 選択中の工程変数名一覧を取得
        /// </summary>
        public List<string> GetSelectedVariantNames()
        {
            // Returns names in list order. Items get checked when a file is loaded or when saved
            // data with rows is imported.
            return variants.Where(v => v.IsSelected).Select(v => v.Name).ToList();
        }

        /// <summary>
        /// 設定を再読み込み
        /// </summary>
        public void ReloadSettings()
        {
            // An empty path means LoadSettings never ran, so there is nothing to reload.
            if (!string.IsNullOrEmpty(fourceptConfigPath))
            {
                LoadSettings(fourceptConfigPath);
            }
        }

        /// <summary>
        /// 図面タイプによるデータフィルタリング
        /// </summary>
        private void FilterInterfaceDataByDrawingType(VariableInterfaceData data)
        {
            // Empty data and missing settings leave every row in place.
            if (data == null || data.Headers == null || data.Rows == null || data.Rows.Count == 0) return;
            if (obbligatoSettings == null) return;

            // 図面文件No.の列を探す
            string drawingDocumentName = obbligatoSettings.DrawingDocumentName;
            // The configured column name is matched case-insensitively first. When that finds
            // nothing, the fixed header is tried.
            int docNumIndex = -1;
            if (!string.IsNullOrEmpty(drawingDocumentName))
            {
                docNumIndex = data.Headers.FindIndex(h => h.Equals(drawingDocumentName, StringComparison.OrdinalIgnoreCase));
            }
            
            if (docNumIndex < 0)
            {
                docNumIndex = data.Headers.FindIndex(h => h.Equals("図面文件No.(标准图号)", StringComparison.OrdinalIgnoreCase));
            }

            // When there is no document-number column, nothing is filtered and every row is kept.
            if (docNumIndex < 0) return;

            // The identifier is built from the current settings, so its name lists decide which
            // rows survive.
            var identifier = new DrawingTypeIdentifier(obbligatoSettings);
            var filteredRows = new List<List<string>>();

            foreach (var row in data.Rows)
            {
                // A row too short to reach the column is judged with an empty document number.
                string docNum = docNumIndex < row.Count ? row[docNumIndex] : "";
                var type = identifier.Identify(docNum);
                
                // Only rows with a recognized drawing type are kept. For example, 10 rows with 3
                // unrecognized leave 7.
                if (type != DrawingType.Unknown)
                {
                    filteredRows.Add(row);
                }
            }
            // Replaces the row list on the entry that is passed in.
            data.Rows = filteredRows;
        }

        /// <summary>
        /// 改番列の追加
        /// </summary>
        private void AddCatgNoNumberColumn(VariableInterfaceData data)
        {
            // Data without headers or rows is left unchanged.
            if (data == null || data.Headers == null || data.Rows == null) return;

            // Uses the configured revision column name, and the fixed name when no settings are
            // loaded or the name is null.
            string columnName = obbligatoSettings?.SystemRevisionName ?? "改番";

            // The header lookup ignores case, so a column that differs only in case is reused.
            int index = data.Headers.FindIndex(h => h.Equals(columnName, StringComparison.OrdinalIgnoreCase));
            
            if (index < 0)
            {
                // A missing column is appended as the last header, and every row gets the fixed
                // filler value at its end.
                data.Headers.Add(columnName);
                foreach (var row in data.Rows)
                {
                    row.Add("あああ");
                }
            }
            else
            {
                foreach (var row in data.Rows)
                {
                    // Short rows are padded up to the column. For example, with index 4 and a row
                    // of length 3, two empty cells are appended before cell 4 is filled.
                    while (row.Count <= index)
                    {
                        row.Add("");
                    }
                    // Only empty cells are filled. Existing revision values are kept.
                    if (string.IsNullOrEmpty(row[index]))
                    {
                        row[index] = "あああ";
                    }
                }
            }
        }

        /// <summary>
        /// PropertyChanged イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters can call this without
        /// arguments.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 工程変数に関連付けられたインターフェース属性を取得（全図面タイプ）
        /// </summary>
        public List<(DrawingType DrawingType, string Name, string Value)> GetInterfaceAttributes(string variableName)
        {
            // Stays empty when the variable is unknown or has no usable data.
            var result = new List<(DrawingType, string, string)>();

            VariableInterfaceData data;
            if (string.IsNullOrEmpty(variableName))
            {
                // 名前が空の場合は最初のデータを使う
                data = interfaceDataMap.Values.FirstOrDefault();
                if (interfaceDataMap.Count == 0)
                {
                    return result;
                }
            }
            else
            {
                // A named lookup also requires rows and headers to be present.
                if (!interfaceDataMap.TryGetValue(variableName, out data)) return result;

                if (!data.HasData || data.Headers == null || data.Rows == null)
                {
                    return result;
                }
            }

            // One identifier is used for every row.
            var identifier = new DrawingTypeIdentifier(obbligatoSettings);
            // 各行について処理
            foreach (var row in data.Rows)
            {
                // The dictionary is case-insensitive, so the lookups below ignore case.
                var rowDict = ConvertRowToDict(data.Headers, row);
                
                string docNum = null;
                // The configured document-number column is tried first; the fixed header is used
                // when that yields nothing.
                if (!string.IsNullOrEmpty(obbligatoSettings?.DrawingDocumentName))
                {
                    rowDict.TryGetValue(obbligatoSettings.DrawingDocumentName, out docNum);
                }
                
                if (string.IsNullOrEmpty(docNum))
                {
                    rowDict.TryGetValue("図面文件No.(标准图号)", out docNum);
                }

                if (!string.IsNullOrEmpty(docNum))
                {
                    var drawingType = identifier.Identify(docNum);
                    // Rows with an unrecognized type add nothing. A recognized row adds one tuple
                    // per header, so 2 such rows with 5 headers give 10 tuples.
                    if (drawingType != DrawingType.Unknown)
                    {
                        foreach (var attrName in data.Headers)
                        {
                            // IndexOf returns the first match, so a repeated header name reads the
                            // first column's value each time.
                            int i = data.Headers.IndexOf(attrName);
                            string attrValue = i < row.Count ? row[i] : "";
                            result.Add((drawingType, attrName, attrValue));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 現在選択中の工程変数に対するインターフェース属性リストを取得
        /// </summary>
        public List<(DrawingType DrawingType, string Name, string Value)> GetInterfaceAttributesForSchematicsAndBom()
        {
            // Returns every drawing type for the selected variable, not only the two in the method
            // name.
            if (selectedVariant == null) return new List<(DrawingType, string, string)>();
            return GetInterfaceAttributes(selectedVariant.Name);
        }
        
        /// <summary>
        /// ユーザーIDマッピング（メールアドレス → ユーザー）
        /// </summary>
        private List<UserIdMapping> userIdMappings;

        /// <summary>
        /// メールアドレスが自分のものかどうか
        /// </summary>
        private bool IsMyMail(UserIdMapping mapping)
        {
            // Case-insensitive comparison. GetAuthUsername rules out a null or empty myMail before
            // this is called.
            return string.Equals(mapping.Mail, myMail, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 工程変数のインターフェースCSVを出力し、出力ファイルパスを返す
        /// </summary>
        public string GenerateCsvForVariant(string variableName, string outputDirectory)
        {
            // Unknown names produce no file and return null.
            if (!interfaceDataMap.ContainsKey(variableName))
            {
                return null;
            }

            var varData = interfaceDataMap[variableName];
            // The column list is read from disk on each call. Without one, no CSV is written.
            var columns = LoadColumnsFromConfig();

            if (columns == null || columns.Count == 0)
            {
                return null;
            }

            // A variable that only supplies parts still gets a file. One with neither data nor
            // parts returns null.
            bool hasPartsProvider = partsProviderMap.ContainsKey(variableName);
            if (!varData.HasData && !hasPartsProvider)
            {
                return null;
            }

            // Drawing files are copied before the CSV is written, so their destination paths can
            // be placed into the rows.
            var fileDrawingPaths = GetDrawingFilePathsForVariable(variableName, outputDirectory);

            // The prefix comes from the variable's position in the list. For example, the third
            // item gives "02", an unlisted name gives "99", and position 100 gives "100".
            int selectionIndex = (Variants.ToList()).FindIndex(v => v.Name == variableName);
            string numPrefix = selectionIndex >= 0 ? selectionIndex.ToString("D2") : "99";
            string fileName = $"{numPrefix}_Interface_{variableName}.csv";
            string filePath = Path.Combine(outputDirectory, fileName);

            // An existing file is overwritten. Encoding.UTF8 writes a byte-order mark.
            using (var writer = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                // Header names are wrapped in quotes in column-file order.
                var csvHeaders = columns.Select(c => $"\"{c}\"");
                writer.WriteLine(string.Join(",", csvHeaders));

                // 接続ソフトからのデータ
                if (varData.HasData)
                {
                    foreach (var row in varData.Rows)
                    {
                        // A drawing path is added only when the row's drawing type matches a file
                        // that was copied.
                        var rowDataKeyVal = ConvertRowToDict(varData.Headers, row);
                        AddDrawingPathsToData(rowDataKeyVal, fileDrawingPaths);

                        // A missing or empty key column gets a fixed default value.
                        if (!rowDataKeyVal.ContainsKey("RENRANO_重要キー") || string.IsNullOrEmpty(rowDataKeyVal["RENRANO_重要キー"]))
                        {
                            rowDataKeyVal["RENRANO_重要キー"] = "重要キー";
                        }

                        // A missing or empty extraction-state column also gets a fixed default
                        // value.
                        if (!rowDataKeyVal.ContainsKey("RENRANO_抽出状態") || string.IsNullOrEmpty(rowDataKeyVal["RENRANO_抽出状態"]))
                        {
                            rowDataKeyVal["RENRANO_抽出状態"] = "非対象";
                        }

                        // Output follows the column file. Row keys that are not in the list are
                        // dropped, and each listed column goes through ApplyCsvColumnFormat.
                        var csvRowData = columns.Select(c => ApplyCsvColumnFormat(c, rowDataKeyVal));
                        writer.WriteLine(string.Join(",", csvRowData));
                    }
                }

                // 機構系部品表データ
                if (hasPartsProvider)
                {
                    // The parts are fetched at write time. A null result writes no parts rows.
                    var parts = partsProviderMap[variableName].GetParts();
                    if (parts != null)
                    {
                        foreach (var part in parts)
                        {
                            var rowDataKeyVal = ConvertVariablePartToDict(part);

                            // A numeric key value is padded to two digits. "3" becomes "03", "12"
                            // stays "12", and a non-numeric value is left as it is.
                            if (rowDataKeyVal.TryGetValue("RENRANO_重要キー", out var keyValue) && !string.IsNullOrEmpty(keyValue))
                            {
                                // 数値変換試行
                                if (int.TryParse(keyValue, out int qty))
                                {
                                    rowDataKeyVal["RENRANO_重要キー"] = qty.ToString("D2");
                                }
                            }

                            // Parts rows use the same column mapping as the interface rows.
                            var csvRowData = columns.Select(c => ApplyCsvColumnFormat(c, rowDataKeyVal));
                            writer.WriteLine(string.Join(",", csvRowData));
                        }
                    }
                }
            }

            // The path is returned only when a file was actually written.
            return filePath;
        }

        /// <summary>
        /// 工程変数に関連する図面ファイルをコピーしてコピー先パスを取得
        /// </summary>
        private Dictionary<DrawType, string> GetDrawingFilePathsForVariable(string variableName, string outputDirectory)
        {
            // Stays empty when no provider is set. Callers then get no drawing paths.
            var filePaths = new Dictionary<DrawType, string>();
            var provider = transferItemProvider;

            if (provider == null) return filePaths;

            // 各図面タイプについて図面データの取得・コピーを行う
            var drawTypes = new[] 
            {
                DrawType.TopAssy,
                DrawType.Bom,
                DrawType.BoardSheet,
                DrawType.Schematics
            };

            // Each drawing type is handled on its own. An exception only skips that type, and the
            // remaining types are still processed.
            foreach (var drawType in drawTypes)
            {
                try
                {
                    string settingPath = GetSettingPathForDrawType(drawType);
                    // The provider gets the batch setting path for the type, which may be null.
                    var (hasItem, itemPath, dataFilePath) = provider.CreateTransferItem(drawType, settingPath);

                    if (hasItem)
                    {
                        string drawTypeName = GetDrawTypeName(drawType);

                        // 図面ファイルのコピー
                        if (!string.IsNullOrEmpty(itemPath) && File.Exists(itemPath))
                        {
                            // The copy is named from the variable and the short type name. For
                            // example, variable V1 with Bom gives "V1_BON.pdf" in the output
                            // folder.
                            string newFileName = $"{variableName}_{drawTypeName}.pdf";
                            string destPath = Path.Combine(outputDirectory, newFileName);
                            // Overwrites any earlier copy with the same name.
                            File.Copy(itemPath, destPath, true);
                            // Only the PDF destination is recorded. The data file copy below is
                            // not returned.
                            filePaths[drawType] = destPath;
                        }

                        // データファイルのコピー
                        if (!string.IsNullOrEmpty(dataFilePath) && File.Exists(dataFilePath))
                        {
                            string dataFileName = $"{variableName}_{drawTypeName}.xml";
                            string dataDestPath = Path.Combine(outputDirectory, dataFileName);
                            // The data file is copied beside the PDF under the same base name with
                            // an xml extension.
                            File.Copy(dataFilePath, dataDestPath, true);
                        }
                    }
                }
                catch { }
            }

            return filePaths;
        }

        /// <summary>
        /// 图面類型for文件名
        /// </summary>
        private string GetDrawTypeName(DrawType drawType)
        {
            // These short names become part of the copied files' names.
            switch (drawType)
            {
                case DrawType.TopAssy: return "TopAssy";
                case DrawType.Bom: return "BON";
                case DrawType.BoardSheet: return "BS";
                case DrawType.Schematics: return "TOU";
                default: return drawType.ToString();
            }
        }

        /// <summary>
        /// 行の図面タイプに対応する图面路径をデータに追加
        /// </summary>
        private void AddDrawingPathsToData(Dictionary<string, string> data, Dictionary<DrawType, string> filePaths)
        {
            // Without copied files there is no path to add.
            if (filePaths == null || filePaths.Count == 0) return;

            // The path goes into the row only when the row's type can be identified and a file of
            // that type was copied.
            DrawType? drawType = IdentifyDrawTypeForRow(data);
            if (drawType.HasValue && filePaths.TryGetValue(drawType.Value, out var path))
            {
                data["RENRANO_図面ファイルパス"] = path;
            }
        }

        /// <summary>
        /// 行データから図面タイプを判定
        /// </summary>
        private DrawType? IdentifyDrawTypeForRow(Dictionary<string, string> data)
        {
            // An explicit drawing-type value in the row wins. Otherwise the type is derived from
            // the document number.
            string typeValue;
            if (data.TryGetValue("RENRANO_図面タイプ", out var value) && !string.IsNullOrEmpty(value))
            {
                typeValue = value;
            }
            else
            {
                typeValue = GetDrawingTypeCsvValue(data);
            }

            if (string.IsNullOrEmpty(typeValue)) return null;

            // Case-sensitive substring checks, applied in this order, and the first match wins.
            // For example, "Top Assy BOM" gives TopAssy, while lowercase "bom" matches nothing.
            if (typeValue.Contains("TopAssy") || typeValue.Contains("Top Assy"))
            {
                return DrawType.TopAssy;
            }
            if (typeValue.Contains("BOM") || typeValue.Contains("Bom") || typeValue.Contains("部品表"))
            {
                return DrawType.Bom;
            }
            if (typeValue.Contains("Board"))
            {
                return DrawType.BoardSheet;
            }
            if (typeValue.Contains("Schematics"))
            {
                return DrawType.Schematics;
            }
            return null;
        }

        /// <summary>
        /// 部品情報を行データに変換
        /// </summary>
        private Dictionary<string, string> ConvertVariablePartToDict(IVariablePart part)
        {
            // Case-insensitive keys, matching ConvertRowToDict. The fixed type, category, state
            // and quantity values below can be overwritten by an attribute of the same name.
            var rowDict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            rowDict["RENRANO_種別"] = "部品";
            rowDict["RENRANO_区分"] = "機構";
            rowDict["RENRANO_抽出状態"] = "登録移動";
            rowDict["RENRANO_員数"] = part.Quantity.ToString();

            // 取得する属性名
            var attributeNames = new List<string>();
            // Only attribute names that are configured and non-empty are requested from the part.
            if (obbligatoSettings != null)
            {
                if (!string.IsNullOrEmpty(obbligatoSettings.HinbanName))
                {
                    attributeNames.Add(obbligatoSettings.HinbanName);
                }
                if (!string.IsNullOrEmpty(obbligatoSettings.RevisionName))
                {
                    attributeNames.Add(obbligatoSettings.RevisionName);
                }
                if (!string.IsNullOrEmpty(obbligatoSettings.ElectricPartSystemRevisionName))
                {
                    attributeNames.Add(obbligatoSettings.ElectricPartSystemRevisionName);
                }
                if (!string.IsNullOrEmpty(obbligatoSettings.ElectricPartModelNumber))
                {
                    attributeNames.Add(obbligatoSettings.ElectricPartModelNumber);
                }
            }

            if (attributeNames.Count > 0)
            {
                // A null result leaves only the fixed values.
                var attributes = part.GetAttributes(attributeNames);
                if (attributes != null)
                {
                    foreach (var attribute in attributes)
                    {
                        // Attributes without a name are skipped.
                        if (string.IsNullOrEmpty(attribute.Item1)) continue;

                        string attrValue = attribute.Item2 ?? "";
                        // Each raw attribute is stored under its own name and also mirrored under
                        // the fixed keys below.
                        rowDict[attribute.Item1] = attrValue;

                        if (obbligatoSettings == null) continue;

                        if (string.Equals(attribute.Item1, obbligatoSettings.HinbanName, StringComparison.OrdinalIgnoreCase))
                        {
                            rowDict["RENRANO_品番"] = attrValue;
                        }
                        if (string.Equals(attribute.Item1, obbligatoSettings.RevisionName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The revision value fills two keys, so either column name in the
                            // column file finds it.
                            rowDict["RENRANO_履歴"] = attrValue;
                            rowDict["RENRANO_履歴No"] = attrValue;
                        }
                        if (string.Equals(attribute.Item1, obbligatoSettings.ElectricPartSystemRevisionName, StringComparison.OrdinalIgnoreCase))
                        {
                            rowDict["RENRANO_改番"] = attrValue;
                        }
                        // The model number is written under the katasiki column name when one is
                        // configured, and under its own name otherwise.
                        if (!string.IsNullOrEmpty(obbligatoSettings.ElectricPartModelNumber)
                            && string.Equals(attribute.Item1, obbligatoSettings.ElectricPartModelNumber, StringComparison.OrdinalIgnoreCase))
                        {
                            // 機番の列名があればそちらに、なければモデル番号の列名で設定
                            if (!string.IsNullOrEmpty(obbligatoSettings.ElectricPartKatasikiName))
                            {
                                rowDict[obbligatoSettings.ElectricPartKatasikiName] = attrValue;
                            }
                            else
                            {
                                rowDict[obbligatoSettings.ElectricPartModelNumber] = attrValue;
                            }
                        }
                    }
                }
            }

            return rowDict;
        }

        /// <summary>
        /// CSV列に応じたデータ出力フォーマットを適用
        /// </summary>
        private string ApplyCsvColumnFormat(string attributeName, Dictionary<string, string> data)
        {
            // フラグ列は正規化した値で出力
            if (attributeName == "RENRANO_転送対象")
            {
                // The transfer flag defaults to "1" when the column is absent, and it is written
                // without quotes.
                if (!data.TryGetValue(attributeName, out var flag)) return "1";

                string lower = (flag ?? "").ToLowerInvariant();
                // Matching ignores case. "TRUE" and "On" give "1"; "no" and an empty value give
                // "0".
                if (lower == "1" || lower == "true" || lower == "yes" || lower == "on")
                {
                    return "1";
                }
                return "0";
            }

            // A non-empty direct value for the column wins over any mapping.
            if (data.TryGetValue(attributeName, out var value) && !string.IsNullOrEmpty(value))
            {
                return QuoteField(value);
            }

            // 設定に基づくマッピングから取得
            value = GetMappedValue(attributeName, data);
            // A mapped value is used next. When neither exists, the column gets an empty quoted
            // field.
            if (!string.IsNullOrEmpty(value)) return QuoteField(value);
            return QuoteField(string.Empty);
        }

        /// <summary>
        /// csvフィールドを適切にクォートする
        /// </summary>
        private string QuoteField(string field)
        {
            // Inner quotes are doubled, so a"b is written as "a""b".
            return $"\"{field.Replace("\"", "\"\"")}\"";
        }

        /// <summary>
        /// connector向けのCSV出力設定を読み込む
        /// </summary>
        private List<string> LoadColumnsFromConfig()
        {
            // Resolves the column file the same way as GetColumnDefinitions. A relative path is
            // left as it is when no config path is known.
            if (this.connectorConfig == null) return null;
            string colPath = this.connectorConfig.ColomunPath;
            if (string.IsNullOrEmpty(colPath)) return null;

            // 相対パスの場合はconfigフォルダの相対とみなす
            if (!Path.IsPathRooted(colPath))
            {
                if (!string.IsNullOrEmpty(fourceptConfigPath))
                {
                    colPath = Path.Combine(Path.GetDirectoryName(fourceptConfigPath), colPath);
                }
            }

            if (!File.Exists(colPath)) return null;

            var parser = new ColumnsFileParser();
            // Parser exceptions are not caught here, so they reach GenerateCsvForVariant's caller.
            return parser.Parse(colPath);
        }

        /// <summary>
        /// ヘッダーと行データからディクショナリを作成
        /// </summary>
        private Dictionary<string, string> ConvertRowToDict(List<string> headers, List<string> row)
        {
            // Pairs cells with headers by position, up to the shorter of the two lists. Headers
            // that differ only in case keep the later cell.
            var rowDict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < headers.Count && i < row.Count; i++)
            {
                rowDict[headers[i]] = row[i];
            }
            return rowDict;
        }

        /// <summary>
        /// 設定に基づいて内部アトリビュート名に対応する値を取得する
        /// </summary>
        private string GetMappedValue(string mappedName, Dictionary<string, string> rowDict)
        {
            // Without settings, no mapping applies.
            if (obbligatoSettings == null) return null;

            // 図面タイプ
            if (mappedName == "RENRANO_図面タイプ" || mappedName.Trim() == "RENRANO_図面タイプ")
            {
                // An explicit drawing-type value wins. Otherwise it is derived from the document
                // number.
                if (rowDict.TryGetValue("RENRANO_図面タイプ", out var typeValue) && !string.IsNullOrEmpty(typeValue))
                {
                    return typeValue;
                }
                return GetDrawingTypeCsvValue(rowDict);
            }

            // 機番はモデル番号の値を使う
            if (!string.IsNullOrEmpty(obbligatoSettings.ElectricPartKatasikiName)
                && string.Equals(mappedName, obbligatoSettings.ElectricPartKatasikiName, StringComparison.OrdinalIgnoreCase)
                && !string.IsNullOrEmpty(obbligatoSettings.ElectricPartModelNumber)
                && rowDict.TryGetValue(obbligatoSettings.ElectricPartModelNumber, out var modelNumber))
            {
                // The katasiki column is filled from the model-number attribute, if the row has
                // one.
                return modelNumber;
            }

            // Maps each fixed output name to a configured source column. Names not listed here get
            // no mapped value.
            string innerName = null;
            if (mappedName == "RENRANO_品番")
            {
                innerName = obbligatoSettings.HinbanName;
            }
            else if (mappedName == "RENRANO_図面名称")
            {
                innerName = obbligatoSettings.DrawingDocumentName;
            }
            else if (mappedName == "RENRANO_履歴" || mappedName == "RENRANO_履歴No")
            {
                innerName = obbligatoSettings.RevisionName;
            }
            else if (mappedName == "RENRANO_文書番号" || mappedName == "RENRANO_図番")
            {
                innerName = obbligatoSettings.DocumentNumberName;
            }

            if (!string.IsNullOrEmpty(innerName) && rowDict.TryGetValue(innerName, out var value))
            {
                if (mappedName == "RENRANO_文書番号" || mappedName == "RENRANO_図番")
                {
                    // The document-number columns are passed through ExtractDocumentNumber instead
                    // of being copied raw.
                    return obbligatoSettings.ExtractDocumentNumber(value);
                }
                return value;
            }

            // No source column, or none present in the row.
            return null;
        }

        /// <summary>
        /// 行データの図面ファイルNo.から図面タイプのCSV文字列を取得
        /// </summary>
        private string GetDrawingTypeCsvValue(Dictionary<string, string> rowDict)
        {
            string docNum = null;
            // Reads the settings without a null check. GetMappedValue returns before reaching here
            // when they are null.
            if (!string.IsNullOrEmpty(obbligatoSettings.DrawingDocumentName))
            {
                rowDict.TryGetValue(obbligatoSettings.DrawingDocumentName, out docNum);
            }

            if (string.IsNullOrEmpty(docNum))
            {
                rowDict.TryGetValue("図面文件No.(标准图号)", out docNum);
            }

            // Without a document number, the type value is an empty string.
            if (string.IsNullOrEmpty(docNum)) return "";

            var identifier = new DrawingTypeIdentifier(obbligatoSettings);
            // ToCsvString receives both the identified type and the original document number.
            return DrawingTypeExtensions.ToCsvString(identifier.Identify(docNum), docNum);
        }

        /// <summary>
        /// 画面で編集された設定値を ObbligatoSettings に反映
        /// </summary>
        public void ApplySettingChanges()
        {
            // Nothing can be applied before the settings exist.
            if (obbligatoSettings == null) return;

            foreach (var item in settings)
            {
                // Only "Information" rows map to settings fields. Rows in other categories carry
                // empty keys.
                if (item.Category != "Information") continue;

                // Keys that have no case below are ignored.
                switch (item.Key)
                {
                    case "HinbanName":
                        // Scalar fields take the edited text as it is, including an empty value.
                        obbligatoSettings.HinbanName = item.Value;
                        break;
                    case "DocumentNumberName":
                        obbligatoSettings.DocumentNumberName = item.Value;
                        break;
                    case "DocumentNumberFormat":
                        obbligatoSettings.DocumentNumberFormat = item.Value;
                        break;
                    case "DrawingDocumentName":
                        obbligatoSettings.DrawingDocumentName = item.Value;
                        break;
                    case "RevisionName":
                        obbligatoSettings.RevisionName = item.Value;
                        break;
                    case "SystemRevisionName":
                        obbligatoSettings.SystemRevisionName = item.Value;
                        break;
                    case "ElectricPartSystemRevisionName":
                        obbligatoSettings.ElectricPartSystemRevisionName = item.Value;
                        break;
                    case "ElectricPartModelNumber":
                        obbligatoSettings.ElectricPartModelNumber = item.Value;
                        break;
                    case "ElectricPartKatasikiName":
                        obbligatoSettings.ElectricPartKatasikiName = item.Value;
                        break;
                    case "CadConnectorLinkSoftSettingIniPath":
                        obbligatoSettings.CadConnectorLinkSoftSettingIniPath = item.Value;
                        break;
                    case "SchematicsNames":
                        // List fields are cleared and refilled from the comma-separated text,
                        // trimmed, with empty parts dropped. For example, "A, B,,C " becomes A, B,
                        // C.
                        obbligatoSettings.SchematicsNames.Clear();
                        obbligatoSettings.SchematicsNames.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "BomNames":
                        obbligatoSettings.BomNames.Clear();
                        obbligatoSettings.BomNames.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "BoardSheetNames":
                        obbligatoSettings.BoardSheetNames.Clear();
                        obbligatoSettings.BoardSheetNames.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "TopAssyNames":
                        obbligatoSettings.TopAssyNames.Clear();
                        obbligatoSettings.TopAssyNames.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "ConfigurationTableNames":
                        obbligatoSettings.ConfigurationTableNames.Clear();
                        obbligatoSettings.ConfigurationTableNames.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "HiddenAttributes":
                        obbligatoSettings.HiddenAttributes.Clear();
                        obbligatoSettings.HiddenAttributes.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                    case "ElectricPartKeyAttributes":
                        obbligatoSettings.ElectricPartKeyAttributes.Clear();
                        obbligatoSettings.ElectricPartKeyAttributes.AddRange(item.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
                        break;
                }
            }
        }

        /// <summary>
        /// connector向けのCSV出力定義を読み込む
        /// </summary>
        public List<ColumnDefinition> GetColumnDefinitions()
        {
            // An empty list stands for no config, no path or a missing file.
            if (connectorConfig == null) return new List<ColumnDefinition>();
            var colPath = connectorConfig.ColomunPath;            

            if (string.IsNullOrEmpty(colPath)) return new List<ColumnDefinition>();

            // 相対パス対応
            if (!Path.IsPathRooted(colPath))
            {
                // Relative paths are resolved against the config file's folder, as in
                // LoadColumnsFromConfig.
                if (!string.IsNullOrEmpty(fourceptConfigPath))
                {
                    colPath = Path.Combine(Path.GetDirectoryName(fourceptConfigPath), colPath);
                }
            }

            if (!File.Exists(colPath)) return new List<ColumnDefinition>();

            // Unlike LoadColumnsFromConfig, any parse failure is turned into an empty list here.
            try
            {
                var parser = new ColumnsFileParser();
                return parser.ParseWithTypes(colPath);
            }
            catch
            {
                return new List<ColumnDefinition>();
            }
        }
    }
}
