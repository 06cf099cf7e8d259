/*
 * Drives a dialog panel that converts footprint library files through a CSiEDA converter, holding
 * the library file list, the footprint attribute names to carry over, and the layer and output
 * options. Attribute names can come from a typed name, from names read out of the listed files,
 * from a saved list or from cached UI state, and every addition passes through one merge method
 * that skips empty names and updates duplicates in place. Names read from files are cached per
 * path, and any change to the file list marks that cache stale so it is refreshed the next time
 * names are picked from the list. The constructor resets the attributes to the defaults and then
 * restores the previous UI state. Convert builds an option object from the panel state, runs the
 * conversion and saves the UI state.
 */
using Reactive.Bindings;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertPcbLibraryPanelViewModel : ObservableObject, IAttributeCommands, ICsiEdaConvertible
    {
        // convert attribute
        public const string ConvertAttributeListPropertyName = "ConvertAttributeList";
        /// <summary>
        /// Commands and UI-state code work on ConvertAttributeList.Value, so assigning a new
        /// ReactiveProperty through the setter replaces the whole wrapper, not just its items.
        /// </summary>
        private ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>> _convertAttributeList = new ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>>(new ReactiveCollection<CSiEDAConvertAttributeItem>(), ReactivePropertyMode.Default);
        public ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>> ConvertAttributeList
        {
            get { return _convertAttributeList; }
            set { base.Set(ConvertAttributeListPropertyName, ref _convertAttributeList, value); }
        }

        // attribute buttons
        private RelayCommand _addAttributeFromNewCommand;
        private RelayCommand _addAttributeFromListCommand;
        private RelayCommand<IList> _deleteAttributeCommand;
        private RelayCommand _saveAttributeListCommand;
        private RelayCommand _readAttributeListCommand;
        public RelayCommand AddAttributeFromNewCommand => _addAttributeFromNewCommand ?? (_addAttributeFromNewCommand = new RelayCommand(() => _do_add_attribute_new(), () => true));
        /// <summary>
        /// Picking from the list is enabled only while at least one library file is listed, because
        /// the offered names are read from those files.
        /// </summary>
        public RelayCommand AddAttributeFromListCommand => _addAttributeFromListCommand ?? (_addAttributeFromListCommand = new RelayCommand(() => _do_add_attribute_list(), () => PcbLibraryFiles.Any()));
        /// <summary>
        /// Can-execute depends on the selected rows passed in by the view, and the helper decides
        /// whether any of them may be deleted.
        /// </summary>
        public RelayCommand<IList> DeleteAttributeCommand => _deleteAttributeCommand ?? (_deleteAttributeCommand = new RelayCommand<IList>((arg) => _do_delete_attribute(arg), arg => _can_delete_attribute(arg)));
        /// <summary>
        /// Saving is offered only when the attribute list has at least one entry.
        /// </summary>
        public RelayCommand SaveAttributeListCommand => _saveAttributeListCommand ?? (_saveAttributeListCommand = new RelayCommand(() => _save_attribute_list(), () => ConvertAttributeList.Value.Any()));
        public RelayCommand ReadAttributeListCommand => _readAttributeListCommand ?? (_readAttributeListCommand = new RelayCommand(() => _read_attribute_list(), () => true));


        // attribute commands
        private bool _can_delete_attribute(IList arg)
        {
            // A null or empty selection disables deletion before the helper is consulted.
            if (arg == null || arg.Count == 0) return false;

            return new CSiEDAConvertLibraryHelper().ContainsCanDeleteFootprintAttribute(arg);
        }
        private void _do_add_attribute_new()
        {
            var attribute = new CSiEDAConvertLibraryHelper().AddAttributeFromNew();
            // An empty name from the helper adds nothing to the list.
            if (attribute.IsEmpty()) return;

            _add_convert_attribute_list(new List<string>() { attribute });
        }
        private void _do_add_attribute_list()
        {
            // The flag is cleared whenever files are added or removed, so the files are read again
            // only after the file list has changed.
            if (IsCachedAttributeInitialized == false)
            {
                _update_cache_attibute();
            }

            var add_attributs = ConvertAttributeList.Value.Select(item => item.AttributeName.Value).ToList();
            // The names already in the list and the distinct names collected from all cached files
            // are handed to the helper, which returns the names to add.
            var library_attributs = CachedAttributeList.SelectMany(item => item.Value).Distinct().ToList();

            var attributs = new CSiEDAConvertLibraryHelper().AddAttributeFromList(add_attributs, library_attributs);
            _add_convert_attribute_list(attributs);
        }
        private void _do_delete_attribute(IList arg)
        {
            if (arg == null) return;

            // Only the items the helper returns are removed, so selected rows that it leaves out
            // stay in the list.
            var delete_items = new CSiEDAConvertLibraryHelper().GetFootprintAttributeCanDeleteOnly(arg);
            foreach (var item in delete_items)
            {
                ConvertAttributeList.Value.Remove(item);
            }
        }
        private void _save_attribute_list()
        {
            new CSiEDAConvertDesignHelper().SaveFootprintAttributeList(ConvertAttributeList.Value, ExtensionString.FOOTPRINT_ATTRIBUTE_LIST);
        }
        private void _read_attribute_list()
        {
            var list = new CSiEDAConvertLibraryHelper().ReadAttributeList();
            // An empty saved list leaves the current attributes as they are. Otherwise the list is
            // first reset to the defaults and the saved names are merged on top.
            if (list.Any())
            {
                _init_convert_attribute_list();
                _add_convert_attribute_list(list);
            }
        }
        private void _init_convert_attribute_list()
        {
            // Removals are collected first because removing from ConvertAttributeList.Value inside
            // a foreach over that same collection would break the enumeration.
            var delete_items = new List<CSiEDAConvertAttributeItem>();
            foreach (var ca in ConvertAttributeList.Value)
            {
                var isDefaultFootprintAttribute = new CSiEDAConvertDesignHelper().IsDefaultFootprintAttribute(ca.AttributeName.Value);
                if (isDefaultFootprintAttribute == false)
                {
                    delete_items.Add(ca);
                }
            }
            foreach (var item in delete_items)
            {
                ConvertAttributeList.Value.Remove(item);
            }

            // After the non-default rows are removed, only the default names that are still
            // missing are appended, and the defaults already present keep their items. Example:
            // list {A, X} with defaults {A, B} becomes {A, B}.
            var new_attributes = new CSiEDAConvertDesignHelper().GetDefaultFootprintAttributeList().Where(attribute => !ConvertAttributeList.Value.Any(item => item.AttributeName.Value == attribute)).ToArray();
            _add_convert_attribute_list(new_attributes);
        }
        private void _add_convert_attribute_list(IEnumerable<string> add_attributs)
        {
            // Plain names become LibraryAttribute items. The Select is lazy and is enumerated once
            // by the overload it is passed to.
            var attributeList = add_attributs.Select(attribute => new CSiEDAConvertAttributeItem(attribute, CSiEDAConvertAttributeItem.AttributeType.LibraryAttribute));
            _add_convert_attribute_list(attributeList);
        }
        private void _add_convert_attribute_list(IEnumerable<CSiEDAConvertAttributeItem> add_attributs)
        {
            foreach (var attibute in add_attributs)
            {
                // Empty names are skipped, so blank cache entries or blank helper results never
                // become rows.
                if (attibute.AttributeName.Value.IsEmpty())
                {
                    continue;
                }

                // Names are matched exactly. A duplicate copies its flags onto the existing item
                // instead of adding a second row, which keeps the list order and the item
                // instance. Example: adding "Value" as a library attribute when "Value" is already
                // listed only updates that row's IsLibraryAttribute and IsFootprintAttribute.
                var convert_attribute = ConvertAttributeList.Value.FirstOrDefault(item => item.AttributeName.Value == attibute.AttributeName.Value);
                if (convert_attribute == null)
                {
                    ConvertAttributeList.Value.Add(attibute);
                }
                else
                {
                    convert_attribute.IsLibraryAttribute.Value = attibute.IsLibraryAttribute.Value;
                    convert_attribute.IsFootprintAttribute.Value = attibute.IsFootprintAttribute.Value;
                }
            }
        }
        private void _update_cache_attibute()
        {
            // The flag is set before the files are read, so it stays set even if reading throws.
            IsCachedAttributeInitialized = true;

            var library_files = _get_file_list();
            // The cache keys are compared with the current file list. Example: cached {a, b} and
            // current files {b, c} drop a and read only c.
            var delete_files = CachedAttributeList.Keys.Except(library_files).ToList();
            var add_files = library_files.Except(CachedAttributeList.Keys).ToList();

            foreach (var file in delete_files)
            {
                CachedAttributeList.Remove(file);
            }

            if (add_files.Any())
            {
                // A name read from a file is cached only when IsValid accepts it against the four
                // validators added here.
                var inputValidator = new InputValidators<string>();
                inputValidator.Validators.Add(new AnyCharacterValidator());
                inputValidator.Validators.Add(new NotDefinitionedAttributeValidator());
                inputValidator.Validators.Add(new NotStartingWithDotValidator());
                inputValidator.Validators.Add(new NotStartingSymbolAttributeNameValidator());

                foreach (var kvp in CSiEDAConvertLibraryHelper.Args.converter.GetAttributeList(add_files))
                {
                    // Assigning through the indexer overwrites any earlier entry for the same
                    // path.
                    CachedAttributeList[kvp.Key] = kvp.Value.Where(name => inputValidator.IsValid(name)).ToList();
                }
            }
        }


        // Variable
        private Dictionary<string, List<string>> CachedAttributeList { get; set; } = new Dictionary<string, List<string>>();
        /// <summary>
        /// False means the cache may not match the current file list.
        /// </summary>
        private bool IsCachedAttributeInitialized { get; set; }

        // file grid
        public const string PcbLibraryFilesPropertyName = "PcbLibraryFiles";
        private ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> _pcbLibraryFiles = new ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath>();
        public ObservableCollection<CSiEDAConvertLibraryHelper.FileNameAndPath> PcbLibraryFiles
        {
            get { return _pcbLibraryFiles; }
            set { base.Set(PcbLibraryFilesPropertyName, ref _pcbLibraryFiles, value); }
        }
        public const string SelectedPcbLibraryFilePropertyName = "SelectedPcbLibraryFile";
        private CSiEDAConvertLibraryHelper.FileNameAndPath _selectedPcbLibraryFile;
        public CSiEDAConvertLibraryHelper.FileNameAndPath SelectedPcbLibraryFile
        {
            get { return _selectedPcbLibraryFile; }
            set { base.Set(SelectedPcbLibraryFilePropertyName, ref _selectedPcbLibraryFile, value); }
        }

        // input/output component
        public const string CsiLayerFilePropertyName = "CsiLayerFile";
        private string _csiLayerFile;
        public string CsiLayerFile
        {
            get { return _csiLayerFile; }
            set { base.Set(CsiLayerFilePropertyName, ref _csiLayerFile, value); }
        }
        public const string LayerMappingFilePropertyName = "LayerMappingFile";
        private string _LayerMappingFile;
        public string LayerMappingFile
        {
            // The getter returns a prompt message while no file is set and, as a side effect, sets
            // LayerMappingFileColor, so the colour follows whatever text was last read. The real
            // path stays in _LayerMappingFile.
            get { return _get_view_layer_mapping_file(); }
            set { base.Set(LayerMappingFilePropertyName, ref this._LayerMappingFile, value); }
        }
        public const string LayerMappingFileColorPropertyName = "LayerMappingFileColor";
        private string _layerMappingFileColor;
        public string LayerMappingFileColor
        {
            get { return _layerMappingFileColor; }
            set { base.Set(LayerMappingFileColorPropertyName, ref _layerMappingFileColor, value); }
        }
        public const string IsSingleOutputFilePropertyName = "IsSingleOutputFile";
        private bool _isSingleOutputFile;
        public bool IsSingleOutputFile
        {
            get { return _isSingleOutputFile; }
            set { base.Set(IsSingleOutputFilePropertyName, ref _isSingleOutputFile, value); }
        }


        // Constructor
        public CSiEDAConvertPcbLibraryPanelViewModel()
        {
            // Order matters: the default attributes are built before LoadUI merges the cached
            // names, so restored names that match a default update that row rather than duplicate
            // it.
            CachedAttributeList = new Dictionary<string, List<string>>();
            IsCachedAttributeInitialized = false;
            _init_convert_attribute_list();

            LoadUI();

        }


        // cache
        protected string UiTag
        {
            get { return this.GetType().FullName; }
        }
        public void SaveUI()
        {
            Cache cache = Cache.Load(UiTag);

            // The old attribute entries are cleared and then rewritten as FootPrintAttribute:0,
            // :1, … in list order.
            cache.RemoveMetaValue("FootPrintAttribute", true);
            for (int i = 0; i < ConvertAttributeList.Value.Count; i++)
            {
                var convert = ConvertAttributeList.Value[i];
                cache.SetMetaValue(String.Format("FootPrintAttribute:{0}", i), convert.AttributeName.Value);
            }

            cache.SetMetaValue("IsSingleOutputFile", IsSingleOutputFile.ToString());
            cache.SetMetaValue("CsiLayerFile", CsiLayerFile);
            // The raw field is stored instead of the property, so the prompt message never reaches
            // the cache.
            cache.SetMetaValue("LayerMappingFile", _LayerMappingFile);

            cache.Save();
        }
        public void LoadUI()
        {
            Cache cache = Cache.Load(UiTag);
            if (cache == null)
            {
                return;
            }

            try
            {
                // Entries are selected by a regex match on "FootPrintAttribute" and go through the
                // merge, which skips empty values and duplicates.
                var attributes = cache.GetMetaValueRegex("FootPrintAttribute").Select(meta => meta.Value);
                _add_convert_attribute_list(attributes);

                CsiLayerFile = cache.GetMetaValue("CsiLayerFile").OrDefault(String.Empty);
                LayerMappingFile = cache.GetMetaValue("LayerMappingFile").OrDefault(String.Empty);
                // An exception anywhere in this block stops the restore, keeps whatever was
                // already applied and returns without reporting.
                IsSingleOutputFile = cache.GetMetaValue("IsSingleOutputFile").OrDefault(false);
            }
            catch
            {
                return;
            }
        }
        public void Convert(ICSiEDA6Converter csi_converter)
        {
            // Single-output mode asks for a file and otherwise asks for a directory. An empty
            // result still saves the UI state but skips the conversion.
            var outputPath = IsSingleOutputFile ? _select_export_file() : _select_output_directory();
            if (outputPath.IsEmpty())
            {
                SaveUI();
                return;
            }

            var op = csi_converter.CreateLibraryOption();
            op.SetConvertType(EditType.FootPrint);
            op.SetIsSingleOutputFile(IsSingleOutputFile);
            op.SetOutputPath(outputPath);
            op.SetCSiLayerFile(CsiLayerFile);
            // The field is passed instead of the property, so an unset mapping file never sends
            // the prompt text to the converter.
            op.SetLayerMappingFile(_LayerMappingFile);
            // Names are de-duplicated before they are handed to the option object.
            var attributeList = ConvertAttributeList.Value.Select(item => item.AttributeName.Value).Distinct();
            op.SetAttributeList(attributeList);
            foreach (string item in _get_file_list())
            {
                op.AddFilePathList(item);
            }

            csi_converter.ConvertLibrary(op);

            SaveUI();
        }
        public bool IsCanConvert()
        {
            // Conversion needs at least one library file and a non-empty layer file. A layer
            // mapping file is not required.
            return PcbLibraryFiles.Any() && CsiLayerFile.IsPresent();
        }

        
        private string _get_view_layer_mapping_file()
        {
            bool contains = _LayerMappingFile.IsEmpty();
            if (contains)
            {
                LayerMappingFileColor = "Red";
                return Renrano_.Message(LM.String.SelectLayerMappingFile);
            }

            LayerMappingFileColor = "White";
            return _LayerMappingFile;
        }

        private RelayCommand _addCommand;
        private RelayCommand<IList> _deleteCommand;
        private RelayCommand _selectCsiLayerFileCommand;
        private RelayCommand _selectLayerMappingFileCommand;
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(() => { _do_add(); }, () => true));
        public RelayCommand<IList> DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand<IList>((arg) => _do_delete(arg), arg => SelectedPcbLibraryFile != null));
        public RelayCommand SelectCsiLayerFileCommand => _selectCsiLayerFileCommand ?? (_selectCsiLayerFileCommand = new RelayCommand(() => _select_csi_layer_file(), () => true));
        public RelayCommand SelectLayerMappingFileCommand => _selectLayerMappingFileCommand ?? (_selectLayerMappingFileCommand = new RelayCommand(() => _select_layer_mapping_file(), () => true));

        private void _do_add()
        {
            using (var dlg = FileDialog.CreateOpenCSiEDAFootprintFileDialog())
            {
                var path_list = PcbLibraryFiles.Select(item => item.Path).ToArray();
                var files = new CSiEDAConvertLibraryHelper().GetAddFiles(path_list, dlg);
                if (!files.IsEmpty())
                {
                    PcbLibraryFiles.AddRange(files);
                    // Newly added files make the cache stale, so the next pick from the list reads
                    // their attributes.
                    IsCachedAttributeInitialized = false;
                }
            }
        }
        private void _do_delete(IList arg)
        {
            if (arg != null)
            {
                // The helper returns both the items to remove and the row to select afterwards.
                // The selection is updated even when nothing is removed.
                var (delete_items, SelectItem) = new CSiEDAConvertLibraryHelper().GetDeleteItemsWithSelectItem(arg, PcbLibraryFiles.ToList());
                if (!delete_items.IsEmpty())
                {
                    foreach (var item in delete_items)
                    {
                        PcbLibraryFiles.Remove(item);
                    }
                    IsCachedAttributeInitialized = false;
                }
                SelectedPcbLibraryFile = SelectItem;
            }
        }
        private void _select_csi_layer_file()
        {
            var path = new CSiEDAConvertLibraryHelper().SelectCsiLayerFile();
            // A cancelled or empty selection keeps the previous layer file.
            if (path.IsPresent())
            {
                CsiLayerFile = path;
            }
        }
        private void _select_layer_mapping_file()
        {
            // Whatever the helper returns is assigned, unlike the layer file, which changes only
            // when a path is present.
            LayerMappingFile = new CSiEDAConvertDesignHelper().SelectLayerMappingFile();
        }
        private string _select_export_file()
        {
            return new CSiEDAConvertLibraryHelper().SelectOutputQcomFile(ExtensionString.LIBRARY_FILE_TYPE);
        }
        private string _select_output_directory()
        {
            return new CSiEDAConvertLibraryHelper().SelectOutputDirectory();
        }

        private List<string> _get_file_list()
        {
            // The returned paths serve both as cache keys and as the input files for the
            // converter.
            return new CSiEDAConvertLibraryHelper().GetFileList(PcbLibraryFiles);
        }
    }
}
