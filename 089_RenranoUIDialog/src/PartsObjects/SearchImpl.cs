/*
 * Holds the state of one parts search panel (query text, directory, category, refine and filter
 * selections, pager, result rows and grid columns) and turns that state into paged searches
 * against an IPartsIO. The static LoadImpl_* methods set up an instance for one source by choosing
 * its IO, display name, column set and search types. Property setters notify through
 * OnBeforePropertyChanged and OnAfterPropertyChanged, and OnAfterPropertyChanged reacts to Search,
 * SelectedSearchType, SubType and several string-table-named properties, in most cases by calling
 * DoSearch. DoSearch checks activation and IO readiness, builds a query string with
 * GetFormattedSearch, swaps in a new ObjectPager and posts the search to the UI dispatcher.
 * _callback_pager then turns the popped pages into ObjectImpl rows whose per-column values follow
 * CustomAttributes order. Column visibility, width and order, the search text and the selection
 * are written to and read from a Cache by the SaveUI/LoadUI methods.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static Renrano.Utility.Wpf.GridViewSortHelper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using static Renrano.Data.IO.Parts;
using Application = System.Windows.Application;
using Header = Renrano.Data.IO.Parts.Header;
using Parts = Renrano.Data.IO.Parts;
using Setting = Renrano.Utility.Debug.Setting;

namespace Renrano.UI.Dialog.PartsObjects;

[DataContract(Name = "SearchImpl", Namespace = "http://schema.example/2011")]
[KnownType(typeof(AuthObjectPanel))]
[XmlInclude(typeof(AuthObjectPanel))]
public partial class SearchImpl : MementoBase, ISortable
{
    /// <summary>
    /// Backing store for LockingMessage. DoSearch, _validate_do_search, DoNextPage,
    /// _initialize_waiting_observee and _callback_pager fill it with a localized status message
    /// when the IO is not ready or a search throws.
    /// </summary>
    private string _locking_message_field;
    private bool _is_selected_field;
    private bool _is_enabled_field;
    private string _name_field;
    private string _search_field;
    private string _search_information_field;
    /// <summary>
    /// Created lazily by the Pager getter. Every DoSearch that passes validation replaces it with a
    /// freshly created ObjectPager and disposes the old one only after the swap.
    /// </summary>
    private ObjectPager _pager_field;
    private DirectoryType _directory_field;
    private FilterImpl _filter_field;
    private CategoryImpl _category_field;
    private RefineSearchImpl _refine_search_field;
    /// <summary>
    /// The selected row. _on_deserialized re-points it to the SearchObjects element with the same
    /// ID, and _callback_pager sets it when a loaded row's path matches Pager.SelectPathAfterLoad.
    /// </summary>
    private ObjectImpl _selected_search_object_field;
    private string _selected_search_type_field;
    /// <summary>
    /// Result rows. _callback_pager fills it and the collection-changed handler reparents each row
    /// to this search; the default view of this collection is what SearchObjectsView exposes.
    /// </summary>
    private ObservableCollection<ObjectImpl> _search_objects_field;
    private ObservableCollection<ObjectImpl> _deleted_search_objects_field;
    /// <summary>
    /// Rows listed here are hidden by _search_objects_view_filter, which compares by ID, so a
    /// matching row stays in SearchObjects but drops out of the view.
    /// </summary>
    private ObservableCollection<ObjectImpl> _excluded_search_objects_field;
    /// <summary>
    /// Grid column definitions. Position i here lines up with index i of each row's
    /// ObjectImpl.CustomAttributes as filled in _callback_pager, and OrderBy resolves
    /// "CCM_ATTRIBUTES_n" sort keys by this position.
    /// </summary>
    private ObservableCollection<GridViewColumnHeaderModel> _custom_attributes_field;
    private ObservableCollection<Library> _selected_libraries_field;
    /// <summary>
    /// Names of Header.SubTypes members. SelectedSearchType takes one of these strings, and
    /// OnAfterPropertyChanged parses it back into SubType.
    /// </summary>
    private ObservableCollection<string> _search_types_field;
    /// <summary>
    /// Grid sizes kept as strings. The SubType reaction for the UcrOrCcm search sets
    /// GridLength_column1 to null or "Auto".
    /// </summary>
    private string _grid_length_column1_field;
    private string _grid_length_column2_field;
    private string _grid_length_row1_field;
    private string _grid_length_row2_field;
    protected System.Windows.Visibility _visible_search_type_field;
    protected bool _is_approve_field;
    protected bool _include_assign;
    /// <summary>
    /// The data source used by the LoadImpl_* helpers and _initialize_waiting_observee. DoSearch
    /// and DoNextPage resolve their IO through GetCustomIO() ?? DefaultIO instead.
    /// </summary>
    private IPartsIO _io_field;
    /// <summary>
    /// Property-name strings for SubType, UseUcrOrCcmDetailSearch, CurrentDocumentType and
    /// SelectionMode, matching the literals passed to the change notifications.
    /// </summary>
    public const string SubTypeproperty = "SubType";
    protected Header.SubTypes _sub_type;
    /// <summary>
    /// Null means UsePreview is derived from SubType; any assigned value overrides that derivation.
    /// </summary>
    private bool? _use_preview;
    public const string UseUcrOrCcmDetailSearchProperty = "UseUcrOrCcmDetailSearch";
    protected bool _use_ucr_or_ccm_detail_search;
    private bool _is_ccm_search;
    private bool _is_hidden_search_type;
    private bool _is_ignore_link_objects;
    public const string CurrentDocumentTypeProperty = "CurrentDocumentType";
    protected EditType.BitType _current_document_type;
    public const string SelectionModeProperty = "SelectionMode";
    protected SelectionMode _selection_mode;

    [IgnoreDataMember]
    [XmlIgnore]
    private bool _is_init_selected_obj;

    [IgnoreDataMember]
    [XmlIgnore]
    private SchematicEnvironment _environment;

    /// <summary>
    /// Lazily created by CustomAttributesOrder. SaveUI_SearchImpl_withAttributes reads it to
    /// persist a display_order per column key.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    private Dictionary<string, int> _ccm_attributes_order;

    [IgnoreDataMember]
    [XmlIgnore]
    private Ccm2Regist _regist;

    /// <summary>
    /// Set by ActivateSearch and cleared by DeactivateSearch. While it is false,
    /// _validate_do_search and DoNextPage reject every request.
    /// </summary>
    private bool _is_activated;
    /// <summary>
    /// True from the moment DoSearch starts a pager until the dispatcher callback finishes or the
    /// search throws. While it is set, new DoSearch and DoNextPage calls are rejected.
    /// </summary>
    private bool _pager_begun;
    /// <summary>
    /// Bumped on every DoSearch call, including ones that validation rejects. _do_search_for_normal
    /// captures it to find out whether a newer request arrived while its pager ran.
    /// </summary>
    private long _search_sequence;
    /// <summary>
    /// Guards DoNextPage against starting a second page fetch before the first one's callback has
    /// reset it.
    /// </summary>
    private bool _next_page_begun;
    /// <summary>
    /// Starts true, so UseSelectedApproved reads true until something assigns it.
    /// </summary>
    protected bool _use_selected_approve_field = true;
    /// <summary>
    /// Cleared by SetEnabledSearch(false). While it is false, _validate_do_search rejects DoSearch
    /// calls; the Search reaction uses this to block searches while it resets RefineSearch and
    /// Category.
    /// </summary>
    private bool _enabled_search = true;

    /// <summary>
    /// Configures impl as a local search: the IO, localized name, eight fixed columns, then one
    /// hidden column per library attribute name returned by the IO, and twelve search types.
    /// SelectedSearchType is set last, so its OnAfterPropertyChanged reaction sees all columns and
    /// types already in place.
    /// </summary>
    public static void LoadImpl(SearchImpl impl, Header ioheader)
    {
        impl = impl ?? new SearchImpl();
        // An IO assigned before this call is kept. LoadImpl_master relies on this by setting
        // QdbMasterIO first and then calling this method.
        impl.IO = impl.IO ?? QdbLocalIO;
        impl.Name = StringTable.GetString(168795);
        impl.SubType = ioheader.SubType;
        impl.IsSelected = true;
        // LoadView receives impl, and the Directory setter then reparents the view to impl through
        // the "Directory" reaction.
        impl.Directory = DirectoryType.LoadView(ioheader, impl, null);
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168789)), Width = 25d, Tag = StringTable.GetString(168785) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168806)), Width = 150d, Tag = StringTable.GetString(168801) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168826)), Width = 113d, Tag = StringTable.GetString(168816) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168839)), Width = 113d, Tag = StringTable.GetString(168861) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168848)), Width = 113d, Tag = StringTable.GetString(168870) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168892)), Width = 113d, Tag = StringTable.GetString(168882) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168906)), Width = 80d, Tag = StringTable.GetString(168922) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168940)), Width = 170d, Tag = StringTable.GetString(168940) });
        // _load_qcom_attributes is a lazy iterator, so the IO query for attribute names runs here
        // while the columns are added. IO must therefore be set before this line.
        impl.AddrangeCustomAttributes(_load_qcom_attributes(impl.IO));
        impl.SearchTypes.Add(Header.SubTypes.Component.ToString());
        impl.SearchTypes.Add(Header.SubTypes.projects.ToString());
        impl.SearchTypes.Add(Header.SubTypes.symbols.ToString());
        impl.SearchTypes.Add(Header.SubTypes.libraries.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Pattern.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Module.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Model3D.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Drawing.ToString());
        impl.SearchTypes.Add(Header.SubTypes.frames.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Template.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Padstack.ToString());
        impl.SearchTypes.Add(Header.SubTypes.DesignBlock.ToString());
        // Assigning SelectedSearchType parses it back into SubType and calls DoSearch, which does
        // nothing unless the search has been activated.
        impl.SelectedSearchType = ioheader.SubType.ToString();
    }

    /// <summary>
    /// Reuses LoadImpl with a master-spatial header and QdbMasterIO, then renames the search. Only
    /// when ignore_project is true is the projects entry removed from the search types.
    /// </summary>
    public static void LoadImpl_master(SearchImpl impl, Header ioheader, bool ignore_project = false)
    {
        var header = new Header_objs(Header.Spatials.master, ioheader.SubType);
        impl.IO = QdbMasterIO;
        LoadImpl(impl, header);
        impl.Name = StringTable.GetString(168939);
        if (!ignore_project)
        {
            return;
        }

        var search_types = impl.SearchTypes;
        // Assigns a new collection rather than removing an item in place, so a SearchTypes change
        // notification is raised and bindings receive the filtered list. Example: the twelve types
        // from LoadImpl become eleven.
        impl.SearchTypes = new ObservableCollection<string>();
        foreach (var search_type in search_types)
        {
            if (search_type != Header.SubTypes.projects.ToString())
            {
                impl.SearchTypes.Add(search_type);
            }
        }

        // Reassigned after the list swap. The value equals the one LoadImpl set, so the setter
        // returns without raising a notification or searching.
        impl.SelectedSearchType = ioheader.SubType.ToString();
    }

    /// <summary>
    /// Builds the column set for an upload-check view without touching IO. _load_qcom_attributes
    /// below therefore queries whatever IO impl already holds. With use_ccm2_regist two extra
    /// leading columns are added, and use_default_ccm_attribute selects the attribute source.
    /// </summary>
    public static void LoadImpl_ccm_qfile(SearchImpl impl, Header ioheader, bool use_ccm2_regist, bool use_default_ccm_attribute)
    {
        impl.Name = StringTable.GetString(168930);
        impl.SubType = ioheader.SubType;
        impl.IsSelected = true;
        impl.Directory = DirectoryType.LoadView(ioheader, impl, null);
        if (use_ccm2_regist)
        {
            impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168952)), Width = 25d, Tag = StringTable.GetString(168947) });
            impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168450)), Width = 110d, Tag = StringTable.GetString(168471) });
        }

        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168493)), Width = 150d, Tag = StringTable.GetString(168484) });
        // With use_default_ccm_attribute the attributes come from the API (CCM_ID, the standard
        // display attributes, then the extended ones) and the method returns. Otherwise six
        // upload-check defaults are added, followed by the IO's library attributes.
        if (use_default_ccm_attribute)
        {
            impl.AddrangeCustomAttributes(_load_ccm_2_attributes());
            return;
        }

        impl.AddrangeCustomAttributes(_load_upload_check_default_attributes());
        impl.AddrangeCustomAttributes(_load_qcom_attributes(impl.IO));
    }

    /// <summary>
    /// Switches impl to Ccm2IO with IsCcm2Search set. The column set is replaced by the fixed ccm2
    /// columns chosen for the current SubType, and only symbols, Pattern and Module are offered as
    /// search types.
    /// </summary>
    public static void LoadImpl_ccm2(SearchImpl impl, Header ioheader)
    {
        impl = impl ?? new SearchImpl();
        impl.Name = StringTable.GetString(168481);
        impl.SubType = ioheader.SubType;
        impl.IO = Ccm2IO;
        impl.IsCcm2Search = true;
        impl.OnPropertyChanged(StringTable.GetString(168506));
        // Cleared first so the fixed ccm2 columns stand alone. Any library or default columns
        // added earlier are dropped.
        impl.CustomAttributes.Clear();
        impl.AddrangeCustomAttributes(_load_fix_cutom_attributes_ccm2(impl.SubType));
        // Appended without clearing, so types already present on impl remain in the list.
        impl.SearchTypes.Add(Header.SubTypes.symbols.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Pattern.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Module.ToString());
        // Falls back to symbols when the incoming subtype is not offered. Example: a Component
        // header is not in the three-item list, so SubType becomes symbols and SelectedSearchType
        // becomes "symbols".
        if (!impl.SearchTypes.Contains(impl.SubType.ToString()))
        {
            impl.SubType = Header.SubTypes.symbols;
        }

        impl.SelectedSearchType = impl.SubType.ToString();
    }

    /// <summary>
    /// Configures a search over ShareIO for the given subtype with its own FilterImpl. Several
    /// columns start collapsed, and three part-number attribute columns are taken from
    /// DefinitionedAttribute names. The four search types equal the set UseShare accepts.
    /// </summary>
    public static void LoadImpl_share(SearchImpl impl, Header.SubTypes subtype)
    {
        impl = impl ?? new SearchImpl();
        impl.Name = StringTable.GetString(168498);
        impl.SubType = subtype;
        // The filter is created before IO and the columns are set. The SubType reaction has
        // already run by this point, while Filter was still null.
        impl.Filter = FilterImpl.LoadView(impl, subtype);
        impl.IO = ShareIO;
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168524)), Width = 25d, Tag = StringTable.GetString(168520) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168513)), Width = 180d, Tag = StringTable.GetString(168536) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168533)), Width = 113d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168555) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168574)), Width = 80d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168590) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168576)), Width = 170d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168576) });
        // GridViewColumnHeaderModel_inCustomAttributes columns are the ones
        // _create_search_need_metas may request from the IO. The plain GridViewColumnHeaderModel
        // entries, including the part-number column two lines below this block's third-last item,
        // are never requested as metas.
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168607), Width = 100d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168607) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168596), Width = 120d, Visibility = System.Windows.Visibility.Visible, Tag = StringTable.GetString(168596) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168617), Width = 120d, Visibility = System.Windows.Visibility.Visible, Tag = StringTable.GetString(168617) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168654), Width = 160d, Visibility = System.Windows.Visibility.Visible, Tag = StringTable.GetString(168654) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168642), Width = 120d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168642) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), Width = 170d, Visibility = System.Windows.Visibility.Visible, Tag = DefinitionedAttribute.Chip1Stop_Part_Number.ToString() });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.Digi_Key_Part_Number.ToString(), Width = 170d, Visibility = System.Windows.Visibility.Visible, Tag = DefinitionedAttribute.Digi_Key_Part_Number.ToString() });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = DefinitionedAttribute.CoreStaff_Part_Number.ToString(), Width = 170d, Visibility = System.Windows.Visibility.Visible, Tag = DefinitionedAttribute.CoreStaff_Part_Number.ToString() });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168668), Width = 100d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168668) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(168658), Width = 60d, Visibility = System.Windows.Visibility.Collapsed, Tag = StringTable.GetString(168658) });
        impl.SearchTypes.Add(Header.SubTypes.Component.ToString());
        impl.SearchTypes.Add(Header.SubTypes.symbols.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Pattern.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Module.ToString());
        impl.SelectedSearchType = subtype.ToString();
    }

    /// <summary>
    /// Configures a project-cache search over the supplied io. Columns and search types are cleared
    /// before they are filled, so calling this on an already configured impl replaces its columns
    /// and types instead of appending to them.
    /// </summary>
    public static void LoadImpl_project_cache(SearchImpl impl, Header ioheader, IPartsIO io)
    {
        impl = impl ?? new SearchImpl();
        impl.IO = io;
        impl.Name = StringTable.GetString(168683);
        impl.SubType = ioheader.SubType;
        impl.IsSelected = true;
        impl.Directory = DirectoryType.LoadView(ioheader, impl, null);
        impl.CustomAttributes.Clear();
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168677)), Width = 41d, Tag = StringTable.GetString(168699) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168207)), Width = 150d, Tag = StringTable.GetString(168198) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168195)), Width = 113d, Tag = StringTable.GetString(168217) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168236)), Width = 113d, Tag = StringTable.GetString(168226) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168249)), Width = 113d, Tag = StringTable.GetString(168271) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168261)), Width = 113d, Tag = StringTable.GetString(168283) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168275)), Width = 80d, Tag = StringTable.GetString(168291) });
        impl.CustomAttributes.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(168309)), Width = 170d, Tag = StringTable.GetString(168309) });
        impl.AddrangeCustomAttributes(_load_qcom_attributes(impl.IO));
        impl.SearchTypes.Clear();
        impl.SearchTypes.Add(Header.SubTypes.Component.ToString());
        impl.SearchTypes.Add(Header.SubTypes.symbols.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Pattern.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Module.ToString());
        impl.SearchTypes.Add(Header.SubTypes.Model3D.ToString());
        impl.SelectedSearchType = ioheader.SubType.ToString();
    }

    /// <summary>
    /// Fixed column set for the ccm2 and UcrOrCcm searches. symbols and Component get nineteen
    /// columns, eighteen of them meta-backed and with unlocalized names. Every other subtype gets
    /// four plain columns with names localized through LM.GetResource.
    /// </summary>
    private static IEnumerable<GridViewColumnHeaderModel> _load_fix_cutom_attributes_ccm2(Header.SubTypes subtype)
    {
        if (subtype == Header.SubTypes.symbols || subtype == Header.SubTypes.Component)
        {
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170924), Width = 80d, Tag = StringTable.GetString(170919) };
            yield return new GridViewColumnHeaderModel { Name = StringTable.GetString(170942), Width = 180d, Tag = StringTable.GetString(170937) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170930), Width = 80d, Tag = StringTable.GetString(170946) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170961), Width = 60d, Tag = StringTable.GetString(170978) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(171003), Width = 60d, Tag = StringTable.GetString(170999) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170995), Width = 120d, Tag = StringTable.GetString(170500) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170514), Width = 120d, Tag = StringTable.GetString(170535) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170555), Width = 80d, Tag = StringTable.GetString(170547) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170564), Width = 160d, Tag = StringTable.GetString(170590) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170584), Width = 80d, Tag = StringTable.GetString(170577) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170599), Width = 80d, Tag = StringTable.GetString(170619) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170609), Width = 80d, Tag = StringTable.GetString(170609) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170631), Width = 80d, Tag = StringTable.GetString(170627) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.Digi_Key_Part_Number.ToString(), Width = 170d, Tag = DefinitionedAttribute.Digi_Key_Part_Number.ToString() };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.RS_Components_Part_Number.ToString(), Width = 170d, Tag = DefinitionedAttribute.RS_Components_Part_Number.ToString() };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.Mouser_Part_Number.ToString(), Width = 170d, Tag = DefinitionedAttribute.Mouser_Part_Number.ToString() };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = DefinitionedAttribute.CoreStaff_Part_Number.ToString(), Width = 170d, Tag = DefinitionedAttribute.CoreStaff_Part_Number.ToString() };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170655), Width = 150d, Tag = StringTable.GetString(170645) };
            yield return new GridViewColumnHeaderModel_inCustomAttributes { Name = StringTable.GetString(170664), Width = 150d, Tag = StringTable.GetString(170686) };
            yield break;
        }

        // Only reached when the subtype is neither symbols nor Component, because the first branch
        // ends in yield break.
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170942)), Width = 180d, Tag = StringTable.GetString(170937) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170677)), Width = 180d, Tag = StringTable.GetString(170673) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170700)), Width = 150d, Tag = StringTable.GetString(170690) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170664)), Width = 150d, Tag = StringTable.GetString(170712) };
    }

    /// <summary>
    /// Lazy iterator. Each AttributeName that the IO returns for a local library-attribute header
    /// becomes a hidden, 80-wide user attribute column whose Name and Tag are the attribute name.
    /// Nothing is queried until the result is enumerated.
    /// </summary>
    private static IEnumerable<GridViewColumnHeaderModel> _load_qcom_attributes(IPartsIO io)
    {
        var header = new Header_library_attribtes(Header.Spatials.local);
        foreach (var attribute in io.Search(header, null).OfType<AttributeName>())
        {
            yield return new GridViewColumnHeaderModel_inCustomAttributes
            {
                Name = attribute.Name,
                Visibility = System.Windows.Visibility.Collapsed,
                Width = 80d,
                Tag = attribute.Name,
                IsUserAttribute = true
            };
        }
    }

    /// <summary>
    /// Lazy iterator over API-provided attributes. CCM_ID comes first and visible, then each
    /// standard display attribute visible, then every extended attribute type collapsed. All are
    /// user attributes, so ConvertAttributeToSaveKey keys them by plain name.
    /// </summary>
    private static IEnumerable<GridViewColumnHeaderModel> _load_ccm_2_attributes()
    {
        yield return new GridViewColumnHeaderModel_inCustomAttributes
        {
            Name = DefinitionedAttribute.CCM_ID.ToString(),
            Visibility = System.Windows.Visibility.Visible,
            Width = 80d,
            Tag = DefinitionedAttribute.CCM_ID.ToString(),
            IsUserAttribute = true
        };

        foreach (var std_attribute in API.GetDisplayStdAttributes())
        {
            yield return new GridViewColumnHeaderModel_inCustomAttributes
            {
                Name = std_attribute.Value,
                Visibility = System.Windows.Visibility.Visible,
                Width = 80d,
                Tag = std_attribute.Value,
                IsUserAttribute = true
            };
        }

        foreach (var attribute_type in API.GetExAttributes().GetAllAttributeType())
        {
            yield return new GridViewColumnHeaderModel_inCustomAttributes
            {
                Name = attribute_type.Name,
                Visibility = System.Windows.Visibility.Collapsed,
                Width = 80d,
                Tag = attribute_type.Name,
                IsUserAttribute = true
            };
        }
    }

    /// <summary>
    /// Six plain localized columns. They are not GridViewColumnHeaderModel_inCustomAttributes, so
    /// they never add keys to the search metas.
    /// </summary>
    private static IEnumerable<GridViewColumnHeaderModel> _load_upload_check_default_attributes()
    {
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170735)), Width = 113d, Tag = StringTable.GetString(170725) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170744)), Width = 113d, Tag = StringTable.GetString(170254) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170245)), Width = 113d, Tag = StringTable.GetString(170267) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170257)), Width = 113d, Tag = StringTable.GetString(170279) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170303)), Width = 80d, Tag = StringTable.GetString(170319) };
        yield return new GridViewColumnHeaderModel { Name = LM.GetResource(StringTable.GetString(170305)), Width = 170d, Tag = StringTable.GetString(170305) };
    }

    /// <summary>
    /// IsSelected is already false by default, so that setter returns early without notifying. Only
    /// the IsEnabled assignment raises change notifications here.
    /// </summary>
    public SearchImpl()
    {
        IsSelected = false;
        IsEnabled = true;
    }

    /// <summary>
    /// Reference-typed setters in this class skip the change only when the old value is non-null
    /// and Equals the new one. Assigning null over null therefore still raises both notifications.
    /// </summary>
    [DataMember]
    public virtual string LockingMessage
    {
        get => _locking_message_field;
        set
        {
            if (_locking_message_field != null && _locking_message_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("LockingMessage", this);
            _locking_message_field = value;
            OnAfterPropertyChanged("LockingMessage", this);
        }
    }

    [DataMember]
    public virtual bool IsSelected
    {
        get => _is_selected_field;
        set
        {
            if (_is_selected_field == value)
            {
                return;
            }

            OnBeforePropertyChanged("IsSelected", this);
            _is_selected_field = value;
            OnAfterPropertyChanged("IsSelected", this);
        }
    }

    [DataMember]
    public virtual bool IsEnabled
    {
        get => _is_enabled_field;
        set
        {
            if (_is_enabled_field == value)
            {
                return;
            }

            OnBeforePropertyChanged("IsEnabled", this);
            _is_enabled_field = value;
            OnAfterPropertyChanged("IsEnabled", this);
        }
    }

    [DataMember]
    public virtual string Name
    {
        get => _name_field;
        set
        {
            if (_name_field != null && _name_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Name", this);
            _name_field = value;
            OnAfterPropertyChanged("Name", this);
        }
    }

    /// <summary>
    /// Changing this runs the "Search" reaction in OnAfterPropertyChanged, which resets the refine
    /// and category selections and then calls DoSearch. Select and LoadUI_SearchImpl rely on that.
    /// </summary>
    [DataMember]
    public virtual string Search
    {
        get => _search_field;
        set
        {
            if (_search_field != null && _search_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Search", this);
            _search_field = value;
            OnAfterPropertyChanged("Search", this);
        }
    }

    /// <summary>
    /// Result summary text. _callback_pager writes it from the pager totals, and in category mode
    /// it is overwritten with an empty string.
    /// </summary>
    [DataMember]
    public virtual string SearchedInfo
    {
        get => _search_information_field;
        set
        {
            if (_search_information_field != null && _search_information_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SearchedInfo", this);
            _search_information_field = value;
            OnAfterPropertyChanged("SearchedInfo", this);
        }
    }

    [DataMember]
    public virtual ObjectPager Pager
    {
        // On first access a new pager is created and a change is raised under a string-table
        // property name. Later accesses return the same instance until DoSearch replaces it.
        get
        {
            if (_pager_field == null)
            {
                _pager_field = new ObjectPager();
                OnAfterPropertyChanged(StringTable.GetString(168373), this);
            }

            return _pager_field;
        }
        set
        {
            if (_pager_field != null && _pager_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Pager", this);
            _pager_field = value;
            OnAfterPropertyChanged("Pager", this);
        }
    }

    /// <summary>
    /// Assigning a new directory view triggers the "Directory" reaction, which sets this search as
    /// that view's parent.
    /// </summary>
    [DataMember]
    public virtual DirectoryType Directory
    {
        get => _directory_field;
        set
        {
            if (_directory_field != null && _directory_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Directory", this);
            _directory_field = value;
            OnAfterPropertyChanged("Directory", this);
        }
    }

    [DataMember]
    public virtual FilterImpl Filter
    {
        get => _filter_field;
        set
        {
            if (_filter_field != null && _filter_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Filter", this);
            _filter_field = value;
            OnAfterPropertyChanged("Filter", this);
        }
    }

    [DataMember]
    public virtual CategoryImpl Category
    {
        get => _category_field;
        set
        {
            if (_category_field != null && _category_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("Category", this);
            _category_field = value;
            OnAfterPropertyChanged("Category", this);
        }
    }

    [DataMember]
    public virtual RefineSearchImpl RefineSearch
    {
        get => _refine_search_field;
        set
        {
            if (_refine_search_field != null && _refine_search_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("RefineSearch", this);
            _refine_search_field = value;
            OnAfterPropertyChanged("RefineSearch", this);
        }
    }

    [DataMember]
    public virtual ObjectImpl SelectedSearchObject
    {
        get => _selected_search_object_field;
        set
        {
            if (_selected_search_object_field != null && _selected_search_object_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SelectedSearchObject", this);
            _selected_search_object_field = value;
            OnAfterPropertyChanged("SelectedSearchObject", this);
        }
    }

    /// <summary>
    /// Must be the exact, case-sensitive name of a Header.SubTypes member; the reaction ignores
    /// null and stops on any other text. Example: "symbols" sets SubType to symbols and searches,
    /// while "Symbols" is rejected by Enum.IsDefined.
    /// </summary>
    [DataMember]
    public virtual string SelectedSearchType
    {
        get => _selected_search_type_field;
        set
        {
            if (_selected_search_type_field != null && _selected_search_type_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SelectedSearchType", this);
            _selected_search_type_field = value;
            OnAfterPropertyChanged("SelectedSearchType", this);
        }
    }

    [DataMember]
    public virtual ObservableCollection<ObjectImpl> SearchObjects
    {
        // Lazily created. The view filter and the reparenting handler are attached to the instance
        // that exists at initialization or deserialization, and AddrangeCustomAttributes and
        // _callback_pager work through this getter.
        get
        {
            if (_search_objects_field == null)
            {
                _search_objects_field = new ObservableCollection<ObjectImpl>();
                OnAfterPropertyChanged(StringTable.GetString(167957), this);
            }

            return _search_objects_field;
        }
        set
        {
            if (_search_objects_field != null && _search_objects_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SearchObjects", this);
            _search_objects_field = value;
            OnAfterPropertyChanged("SearchObjects", this);
        }
    }

    [DataMember]
    public virtual ObservableCollection<ObjectImpl> DeletedSearchObjects
    {
        get
        {
            if (_deleted_search_objects_field == null)
            {
                _deleted_search_objects_field = new ObservableCollection<ObjectImpl>();
                OnAfterPropertyChanged(StringTable.GetString(167986), this);
            }

            return _deleted_search_objects_field;
        }
        set
        {
            if (_deleted_search_objects_field != null && _deleted_search_objects_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("DeletedSearchObjects", this);
            _deleted_search_objects_field = value;
            OnAfterPropertyChanged("DeletedSearchObjects", this);
        }
    }

    [DataMember]
    public virtual ObservableCollection<ObjectImpl> ExcludedSearchObjects
    {
        get
        {
            if (_excluded_search_objects_field == null)
            {
                _excluded_search_objects_field = new ObservableCollection<ObjectImpl>();
                OnAfterPropertyChanged(StringTable.GetString(168037), this);
            }

            return _excluded_search_objects_field;
        }
        set
        {
            if (_excluded_search_objects_field != null && _excluded_search_objects_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("ExcludedSearchObjects", this);
            _excluded_search_objects_field = value;
            OnAfterPropertyChanged("ExcludedSearchObjects", this);
        }
    }

    [DataMember]
    public virtual ObservableCollection<GridViewColumnHeaderModel> CustomAttributes
    {
        // Lazily created. LoadUI_SearchImpl_withAttributes sets this to null on purpose, so the
        // next read builds a fresh empty collection that it then refills in sorted order.
        get
        {
            if (_custom_attributes_field == null)
            {
                _custom_attributes_field = new ObservableCollection<GridViewColumnHeaderModel>();
                OnAfterPropertyChanged(StringTable.GetString(168082), this);
            }

            return _custom_attributes_field;
        }
        set
        {
            if (_custom_attributes_field != null && _custom_attributes_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("CustomAttributes", this);
            _custom_attributes_field = value;
            OnAfterPropertyChanged("CustomAttributes", this);
        }
    }

    [DataMember]
    public virtual ObservableCollection<Library> SelectedLibraries
    {
        get
        {
            if (_selected_libraries_field == null)
            {
                _selected_libraries_field = new ObservableCollection<Library>();
                OnAfterPropertyChanged(StringTable.GetString(168141), this);
            }

            return _selected_libraries_field;
        }
        set
        {
            if (_selected_libraries_field != null && _selected_libraries_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SelectedLibraries", this);
            _selected_libraries_field = value;
            OnAfterPropertyChanged("SelectedLibraries", this);
        }
    }
    [DataMember]
    public virtual ObservableCollection<string> SearchTypes
    {
        // Lazily created, like the other collection getters. LoadImpl_master replaces the instance
        // through the setter rather than editing it.
        get
        {
            if (_search_types_field == null)
            {
                _search_types_field = new ObservableCollection<string>();
                OnAfterPropertyChanged(StringTable.GetString(168162), this);
            }

            return _search_types_field;
        }
        set
        {
            if (_search_types_field != null && _search_types_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("SearchTypes", this);
            _search_types_field = value;
            OnAfterPropertyChanged("SearchTypes", this);
        }
    }
    [DataMember]
    public virtual string GridLength_column1
    {
        get => _grid_length_column1_field;
        set
        {
            if (_grid_length_column1_field != null && _grid_length_column1_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("GridLength_column1", this);
            _grid_length_column1_field = value;
            OnAfterPropertyChanged("GridLength_column1", this);
        }
    }
    [DataMember]
    public virtual string GridLength_column2
    {
        get => _grid_length_column2_field;
        set
        {
            if (_grid_length_column2_field != null && _grid_length_column2_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("GridLength_column2", this);
            _grid_length_column2_field = value;
            OnAfterPropertyChanged("GridLength_column2", this);
        }
    }

    [DataMember]
    public virtual string GridLength_row1
    {
        get => _grid_length_row1_field;
        set
        {
            if (_grid_length_row1_field != null && _grid_length_row1_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("GridLength_row1", this);
            _grid_length_row1_field = value;
            OnAfterPropertyChanged("GridLength_row1", this);
        }
    }

    [DataMember]
    public virtual string GridLength_row2
    {
        get => _grid_length_row2_field;
        set
        {
            if (_grid_length_row2_field != null && _grid_length_row2_field.Equals(value))
            {
                return;
            }

            OnBeforePropertyChanged("GridLength_row2", this);
            _grid_length_row2_field = value;
            OnAfterPropertyChanged("GridLength_row2", this);
        }
    }

    /// <summary>
    /// Value-typed setters compare with == and return early on equal values, so only real changes
    /// notify.
    /// </summary>
    [DataMember]
    public virtual System.Windows.Visibility VisibleSearchType
    {
        get => _visible_search_type_field;
        set
        {
            if (_visible_search_type_field == value)
            {
                return;
            }

            OnBeforePropertyChanged("VisibleSearchType", this);
            _visible_search_type_field = value;
            OnAfterPropertyChanged("VisibleSearchType", this);
        }
    }

    [DataMember]
    public virtual bool IsApprove
    {
        get => _is_approve_field;
        set
        {
            if (_is_approve_field == value)
            {
                return;
            }

            OnBeforePropertyChanged("IsApprove", this);
            _is_approve_field = value;
            OnAfterPropertyChanged("IsApprove", this);
        }
    }

    [DataMember]
    public virtual bool IncludeAssign
    {
        get => _include_assign;
        set
        {
            if (_include_assign == value)
            {
                return;
            }

            OnBeforePropertyChanged("IncludeAssign", this);
            _include_assign = value;
            OnAfterPropertyChanged("IncludeAssign", this);
        }
    }

    /// <summary>
    /// Computed: true only when SubType is symbols. The setter discards any value, so the reported
    /// value always follows SubType.
    /// </summary>
    [DataMember]
    public virtual bool UseIncludeAssign
    {
        get => SubType == Header.SubTypes.symbols;
        set
        {

        }
    }

    [DataMember]
    public virtual bool UseSelectedApproved
    {
        get => _use_selected_approve_field;
        set
        {
            if (_use_selected_approve_field == value)
            {
                return;
            }

            OnBeforePropertyChanged("UseSelectedApproved", this);
            _use_selected_approve_field = value;
            OnAfterPropertyChanged("UseSelectedApproved", this);
        }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public IPartsIO IO
    {
        get => _io_field;
        set => _io_field = value;
    }

    /// <summary>
    /// Excluded from serialization. A deserialized instance keeps the default subtype until
    /// something sets SubType or SelectedSearchType again.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public virtual Header.SubTypes SubType
    {
        get => _sub_type;
        set
        {
            // A change here runs the "SubType" reaction, which forwards the subtype to Filter and,
            // for the UcrOrCcm search, rebuilds the columns.
            if (_sub_type == value)
            {
                return;
            }

            OnBeforePropertyChanged("SubType", this);
            _sub_type = value;
            OnAfterPropertyChanged("SubType", this);
        }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public virtual bool UsePreview
    {
        // With no override, preview is on for every subtype except projects. Example: SubType
        // projects with _use_preview null gives false; assigning true makes it true for projects
        // as well.
        get => _use_preview ?? SubType != Header.SubTypes.projects;
        set => _use_preview = value;
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public virtual bool UseUcrOrCcmDetailSearch
    {
        get => _use_ucr_or_ccm_detail_search;
        set
        {
            if (_use_ucr_or_ccm_detail_search == value)
            {
                return;
            }

            OnBeforePropertyChanged("UseUcrOrCcmDetailSearch", this);
            _use_ucr_or_ccm_detail_search = value;
            OnAfterPropertyChanged("UseUcrOrCcmDetailSearch", this);
        }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsPlaceObjectMode
    {
        // True when any PlaceObjectWindowViewModel parent is found through GetParent. In that mode
        // _callback_pager reports only the total count. The setter ignores its value.
        get => GetParent<PlaceObjectWindowViewModel>() is not null;
        set
        {
        }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsLibraryCacheMode
    {
        // True when a LibraryCacheViewModel parent is found through GetParent. It enables the
        // UsedProject marking in _callback_pager and the cache-changed notification after a
        // search.
        get => GetParent<LibraryCacheViewModel>() is not null;
        set
        {
        }
    }

    /// <summary>
    /// These flags compare the display Name against PartsNames constants, so any change to Name
    /// (which the LoadImpl_* methods set) also changes which of them holds.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsCcm2 => Name == PartsNames.ExCcm2;
    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsUcrOcCcm => Name == PartsNames.UcrOrCcm;

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsQdbMaster => Name == PartsNames.QdbMaster;

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsQdbLocal => Name == PartsNames.QdbLocal;

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsLibraryCache => Name == PartsNames.LibraryCache;

    /// <summary>
    /// Set by LoadImpl_ccm2. It is a plain field without change notification, unlike most
    /// properties here.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsCcm2Search
    {
        get => _is_ccm_search;
        set => _is_ccm_search = value;
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsHiddenSearchType
    {
        get => _is_hidden_search_type;
        set => _is_hidden_search_type = value;
    }

    /// <summary>
    /// When true, GetFormattedSearch appends an extra string-table clause to the query.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsIgnoreLinkObjects
    {
        get => _is_ignore_link_objects;
        set => _is_ignore_link_objects = value;
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public virtual EditType.BitType CurrentDocumentType
    {
        get => _current_document_type;
        set
        {
            if (_current_document_type == value)
            {
                return;
            }

            OnBeforePropertyChanged("CurrentDocumentType", this);
            _current_document_type = value;
            OnAfterPropertyChanged("CurrentDocumentType", this);
        }
    }
    [DataMember]
    public virtual SelectionMode SelectionMode
    {
        get => _selection_mode;
        set
        {
            if (value == _selection_mode)
            {
                return;
            }

            OnBeforePropertyChanged("SelectionMode", this);
            _selection_mode = value;
            OnAfterPropertyChanged("SelectionMode", this);
        }
    }
    
    /// <summary>
    /// Returns WPF's default view for the current SearchObjects instance. EntityBaseInitialized and
    /// _on_deserialized install _search_objects_view_filter on it.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public virtual ICollectionView SearchObjectsView => CollectionViewSource.GetDefaultView(SearchObjects);
    
    /// <summary>
    /// True only while _callback_pager is assigning SelectedSearchObject for a path restored after
    /// load. Listeners can read it to tell that assignment apart from a user selection.
    /// </summary>
    public bool IsInitSelectedSearchObject
    {
        get => _is_init_selected_obj;
        set => _is_init_selected_obj = value;
    }

    public SchematicEnvironment Environment
    {
        get => _environment;
        set => _environment = value;
    }

    /// <summary>
    /// Lazily creates an empty dictionary on read. The setter assigns without raising any
    /// notification.
    /// </summary>
    public Dictionary<string, int> CustomAttributesOrder
    {
        get => _ccm_attributes_order ??= new Dictionary<string, int>();
        set
        {
            if (_ccm_attributes_order == value)
            {
                return;
            }

            _ccm_attributes_order = value;
        }
    }

    /// <summary>
    /// Reference-compared with ==, so only assigning a different instance notifies.
    /// </summary>
    public Ccm2Regist Ccm2Regist
    {
        get => _regist;
        set
        {
            if (_regist == value)
            {
                return;
            }

            OnBeforePropertyChanged("Ccm2Regist", this);
            _regist = value;
            OnAfterPropertyChanged("Ccm2Regist", this);
        }
    }

    /// <summary>
    /// Runs after data-contract deserialization. Excluded members and event handlers are not
    /// restored by deserialization, so the collection handler and view filter are reattached here
    /// and the directory and every row get this search as their parent again.
    /// </summary>
    [OnDeserialized]
    private void _on_deserialized(StreamingContext context)
    {
        SearchObjects.CollectionChanged += _searchobjects_collection_changed;
        SearchObjectsView.Filter = _search_objects_view_filter;

        var dir = Directory;
        if (dir != null)
        {
            dir.SetParent(this);
        }

        foreach (var so in SearchObjects)
        {
            so.SetParent(this);
        }

        // Replaces the deserialized selection with the list element that has the same ID, so later
        // comparisons and bindings use an instance that lives in SearchObjects. Nothing changes if
        // no ID matches.
        if (SelectedSearchObject != null)
        {
            foreach (var so in SearchObjects)
            {
                if (so.ID == SelectedSearchObject.ID)
                {
                    SelectedSearchObject = so;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Counterpart of _on_deserialized for newly constructed instances. It wires reparenting and
    /// the view filter onto the SearchObjects instance that exists now.
    /// </summary>
    protected override void EntityBaseInitialized()
    {
        base.EntityBaseInitialized();
        SearchObjects.CollectionChanged += _searchobjects_collection_changed;
        SearchObjectsView.Filter = _search_objects_view_filter;
        Kill();
    }

    /// <summary>
    /// Disposes the pager and directory view and removes the observer callback that
    /// _validate_do_search registers while waiting for the share IO, so that callback cannot run
    /// against a disposed search.
    /// </summary>
    protected override void Dispose()
    {
        _pager_field.SafeDispose(true);
        _pager_field = null;
        _directory_field.SafeDispose();
        _directory_field = null;
        Observer.Current.RemoveCallback(_initialize_waiting_observee);
        base.Dispose();
    }

    /// <summary>
    /// Always forwards this as the sender, whatever sender the caller passed.
    /// </summary>
    protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
    {
        base.OnBeforePropertyChanged(property_name, this);
    }

    /// <summary>
    /// Reactions run before base.OnAfterPropertyChanged, so by the time outside listeners are
    /// notified the dependent state (SubType, columns, a new search) has already been updated. Each
    /// when-guarded case compares property_name with a string-table entry.
    /// </summary>
    protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
    {
        switch (property_name)
        {
            case var _ when property_name == StringTable.GetString(169977):
                {
                    // Reparents the pager and gives it the subtypes derived from SubType, with the
                    // library-cache flag passed into that conversion.
                    Pager.SetParent(this);
                    var isLibraryCache = IsLibraryCache;
                    Pager.SubTypes = SubType.ToSubTypes(isLibraryCache);
                    break;
                }
            case "SubType":
                // The filter is told about every subtype change. Columns are rebuilt only for the
                // UcrOrCcm search.
                Filter?.UpdateSubject(SubType);
                if (IsUcrOcCcm)
                {
                    // Detail search is enabled only for symbols. When it is on, GridLength_column1
                    // is null; otherwise it is "Auto". The columns are then replaced with the
                    // fixed ccm2 set for the new subtype.
                    UseUcrOrCcmDetailSearch = SubType == Header.SubTypes.symbols;
                    GridLength_column1 = UseUcrOrCcmDetailSearch ? null : "Auto";
                    var s = _load_fix_cutom_attributes_ccm2(SubType);

                    CustomAttributes.Clear();
                    foreach (var attr in s)
                    {
                        CustomAttributes.Add(attr);
                    }
                }
                break;
            case var _ when property_name == StringTable.GetString(169488):
            {
                // Once the user selects a row whose path differs from the pending one, the pending
                // path is dropped, so a later page load does not override the user's choice.
                if (SelectedSearchObject != null && SelectedSearchObject.Path != Pager.SelectPathAfterLoad)
                {
                    Pager.SelectPathAfterLoad = null;
                }

                break;
            }
            case "Directory":
                Directory?.SetParent(this);
                break;
            case var _ when property_name == StringTable.GetString(169533):
                // Resets every refine option. A new search starts only when a category item is
                // selected.
                RefineSearch?.ResetAllCommand?.Execute(null);

                if (Category?.SelectedCategoryItem != null)
                {
                    DoSearch();
                }

                break;
            case "Search":
            case var _ when property_name == StringTable.GetString(169502):
            case var _ when property_name == StringTable.GetString(169564):
                // Searching is disabled while RefineSearch and Category clear their selections, so
                // any DoSearch reached during that reset is rejected by _validate_do_search. A
                // single DoSearch then runs after searching is re-enabled.
                SetEnabledSearch(false);
                RefineSearch?.UnSelected();
                Category?.UnSelected();
                SetEnabledSearch(true);
                DoSearch();
                break;
            case "SelectedSearchType":
                if (SelectedSearchType == null)
                {
                    break;
                }

                if (!Enum.IsDefined(typeof(Header.SubTypes), SelectedSearchType))
                {
                    Setting.Break();
                    break;
                }

                // Safe to parse because IsDefined has already confirmed the name. Setting SubType
                // first means the following DoSearch formats its query with the new subtype.
                var subtype
                    = (Header.SubTypes)Enum.Parse(typeof(Header.SubTypes), SelectedSearchType);
                SubType = subtype;
                DoSearch();
                break;
        }
        base.OnAfterPropertyChanged(property_name, sender);
    }

    /// <summary>
    /// Slow loading is reported only for the ccm2 search, identified by its Name.
    /// </summary>
    public bool IsSlowObjectLoading()
    {
        return IsCcm2;
    }

    /// <summary>
    /// Turns keyboard shortcuts into change notifications that listeners act on. It returns false
    /// at once for events that are already handled, and otherwise returns whether this method
    /// handled the event.
    /// </summary>
    public bool HookKeyDown(KeyEventArgs e)
    {
        if (e.Handled)
        {
            return false;
        }

        switch (e.Key)
        {
            // WPF reports Alt combinations as Key.System and puts the pressed key in SystemKey, so
            // the letter is read from there.
            case Key.System:
            {
                if (KeyState.Instance.IsAltKeyDown)
                {
                    switch (e.SystemKey)
                    {
                        //Alt + D(Directory)、S(SetupCcmAttirbutes)、F(Filter)、G(Category)
                        case Key.D:
                            e.Handled = true;
                            OnPropertyChanged("CloseOtherToggles");
                            break;
                        case Key.S:
                            e.Handled = true;
                            OnPropertyChanged("SetupCcmAttirbutes");
                            break;
                        case Key.F:
                            // Alt+F notifies both the filter and the directory view when both
                            // exist, and marks the event handled if either one is present.
                            if (Filter != null)
                            {
                                e.Handled = true;
                                Filter.OnPropertyChanged("ToggleFilterItemVisible");
                            }

                            if (Directory != null)
                            {
                                e.Handled = true;
                                Directory.OnPropertyChanged("SetDirectoryEnable");
                            }

                            break;
                        case Key.G:
                            e.Handled = true;
                            OnPropertyChanged("SetCategoryEnable");
                            break;
                    }
                }

                break;
            }
            // Ctrl+F raises the same notification as Alt+D.
            case Key.F:
            {
                if (KeyState.Instance.IsControlKeyDown)
                {
                    e.Handled = true;
                    OnPropertyChanged("CloseOtherToggles");
                }

                break;
            }
        }

        return e.Handled;
    }

    /// <summary>
    /// Adds one at a time, so each column raises its own CollectionChanged. Enumerating attrs here
    /// is what runs the lazy loader iterators.
    /// </summary>
    public void AddrangeCustomAttributes(IEnumerable<GridViewColumnHeaderModel> attrs)
    {
        foreach (var attr in attrs)
        {
            CustomAttributes.Add(attr);
        }
    }

    /// <summary>
    /// Keeps every row parented to this search. A Reset reparents the whole list, and added items
    /// of Entity type are reparented individually.
    /// </summary>
    private void _searchobjects_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
            foreach (var so in SearchObjects.Tap())
            {
                so.SetParent(this);
            }
        }

        foreach (var so in e.NewItems.Tap().OfType<Entity>())
        {
            so.SetParent(this);
        }
    }

    /// <summary>
    /// View filter: a row is hidden only when its ID matches an excluded row. Every other
    /// ObjectImpl passes, whatever its DirectoryID, and objects of any other type are rejected.
    /// Each call scans the whole excluded list.
    /// </summary>
    private bool _search_objects_view_filter(object obj)
    {
        switch (obj)
        {
            case ObjectImpl so:
            {
                foreach (var ex_so in ExcludedSearchObjects)
                {
                    if (ex_so.ID == so.ID)
                    {
                        return false;
                    }
                }

                if (so.DirectoryID.IsEmpty())
                {
                    return true;
                }

                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Builds the query text passed to Pager.Create. Each active clause wraps the text built so far
    /// through a format string, the order clause follows, and " :SubType" always comes last.
    /// Example: Search "abc" with no directory, category, refine options, link flag or order gives
    /// "abc :symbols" for SubType symbols.
    /// </summary>
    public string GetFormattedSearch()
    {
        var processed_search = Search;
        if (Directory != null)
        {
            var format_directory = StringTable.GetString(169680);
            var selected_directory = Directory.SelectedDirectory;
            var searched_directory_ids = new List<string>();
            // With a selected directory, the searched IDs are turned into header IDs. With no
            // selection and IncludeChilds off, the single id "all" is used. With no selection and
            // IncludeChilds on, the list stays empty and no directory clause is added.
            if (selected_directory != null)
            {
                foreach (var directory_id in Directory.GetSearchedDirectoryIDs().Tap())
                {
                    var header = Header.Create(directory_id, null);
                    searched_directory_ids.Add(header.ID);
                }
            }
            else if (!Directory.IncludeChilds)
            {
                searched_directory_ids.Add("all");
            }

            const string comma = ",";
            var ids = string.Join(comma, searched_directory_ids.ToArray());

            if (!ids.IsEmpty())
            {
                processed_search = format_directory.F(processed_search, ids);
            }
        }

        if (Category != null)
        {
            var format_category = StringTable.GetString(169703);
            // Adds one clause per level, walking up from the selected item. Example: an item with
            // two ancestor categories adds clauses for levels 3, 2 and 1 in that order, each with
            // that item's ID.
            for (var selected_category = Category.SelectedCategoryItem;
                 selected_category != null;
                 selected_category = selected_category.GetParent<CategoryItem>())
            {
                var level = Category.GetParents(selected_category).Count() + 1;
                processed_search = format_category.F(processed_search, level,
                    selected_category.ID);
            }
        }

        if (RefineSearch != null)
        {
            var manusCategors = RefineSearch.GetManufacturersFilter().ToArray();
            if (manusCategors.Any())
            {
                processed_search = StringTable.GetString(169713).F(processed_search,
                    string.Join(",", manusCategors));
            }

            var packagesCategors = RefineSearch.GetPackagesFilter().ToArray();
            if (packagesCategors.Any())
            {
                processed_search = StringTable.GetString(169241).F(processed_search,
                    string.Join(",", packagesCategors));
            }

            // The enum values go into the text as integers. The None value adds no clause.
            if (RefineSearch.SearchOption_Eol != RefineSearchImpl.SearchOption_EolType.None)
            {
                processed_search = StringTable.GetString(169252).F(processed_search, (int)RefineSearch.SearchOption_Eol);
            }

            if (RefineSearch.SearchOption_Standard != RefineSearchImpl.SearchOption_StandardType.None)
            {
                processed_search = StringTable.GetString(169270).F(processed_search, (int)RefineSearch.SearchOption_Standard);
            }
        }

        if (IsIgnoreLinkObjects)
        {
            processed_search = StringTable.GetString(169285).F(processed_search);
        }

        if (!Pager.Order.IsEmpty())
        {
            // Pager.Order already holds the full "order by ... collate ..." clause that OrderBy
            // produced, and it is appended on a new line.
            processed_search = "{0} \r\nOrder By {1}".F(processed_search, Pager.Order);
        }

        processed_search = "{0} :{1}".F(processed_search, SubType.ToString());
        return processed_search;
    }

    /// <summary>
    /// Resolves the path to a header and then to a PartsBase, and gives up with false if either
    /// step fails. Otherwise the work is done by Select(PartsBase).
    /// </summary>
    public bool Select(string path)
    {
        switch (Header.Create(path))
        {
            case { } header:
            {
                if (Parts.At(header) is not PartsBase parts_base)
                {
                    return false;
                }

                return Select(parts_base);
            }
            default: return false;
        }
    }

    /// <summary>
    /// Moves the directory view to the object's directory and expands its ancestors, then stores
    /// the object's path as the pending selection and resets Search. The Search reaction starts a
    /// new search, and _callback_pager selects the row whose path matches. The method returns false
    /// on every path.
    /// </summary>
    public bool Select(PartsBase parts_base)
    {
        if (parts_base == null)
        {
            return false;
        }

        var dirs = new Dictionary<string, Directory>();
        if (Directory != null)
        {
            foreach (var dir in Directory.GetDirectories().Type2s<Directory, Directory>())
            {
                dirs[dir.ID] = dir;
            }
        }

        if (parts_base.Directory != null)
        {
            var selectedDirectoryID = parts_base.Directory.ID;

            // Exactly one directory, the one whose ID matches, ends up selected and becomes
            // Directory.SelectedDirectory. Every other directory is deselected.
            foreach (var dir in dirs.Values)
            {
                if (dir.ID == selectedDirectoryID)
                {
                    dir.IsSelected = true;
                    Directory.SelectedDirectory = dir;
                }
                else
                {
                    dir.IsSelected = false;
                }
            }

            if (Directory != null && Directory.SelectedDirectory != null &&
                !Directory.SelectedDirectory.IsSelected)
            {
                Directory.SelectedDirectory.IsSelected = true;
            }

            var roop_count = 0;
            // Expansion starts at the parent, so the selected directory itself is not expanded.
            // Every ancestor found in the dictionary is expanded.
            Directory d = dirs.At(selectedDirectoryID);
            if (d != null)
            {
                d = dirs.At(d.ParentID);
            }

            for (;
                 d != null;
                 d = dirs.At(d.ParentID))
            {
                d.IsExpanded = true;

                // Caps the upward walk at about 100 steps, so a ParentID chain that loops back on
                // itself cannot hang this method.
                if (100 < ++roop_count)
                {
                    break;
                }
            }
        }

        Pager.SelectPathAfterLoad = parts_base.Path;
        // Even null over null raises the change, because of the setter's null check, so this
        // assignment always runs the Search reaction and a new search.
        Search = null;
        return false;
    }

    /// <summary>
    /// Directories and rows whose Color is "ForceMagenta" get their Color_hidden value back. Items
    /// with any other color are left as they are.
    /// </summary>
    public void ResetCopyMark()
    {
        if (Directory != null)
        {
            foreach (var dir in Directory.GetDirectories().Type2s<Directory, Directory>())
            {
                if (dir.Color == "ForceMagenta")
                {
                    dir.Color = dir.Color_hidden;
                }
            }
        }

        foreach (var obj in SearchObjects)
        {
            if (obj.Color == "ForceMagenta")
            {
                obj.Color = obj.Color_hidden;
            }
        }
    }

    /// <summary>
    /// Runs only when the local clipboard's Tag starts with "copied". Every "copied" occurrence is
    /// removed and the clipboard saved before the marks are reset. Example: Tag "copiedX" becomes
    /// "X" and the method returns true.
    /// </summary>
    public bool CancelCopyMark()
    {
        switch (LocalClipboard.Load())
        {
            case var clipboard and not null:
            {
                if (!clipboard.Tag.ToStringOrEmpty().StartsWith("copied"))
                {
                    return false;
                }

                clipboard.Tag = clipboard.Tag.Replace("copied", "");
                clipboard.Save();
                ResetCopyMark();
                return true;
            }
            default: return false;
        }
    }

    /// <summary>
    /// Records the sort in Pager.Order and searches again. Share IO rejects keys that are not in
    /// ShareStorage.SortableKeys, and the library-cache search sorts two special columns in memory
    /// instead of searching.
    /// </summary>
    public virtual bool OrderBy(string column_name, ListSortDirection direction)
    {
        var i = column_name.ToStringOrEmpty();
        // A key such as "CCM_ATTRIBUTES_3]" becomes index 3. Column 3's Name is then placed inside
        // a subquery on SHEET_ATTRIBUTES, with single quotes doubled so that a name like O'Neil
        // becomes 'O''Neil'. If the index does not resolve, the trimmed text itself is used as the
        // key.
        if (i.StartsWith("CCM_ATTRIBUTES_"))
        {
            i = i.Substring("CCM_ATTRIBUTES_".Length);
            i = i.TrimEnd(']');
            var index = i.OrDefault(-1);
            if (CustomAttributes.At(index) is { } attr)
            {
                i = "(select value from SHEET_ATTRIBUTES as s where s.OBJECT_ID = o.OBJECT_ID and s.NAME = '{0}')".F(attr.Name?.Replace("'", "''"));
            }
        }

        if (IO is Parts4ceptShareIO
            && !i.EqualsAny(ShareStorage.SortableKeys))
        {
            return false;
        }

        // Only the two ListSortDirection values exist, so Pager.Order is always replaced here.
        switch (direction)
        {
            case ListSortDirection.Ascending:
                Pager.Order = "order by {0} collate localized1 asc".F(i);
                break;

            case ListSortDirection.Descending:
                Pager.Order = "order by {0} collate localized1 desc".F(i);
                break;
        }

        // UsedProject is computed locally in _callback_pager, so it is sorted through a
        // ReferenceComparers custom sort on the collection view and the method returns without a
        // new search. For any other column the custom sort is removed.
        if (IsLibraryCache)
        {
            if (CollectionViewSource.GetDefaultView(SearchObjects) is not { } cv)
            {
                return false;
            }

            if (cv is not ListCollectionView lcv)
            {
                return false;
            }

            cv.SortDescriptions.Clear();
            if (column_name == "UsedProject")
            {
                var p = new ReferenceComparers();
                p.SortDescriptions.Add(new(column_name, direction));
                lcv.CustomSort = p;
                System.GC.Collect();

                return true;
            }
            else
            {
                lcv.CustomSort = null;
            }
        }

        // Checks the same Name condition as the block above. For SHARE_STATUS_CODE it also sorts
        // in memory and returns true; for other columns it clears the custom sort and falls
        // through to a database search.
        if (Name == PartsNames.LibraryCache)
        {
            if (CollectionViewSource.GetDefaultView(SearchObjects) is not { } cv)
            {
                return false;
            }

            if (cv is not ListCollectionView lcv)
            {
                return false;
            }

            cv.SortDescriptions.Clear();
            if (column_name == "SHARE_STATUS_CODE")
            {
                var p = new ReferenceComparers();
                p.SortDescriptions.Add(new(column_name, direction));
                lcv.CustomSort = p;
                System.GC.Collect();

                return true;
            }

            lcv.CustomSort = null;
        }
        
        DoSearch();
        return true;
    }

    bool ISortable.SortEnabled() => true;

    /// <summary>
    /// Lists the subtypes a share search supports: Component, symbols, Pattern and Module.
    /// LoadImpl_share offers these same four.
    /// </summary>
    public static bool UseShare(Header.SubTypes subtype)
    {
        switch (subtype)
        {
            case Header.SubTypes.Component:
            case Header.SubTypes.symbols:
            case Header.SubTypes.Pattern:
            case Header.SubTypes.Module:
            {
                return true;
            }

            default: return false;
        }
    }

    /// <summary>
    /// Accepts the same four subtypes as UseShare.
    /// </summary>
    public static bool UseCcm2(Header.SubTypes subtype)
    {
        switch (subtype)
        {
            case Header.SubTypes.Component:
            case Header.SubTypes.symbols:
            case Header.SubTypes.Pattern:
            case Header.SubTypes.Module:
            {
                return true;
            }

            default: return false;
        }
    }

    /// <summary>
    /// Observer callback that _validate_do_search registers while the share IO is still
    /// initializing. Returning without setting e.terminated leaves the callback in place; setting
    /// it ends the callback. UI work is posted through the dispatcher.
    /// </summary>
    private void _initialize_waiting_observee(Observer.Args e)
    {
        switch (IO)
        {
            case Parts4ceptShareIO share_io:
            {
                // When access failed, the error message is posted and the callback is ended. The
                // readiness check below still runs and returns if the IO is not ready.
                if (share_io.AccsessFailed() && Application.Current is { } app)
                {
                    app.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        LockingMessage = Renrano_.Message(LM.Message.version_check_error);
                    }));
                    e.terminated = true;
                }

                if (!share_io.AccsessOK())
                {
                    return;
                }

                // Once the share IO is ready, a search is queued on the UI thread and the callback
                // ends.
                Application.Current?.Dispatcher.BeginInvoke(new Action(DoSearch));
                e.terminated = true;
                return;
            }

            case PartsCcm2IO ccm2_io:
            {
                // Returns without ending the callback while the ccm2 IO is uninitialized. Once it
                // is initialized, the message and a search are posted and the break leads to the
                // final termination.
                if (ccm2_io.UnInitilized())
                {
                    return;
                }

                if (Application.Current is not { } ap)
                {
                    return;
                }

                ap.Dispatcher.BeginInvoke(new Action(() =>
                {
                    LockingMessage = Renrano_.Message(LM.Message.version_check_error);
                    DoSearch();
                }));
                break;
            }
        }

        // Any other IO type ends the callback at once.
        e.terminated = true;
    }

    /// <summary>
    /// Restores the search from history. Rows are cleared first, then the search text, columns,
    /// directory, filter, pending selection path, sort order and approve flag are restored. The
    /// Search assignment runs the Search reaction, so if searching is active it starts before the
    /// pager fields below are restored.
    /// </summary>
    public void LoadUI_SearchImpl(Cache history, string prefix = null)
    {
        SearchObjects.Clear();
        // Keys are built from the prefix. Example: prefix "main." reads "main.SearchImpl.Search".
        Search = history.GetMetaValue("{0}SearchImpl.Search".F(prefix));

        LoadUI_SearchImpl_withAttributes(history, prefix);
        Directory?.RestoreUI(history, prefix);
        Filter?.RestoreUI(history, prefix);
        Pager.SelectPathAfterLoad = history.GetMetaValue("{0}SearchImpl.Pager.SelectPathAfterLoad".F(prefix));
        Pager.Order = history.GetMetaValue("{0}SearchImpl.Pager.Order".F(prefix));
        IsApprove = (history.GetMetaValue("{0}SearchImpl.IsApprove".F(prefix))).OrDefault(false);
    }

    /// <summary>
    /// Reapplies saved visibility, width and order to the current columns and rebuilds
    /// CustomAttributes sorted by order. Visible columns keep their saved order. Visible columns
    /// without a saved order start at 100000, and hidden columns take increasing numbers from the
    /// counter.
    /// </summary>
    public void LoadUI_SearchImpl_withAttributes(Cache history, string prefix = null)
    {
        var impl = this;
        var hash = new Dictionary<string, string>();
        prefix = "{0}SearchImpl.GridViewAttribute_".F(prefix);
        foreach (var meta in history.Metas)
        {
            if (meta.Key.IsEmpty())
            {
                continue;
            }

            if (!meta.Key.StartsWith(prefix))
            {
                continue;
            }

            // Only keys ending in .width, .visible or .display_order under the GridViewAttribute
            // prefix are collected; everything else in the cache is ignored.
            if (meta.Key.EndsWith(".width") ||
                meta.Key.EndsWith(".visible") ||
                meta.Key.EndsWith(".display_order"))
            {
                hash[meta.Key] = meta.Value;
            }
        }

        var temp_headers = new SortedList<int, GridViewColumnHeaderModel>();
        var unknown_order_counter = 100000;
        foreach (var column in impl.CustomAttributes)
        {
            var key = ConvertAttributeToSaveKey(column);
            var visiblity_key = "{0}{1}.visible".F(prefix, key);
            var visible = hash.At(visiblity_key);

            var width_key = "{0}{1}.width".F(prefix, key);
            var order_key = "{0}{1}.display_order".F(prefix, key);
            var width = hash.At(width_key) ?? column.Width.ToString();
            var order = hash.At(order_key) ?? unknown_order_counter.ToString();
            // A saved visibility takes precedence. If none is stored, the column's current
            // Visibility decides.
            var is_visible = visible.ToBool3() ?? column.Visibility == System.Windows.Visibility.Visible;

            if (is_visible)
            {
                column.Visibility = System.Windows.Visibility.Visible;
                // Width has a floor of 20, and 80 is the OrDefault fallback. Example: a saved
                // width "5" becomes 20.
                column.Width = new[] { width.OrDefault(80d), 20d }.Max();
            }
            else
            {
                column.Visibility = System.Windows.Visibility.Collapsed;
                // Hidden columns get fresh order numbers from the counter, so they sort after
                // every column with a saved order below 100000.
                unknown_order_counter += 1;
                order = unknown_order_counter.ToString();
            }

            {
                var key2 = order.OrDefault(unknown_order_counter);
                // Collisions move to the next free counter value. Example: two visible columns
                // without saved orders both ask for 100000; the first takes 100000, and for the
                // second counter++ yields 100000 (taken) and then 100001.
                while (temp_headers.ContainsKey(key2))
                {
                    key2 = unknown_order_counter++;
                }

                temp_headers.Add(key2, column);
            }
        }

        // Setting null lets the getter build a new collection, so bindings see a replaced list
        // filled in ascending order key.
        impl.CustomAttributes = null;
        impl.AddrangeCustomAttributes(temp_headers.Values);
    }

    public void LoadUI_SearchImpl_withDirectory(Cache history, string prefix = null)
    {
        Directory?.RestoreUI(history, prefix);
    }

    /// <summary>
    /// Raises UIElementChanged before any value is read, so listeners can update this object first.
    /// It then stores the selection path (or removes it when there is no usable selection), the
    /// search text and order, the directory and filter state, and the column layout.
    /// </summary>
    public void SaveUI_SearchImpl(Cache history, string prefix = null)
    {
        OnPropertyChanged("UIElementChanged");
        var so = SelectedSearchObject;
        if (so == null || so.ID.IsEmpty())
        {
            history.RemoveMetaValue("{0}SearchImpl.Pager.SelectPathAfterLoad".F(prefix));
        }
        else
        {
            history.SetMetaValue("{0}SearchImpl.Pager.SelectPathAfterLoad".F(prefix), so.Path);
        }

        history.SetMetaValue("{0}SearchImpl.Search".F(prefix), Search);
        history.SetMetaValue("{0}SearchImpl.Pager.Order".F(prefix), Pager.Order);

        if (Directory is { } d)
        {
            d.StoreUI(history, prefix);
        }

        if (Filter is { } f)
        {
            f.StoreUI(history, prefix);
        }

        SaveUI_SearchImpl_withAttributes(history, prefix);
    }

    public void SaveUI_SearchImpl_withAttributes(Cache history, string prefix = null)
    {
        // Clears two string-table-named key groups before writing the current columns.
        history.RemoveMetaValue(StringTable.GetString(169112).F(prefix), true);
        history.RemoveMetaValue(StringTable.GetString(169123).F(prefix), true);

        foreach (var column in CustomAttributes)
        {
            // The save key matches the one LoadUI_SearchImpl_withAttributes rebuilds: the plain
            // name for user attributes, otherwise a string-table prefix plus the name.
            var key = ConvertAttributeToSaveKey(column);
            if (column.Visibility == System.Windows.Visibility.Visible)
            {
                history.SetMetaValue(
                    "{0}SearchImpl.GridViewAttribute_{1}.visible".F(prefix, key), true.ToString());
                history.SetMetaValue(
                    "{0}SearchImpl.GridViewAttribute_{1}.width".F(prefix, key), column.Width.ToString());
                // A display order is written only when CustomAttributesOrder has an entry for the
                // key. Hidden columns store only visible=false, with no width or order.
                if (CustomAttributesOrder.ContainsKey(key))
                {
                    var val = CustomAttributesOrder.At(key);
                    history.SetMetaValue(
                        "{0}SearchImpl.GridViewAttribute_{1}.display_order".F(prefix, key),
                        val.ToString());
                }
            }
            else
            {
                history.SetMetaValue(
                    "{0}SearchImpl.GridViewAttribute_{1}.visible".F(prefix, key), false.ToString());
            }
        }
    }

    /// <summary>
    /// Raises FilterIDsChanged before the directory state is stored.
    /// </summary>
    public void SaveUI_SearchImpl_withDirectory(Cache history, string prefix = null)
    {
        OnPropertyChanged("FilterIDsChanged");
        Directory?.StoreUI(history, prefix);
    }

    /// <summary>
    /// Updates the filter items for the pager's cache key and then opens the gate that
    /// _validate_do_search and DoNextPage check.
    /// </summary>
    public void ActivateSearch()
    {
        Filter?.UpdateFilterItems(Pager.CacheKey);
        _is_activated = true;
    }

    public void DeactivateSearch()
    {
        _is_activated = false;
        Thread.Sleep(10);
    }

    public void SetEnabledSearch(bool enable)
    {
        _enabled_search = enable;
    }

    public void DoSearch()
    {
        DoSearch(false);
    }

    /// <summary>
    /// Starts a search with a new pager. The sequence is bumped before validation, so even a
    /// rejected call tells an in-flight search that it is stale. Share IO goes to
    /// _do_search_for_share; every other IO type goes to _do_search_for_normal.
    /// </summary>
    public void DoSearch(bool is_all_search)
    {
        ++_search_sequence;
        if (!_validate_do_search())
        {
            return;
        }

        var io = GetCustomIO() ?? DefaultIO;
        _pager_begun = true;
        try
        {
            // Touches the IO's database info with TouchReadonlyPath set before the query is
            // formatted.
            io.DBInfo(new() { TouchReadonlyPath = true });

            Directory?.UpdateView();
            var search = GetFormattedSearch();

            // The meta keys for the visible meta-backed columns go into the pager, so their values
            // come back with each object.
            var pager = Pager.Create(io, search, SearchTypes.ToSubTypes(SubType), _create_search_need_metas());
            switch (io)
            {
                case Parts4ceptShareIO share_io:
                {
                    _do_search_for_share(io, pager, is_all_search);
                }
                break;

                default:
                {
                    _do_search_for_normal(io, pager, is_all_search);
                }
                break;
            }

            // The old pager is disposed only after the new one has been assigned, so Pager is
            // never left pointing at a disposed instance.
            var old_pager = Pager;
            Pager = pager;
            old_pager.SafeDispose();
        }
        catch (Exception e)
        {
            LockingMessage = Renrano_.Message(LM.Message.invalid_condition);
            Logger.Default.Out(e.ToString());
            // Resets the in-progress flag so a failed search does not block later ones.
            _pager_begun = false;
        }
    }

    /// <summary>
    /// Runs the pager's search later on the UI dispatcher at Input priority. If the sequence moved
    /// while it ran, the results are discarded and DoSearch is queued again. Example: search 5 is
    /// running, a keystroke bumps the sequence to 6 but is rejected as busy; search 5 finishes,
    /// sees 6, clears _pager_begun and requeues, and the requeued call runs as 7.
    /// </summary>
    private void _do_search_for_normal(IPartsIO io, ObjectPager pager, bool is_all_search)
    {
        var search_sequence = _search_sequence;
        var application = Application.Current;

        application.Dispatcher.BeginInvoke(new Action(() =>
        {
            if (is_all_search)
            {
                pager.DoAllSearch();
            }
            else
            {
                pager.DoSearch();
            }

            if (_search_sequence != search_sequence)
            {
                _pager_begun = false;
                // 次の検索が開始される
                application.Dispatcher.BeginInvoke(new Action(() => DoSearch(is_all_search)), DispatcherPriority.Input);
                return;
            }

            // Fresh results replace the rows: the list is cleared and then refilled by
            // _callback_pager from the pager's pages.
            OnPropertyChanged("SearchedInfo");
            SearchObjects.Clear();
            _callback_pager();
            if (IsLibraryCacheMode)
            {
                OnPropertyChanged("LibraryCacheChanged");
            }

            _pager_begun = false;
        }), DispatcherPriority.Input);
    }

    /// <summary>
    /// Checks activation, the enable flag, the IO state and whether a search is already running, in
    /// that order. The IO checks come before the busy check, so their messages and the observer
    /// registration happen even while a search runs.
    /// </summary>
    private bool _validate_do_search()
    {
        if (!_is_activated)
        {
            return false;
        }

        if (!_enabled_search)
        {
            return false;
        }

        var io = GetCustomIO() ?? DefaultIO;
        if (io is Parts4ceptShareIO share_io)
        {
            if (share_io.AccsessFailed())
            {
                LockingMessage = Renrano_.Message(LM.Message.version_check_error);
                return false;
            }

            if (!share_io.AccsessOK())
            {
                LockingMessage = Renrano_.Message(LM.Message.version_check_error_init);
                // Registers the observer callback with interval 1000. It keeps firing until the
                // share IO reports ready or failed, and then queues a search.
                Observer.Current.SetCallback(_initialize_waiting_observee, interval: 1000);
                return false;
            }
        }

        if (io is PartsCcm2IO ccm2_io)
        {
            if (ccm2_io.UnInitilized())
            {
                LockingMessage = Renrano_.Message(LM.Message.version_check_error_init);
                return false;
            }

            if (!ccm2_io.AccsessOK())
            {
                LockingMessage = Renrano_.Message(LM.Message.version_check_error);
                return false;
            }
        }

        if (_pager_begun)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Collects the Tags of visible GridViewColumnHeaderModel_inCustomAttributes columns with a Tag
    /// present. Example: a collapsed library attribute column is not requested, and its values stay
    /// null until it is made visible and searched again.
    /// </summary>
    private List<string> _create_search_need_metas()
    {
        var meta_keys = new List<string>();

        foreach (var attr in CustomAttributes)
        {
            if (attr is not GridViewColumnHeaderModel_inCustomAttributes)
            {
                continue;
            }

            if (attr.Visibility == System.Windows.Visibility.Visible
                && attr.Tag.IsPresent())
            {
                meta_keys.Add(attr.Tag);
            }
        }

        return meta_keys;
    }

    /// <summary>
    /// Loads the next page into the existing pager. It refuses while inactive, while a search or
    /// page fetch is running, or while the IO is not ready.
    /// </summary>
    public void DoNextPage()
    {
        if (!_is_activated)
        {
            return;
        }

        if (_pager_begun)
        {
            return;
        }

        if (_next_page_begun)
        {
            return;
        }

        IPartsIO io = GetCustomIO() ?? DefaultIO;
        var share_io = io as Parts4ceptShareIO;
        if (share_io != null)
        {
            if (share_io.AccsessFailed())
            {
                return;
            }

            if (!share_io.AccsessOK())
            {
                return;
            }
        }

        if (io is PartsCcm2IO ccm2_io && ccm2_io.UnInitilized())
        {
            LockingMessage = Renrano_.Message(LM.Message.version_check_error);
            return;
        }

        _next_page_begun = true;
        try
        {
            if (share_io != null)
            {
                // Share pages are fetched on the thread pool, and the continuation runs on the
                // caller's synchronization context, so this must be called from the UI thread.
                // ContinueWith runs even when the fetch throws, so _next_page_begun is still
                // reset.
                Task.Run(() => { Pager.DoNextPage(); }).ContinueWith(
                    task =>
                    {
                        _callback_pager();
                        _next_page_begun = false;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                // Other IOs fetch with Pager.DoSearch inside a dispatcher callback, then append
                // the rows.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Pager.DoSearch();
                    _callback_pager();
                    _next_page_begun = false;
                }), DispatcherPriority.Input);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
            _pager_begun = false;
            _next_page_begun = false;
        }
    }

    /// <summary>
    /// Turns the pager's popped pages into rows, updates the summary text and category breadcrumb,
    /// and restores a pending selection. Any exception becomes the invalid-condition message and a
    /// log entry.
    /// </summary>
    private void _callback_pager()
    {
        try
        {
            IList<Data.IO.SQLite.SearchResult.Object> objs = Pager.PopPages();
            var total = Pager.TotalCount;
            var p = Pager.Page;
            var o = Pager.Offset;
            var l = Pager.Limit;
            // A negative total leaves SearchedInfo unchanged. Example on later pages: total 1000,
            // offset 200, limit 100 gives "(1000) 2-10". A zero total clears the text, and
            // place-object mode shows only "(1000)".
            if (0 <= total)
            {
                if (IsPlaceObjectMode)
                {
                    SearchedInfo = "({0})".F(total);
                }
                else if (total == 0)
                {
                    SearchedInfo = null;
                }
                else if (0 < p)
                {
                    SearchedInfo = "({0}) {1}-{2}".F(total, o / l, total / l);
                }
                else
                {
                    SearchedInfo = "({0})".F(total);
                }
            }

            // In library-cache mode the project manager's object IDs are gathered into a set, and
            // each row's UsedProject becomes true when the ID taken from its path is in that set.
            var library_cache_object_ids = new HashSet<string>();
            if(IsLibraryCacheMode)
            {
                if(GetParent<LibraryCacheViewModel>() is { } vm)
                {
                    if(vm.ProjectManager is IProjectManager pm)
                    {
                        foreach (var o2 in pm.GetAllObjectsIds())
                        {
                            library_cache_object_ids.Add(o2);
                        }
                    }
                }
            }
            foreach (var obj in objs)
            {
                var so = new ObjectImpl(obj, this, null) { CurrentDocumentType = CurrentDocumentType };
                if (IsLibraryCacheMode)
                {
                    so.UsedProject = false;
                    if (library_cache_object_ids.Contains(Header.Path2ID(so.Path)))
                    {
                        so.UsedProject = true;
                    }
                }

                // Exactly one value is added per column, either the matching meta's value or null,
                // so row index i always lines up with CustomAttributes[i].
                foreach (var attr in CustomAttributes.Tap())
                {
                    var found = false;
                    if (obj.SharedMetas != null)
                    {
                        foreach (var meta in obj.SharedMetas)
                        {
                            if (meta.Type1 != attr.Tag)
                            {
                                continue;
                            }

                            var value = meta.Type2;
                            // ExportBom and ExportNet values are shown inverted. Example: "True"
                            // is shown as "False", and a value that fails to read as a boolean
                            // uses the OrDefault fallback true and is shown as "False".
                            if (meta.Type1 == DefinitionedAttribute.ExportBom.ToString()
                                || meta.Type1 == DefinitionedAttribute.ExportNet.ToString())
                            {
                                var value_flip = meta.Type2.OrDefault(true) ? false.ToString() : true.ToString();
                                value = value_flip;
                            }

                            so.CustomAttributes.Add(value);

                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        so.CustomAttributes.Add(null);
                    }
                }

                SearchObjects.Add(so);
                // Restores the pending selection. With a Filter present, the pending path is
                // cleared after use; without one it stays for later pages.
                if (so.Path == Pager.SelectPathAfterLoad)
                {
                    IsInitSelectedSearchObject = true;
                    SelectedSearchObject = so;
                    IsInitSelectedSearchObject = false;
                    if (this.Filter != null)
                    {
                        Pager.SelectPathAfterLoad = null;
                    }
                    OnPropertyChanged("CurrentIndexPlus1");
                }
            }

            if (Category != null)
            {
                // The breadcrumb starts with the localized "all" text, then adds the parent's name
                // if that parent is found in Category.Categories, then the selected item's name,
                // joined by ">". Only one ancestor level is shown.
                var searchedCategoryList
                  = new List<string>() { Renrano_.Message(LM.String.all) };

                var selected_category = Category.SelectedCategoryItem;
                if (selected_category != null)
                {
                    var ppci = Category.Categories.FirstOrDefault(category_item => category_item.ID == selected_category.ParentID);

                    if (ppci != null)
                    {
                        searchedCategoryList.Add(ppci.Name);
                    }

                    searchedCategoryList.Add(selected_category.Name);
                }

                RefineSearch.BreadcrumbList = string.Join(">", searchedCategoryList);

                RefineSearch.ResultCount = Pager.TotalCount;
                RefineSearch.ErrorMessage = "";
                RefineSearch.ResultLimit = null;

                SearchedInfo = "";
                // When more results exist than the limit, one message is used for a limit of
                // exactly 300 and another for any other limit, and the limit is exposed as
                // ResultLimit.
                if (Pager.Limit < Pager.TotalCount)
                {
                    if (Pager.Limit == 300)
                    {
                        RefineSearch.ErrorMessage
                            = Renrano_.Message(LM.Message.too_many_searches_try_flters_message);
                    }
                    else
                    {
                        RefineSearch.ErrorMessage
                            = Renrano_.Message(LM.Message.parts_display_limit);
                    }

                    RefineSearch.ResultLimit = Pager.Limit;
                }
            }
        }
        catch (Exception e)
        {
            LockingMessage = Renrano_.Message(LM.Message.invalid_condition);
            Logger.Default.Out(e.ToString());
        }
    }

    /// <summary>
    /// User attributes are keyed by name alone; every other column gets a string-table prefix
    /// before its name, so built-in columns and user attributes with the same name do not collide.
    /// </summary>
    public string ConvertAttributeToSaveKey(GridViewColumnHeaderModel attr)
    {
        return attr.IsUserAttribute ? attr.Name : StringTable.GetString(170871) + attr.Name;
    }
}
