/*
 * Backs a panel that converts a PCB file. It holds the chosen file, a layer mapping file, a
 * layer-visible-directory option and a list of attribute rows, each flagged as a library and/or
 * footprint attribute. The commands bound by the view are created lazily and hand off to private
 * methods, which call a new CSiEDAConvertDesignHelper for dialogs and attribute rules. Every
 * addition to the list goes through _add_convert_attribute_list, which merges rows by name instead
 * of duplicating them. The constructor seeds default attributes and then restores saved state with
 * LoadUI. Convert builds a project option from the current state, runs the converter if an output
 * directory is chosen, and then saves the state with SaveUI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Reactive.Bindings;

namespace Renrano.UI.Dialog
{

    //===================================================================
    public class CSiEDAConvertPcbPanelViewModel
        :
            ObservableObject,
            IAttributeCommands,
            ICsiEdaConvertible
    {
        //===================================================================
        public const string ConvertAttributeListPropertyName = "ConvertAttributeList";

        //===================================================================
        public ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>> ConvertAttributeList
        {
            get { return this.m_convertAttributeList; }
            set
            {
                Set( ConvertAttributeListPropertyName,
                     ref this.m_convertAttributeList,
                     value );
            }
        }

        //===================================================================
        private ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>> m_convertAttributeList =
            new ReactiveProperty<ReactiveCollection<CSiEDAConvertAttributeItem>>(
                new ReactiveCollection<CSiEDAConvertAttributeItem>());

        //===================================================================
        private RelayCommand m_addAttributeFromNewCommand;

        //===================================================================
        public RelayCommand AddAttributeFromNewCommand
        {
            //---------------------------------------------------------------
            get
            {
                // The command is created on the first get and cached in the field, so every
                // binding gets the same instance. Adding a typed-in attribute is always enabled.
                return (this.m_addAttributeFromNewCommand = this.m_addAttributeFromNewCommand ??
                    new RelayCommand(
                        ()
                                =>
                        {
                            this._do_add_attribute_new();
                        }
                        ,
                        ()
                                =>
                        {
                            return true;
                        }
                    ));
            }
        }

        //===================================================================
        private RelayCommand m_addAttributeFromListCommand;

        //===================================================================
        public RelayCommand AddAttributeFromListCommand
        {
            //---------------------------------------------------------------
            get
            {
                return ( this.m_addAttributeFromListCommand = this.m_addAttributeFromListCommand ??
                    new RelayCommand(
                        ()
                                =>
                        {
                            this._do_add_attribute_list();
                        }
                        ,
                        ()
                                =>
                        {
                            // Adding from the list needs a chosen PCB file, because the candidate
                            // names are read from that file's attributes in
                            // _update_cache_attibute.
                            return !this.ConvertPcbFile.IsEmpty();
                        }
                    ));
            }
        }

        //===================================================================
        private RelayCommand<IList> m_deleteAttributeCommand;

        //===================================================================
        public RelayCommand<IList> DeleteAttributeCommand
        {
            //---------------------------------------------------------------
            get
            {
                // The argument is the list of selected rows passed from the view. It is
                // non-generic, so the helper does the type filtering.
                return ( this.m_deleteAttributeCommand = this.m_deleteAttributeCommand ??
                    new RelayCommand<IList>(
                        (
                            IList arg
                        )
                                =>
                        {
                            this._do_delete_attribute( arg );
                        }
                        ,
                        (
                            IList arg
                        )
                                =>
                        {
                            // The delete button is enabled only when the helper finds at least one
                            // deletable row in the selection.
                            return this._can_delete_attribute( arg );
                        }
                    ));
            }
        }

        //===================================================================
        private RelayCommand m_saveAttributeListCommand;

        //===================================================================
        public RelayCommand SaveAttributeListCommand
        {
            //---------------------------------------------------------------
            get
            {
                return (this.m_saveAttributeListCommand = this.m_saveAttributeListCommand ??
                    new RelayCommand(
                        ()
                                =>
                        {
                            this._save_attribute_list();
                        }
                        ,
                        ()
                                =>
                        {
                            // Saving is offered only when the attribute list has at least one row.
                            return this.ConvertAttributeList.Value.Any();
                        }
                    ));
            }
        }

        //===================================================================
        private RelayCommand m_readAttributeListCommand;

        //===================================================================
        public RelayCommand ReadAttributeListCommand
        {
            //---------------------------------------------------------------
            get
            {
                return (this.m_readAttributeListCommand = this.m_readAttributeListCommand ??
                    new RelayCommand(
                        ()
                                =>
                        {
                            this._read_attribute_list();
                        }
                        ,
                        ()
                                =>
                        {
                            return true;
                        }
                    ));
            }
        }

        //===================================================================
        private bool _can_delete_attribute(
            IList   arg
        )
        {
            // A null or empty selection disables deletion before the helper is called.
            if ( arg == null || arg.Count == 0 )
            {
                return false;
            }

            return ( new CSiEDAConvertDesignHelper().ContainsCanDeleteAttribute( arg ) );
        }

        //===================================================================
        private void _do_add_attribute_new()
        {
            // The helper asks for a new attribute name. An empty result adds nothing.
            var new_attribute_name = new CSiEDAConvertDesignHelper().AddAttributeFromNew();
            if ( new_attribute_name.IsEmpty() )
            {
                return;
            }

            // The match is an exact string comparison. Returning here matters: passing a duplicate
            // on to _add_convert_attribute_list would reset the existing row's flags to
            // library-only or copy them from the new item.
            if ( this.ConvertAttributeList.Value.Any( item => item.AttributeName.Value == new_attribute_name ) )
            {
                return;
            }

            this._add_convert_attribute_list(
                new[]
                {
                    new_attribute_name
                }
            );
        }

        //===================================================================
        private void _do_add_attribute_list()
        {
            // The cache is reread only after a new PCB file has been selected (see
            // _select_pcb_eda_file). _update_cache_attibute clears the flag, so later adds reuse
            // the cache.
            if ( this.ms_isFirstTimeUpdateCache == true )
            {
                this._update_cache_attibute();
            }

            var existing_attributes = this.ConvertAttributeList.Value.Select( item => item.AttributeName.Value ).ToList();
            // The cache is filled by AddRange across every entry returned for the file, so the
            // same name can appear more than once. Distinct removes repeats before the helper sees
            // them.
            var cache_attrubutes = this.ms_cacheAttributes.Distinct().ToList();
            // The helper gets the current names and the candidate names and returns the names to
            // add. These then go through the merge, so names already present are not duplicated.
            var add_attributes = new CSiEDAConvertDesignHelper().AddAttributeFromList(
                existing_attributes,
                cache_attrubutes
            );

            this._add_convert_attribute_list(
                add_attributes
            );
        }

        //===================================================================
        private void _do_delete_attribute(
            IList   arg
        )
        {
            // Only null is guarded here. An empty selection just yields nothing to remove.
            if ( arg == null )
            {
                return;
            }

            // Only the rows the helper reports as deletable are removed, and each is removed by
            // instance from the live collection.
            foreach ( var item in new CSiEDAConvertDesignHelper().GetAttributeCanDeleteOnly( arg ) )
            {
                this.ConvertAttributeList.Value.Remove( item );
            }
        }

        //===================================================================
        private void _save_attribute_list()
        {
            new CSiEDAConvertDesignHelper().SaveAttributeList(
                this.ConvertAttributeList.Value,
                "CSiEDA_AttributeList"
            );
        }

        //===================================================================
        private void _read_attribute_list()
        {
            // An empty read result leaves the current list untouched.
            var save_attributes = new CSiEDAConvertDesignHelper().ReadAttributeList();
            if ( save_attributes.Any() )
            {
                // The list is first reset to the default attributes, so the read rows replace
                // user-added rows while default rows stay in place.
                this._init_convert_attribute_list();
                this._add_convert_attribute_list( save_attributes );
            }
        }

        //===================================================================
        private void _init_convert_attribute_list()
        {
            // Rows to drop are collected first and removed afterwards, because removing from the
            // collection inside its own foreach would break the enumeration.
            var delete_attributes = new List<CSiEDAConvertAttributeItem>();
            foreach ( var item in this.ConvertAttributeList.Value )
            {
                if ( !new CSiEDAConvertDesignHelper().IsDefaultPartAttribute( item.AttributeName.Value ) )
                {
                    delete_attributes.Add( item );
                    continue;
                }
            }

            foreach ( var attribute in delete_attributes )
            {
                this.ConvertAttributeList.Value.Remove( attribute );
            }

            // Only defaults whose names are not already present are added back. For example, with
            // defaults {A, B} and a list holding A, only B is added. Default rows that were kept
            // keep their current flags.
            var add_attributes = new CSiEDAConvertDesignHelper().GetDefaultAttributeList()
                .Where(
                    attribute
                        =>
                    {
                        return !this.ConvertAttributeList.Value.Any(
                            item
                                =>
                            {
                                return item.AttributeName.Value == attribute;
                            }
                        );
                    }
                ).ToArray();

            // Going through the string overload makes each re-added default a new library-type
            // item.
            this._add_convert_attribute_list(
                add_attributes
            );
        }

        //===================================================================
        private void _add_convert_attribute_list(
            IEnumerable<string>     add_attributs
        )
        {
            // The projection is lazy, so each item is created only when the overload below
            // enumerates it.
            var add_converted_attributes = add_attributs.Select(
                attribute
                    =>
                {
                    return (
                        new CSiEDAConvertAttributeItem(
                            attribute,
                            CSiEDAConvertAttributeItem.AttributeType.LibraryAttribute
                        )
                    );
                }
            );

            this._add_convert_attribute_list(
                add_converted_attributes
            );
        }

        //===================================================================
        private void _add_convert_attribute_list(
            IEnumerable<CSiEDAConvertAttributeItem>     add_attributs
        )
        {
            foreach ( var add_attribute in add_attributs )
            {
                // Rows with an empty name are dropped silently.
                if ( add_attribute.AttributeName.Value.IsEmpty() )
                {
                    continue;
                }

                // The existing row is looked up by exact name. The first match is updated instead
                // of adding a second row with the same name.
                var same_attribute = this.ConvertAttributeList.Value.FirstOrDefault(
                    item
                        =>
                    {
                        return item.AttributeName.Value == add_attribute.AttributeName.Value;
                    }
                );

                // New names are appended at the end, so the input order is kept.
                if ( same_attribute == null )
                {
                    this.ConvertAttributeList.Value.Add( add_attribute );
                    continue;
                }

                // If the existing row allows the footprint flag, it takes both flags from the
                // incoming item. For example, a row restored by LoadUI gets its saved library
                // flag.
                if ( same_attribute.CanFootprintAttribute.Value )
                {
                    same_attribute.IsLibraryAttribute.Value   = add_attribute.IsLibraryAttribute.Value;
                    same_attribute.IsFootprintAttribute.Value = add_attribute.IsFootprintAttribute.Value;
                    continue;
                }

                // A row that cannot be a footprint attribute is forced to library-only, whatever
                // flags the incoming item carries.
                same_attribute.IsLibraryAttribute.Value   = true;
                same_attribute.IsFootprintAttribute.Value = false;
            }
        }

        //===================================================================
        private void _update_cache_attibute(
        )
        {
            // The flag is cleared before the read, so if GetAttributeList throws, the cache stays
            // as cleared below until another file is selected.
            this.ms_isFirstTimeUpdateCache = false;

            List<string> pcb_path_list = new List<string>();
            // GetAttributeList takes a collection of paths, so the single chosen file is wrapped
            // in a one-entry list.
            pcb_path_list.Add(this.ConvertPcbFile);

            // The previous file's names are removed so they cannot be offered for the new file.
            this.ms_cacheAttributes.Clear();
            if ( pcb_path_list.Any() )
            {
                // Only names that pass validators.IsValid with these four validators are cached.
                // Rejected names are never offered to the user.
                var validators = new InputValidators<string>();
                validators.Validators.Add( new AnyCharacterValidator() );
                validators.Validators.Add( new NotDefinitionedAttributeValidator() );
                validators.Validators.Add( new NotStartingWithDotValidator() );
                validators.Validators.Add( new NotStartingSymbolAttributeNameValidator() );

                // Each returned entry's Value holds a sequence of names, and these are filtered
                // and appended one entry at a time.
                var atributes = CSiEDAConvertDesignHelper.Args.Converter.GetAttributeList(
                    pcb_path_list
                );
                foreach ( var attribute in atributes )
                {
                    this.ms_cacheAttributes.AddRange(
                        attribute.Value.Where(
                            name
                                =>
                            {
                                return ( validators.IsValid( name ) );
                            }
                        ).ToList()
                    );
                }
            }
        }

        //===================================================================
        public string ConvertPcbFile
        {
            get { return this.m_convertPcbFile; }
            set
            {
                Set( ConvertPcbFilePropertyName,
                     ref this.m_convertPcbFile,
                     value );
            }
        }

        //===================================================================
        private string m_convertPcbFile;

        //===================================================================
        public const string ConvertPcbFilePropertyName = "ConvertPcbFile";

        //===================================================================
        public string LayerMappingFile
        {
            // The getter returns display text, not the stored path. When no path is set it returns
            // a localized message instead. Code that needs the real path (SaveUI, Convert) reads
            // m_layerMappingFile directly.
            get { return this._get_view_layer_mapping_file(); }
            set
            {
                // The setter stores the raw path. The next get then works out the display text and
                // color from it.
                Set( LayerMappingFilePropertyName,
                     ref this.m_layerMappingFile,
                     value );
            }
        }

        //===================================================================
        private string m_layerMappingFile;

        //===================================================================
        public const string LayerMappingFilePropertyName = "LayerMappingFile";

        //===================================================================
        public string LayerMappingFileColor
        {
            get { return this.m_layerMappingFileColor; }
            set
            {
                Set( LayerMappingFileColorPropertyName,
                     ref this.m_layerMappingFileColor,
                     value );
            }
        }

        //===================================================================
        private string m_layerMappingFileColor;

        //===================================================================
        public const string LayerMappingFileColorPropertyName = "LayerMappingFileColor";

        //===================================================================
        public ReactiveProperty<string> SelectedAttribute
        {
            get { return this.m_selectedAttribute; }
            set
            {
                Set( SelectedAttributePropertyName,
                     ref this.m_selectedAttribute,
                     value );
            }
        }

        //===================================================================
        private ReactiveProperty<string> m_selectedAttribute
            = new ReactiveProperty<string>();

        //===================================================================
        public const string SelectedAttributePropertyName = "SelectedAttribute";

        //===================================================================
        public bool IsConvertLayerVisibleFiles
        {
            get { return this.m_isConvertLayerVisibleFiles; }
            set
            {
                Set( IsConvertLayerVisibleFilesPropertyName,
                     ref this.m_isConvertLayerVisibleFiles,
                     value );
            }
        }

        //===================================================================
        private bool m_isConvertLayerVisibleFiles;

        //===================================================================
        public const string IsConvertLayerVisibleFilesPropertyName = "IsConvertLayerVisibleFiles";

        //===================================================================
        public string LayerVisibleDirectory
        {
            get { return this.m_layerVisibleDirectory; }
            set
            {
                Set( LayerVisibleDirectoryPropertyName,
                     ref this.m_layerVisibleDirectory,
                     value );
            }
        }

        //===================================================================
        private string m_layerVisibleDirectory;

        //===================================================================
        public const string LayerVisibleDirectoryPropertyName = "LayerVisibleDirectory";

        //===================================================================
        public bool IsCanSelectLayerVisibleDirectory
        {
            // Set from IsConvertLayerVisibleFiles each time IsCanConvert runs.
            get { return this.m_isCanSelectLayerVisibleDirectory; }
            set
            {
                Set( IsCanSelectLayerVisibleDirectoryPropertyName,
                     ref this.m_isCanSelectLayerVisibleDirectory,
                     value );
            }
        }

        //===================================================================
        private bool m_isCanSelectLayerVisibleDirectory;

        //===================================================================
        public const string IsCanSelectLayerVisibleDirectoryPropertyName = "IsCanSelectLayerVisibleDirectory";

        //===================================================================
        public RelayCommand SelectConvertPcbFileCommand
        {
            get
            {
                // Same lazy creation as the attribute commands. Selecting a file is always
                // enabled.
                return ( this.m_selectConvertPcbFileCommand =
                         this.m_selectConvertPcbFileCommand ??
                         new RelayCommand( () => { this._select_pcb_eda_file(); },
                                           () => { return true; } ) );
            }
        }

        //===================================================================
        private RelayCommand m_selectConvertPcbFileCommand;

        //===================================================================
        public RelayCommand SelectLayerMappingFileCommand
        {
            get
            {
                return ( this.m_selectLayerMappingFileCommand =
                         this.m_selectLayerMappingFileCommand ??
                         new RelayCommand( () => { this._select_layer_mapping_file(); },
                                           () => { return true; } ) );
            }
        }

        //===================================================================
        private RelayCommand m_selectLayerMappingFileCommand;

        //===================================================================
        public RelayCommand SelectLayerVisibleDirectoryCommand
        {
            get
            {
                return ( this.m_selectLayerVisibleDirectoryCommand =
                         this.m_selectLayerVisibleDirectoryCommand ??
                         new RelayCommand( () => { this._select_layer_visible_directory(); },
                                           () => { return true; } ) );
            }
        }

        //===================================================================
        private RelayCommand m_selectLayerVisibleDirectoryCommand;

        //===================================================================
        public CSiEDAConvertPcbPanelViewModel()
        {
            // The cache starts empty and not stale, so add-from-list does not read until a file is
            // selected.
            this.ms_cacheAttributes                       = new List<string>();
            this.ms_isFirstTimeUpdateCache                = false;

            // Defaults are seeded before LoadUI. Saved rows with the same names then merge onto
            // those default rows instead of adding duplicates.
            this._init_convert_attribute_list();

            this.LoadUI();
        }

        //===================================================================
        protected string UiTag
        {
            get
            {
                // The key is the runtime type's full name, so a derived type keeps its own saved
                // state.
                return ( this.GetType().FullName );
            }
        }

        //===================================================================
        public void SaveUI()
        {
            var cache = Data.Web.Cache.Load( this.UiTag );
            var work_cache = cache;
            // The removal happens before the indexed writes below, so the rows stored afterwards
            // reflect only the current list.
            work_cache.RemoveMetaValue( "*", true );

            // Each row i is stored under three keys suffixed with i. For example, row 0 writes
            // AttributeName_0, IsLibraryAttribute_0 and IsFootprintAttribute_0, with the booleans
            // written as their ToString text.
            for ( int i = 0; i < this.ConvertAttributeList.Value.Count; i++ )
            {
                var item = this.ConvertAttributeList.Value[ i ];
                work_cache.SetMetaValue( $"AttributeName_{i}",      item.AttributeName.Value );
                work_cache.SetMetaValue( $"IsLibraryAttribute_{i}", item.IsLibraryAttribute.Value.ToString() );
                work_cache.SetMetaValue( $"IsFootprintAttribute_{i}", item.IsFootprintAttribute.Value.ToString() );
            }

            // The raw field is used, so the "not specified" message returned by the getter is
            // never saved as a path.
            work_cache.SetMetaValue( "LayerMappingFile",          this.m_layerMappingFile );
            work_cache.SetMetaValue( "IsConvertLayerVisibleFiles", this.IsConvertLayerVisibleFiles.ToString() );
            work_cache.SetMetaValue( "LayerVisibleDirectory",     this.LayerVisibleDirectory );

            // work_cache was taken from cache, and the writes above go to that object before this
            // save.
            cache.Save();
        }

        //===================================================================
        public void LoadUI()
        {
            var cache = Data.Web.Cache.Load( this.UiTag );
            // With no saved state, the defaults seeded by the constructor stay as they are.
            if ( cache == null ) return;
            // Any exception is swallowed. Values assigned before the failure remain, and the rest
            // keep their defaults.
            try
            {
                // The three sequences are found by key pattern and later paired by position, so
                // row i's name lines up with its flags only if each query returns its entries in
                // the same order.
                var attribute_names        = cache.GetMetaValueRegex( "AttributeName_\\d+" ).Select( meta => meta.Value );
                var is_library_items       = cache.GetMetaValueRegex( "IsLibraryAttribute_\\d+" ).Select( meta => meta.Value );
                var is_footprint_attribute = cache.GetMetaValueRegex( "IsFootprintAttribute_\\d+" ).Select( meta => meta.Value );

                var init_attributes = attribute_names.Zip( is_library_items, is_footprint_attribute ).Select(
                    value
                        =>
                    {
                        // Each item is built from the saved name and the library flag. If the flag
                        // is missing or unreadable, OrDefault(true) makes it a library attribute.
                        return new CSiEDAConvertAttributeItem(
                            value.Type1,
                            value.Type2.OrDefault( true )
                        );
                    }
                ).ToArray();
            
                var atributes = init_attributes;

                // Restored rows go through the normal merge, so rows matching a default name
                // update that row instead of being added again.
                this._add_convert_attribute_list( atributes );

                // Assigning an empty string makes the getter show the "not specified" message.
                this.LayerMappingFile = cache.GetMetaValue( "LayerMappingFile" ).OrDefault( string.Empty );

                this.IsConvertLayerVisibleFiles
                    = cache.GetMetaValue( "IsConvertLayerVisibleFiles" ).OrDefault( false );

                this.LayerVisibleDirectory = cache.GetMetaValue( "LayerVisibleDirectory" ).OrDefault( string.Empty );
            }
            catch
            {
            }
        }

        //===================================================================
        public void Convert( ICSiEDA6Converter csi_converter )
        {
            // The output directory is asked for on every conversion. If none is chosen, nothing is
            // converted, but the state is still saved below.
            var output_directory =  this._select_output_directory();
            if ( output_directory.IsPresent() )
            {
                var project_option = csi_converter.CreateProjectOption();
                project_option.SetConvertProjectPath( this.ConvertPcbFile );
                project_option.SetOutputDirectoryPath( output_directory );
                // The raw field is passed, so an unset mapping path stays empty instead of
                // becoming the display message.
                project_option.SetLayerMappingFilePath( this.m_layerMappingFile );
                project_option.SetIsConvertLayerVisibleFiles( this.IsConvertLayerVisibleFiles );
                project_option.SetLayerVisibleDirectoryPath( this.LayerVisibleDirectory );

                // Names are de-duplicated per list. A row flagged both library and footprint
                // appears in both lists.
                var attributes = this.ConvertAttributeList.Value.Where(
                                                                        item => item.IsLibraryAttribute.Value == true )
                                     .Select( item => item.AttributeName.Value )
                                     .Distinct();
                project_option.SetAttributeList( attributes );

                var footprint_attributes = this.ConvertAttributeList.Value.Where(
                                                                                 item =>
                                                                                     item.IsFootprintAttribute.Value ==
                                                                                         true )
                                               .Select( item => item.AttributeName.Value )
                                               .Distinct();
                project_option.SetFootprintAttributeList( footprint_attributes );

                // Conversion runs only after every option is set on project_option.
                csi_converter.ConvertPcbFile( project_option );
            }

            // Saving happens whether or not a conversion ran.
            this.SaveUI();
        }

        //===================================================================
        public bool IsCanConvert()
        {
            // Calling this check also enables the directory picker exactly when the layer-visible
            // option is on.
            this.IsCanSelectLayerVisibleDirectory = this.IsConvertLayerVisibleFiles;
            // With a file chosen and the option off, the result is true. With the option on, a
            // directory is also needed: an empty directory gives false.
            if ( this.ConvertPcbFile.IsPresent() )
            {
                if ( !this.IsConvertLayerVisibleFiles )
                {
                    return true;
                }

                return this.LayerVisibleDirectory.IsPresent();
            }

            return false;
        }

        //===================================================================
        private string _get_view_layer_mapping_file()
        {
            // Reading the property changes LayerMappingFileColor as a side effect: black for the
            // placeholder message, #FF6600 for a real path.
            if ( this.m_layerMappingFile.IsEmpty() )
            {
                this.LayerMappingFileColor = "Black";
                return ( System.Renrano_.Message( System.LM.String.LayerMappingFileNotSpecified ) );
            }

            this.LayerMappingFileColor = "#FF6600";
            return ( this.m_layerMappingFile );
        }

        //===================================================================
        private void _select_pcb_eda_file()
        {
            var selected_file = new CSiEDAConvertDesignHelper().SelectConvertPcbFile();
            if ( selected_file.IsPresent() )
            {
                this.ConvertPcbFile = selected_file;
                // Marking the cache stale makes the next add-from-list reread attributes from this
                // file.
                this.ms_isFirstTimeUpdateCache = true;
            }
        }

        //===================================================================
        private void _select_layer_mapping_file()
        {
            // The result is assigned even when it is empty, which clears the mapping file. The
            // other pickers ignore an empty result.
            this.LayerMappingFile = new CSiEDAConvertDesignHelper().SelectLayerMappingFile();
        }

        //===================================================================
        private void _select_layer_visible_directory()
        {
            var selected_directory = new CSiEDAConvertDesignHelper().SelectLayerVisibleDirectory();
            if ( selected_directory.IsPresent() )
            {
                // An empty result keeps the previous directory.
                this.LayerVisibleDirectory = selected_directory;
            }
        }

        //===================================================================
        private string _select_output_directory()
        {
            // The result is checked with IsPresent in Convert before any conversion starts.
            return ( new CSiEDAConvertDesignHelper().SelectOutputDirectory() );
        }

        //===================================================================
        private List<string> ms_cacheAttributes                       = new List<string>();

        //===================================================================
        private bool         ms_isFirstTimeUpdateCache                = false;
    };

}
