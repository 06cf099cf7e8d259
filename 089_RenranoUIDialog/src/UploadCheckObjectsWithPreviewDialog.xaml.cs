/*
 * Opens a parts export file through an observable file cache, builds a view model chosen by the
 * upload parameter's runtime type, and lets the user mark which objects are registered for upload.
 * The constructor creates the cache first, then reads the source's local attribute names from it,
 * and then loads the view model, all under one progress navigator. It runs the initial search only
 * after that, before binding the DataContext. On OK, the registered libraries are loaded from the
 * extracted source, remapped through the chosen attribute mapping, rebuilt against their CCM
 * category and shown in a preview dialog, and declining that preview keeps this dialog open.
 * Dispose releases the view model, then the cache, then the dialog itself.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;
using System.Windows.Controls;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Soap.CCM;
using Renrano.UI.Dialog.PartsObjects;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Library = Renrano.Data.Library;

namespace Renrano.UI.Dialog
{
    public partial class UploadCheckObjectsWithPreviewDialog : IUploadCheckObjectsWithPreviewDialog, IDisposable
    {
        /// <summary>
        /// Asks the view model on every access, so callers get whatever it provides at that moment
        /// rather than a value captured at construction.
        /// </summary>
        public Data.CcmAttributeMapping.IMappingAttributeProvider MappingAttributeProvider => _view_model.GetMappingAttributeProvider();

        #region Field

        /// <summary>
        /// Created in the constructor and set to null by Dispose; CommandBinding_CanOK and OnClosed
        /// test for null.
        /// </summary>
        private UploadCheckObjectsViewModel _view_model = null;
        /// <summary>
        /// The extraction helpers all read _file_cache.Path, so this must be assigned before they
        /// run.
        /// </summary>
        private ObservableFileCache _file_cache = null;

        /// <summary>
        /// Distinct, sorted local attribute names from the source file, handed to the mapping
        /// setting dialog.
        /// </summary>
        private string[] _upload_attributes = null;
        /// <summary>
        /// When true, local attributes are not appended to the preview libraries built in
        /// _create_preview_parts.
        /// </summary>
        private bool _is_remove_local_attribute = false;

        #endregion

        #region Constructor

        public UploadCheckObjectsWithPreviewDialog(
            string path,
            IUploadCheckParameter parameter,
            bool is_remove_local_attribute)
        {
            // Named controls such as ctlControl exist only after InitializeComponent.
            this.InitializeComponent();
            _is_remove_local_attribute = is_remove_local_attribute;
            // The navigator is disposed at the end of this block, before the initial search
            // starts.
            using (var navigator = ProgressNavigator.CreateNavigator())
            {
                // Must come first, because the next two calls extract from _file_cache.Path.
                _file_cache = _create_filecache(path);
                _upload_attributes = _get_upload_attributes_from_qcom_source();
                _view_model = _load_view_model(_file_cache, parameter);
                // With an empty TitleMessage the dialog keeps the title it was given by
                // InitializeComponent.
                if (!String_.IsEmpty(parameter.TitleMessage))
                {
                    Title = parameter.TitleMessage;
                }
            }
            
            // Fills the result list before the view model becomes the DataContext.
            _view_model.SelectedSearchImpl.DoSearch(true);

            DataContext = _view_model;
        }

        #endregion
        
        #region PublicMethod

        /// <summary>
        /// Returns an empty array when Ccm2Regist is null and every registered id when link objects
        /// are not ignored; otherwise filters out some linked objects.
        /// </summary>
        public Data.QID.QID[] GetRegistQids()
        {
            if (_view_model.Ccm2Regist == null) return new Data.QID.QID[0];
            if (!_view_model.SelectedSearchImpl.IsIgnoreLinkObjects)
            {
                return _view_model.Ccm2Regist.GetAllRegistObjectIds().ToArray();
            }
            // Groups link records by ObjectId; each group's ClientObjectId values are tested
            // against the registered set below.
            var registed_child_map = _get_child_objects().GroupBy(child => child.ObjectId)
                .ToDictionary(grp => grp.Key, grp => grp.ToList());
            // The set removes duplicate ids and serves the lookups in the loop.
            var registed_ids = _view_model.Ccm2Regist.GetAllRegistObjectIds().ToHashSet();
            var results = new List<Data.QID.QID>(registed_ids.Count);
            #region Exception Linked Objects
            foreach (var id in registed_ids)
            {
                // An id with no link records is kept unchanged.
                if (!(registed_child_map.At(id) is { } children))
                {
                    results.Add(id);
                    continue;
                }
                // An id with links is kept only if at least one ClientObjectId is also registered.
                // Example: registered {A, B}, one link with ObjectId A and ClientObjectId C; A is
                // dropped because C is not registered, B is kept, result [B].
                if (registed_ids.ContainsAny(children.Select(child => child.ClientObjectId)))
                {
                    results.Add(id);
                    continue;
                }
            }
            #endregion
            return results.ToArray();
            
        }
        #endregion

        #region Method

        /// <summary>
        /// The case order matters if one parameter type derives from the other. Any other type
        /// reaches the debug break hook and falls back to the base LoadView.
        /// </summary>
        private UploadCheckObjectsViewModel _load_view_model(ObservableFileCache src, IUploadCheckParameter parameter)
        {
            switch (parameter)
            {
                case UploadPartsParameter:
                    return UploadObjectCheckObjectsViewModel.LoadView(src, parameter);
                case UploadQcomParameter param:
                    return UploadQcomFileCheckObjectsViewModel.LoadView(src, parameter);
            }
            Utility.Debug.Setting.Break();
            return UploadCheckObjectsViewModel.LoadView(src, parameter);
        }
        /// <summary>
        /// Clears DataContext first so bindings let go of the view model before it is disposed,
        /// then disposes the view model, the cache and the dialog in that order.
        /// </summary>
        void IDisposable.Dispose()
        {
            DataContext = null;
            if (_view_model != null)
            {
                _view_model.SafeDispose();
                _view_model = null;
            }
            _file_cache?.SafeDispose();
            _file_cache = null;
            this.DeepDispose();
        }
        
        /// <summary>
        /// Saves UI state on close while the view model still exists; after Dispose this is
        /// skipped.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            _view_model?.SaveUI();
            base.OnClosed(e);
        }

        /// <summary>
        /// Gives the current search implementation each key press before the window's own handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            _view_model.SelectedSearchImpl.HookKeyDown(e);
            base.OnKeyDown(e);
        }

        /// <summary>
        /// CanExecute keeps its default of false once the view model has been cleared.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_view_model == null) return;
             e.CanExecute = true;
        }

        /// <summary>
        /// When no preview items are produced, the dialog closes with true without showing a
        /// preview.
        /// </summary>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            var attribute_source = _view_model.GetMappingAttributeProvider();
            {
                var preview_ids = _create_preview_parts(attribute_source);
                if (preview_ids.Any())
                {
                    using var preview = new AttributeMappingPreviewDialog(preview_ids);
                    preview.SetOwnerDialog(this);
                    // A false or null preview result returns without setting DialogResult, so this
                    // dialog stays open.
                    if (!preview.ShowDialog().GetValueOrDefault())
                    {
                        return;
                    }
                }
            }
            DialogResult = true;
            // OnClosed calls SaveUI as well, so state is saved again on close.
            _view_model.SaveUI();
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Reports false without acting; confirmation goes through the OK command binding instead.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Routes through the Cancel command so CommandBinding_DoCancel sets DialogResult to
            // false.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRegistAllExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoRegistAllExecute(object sender, ExecutedRoutedEventArgs e)
        {
           
            _view_model.RegistAll();
        }

        private void CommandBinding_CanNotRegistAllExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoNotRegistAllExecute(object sender, ExecutedRoutedEventArgs e)
        {
            _view_model.NotRegistAll();
        }

        /// <summary>
        /// Selection commands are enabled only when the view model's UsedRegistCheck is true.
        /// </summary>
        private void CommandBinding_CanRegistSelectExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!_view_model.UsedRegistCheck) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoRegistSelectExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Finds the search panel in the visual tree; the command does nothing when it is
            // absent.
            var panel = ctlControl.GetDescendantByType<SearchObjectsPanel>();
            if (panel == null) return;

            // OfType drops selected items that are not ObjectImpl.
            _view_model.RegistSelect(panel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>());
        }

        private void CommandBinding_CanNotRegistSelectExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!_view_model.UsedRegistCheck) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoNotRegistSelectExecute(object sender, ExecutedRoutedEventArgs e)
        {
            var panel = ctlControl.GetDescendantByType<SearchObjectsPanel>();
            if (panel == null) return;

            _view_model.NotRegistSelect(panel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>());
        }
        private void CommandBinding_CanOpenExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOpenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // The setting dialog receives the current settings and the local attribute names read
            // from the source.
            using var dialog = new AttributeMappingSettingDialog(_view_model.MappingSettings, _upload_attributes);
            if (dialog.ShowDialog() == true)
            {
                // On acceptance the whole list is replaced. CurrentSettingName becomes the name of
                // the first setting whose IsSelected is true, or the first setting's name when
                // none is selected.
                _view_model.MappingSettings.Clear();
                _view_model.MappingSettings.AddRange(dialog.MappingSettingItems);
                _view_model.CurrentSettingName
                    = _view_model.MappingSettings.FirstOrDefault(setting => setting.IsSelected.Value)?.SettingName.Value
                      ?? _view_model.MappingSettings.First().SettingName.Value;
            }
        }

        /// <summary>
        /// Builds the preview items in two progress phases: loading libraries takes the range up to
        /// 0.8, and rebuilding them takes the rest up to 1.0. Returns an empty list when the source
        /// cannot be extracted.
        /// </summary>
        private List<PartLibraryMappingItem> _create_preview_parts(Data.CcmAttributeMapping.IMappingAttributeProvider mapping_provider)
        {
            using var navigator = ProgressNavigator.CreateNavigator();
            var src_file = PartsExportCompressIO.CreateAndExtractFast(_file_cache.Path);
            if (src_file == null) return [];
            var src_io = src_file.Setup();

            // source object cache
            var regist_qids_lv1 = GetRegistQids().Select(qid => new Data.IO.SQLite.ObjectKey(qid.Value, null)).ToArray();
            var objects = new List<(Data.IO.SQLite.ObjectKey, Library)>();
            using (var search_objects_navigator = navigator.CreateSubNavigator(0.8, regist_qids_lv1.Length))
            {
                foreach (var q in regist_qids_lv1)
                using (var sub_navigator = search_objects_navigator.IncStepCreateSubNavigator(1))
                {
                    var key = q;
                    var lib = src_io.LoadObjectIncludingForce<Library>(key);
                    // Ids whose library cannot be loaded are skipped, so there may be fewer
                    // previews than registered ids.
                    if (lib is null) continue;

                    objects.Add((key, lib));
                }
            }
            using (var reselect_objects_navigator = navigator.CreateSubNavigator(1.0, (long)objects.Count))
            {
                var previews = new List<PartLibraryMappingItem>();
                foreach (var (key, lib) in objects)
                using (var sub_navigator = reselect_objects_navigator.IncStepCreateSubNavigator(1))
                {
                    // cloned_lib receives the mapping and serves as the source. copied_lib is
                    // cloned before the mapping runs, but its attributes are cleared and rebuilt
                    // by the enrich step, and lib itself is left untouched.
                    var cloned_lib = lib.Clone<Library>();
                    var copied_lib = cloned_lib.Clone<Library>();
                    _apply_attribute_mapping_to_library(cloned_lib, mapping_provider);
                    _enrich_with_ccm_category_attributes(copied_lib, cloned_lib);

                    if (!_is_remove_local_attribute)
                    {
                        // Appended after the enrich step, so local attributes follow the standard,
                        // custom and system ones.
                        _add_local_attributes_from_library(copied_lib, cloned_lib);
                    }
                    // Pairs the unmodified library with the rebuilt one, keyed by the object key's
                    // text.
                    previews.Add(new PartLibraryMappingItem(lib.Name, key.ToString(), lib, copied_lib));
                }
                return previews;
            }
        }

        /// <summary>
        /// Apply [CCMAttribute = qcom attribute] to preview library.
        /// </summary>
        private void _apply_attribute_mapping_to_library(Library lib, Data.CcmAttributeMapping.IMappingAttributeProvider mapping_provider)
        {
            // Each CCM attribute name with a mapped upload name takes that upload attribute's
            // value. Example: CCM name K mapped to U, and the library has U = 5, so K is set to 5;
            // if the library has no U, K is set to an empty string.
            var ccm_attributes = Data.IO.PartsCcm2IO.GetCcmAttributeName().ToArray();
            foreach (var key in ccm_attributes)
            {
                if (string.IsNullOrEmpty(key)) continue;
                var qcom_attr_name = mapping_provider.GetUploadAttributeName(key);
                if (string.IsNullOrEmpty(qcom_attr_name)) continue;
                
                string value = lib.GetLibraryHasAttribute(qcom_attr_name)?.Value ?? "";
                lib.SetLibraryHasAttribute(key, value);
            }
        }
        
        private void _add_local_attributes_from_library(Library preview_lib, Library mapping_lib)
        {
            // Snapshots the matching attributes into a list, then adds them to the preview
            // library.
            var qcom_local_attr = mapping_lib.Attributes.Where(attr => attr.IsLocalAttribute()).ToList();
            foreach (var attr in qcom_local_attr)
            {
                preview_lib.Attributes.Add(attr);
            }
        }
        
        /// <summary>
        /// Enrich and overwrite attributes of the preview library with corresponding data from the CCM category.
        /// </summary>
        private void _enrich_with_ccm_category_attributes(Library preview_lib, Library mapping_lib)
        {
            // Cleared first, so only attributes written by this method remain.
            preview_lib.Attributes.Clear();
            var ccm_category = _get_ccm_category(mapping_lib);
            // The three category values come from the category resolved by _get_ccm_category, not
            // from the library's own attributes.
            var (ccm_category1_value, ccm_category2_value, ccm_category3_value) = API.GetCategoryValue(ccm_category.ID);
            // One key is excluded. The three category keys take the resolved category values, and
            // every other standard attribute takes mapping_lib's value, or an empty string when
            // mapping_lib lacks it.
            foreach (var std_attr in API.GetDisplayStdAttributes().Where(attr => attr.Key != StringTable.GetString(83339)))
            {
                var attr_value = std_attr.Value;
                var std_attr_key = std_attr.Key;
                if (std_attr_key == StringTable.GetString(83698))
                {
                    preview_lib.SetLibraryHasAttribute(attr_value, ccm_category1_value);
                    continue;
                }
                if (std_attr_key == StringTable.GetString(83208))
                {
                    preview_lib.SetLibraryHasAttribute(attr_value, ccm_category2_value);
                    continue;
                }
                if (std_attr_key == StringTable.GetString(83230))
                {
                    preview_lib.SetLibraryHasAttribute(attr_value, ccm_category3_value);
                    continue;
                }
                var mapping_attr = mapping_lib.GetLibraryHasAttribute(attr_value);
                if (mapping_attr != null)
                {
                    preview_lib.SetLibraryHasAttribute(attr_value, mapping_attr.Value);
                }
                else
                {
                    preview_lib.SetLibraryHasAttribute(attr_value, string.Empty);
                }
            }
            // Custom attributes of the resolved category; ids that API.GetExAttribute cannot
            // resolve are skipped.
            foreach (var ccm2_custom_attr in ccm_category.Attributes.Attributes.Tap())
            {
                var custom_attr = API.GetExAttribute(ccm2_custom_attr.ID);
                if (custom_attr == null) continue;

                var attr = mapping_lib.GetLibraryHasAttribute(custom_attr.Name);
                if (attr == null)
                {
                    // A missing Bool attribute defaults to false.ToString(), which is "False";
                    // other missing types default to an empty string.
                    if (custom_attr.Type == Ccm2AttributeType.CustomAttributeType.Bool)
                        preview_lib.SetLibraryHasAttribute(custom_attr.Name, false.ToString());
                    else
                        preview_lib.SetLibraryHasAttribute(custom_attr.Name, string.Empty);
                }
                else
                {
                    preview_lib.SetLibraryHasAttribute(custom_attr.Name, attr.Value);
                }
            }
            // System attributes of mapping_lib not already written above are added, keeping their
            // Visible flag when found.
            foreach (var system_attr in mapping_lib.Attributes)
            {
                if (system_attr.IsSystemAttribute())
                {
                    var system_attr_name = system_attr.Name;
                    if (preview_lib.GetLibraryHasAttribute(system_attr_name) != null)
                    {
                        continue;
                    }
                    var attr = mapping_lib.GetLibraryHasAttribute(system_attr_name);
                    if (attr != null)
                    {
                        preview_lib.SetLibraryHasAttribute(system_attr_name, attr.Value, attr.Visible);
                    }
                    else
                    {
                        preview_lib.SetLibraryHasAttribute(system_attr_name, string.Empty);
                    }
                }
            }
        }
        
        /// <summary>
        /// Looks up the category named by the library's three category attributes, using empty
        /// strings for any that are missing.
        /// </summary>
        private Ccm2Category _get_ccm_category(Library lib)
        {
            var ccm_category1_name = API.GetCategory1Name();
            var ccm_category2_name = API.GetCategory2Name();
            var ccm_category3_name = API.GetCategory3Name();
            var category1_value = lib.GetLibraryHasAttribute(ccm_category1_name);
            var category2_value = lib.GetLibraryHasAttribute(ccm_category2_name);
            var category3_value = lib.GetLibraryHasAttribute(ccm_category3_name);
            Ccm2Category ccmcategory = API.GetCategory(new Ccm2CategoryNameKey(category1_value?.Value ?? string.Empty, category2_value?.Value ?? string.Empty, category3_value?.Value ?? string.Empty));
            // A category that has subcategories is discarded.
            if (ccmcategory != null && ccmcategory.Subcategories?.Any() == true)
            {
                ccmcategory = null;
            }
            // Falls back to ID 1 when no category was found or the one found was discarded.
            // Example: the values name a parent category with subcategories, so ccmcategory
            // becomes null and GetCategory(1) is returned.
            return API.GetCategory(ccmcategory?.ID ?? 1);
        }

        /// <summary>
        /// Initialize observable file cache object.
        /// </summary>
        private ObservableFileCache _create_filecache(string path)
        {
            // An empty path is rejected before any cache is created.
            if (path.IsEmpty()) throw new ArgumentNullException(nameof(path));

            // Holding Shift forces auto_read_path. Without Shift, a path outside the temporary
            // directory that ends with the given suffix is observed with DeleteOnExit, and any
            // other path uses auto_read_path.
            if (KeyState.Instance.IsShiftKeyDown == false)
            {
                var temp_dir = System.IO.Path.GetDirectoryName(ApplicationPath.GetTemporaryFile());
                if (!path.StartsWith(temp_dir, StringComparison.CurrentCultureIgnoreCase)
                    && path.EndsWith(StringTable.GetString(83217), StringComparison.CurrentCultureIgnoreCase))
                {
                    return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.DeleteOnExit);
                }
            }

            return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.auto_read_path);
        }

        #endregion
        /// <summary>
        /// Extracts the source on each call and yields lazily. The read-only SQLite handle stays
        /// open until enumeration finishes, which ToDictionary in GetRegistQids ensures.
        /// </summary>
        private IEnumerable<(Data.QID.QID ClientObjectId, Data.QID.QID ObjectId)> _get_child_objects()
        {
            var qcom_io = PartsExportCompressIO.CreateAndExtractFast(_file_cache.Path);
            if (qcom_io == null) yield break;
            using (Data.IO.SQLite readonlySqLite = qcom_io.Setup().CreateReadonlySQLite())
            {
                foreach (var link in readonlySqLite.GetAllLibraryLinkObjects())
                    yield return link;
            }
        }

        /// <summary>
        /// Returns an empty array when extraction fails. Otherwise it searches the local-spatial
        /// library attribute header and keeps distinct names sorted with the default string
        /// comparer.
        /// </summary>
        private string[] _get_upload_attributes_from_qcom_source()
        {
            var qcom_io = PartsExportCompressIO.CreateAndExtractFast(_file_cache.Path);
            if (qcom_io == null) return [];
            var setup = qcom_io.Setup();
            return setup.Search(new Renrano.Data.IO.Parts.Header_library_attribtes(Renrano.Data.IO.Parts.Header.Spatials.local), null)
                .OfType<Data.IO.SQLite.SearchResult.AttributeName>().Select(attr => attr.Name).Distinct().OrderBy(name => name).ToArray();
        }
    }
}
