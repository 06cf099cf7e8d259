/*
 * Backs the CSiEDA project conversion panel: it holds the attribute list and the conversion
 * options, persists them under a per-type cache key, and builds the converter option when a
 * conversion runs. The constructor resets the attribute list to the default attributes and then
 * merges saved state through LoadUI. Attribute commands route through CSiEDAConvertDesignHelper
 * and funnel every addition into one merge method keyed on attribute name. Convert reads the
 * backing fields rather than the properties, dispatches by SelectedTabIndex to a file or a
 * directory conversion, and always ends by saving the UI state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Renrano.Type;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Reactive.Bindings;

using _ = System.Renrano_;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CSiEDAConvertProjectPanelのViewModelクラスです。
    /// </summary>
    public class CSiEDAConvertProjectPanelViewModel : ObservableObject, ICsiEdaConvertible
    {
        #region -------------------------------------------------------------------- インスタンス インターフェース

        /// <summary>
        /// The outer ReactiveProperty wraps one ReactiveCollection; all edits in this class mutate
        /// ConvertAttributeList.Value in place rather than replacing it, so bindings to the inner
        /// collection stay attached.
        /// </summary>
        public ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>> ConvertAttributeList
        {
            get => m_ConvertAttributeList;
            set => Set(() => ConvertAttributeList, ref m_ConvertAttributeList, value);
        }
        public const string ConvertAttributeListPropertyName = "ConvertAttributeList";
        private ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>>
            m_ConvertAttributeList = new ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>>(
                new ReactiveCollection<CSiEDAConvertAttributeItem>());
        /// <summary>
        /// Each command is created on first access and cached in its backing field, so repeated
        /// binding reads return the same instance.
        /// </summary>
        public RelayCommand AddAttributeFromNewCommand => mAddAttributeFromNewCommand ??
            (mAddAttributeFromNewCommand = new RelayCommand(
                () => _do_add_attribute_new(),
                () => true));
        private RelayCommand mAddAttributeFromNewCommand;
        /// <summary>
        /// The command parameter is the selected items as a non-generic IList; both execution and
        /// can-execute pass it straight through.
        /// </summary>
        public RelayCommand<IList> DeleteAttributeCommand => mDeleteAttributeCommand ??
            (mDeleteAttributeCommand = new RelayCommand<IList>(
                arg => _do_delete_attribute(arg),
                arg => _can_delete_attribute(arg)));
        private RelayCommand<IList> mDeleteAttributeCommand;
        /// <summary>
        /// 属性一覧の保存
        /// </summary>
        public RelayCommand SaveAttributeListCommand => mSaveAttributeListCommand ??
            (mSaveAttributeListCommand = new RelayCommand(
                () => _save_attribute_list(),
                () => m_ConvertAttributeList.Value.Any()));
        /// <summary>
        /// Backs SaveAttributeListCommand, whose can-execute is false while the attribute
        /// collection is empty, so an empty list cannot be saved.
        /// </summary>
        private RelayCommand mSaveAttributeListCommand;
        /// <summary>
        /// 属性一覧の読み込み
        /// </summary>
        public RelayCommand ReadAttributeListCommand => mReadAttributeListCommand ??
            (mReadAttributeListCommand = new RelayCommand(
                () => _read_attribute_list(),
                () => true));
        private RelayCommand mReadAttributeListCommand;

        /// <summary>
        /// 属性一覧をリスト項目選択により削除ができるかを返します。
        /// </summary>
        private bool _can_delete_attribute(IList arg)
        {
            // A null or empty selection disables deletion before the helper is consulted.
            if (arg == null || arg.Count == 0) return false;
            // With at least one selected item, the helper alone decides whether any of them may be
            // deleted.
            return new CSiEDAConvertDesignHelper().ContainsCanDeleteAttribute(arg);
        }

        /// <summary>
        /// 属性一覧のリスト項目選択により新規アイテムを追加します。
        /// </summary>
        private void _do_add_attribute_new()
        {
            var attribute = new CSiEDAConvertDesignHelper().AddAttributeFromNew();
            // An empty result from the helper adds nothing.
            if (attribute.IsEmpty()) return;

            // The new name goes through the string overload, so it becomes a LibraryAttribute
            // item, or only updates flags if the name already exists.
            _add_convert_attribute_list(new List<string>() { attribute });
        }

        /// <summary>
        /// 属性一覧のリスト項目選択により削除を実行貯ます。
        /// </summary>
        private void _do_delete_attribute(IList arg)
        {
            // A null parameter is ignored.
            if (arg != null)
            {
                // Only the items the helper returns are removed, so selected items it filters out
                // stay in the list.
                var items = new CSiEDAConvertDesignHelper().GetAttributeCanDeleteOnly(arg);
                foreach (var item in items)
                {
                    ConvertAttributeList.Value.Remove(item);
                }
            }
        }

        /// <summary>
        /// 属性一覧の保存を実行します。
        /// </summary>
        private void _save_attribute_list()
        {
            // The current collection is handed to the helper with a message string obtained
            // through the _ alias.
            new CSiEDAConvertDesignHelper().SaveAttributeList(ConvertAttributeList.Value, _.Message(1208));
        }

        /// <summary>
        /// 属性一覧の読み込みを実行します。
        /// </summary>
        private void _read_attribute_list()
        {
            var read_attributes = new CSiEDAConvertDesignHelper().ReadAttributeList();
            // An empty read leaves the current list untouched instead of resetting it.
            if(read_attributes.Any())
            {
                // The reset runs first so that the read names replace every non-default attribute;
                // defaults named again in the read list are merged and have their flags updated
                // rather than duplicated.
                _init_convert_attribute_list();
                _add_convert_attribute_list(read_attributes);
            }
        }

        /// <summary>
        /// 属性一覧をデフォルトの属性のみに初期化します。
        /// </summary>
        private void _init_convert_attribute_list()
        {
            // Removal is gathered first and applied in a second loop because removing from the
            // collection while enumerating it would throw.
            var remove_items = new List<CSiEDAConvertAttributeItem>();
            foreach (var item in ConvertAttributeList.Value)
            {
                // Items whose names the helper reports as default part attributes survive the
                // reset with their current flags.
                if (!new CSiEDAConvertDesignHelper().IsDefaultPartAttribute(item.AttributeName.Value))
                {
                    remove_items.Add(item);
                }
            }
            foreach (var item in remove_items)
            {
                ConvertAttributeList.Value.Remove(item);
            }

            // Only default names not already in the list are added, so surviving defaults are not
            // duplicated; ToArray evaluates this before the collection is changed by the add.
            var default_attributes = new CSiEDAConvertDesignHelper().GetDefaultAttributeList()
                .Where(attribute => !ConvertAttributeList.Value.Any(item => item.AttributeName.Value == attribute))
                .ToArray();
            _add_convert_attribute_list(default_attributes);
        }

        /// <summary>
        /// 属性名から属性一覧へ項目を追加します。
        /// </summary>
        private void _add_convert_attribute_list(IEnumerable<string> add_attributs)
        {
            // Every name becomes an item of AttributeType.LibraryAttribute; the Select is lazy, so
            // items are built while the merge loop enumerates.
            var items = add_attributs.Select(attribute => new CSiEDAConvertAttributeItem(attribute, CSiEDAConvertAttributeItem.AttributeType.LibraryAttribute));
            _add_convert_attribute_list(items);
        }

        /// <summary>
        /// 属性一覧へ項目を追加します。
        /// <para>同名の属性が既にある場合は設定のみを更新します。</para>
        /// </summary>
        private void _add_convert_attribute_list(IEnumerable<CSiEDAConvertAttributeItem> add_attributs)
        {
            // Merge rule: names are matched with case-sensitive string equality, and a match
            // copies the new IsLibraryAttribute and IsFootprintAttribute values onto the first
            // existing item instead of adding a second one.
            foreach (var add_item in add_attributs)
            {
                // Items with an empty name are skipped entirely.
                if (add_item.AttributeName.Value.IsEmpty()) continue;

                // Example: if the list holds "A" with library true and footprint false, adding "A"
                // with library false and footprint true leaves the count unchanged and flips both
                // flags on the existing item.
                var exist_item = ConvertAttributeList.Value.FirstOrDefault(item => item.AttributeName.Value == add_item.AttributeName.Value);
                if (exist_item == null)
                {
                    ConvertAttributeList.Value.Add(add_item);
                }
                else
                {
                    exist_item.IsLibraryAttribute.Value = add_item.IsLibraryAttribute.Value;
                    exist_item.IsFootprintAttribute.Value = add_item.IsFootprintAttribute.Value;
                }
            }
        }
        #endregion -------------------------------------------------------------------- インスタンス インターフェース

        /// <summary>
        /// LoadUI resets this to false; it is not written by SaveUI.
        /// </summary>
        public bool IsDebug
        {
            get => m_IsDebug;
            set => Set(() => IsDebug, ref m_IsDebug, value);
        }
        public const string IsDebugPropertyName = "IsDebug";
        private bool m_IsDebug;

        /// <summary>
        /// Passed to the converter option in Convert but neither saved nor restored with the UI
        /// state.
        /// </summary>
        public bool IsPinSplitedMultiPoint
        {
            get => m_IsPinSplitedMultiPoint;
            set => Set(() => IsPinSplitedMultiPoint, ref m_IsPinSplitedMultiPoint, value);
        }
        public const string IsPinSplitedMultiPointPropertyName = "IsPinSplitedMultiPoint";
        private bool m_IsPinSplitedMultiPoint;

        /// <summary>
        /// 0 selects single-file conversion using ConvertProjectFile, 1 selects directory
        /// conversion using ConvertProjectDirectory; any other value makes IsCanConvert false and
        /// Convert skip conversion.
        /// </summary>
        public int SelectedTabIndex
        {
            get => m_SelectedTabIndex;
            set => Set(() => SelectedTabIndex, ref m_SelectedTabIndex, value);
        }
        public const string SelectedTabIndexPropertyName = "SelectedTabIndex";
        private int m_SelectedTabIndex;

        public string ConvertProjectFile
        {
            get => m_ConvertProjectFile;
            set => Set(() => ConvertProjectFile, ref m_ConvertProjectFile, value);
        }
        public const string ConvertProjectFilePropertyName = "ConvertProjectFile";
        private string m_ConvertProjectFile;

        public string ConvertProjectDirectory
        {
            get => m_ConvertProjectDirectory;
            set => Set(() => ConvertProjectDirectory, ref m_ConvertProjectDirectory, value);
        }
        public const string ConvertProjectDirectoryPropertyName = "ConvertProjectDirectory";
        private string m_ConvertProjectDirectory;

        public bool IsIncludeSubDirectories
        {
            get => m_IsIncludeSubDirectories;
            set => Set(() => IsIncludeSubDirectories, ref m_IsIncludeSubDirectories, value);
        }
        public const string IsIncludeSubDirectoriesPropertyName = "IsIncludeSubDirectories";
        private bool m_IsIncludeSubDirectories;

        /// <summary>
        /// The getter returns display text, not the stored path: a placeholder message when no file
        /// is set, and as a side effect it updates LayerMappingFileColor. Code that needs the real
        /// path reads m_LayerMappingFile directly.
        /// </summary>
        public string LayerMappingFile
        {
            get => _get_view_layer_mapping_file();
            set => Set(() => LayerMappingFile, ref m_LayerMappingFile, value);
        }
        public const string LayerMappingFilePropertyName = "LayerMappingFile";
        private string m_LayerMappingFile;

        /// <summary>
        /// Holds a color name set only by the LayerMappingFile getter: "Gray" for the placeholder,
        /// "Black" for a real path.
        /// </summary>
        public string LayerMappingFileColor
        {
            get => m_LayerMappingFileColor;
            set => Set(() => LayerMappingFileColor, ref m_LayerMappingFileColor, value);
        }
        public const string LayerMappingFileColorPropertyName = "LayerMappingFileColor";
        private string m_LayerMappingFileColor;

        public bool IsConvertRecycle
        {
            get => m_IsConvertRecycle;
            set => Set(() => IsConvertRecycle, ref m_IsConvertRecycle, value);
        }
        public const string IsConvertRecyclePropertyName = "IsConvertRecycle";
        private bool m_IsConvertRecycle;

        public string UsingBusRule
        {
            get => m_usingBusRule;
            set => Set(() => UsingBusRule, ref m_usingBusRule, value);
        }
        public const string UsingBusRulePropertyName = "UsingBusRule";
        /// <summary>
        /// Stored as text and converted back with ToBusRuleType in Convert; starts as the default
        /// value of BusRuleType.BitType, while LoadUI falls back to BusRuleType.Format when a cache
        /// entry exists but this key cannot be read.
        /// </summary>
        private string m_usingBusRule = default(BusRuleType.BitType).ToString();

        public ReactiveProperty<string> SelectedAttribute
        {
            get => m_SelectedAttribute;
            set => Set(() => SelectedAttribute, ref m_SelectedAttribute, value);
        }
        public const string SelectedAttributePropertyName = "SelectedAttribute";
        private ReactiveProperty<string> m_SelectedAttribute = new ReactiveProperty<string>();

        public bool IsConvertLayerVisibleFiles
        {
            get => m_IsConvertLayerVisibleFiles;
            set => Set(() => IsConvertLayerVisibleFiles, ref m_IsConvertLayerVisibleFiles, value);
        }
        public const string IsConvertLayerVisibleFilesPropertyName = "IsConvertLayerVisibleFiles";
        private bool m_IsConvertLayerVisibleFiles;

        public string LayerVisibleDirectory
        {
            get => m_LayerVisibleDirectory;
            set => Set(() => LayerVisibleDirectory, ref m_LayerVisibleDirectory, value);
        }
        public const string LayerVisibleDirectoryPropertyName = "LayerVisibleDirectory";
        private string m_LayerVisibleDirectory;

        /// <summary>
        /// Not persisted; IsCanConvert overwrites it with IsConvertLayerVisibleFiles on every call.
        /// </summary>
        public bool IsCanSelectLayerVisibleDirectory
        {
            get => m_IsCanSelectLayerVisibleDirectory;
            set => Set(() => IsCanSelectLayerVisibleDirectory, ref m_IsCanSelectLayerVisibleDirectory, value);
        }
        public const string IsCanSelectLayerVisibleDirectoryPropertyName = "IsCanSelectLayerVisibleDirectory";
        private bool m_IsCanSelectLayerVisibleDirectory;

        public bool IsSymbolNamePrefixedWithFileName
        {
            get => m_IsSymbolNamePrefixedWithFileName;
            set => Set(() => IsSymbolNamePrefixedWithFileName, ref m_IsSymbolNamePrefixedWithFileName, value);
        }
        public const string IsSymbolNamePrefixedWithFileNamePropertyName = "IsSymbolNamePrefixedWithFileName";
        private bool m_IsSymbolNamePrefixedWithFileName;

        /// <summary>
        /// CSiEDAConvert読み込みファイル選択用のRelayCommandを返します。
        /// </summary>
        public RelayCommand SelectConvertProjectFileCommand => mSelectConvertProjectFileCommand ??
            (mSelectConvertProjectFileCommand = new RelayCommand(
                () => _select_convert_project_file(),
                () => true));
        private RelayCommand mSelectConvertProjectFileCommand;

        /// <summary>
        /// CSiEDAConvert読み込みディレクトリ選択用のRelayCommandを返します。
        /// </summary>
        public RelayCommand SelectConvertProjectDirectoryCommand => mSelectConvertProjectDirectoryCommand ??
            (mSelectConvertProjectDirectoryCommand = new RelayCommand(
                () => _select_convert_project_directory(),
                () => true));
        private RelayCommand mSelectConvertProjectDirectoryCommand;

        /// <summary>
        /// レイヤーマッピングファイル選択用のRelayCommandを返します。
        /// </summary>
        public RelayCommand SelectLayerMappingFileCommand => mSelectLayerMappingFileCommand ??
            (mSelectLayerMappingFileCommand = new RelayCommand(
                () => _select_layer_mapping_file(),
                () => true));
        private RelayCommand mSelectLayerMappingFileCommand;

        /// <summary>
        /// レイヤー表示ファイルディレクトリ選択用のRelayCommandを返します。
        /// </summary>
        public RelayCommand SelectLayerVisibleDirectoryCommand => mSelectLayerVisibleDirectoryCommand ??
            (mSelectLayerVisibleDirectoryCommand = new RelayCommand(
                () => _select_layer_visible_directory(),
                () => true));
        private RelayCommand mSelectLayerVisibleDirectoryCommand;

        /// <summary>
        /// CSiEDAConvertProjectPanelViewModelクラスのインスタンスを初期化します。
        /// </summary>
        public CSiEDAConvertProjectPanelViewModel()
        {
            // The reset runs before LoadUI so the default attributes are present even with no
            // cache, and saved attributes with the same names then only update their flags.
            _init_convert_attribute_list();
            // Restoring from the cache here means every new instance starts with the last saved
            // state, since the cache key is the full type name shared by all instances.
            LoadUI();
        }

        /// <summary>
        /// CSiEDAConvertProjectPanelViewModelクラスのインスタンスのUIタグを返します。
        /// <para>UIを保存するために使用します。</para>
        /// </summary>
        protected String UiTag => GetType().FullName;

        /// <summary>
        /// CSiEDAConvertProjectPanelを保存します。
        /// </summary>
        public void SaveUI()
        {
            // The cache entry is loaded, edited through Chain and then saved; attribute entries
            // use indexed keys, e.g. three items write ConvertAttribute0..2 plus matching
            // ConvertAttribute_IsLibrary_ and ConvertAttribute_IsFootprint_ keys.
            Data.Web.Cache.Load(UiTag).Chain(it =>
            {
                // Existing ConvertAttribute entries are removed with the second argument true
                // before the current list is written.
                it.RemoveMetaValue("ConvertAttribute", true);
                // The index i ties the name and its two flags together; LoadUI pairs them again
                // positionally.
                for (int i = 0; i < ConvertAttributeList.Value.Count; i++)
                {
                    var item = ConvertAttributeList.Value[i];
                    it.SetMetaValue(string.Format("ConvertAttribute{0}", i), item.AttributeName.Value);
                    it.SetMetaValue(string.Format("ConvertAttribute_IsLibrary_{0}", i), item.IsLibraryAttribute.Value.ToString());
                    it.SetMetaValue(string.Format("ConvertAttribute_IsFootprint_{0}", i), item.IsFootprintAttribute.Value.ToString());
                }

                // Booleans and the tab index are stored as their ToString text and parsed back by
                // OrDefault in LoadUI.
                it.SetMetaValue("SelectedTabIndex", SelectedTabIndex.ToString());
                it.SetMetaValue("IsIncludeSubDirectories", IsIncludeSubDirectories.ToString());
                // The backing field is saved, not the property, so the placeholder text shown by
                // the getter is never persisted.
                it.SetMetaValue("LayerMappingFile", m_LayerMappingFile);
                it.SetMetaValue("IsConvertRecycle", IsConvertRecycle.ToString());
                it.SetMetaValue("UsingBusRule", UsingBusRule);
                it.SetMetaValue("IsConvertLayerVisibleFiles", IsConvertLayerVisibleFiles.ToString());
                it.SetMetaValue("LayerVisibleDirectory", LayerVisibleDirectory);
                it.SetMetaValue("IsSymbolNamePrefixedWithFileName", IsSymbolNamePrefixedWithFileName.ToString());
            }).Save();
        }

        /// <summary>
        /// CSiEDAConvertProjectPanelを読み込みます。
        /// </summary>
        public void LoadUI()
        {
            // When the cache returns null, nothing is restored and the defaults from the
            // constructor remain.
            Data.Web.Cache.Load(UiTag)?.Let(it =>
            {
                try
                {
                    // Any exception in this block is swallowed, so values set before the failing
                    // step keep their new values and later ones keep their previous values.
                    IsDebug = false;
                    // The pattern needs a digit right after ConvertAttribute, so it does not match
                    // the _IsLibrary_ and _IsFootprint_ keys; the three patterns select disjoint
                    // sets.
                    var attribute_list = it.GetMetaValueRegex(@"ConvertAttribute\d+")
                        .Select(meta => meta.Value);
                    var is_library_list = it.GetMetaValueRegex(@"ConvertAttribute_IsLibrary_\d+")
                        .Select(meta => meta.Value);
                    var is_footprint_list = it.GetMetaValueRegex(@"ConvertAttribute_IsFootprint_\d+")
                        .Select(meta => meta.Value);
                    // The three value sequences are combined by position; each item is built from
                    // the name and the IsLibrary text parsed with OrDefault(true), so a missing or
                    // unparsable value gives true.
                    var read_attributes = attribute_list.Zip(is_library_list, is_footprint_list)
                        .Select(value => new CSiEDAConvertAttributeItem(value.Type1, value.Type2.OrDefault(true))).ToArray();
                    // Restored items go through the merge, so names already present from the
                    // default reset only get their flags updated.
                    _add_convert_attribute_list(read_attributes);

                    // The type of each fallback fixes the parse: 0 for the int, false for the
                    // booleans, empty text for paths.
                    SelectedTabIndex = it.GetMetaValue("SelectedTabIndex").OrDefault(0);
                    IsIncludeSubDirectories = it.GetMetaValue("IsIncludeSubDirectories").OrDefault(false);
                    LayerMappingFile = it.GetMetaValue("LayerMappingFile").OrDefault(string.Empty);
                    IsConvertRecycle = it.GetMetaValue("IsConvertRecycle").OrDefault(false);
                    // Fallback is BusRuleType.Format as text, which differs from the field
                    // initializer's value.
                    UsingBusRule = it.GetMetaValue("UsingBusRule").OrDefault(BusRuleType.Format.ToString());
                    IsConvertLayerVisibleFiles = it.GetMetaValue("IsConvertLayerVisibleFiles").OrDefault(false);
                    LayerVisibleDirectory = it.GetMetaValue("LayerVisibleDirectory").OrDefault(string.Empty);
                    IsSymbolNamePrefixedWithFileName = it.GetMetaValue("IsSymbolNamePrefixedWithFileName").OrDefault(false);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// CSiEDAConvert読み込みを実行します。
        /// </summary>
        public void Convert(ICSiEDA6Converter csi_converter)
        {
            // The user picks the output directory first; if nothing usable is returned, no option
            // is built and no conversion runs, but SaveUI below still executes.
            _select_output_directory().Let(output_directory =>
            {
                if (output_directory.IsPresent())
                {
                    // The option is created by the converter and filled through Chain, which hands
                    // back the same option for the tab-specific step below.
                    var option = csi_converter.CreateProjectOption().Chain(it =>
                    {
                        it.SetOutputDirectoryPath(output_directory);
                        it.SetIsIncludeSubDirectories(m_IsIncludeSubDirectories);
                        // The stored path is passed rather than the LayerMappingFile getter, which
                        // could return placeholder text.
                        it.SetLayerMappingFilePath(m_LayerMappingFile);
                        it.SetConvertRecycle(m_IsConvertRecycle);
                        it.SetUsingBusRuleType(m_usingBusRule.ToBusRuleType());
                        it.SetIsConvertLayerVisibleFiles(m_IsConvertLayerVisibleFiles);
                        it.SetLayerVisibleDirectoryPath(m_LayerVisibleDirectory);
                        it.SetIsSymbolNamePrefixedWithFileName(m_IsSymbolNamePrefixedWithFileName);
                        it.SetIsPinSplitedMultiPoint(m_IsPinSplitedMultiPoint);

                        // Library attributes are the distinct names of items flagged
                        // IsLibraryAttribute; an item flagged both ways appears in this list and
                        // in the footprint list.
                        var attibutes = ConvertAttributeList.Value.Where(item => item.IsLibraryAttribute.Value).Select(item => item.AttributeName.Value).Distinct();
                        it.SetAttributeList(attibutes);

                        // Footprint attributes are collected independently in the same way, from
                        // IsFootprintAttribute.
                        var footprint_attributes = ConvertAttributeList.Value.Where(item => item.IsFootprintAttribute.Value).Select(item => item.AttributeName.Value).Distinct();
                        it.SetFootprintAttributeList(footprint_attributes);
                    });
                    // Tab 0 converts one project file, tab 1 converts from a directory; with any
                    // other index the option is built but no conversion method is called.
                    if (m_SelectedTabIndex == 0)
                    {
                        option.SetConvertProjectPath(m_ConvertProjectFile);
                        csi_converter.ConvertProject(option);
                    }
                    else if (m_SelectedTabIndex == 1)
                    {
                        option.SetConvertProjectPath(m_ConvertProjectDirectory);
                        csi_converter.ConvertProjectFromDirectory(option);
                    }
                }
            });
            // State is saved after every call, including when the output selection produced
            // nothing.
            SaveUI();
        }

        /// <summary>
        /// 変換が可能かを判断します。
        /// </summary>
        public bool IsCanConvert()
        {
            // Side effect: the directory selector's enabled state follows the checkbox each time
            // the conversion state is queried.
            IsCanSelectLayerVisibleDirectory = IsConvertLayerVisibleFiles;

            // Conversion needs the source for the active tab; example: tab 1 with a directory set
            // and IsConvertLayerVisibleFiles true but an empty LayerVisibleDirectory returns
            // false.
            if (_is_selected_convert_project())
            {
                if (IsConvertLayerVisibleFiles)
                {
                    // With layer-visible conversion on, a layer-visible directory must also be
                    // present.
                    return LayerVisibleDirectory.IsPresent();
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// レイヤーマッピングファイルの表示文章を返します。
        /// </summary>
        private string _get_view_layer_mapping_file()
        {
            // An empty stored path shows the placeholder message in gray; otherwise the path
            // itself is shown in black.
            if (m_LayerMappingFile.IsEmpty())
            {
                LayerMappingFileColor = "Gray";
                return System.Renrano_.Message(LM.String.View_LayerMappingFile);
            }
            else
            {
                LayerMappingFileColor = "Black";
            }
            return m_LayerMappingFile;
        }
        /// <summary>
        /// 変換に必要な情報が選択済みかを返します
        /// </summary>
        private bool _is_selected_convert_project()
        {
            // The two flags are mutually exclusive; only indices 0 and 1 can yield true.
            var is_file = m_SelectedTabIndex == 0;
            var is_directory = m_SelectedTabIndex == 1;

            if (is_file)
            {
                if (m_ConvertProjectFile.IsPresent()) return true;
            }
            else if (is_directory)
            {
                if (m_ConvertProjectDirectory.IsPresent()) return true;
            }
            // Reached for a missing source on the active tab or for an index other than 0 or 1.
            return false;
        }

        /// <summary>
        /// CSiEDAConvert読み込みファイル選択を実行します。
        /// </summary>
        private void _select_convert_project_file()
        {
            // The result is assigned only when present, so cancelling keeps the previously chosen
            // file.
            new CSiEDAConvertDesignHelper().SelectConvertProjectFile().Let(file =>
            {
                if (file.IsPresent()) ConvertProjectFile = file;
            });
        }

        /// <summary>
        /// CSiEDAConvert読み込みディレクトリ選択を実行します。
        /// </summary>
        private void _select_convert_project_directory()
        {
            new CSiEDAConvertDesignHelper().SelectConvertFilesDirectory().Let(dir =>
            {
                if (dir.IsPresent()) ConvertProjectDirectory = dir;
            });
        }

        /// <summary>
        /// レイヤーマッピングファイル選択を実行します。
        /// </summary>
        private void _select_layer_mapping_file()
        {
            // Unlike the other selectors, the helper's result is assigned unconditionally, so an
            // empty result clears the stored path and the getter falls back to the placeholder.
            LayerMappingFile = new CSiEDAConvertDesignHelper().SelectLayerMappingFile();
        }

        /// <summary>
        /// レイヤー表示ファイルディレクトリ選択を実行します。
        /// </summary>
        private void _select_layer_visible_directory()
        {
            new CSiEDAConvertDesignHelper().SelectLayerVisibleDirectory().Let(dir =>
            {
                // Only a present result replaces LayerVisibleDirectory; otherwise the previous
                // directory stays.
                if (dir.IsPresent()) LayerVisibleDirectory = dir;
            });
        }

        /// <summary>
        /// 出力先ディレクトリ選択を実行します。
        /// </summary>
        private String _select_output_directory()
        {
            // Convert checks the result with IsPresent before building any option.
            return new CSiEDAConvertDesignHelper().SelectOutputDirectory();
        }
    }
}
