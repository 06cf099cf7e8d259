/*
 * Shows the attributes of the first selected library in an EditLibraryViewModel and rebuilds that
 * view whenever a SelectedLibraries notification is raised. The widths of the name, value and
 * visible columns are kept in a Cache entry keyed by the runtime type name. Widths are loaded
 * after each rebuild and at construction. They are saved just before a rebuild that has a library,
 * and on Dispose. The edit flag, display setting and component flag are only read while a view is
 * being built.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.ObjectModel;
  using System.Linq;
  using Renrano.Data;
  using Renrano.Utility.Wpf;
  using Renrano.Resources;
  using Renrano.Utility.Extension;
  using Renrano.Data.Web;

  public class GenericLibraryAttributeViewPanelViewModel : ObservableObject, IDisposable
  {
    #region SelectedLibraries変更通知プロパティ
    public const string SelectedLibrariesPropertyName = "SelectedLibraries";

    private ObservableCollection<Renrano.Data.Library> _selected_libraries;

    ///<summary>
    ///SelectedLibrariesの変更通知プロパティ
    ///</summary>
    public ObservableCollection<Renrano.Data.Library> SelectedLibraries
    {
      get { return this._selected_libraries; }
      set {
        if (Set<ObservableCollection<Renrano.Data.Library>>(() => this.SelectedLibraries, ref this._selected_libraries, value))
        {
        }
      }
    }
    #endregion

    #region EnableEdit変更通知プロパティ
    public const string EnableEditPropertyName = "EnableEdit";

    private bool _enable_edit;

    ///<summary>
    ///EnableEditの変更通知プロパティ
    ///</summary>
    public bool EnableEdit
    {
      get { return this._enable_edit; }
      set {
        if (Set<bool>(() => this.EnableEdit, ref this._enable_edit, value))
        {
        }
      }
    }
    #endregion

    #region UseCCM2変更通知プロパティ
    public const string UseCCM2PropertyName = "UseCCM2";

    private bool _use_ccm2;

    public bool UseCCM2
    {
      get { return this._use_ccm2; }
      set
      {
        if (Set<bool>(() => this.UseCCM2, ref this._use_ccm2, value))
        {
        }
      }
    }
    #endregion

    #region DisplayAttributeSettingプロパティ
    public const string DisplayAttributeSettingPropertyName = "DisplayAttributeSetting";

    private DisplayAttributeSetting _display_attribute_setting;

    //属性表示設定
    public DisplayAttributeSetting DisplayAttributeSetting
    {
      get { return this._display_attribute_setting; }
      set
      {
        if (Set<DisplayAttributeSetting>(() => this.DisplayAttributeSetting, ref this._display_attribute_setting, value))
        {
        }
      }
    }
    #endregion

    #region ForceUcrOrCcmComponent変更通知プロパティ
    public const string ForceUcrOrCcmComponentPropertyName = "ForceUcrOrCcmComponent";

    private bool _force_ucr_or_ccm_component;

    ///<summary>
    ///ForceUcrOrCcmComponentの変更通知プロパティ
    ///</summary>
    public bool ForceUcrOrCcmComponent
    {
      get { return this._force_ucr_or_ccm_component; }
      set {
        if (Set<bool>(() => this.ForceUcrOrCcmComponent, ref this._force_ucr_or_ccm_component, value))
        {
        }
      }
    }
    #endregion

    #region EditLibraryViewModel変更通知プロパティ
    public const string EditLibraryViewModelPropertyName = "EditLibraryViewModel";

    private EditLibraryViewModel _edit_library_view_model;

    ///<summary>
    ///EditLibraryViewModelの変更通知プロパティ
    ///</summary>
    public EditLibraryViewModel EditLibraryViewModel
    {
      get { return this._edit_library_view_model; }
      set {
        if (Set<EditLibraryViewModel>(() => this.EditLibraryViewModel, ref this._edit_library_view_model, value))
        {
        }
      }
    }
    #endregion

    private Messenger _local_messenger;

    /// <summary>
    /// Keyed by the runtime type's full name, so a derived class gets its own cache entry.
    /// </summary>
    private string UiTag
    {
      get
      {
        return this.GetType().FullName;
      }
    }

    /// <summary>
    /// Builds an attribute view with no library before any property has been assigned, so the
    /// DisplayAttributeSetting passed in is still its field default. Any saved column widths are
    /// then applied.
    /// </summary>
    public GenericLibraryAttributeViewPanelViewModel(Messenger local_messenger) : base()
    {
      _local_messenger = local_messenger;

      var edit_library_view_model = new EditLibraryViewModel();
      edit_library_view_model = EditLibraryViewModel.DeserializeLibrary(new EditLibraryViewModel.InitializeContainer(null, null, this.DisplayAttributeSetting));
      this.EditLibraryViewModel = edit_library_view_model;
      this._load_ui();
    }


    /// <summary>
    /// The view is rebuilt before the base notification, so SelectedLibraries listeners already see
    /// the new EditLibraryViewModel. A null or empty selection gives a blank view and skips saving.
    /// </summary>
    protected override void RaisePropertyChanged(string propertyName)
    {
      if (propertyName == nameof(this.SelectedLibraries))
      {
        var edit_library_view_model = new EditLibraryViewModel();

        Renrano.Data.Library library = this.SelectedLibraries?.FirstOrDefault();
        if (library != null)
        {
          Renrano.Data.Library library_meta = this.SelectedLibraries?.FirstOrDefault();

          // DisplayAttributeSetting and ForceUcrOrCcmComponent are read only here, so setting them
          // later affects only the next rebuild.
          edit_library_view_model = EditLibraryViewModel.DeserializeLibrary(new EditLibraryViewModel.InitializeContainer(library_meta, null, this.DisplayAttributeSetting) { ForceUcrOrCcmComponent = this.ForceUcrOrCcmComponent });
          // This saves the widths of the outgoing view, which is still current at this point.
          // _load_ui below then applies them to the new view.
          this._save_ui();
        }

        this.EditLibraryViewModel = edit_library_view_model;
        // IsZeus is inverted from whatever value the freshly built view carries.
        this.EditLibraryViewModel.IsZeus = !this.EditLibraryViewModel.IsZeus;
        // Setting false first means that, when EnableEdit is true, the new view's IsEditable goes
        // from false to true. EnableEdit is read only here, so changing it later leaves the
        // current view as it is.
        this.EditLibraryViewModel.IsEditable = false;
        this.EditLibraryViewModel.IsEditable = this.EnableEdit;

        this._load_ui();
      }

      base.RaisePropertyChanged(propertyName);
    }

    private void _save_ui()
    {
      // As in _load_ui, nothing is stored when there is no cache entry.
      var cache = Cache.Load(this.UiTag);

      if (cache == null)
      {
        return;
      }

      // These keys must match the ones read in _load_ui.
      cache.SetMetaValue("AttrNameWidth", this.EditLibraryViewModel.AttrName.Width.ToStringOrNull());
      cache.SetMetaValue("AttrValueWidth", this.EditLibraryViewModel.AttrValue.Width.ToStringOrNull());
      cache.SetMetaValue("AttrVisibleWidth", this.EditLibraryViewModel.AttrVisible.Width.ToStringOrNull());

      cache.Save();
    }

    private void _load_ui()
    {
      var cache = Cache.Load(this.UiTag);

      if (cache == null)
      {
        return;
      }

      // The empty catch stops at the first failure. For example, if the AttrValueWidth line
      // throws, AttrName keeps its new width while AttrValue and AttrVisible keep their previous
      // ones. 135, 130 and 33 are the values handed to OrDefault for the three columns.
      try
      {
        this.EditLibraryViewModel.AttrName.Width = cache.GetMetaValue("AttrNameWidth").OrDefault(135);
        this.EditLibraryViewModel.AttrValue.Width = cache.GetMetaValue("AttrValueWidth").OrDefault(130);
        this.EditLibraryViewModel.AttrVisible.Width = cache.GetMetaValue("AttrVisibleWidth").OrDefault(33);
      }
      catch
      {

      }
    }

    /// <summary>
    /// Stores the column widths of the view that is current at disposal.
    /// </summary>
    void IDisposable.Dispose()
    {
      this._save_ui();
    }
  }
}
