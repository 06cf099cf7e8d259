/*
 * Keeps the list of symbol source files and the conversion options, and runs a symbol library
 * conversion through the converter it is given. AddCommand appends files picked in an open dialog,
 * and DeleteCommand removes the selected entries and moves the selection. Convert asks for either
 * one output file or an output directory, depending on IsSingleOutputFile. It then fills a library
 * option with the flags and the file paths and calls ConvertLibrary. The three output flags are
 * stored in a cache keyed by the type's full name; they are restored in the constructor and saved
 * after every Convert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertSymbolPanelViewModel : ObservableObject, ICsiEdaConvertible
    {
        public const string IsDebugPropertyName = "IsDebug";
        /// <summary>
        /// Not written by SaveUI. Because the constructor calls LoadUI, this is false after
        /// construction whether or not a cache exists.
        /// </summary>
        private bool _isDebug;

        public const string IsPinSplitedMultiPointPropertyName = "IsPinSplitedMultiPoint";
        private bool _isPinSplitedMultiPoint;

        /// <summary>
        /// 選択中のシンボルファイルを取得または設定します。
        /// </summary>
        public const string SelectedSymbolFilePropertyName = "SelectedSymbolFile";
        /// <summary>
        /// DeleteCommand can execute only while this is non-null, and _do_delete overwrites it with
        /// the helper's choice after removing items.
        /// </summary>
        private CSiEDAConvertLibraryHelper.FileNameAndPath _SelectedSymbolFile;

        /// <summary>
        /// シンボル一覧を取得または設定します。 
        /// </summary>
        public const string SymbolFilesPropertyName = "SymbolFiles";
        /// <summary>
        /// Created once and then changed in place by add and delete, so a view bound to it follows
        /// along through the collection's change notifications. IsCanConvert reads this field
        /// directly.
        /// </summary>
        private ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> _SymbolFiles = new ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath>();

        public const string IsSingleOutputFilePropertyName = "IsSingleOutputFile";
        /// <summary>
        /// Persisted. It decides whether Convert opens a single-file picker or a directory picker.
        /// </summary>
        private bool _IsSingleOutputFile;

        public const string IsSymbolNamePrefixedWithFileNamePropertyName = "IsSymbolNamePrefixedWithFileName";
        private bool _IsSymbolNamePrefixedWithFileName;

        public bool IsDebug
        {
            get { return _isDebug; }
            set { Set(IsDebugPropertyName, ref _isDebug, value); }
        }

        public bool IsPinSplitedMultiPoint
        {
            get { return _isPinSplitedMultiPoint; }
            set { Set(IsPinSplitedMultiPointPropertyName, ref _isPinSplitedMultiPoint, value); }
        }

        public CSiEDAConvertLibraryHelper.FileNameAndPath SelectedSymbolFile
        {
            get { return _SelectedSymbolFile; }
            set { Set(SelectedSymbolFilePropertyName, ref _SelectedSymbolFile, value); }
        }

        public ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> SymbolFiles
        {
            get { return _SymbolFiles; }
            set { Set(SymbolFilesPropertyName, ref _SymbolFiles, value); }
        }

        public bool IsSingleOutputFile
        {
            get { return _IsSingleOutputFile; }
            set { Set(IsSingleOutputFilePropertyName, ref _IsSingleOutputFile, value); }
        }

        public bool IsSymbolNamePrefixedWithFileName
        {
            get { return _IsSymbolNamePrefixedWithFileName; }
            set { Set(IsSymbolNamePrefixedWithFileNamePropertyName, ref _IsSymbolNamePrefixedWithFileName, value); }
        }

        private RelayCommand _AddCommand;

        /// <summary>
        /// Gets the AddCommand.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // The command is built on first access and cached. It can always execute.
                return _AddCommand
                    ?? (_AddCommand = new RelayCommand(
                    () =>
                    {
                        _do_add();
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand<IList> _DeleteCommand;

        /// <summary>
        /// Gets the DeleteCommand.
        /// </summary>
        public RelayCommand<IList> DeleteCommand
        {
            get
            {
                // The argument is the list of items selected in the view, but CanExecute looks
                // only at SelectedSymbolFile and ignores the argument.
                return _DeleteCommand
                    ?? (_DeleteCommand = new RelayCommand<IList>(
                    (arg) =>
                    {
                        _do_delete(arg);
                    },
                    (arg) =>
                    {
                        return SelectedSymbolFile != null;
                    }));
            }
        }

        public CSiEDAConvertSymbolPanelViewModel()
        {
            // Restores the persisted flags, so a new panel starts with the choices saved by the
            // last Convert.
            LoadUI();
        }

        #region ICsiEdaConvertible 実装

        /// <summary>
        /// The cache key is the full type name, so every instance shares one saved state. Renaming
        /// the class or its namespace starts from an empty cache.
        /// </summary>
        protected string UiTag => GetType().FullName;

        /// <summary>
        /// 保存
        /// </summary>
        public void SaveUI()
        {
            // Only the three output flags are stored, as bool.ToString() text. The file list and
            // IsDebug are not kept.
            Cache cache = Cache.Load(UiTag);

            cache.SetMetaValue(nameof(IsSingleOutputFile), IsSingleOutputFile.ToString());
            cache.SetMetaValue(nameof(IsSymbolNamePrefixedWithFileName), IsSymbolNamePrefixedWithFileName.ToString());
            cache.SetMetaValue(nameof(IsPinSplitedMultiPoint), IsPinSplitedMultiPoint.ToString());

            cache.Save();
        }

        /// <summary>
        /// 再現
        /// </summary>
        public void LoadUI()
        {
            Cache cache = Cache.Load(UiTag);
            // With no cache, every flag keeps its current value, which is false for a new
            // instance.
            if (cache == null)
            {
                return;
            }

            // An exception while reading is swallowed. Flags assigned before it keep their new
            // values, and the rest keep their old ones.
            try
            {
                IsDebug = false;
                IsSingleOutputFile = cache.GetMetaValue(nameof(IsSingleOutputFile)).OrDefault(false);
                IsSymbolNamePrefixedWithFileName = cache.GetMetaValue(nameof(IsSymbolNamePrefixedWithFileName)).OrDefault(false);
                IsPinSplitedMultiPoint = cache.GetMetaValue(nameof(IsPinSplitedMultiPoint)).OrDefault(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 変換開始
        /// </summary>
        public void Convert(ICSiEDA6Converter csi_converter)
        {
            bool is_single = IsSingleOutputFile;
            string path = null;
            if (is_single)
            {
                path = _select_export_file();
            }
            else
            {
                path = _select_output_directory();
            }

            // When the picker returns an empty path, nothing is converted, but the flags are still
            // saved below.
            if (path.IsEmpty() == false)
            {
                // The option is filled in full before ConvertLibrary is called: symbol type,
                // output mode, path, the two naming and pin flags, and then each source path in
                // list order.
                ICSiEDA6ConverterLibraryOption op = csi_converter.CreateLibraryOption();
                op.SetConvertType(EditType.Symbol);
                op.SetIsSingleOutputFile(IsSingleOutputFile);
                op.SetOutputPath(path);
                op.SetIsSymbolNamePrefixedWithFileName(IsSymbolNamePrefixedWithFileName);
                op.SetIsPinSplitedMultiPoint(IsPinSplitedMultiPoint);
                foreach (var file in _get_file_list())
                {
                    op.AddFilePathList(file);
                }

                csi_converter.ConvertLibrary(op);
            }

            // 設定ファイルに保存
            SaveUI();
        }

        /// <summary>
        /// 変換の可否かを識別します
        /// </summary>
        public bool IsCanConvert()
        {
            // True as soon as at least one file is listed, whatever the selection or output mode.
            return _SymbolFiles.Any();
        }

        #endregion

        #region private method

        /// <summary>
        /// ファイルの追加
        /// </summary>
        private void _do_add()
        {
            // The using block disposes the open dialog after the helper, which is given the paths
            // already listed, has produced the entries to append.
            using (FileDialog.OpenFileDialogEx open = FileDialog.CreateOpenCSiEDASymbolFileDialog())
            {
                string[] existing_files = _SymbolFiles.Select(item => item.Path).ToArray();
                IEnumerable<CSiEDAConvertLibraryHelper.FileNameAndPath> adding_list = new CSiEDAConvertLibraryHelper().GetAddFiles(existing_files, open);

                if (adding_list.IsEmpty() == false)
                {
                    _SymbolFiles.AddRange(adding_list);
                }
            }
        }

        /// <summary>
        /// ファイルの削除
        /// </summary>
        private void _do_delete(IList arg)
        {
            // A null argument changes neither the list nor the selection.
            if (arg != null)
            {
                CSiEDAConvertLibraryHelper h = new CSiEDAConvertLibraryHelper();
                // The helper receives a copy made by ToList, so removal happens only in the loop
                // below, one item at a time.
                var (items_for_delete, item_for_selected_afterwards) = h.GetDeleteItemsWithSelectItem(arg, _SymbolFiles.ToList());

                if (items_for_delete.IsEmpty() == false)
                {
                    foreach (var item in items_for_delete)
                    {
                        _SymbolFiles.Remove(item);
                    }
                }

                SelectedSymbolFile = item_for_selected_afterwards;
            }
        }

        /// <summary>
        /// 変換元ファイルの出力先選択
        /// </summary>
        private string _select_export_file()
        {
            // The string passed here is handed unchanged to the helper's output file picker.
            return new CSiEDAConvertLibraryHelper().SelectOutputQcomFile("Renrano CSiEDA Library");
        }

        /// <summary>
        /// 変換元ファイルの出力先選択
        /// </summary>
        private string _select_output_directory()
        {
            return new CSiEDAConvertLibraryHelper().SelectOutputDirectory();
        }

        /// <summary>
        /// 変換元のファイルリストを取得する
        /// </summary>
        private List<string> _get_file_list()
        {
            // Turns the listed entries into the path strings that Convert adds to the option.
            return new CSiEDAConvertLibraryHelper().GetFileList(_SymbolFiles);
        }

        #endregion
    }
}
