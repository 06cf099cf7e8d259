/*
 * Builds and manages one tab of a bill-of-materials dialog. GetComponents reads either the current
 * schematic project or, failing that, the current PCB document, and turns each part into a
 * Component. It groups the parts by a key built from their distributor part numbers and their
 * no-mount flag. Column visibility and widths are persisted per concrete panel type through SaveUI
 * and LoadUI. Load runs the subclass's _initialize once, and Dispose cancels pending callbacks,
 * deletes temporary directories and saves the column layout before dropping the parent.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Renrano.Type;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;
using FootPrint = Renrano.Data.PCB.FootPrint;

namespace Renrano.UI.Dialog
{
  public abstract class AbstractBomPanelViewModel : ObservableObject, IDisposable
  {
    #region HEADER_PROPERTY_NAME

    private string _Header = string.Empty;

    public const string HEADER_PROPERTY_NAME = "Header";

    public string Header
    {
      get
      {
        return _Header;
      }

      set
      {
        Set(HEADER_PROPERTY_NAME, ref _Header, value);
      }
    }

    #endregion HEADER_PROPERTY_NAME

    #region ICON_PROPERTY_NAME

    private object _Icon;

    public const string ICON_PROPERTY_NAME = "Icon";

    public object Icon
    {
      get
      {
        return _Icon;
      }

      set
      {
        Set(ICON_PROPERTY_NAME, ref _Icon, value);
      }
    }

    #endregion ICON_PROPERTY_NAME

    #region VIEW_NAME_PROPERTY_NAME

    private string _ViewName = string.Empty;

    public const string VIEW_NAME_PROPERTY_NAME = "ViewName";

    public string ViewName
    {
      get
      {
        return _ViewName;
      }

      set
      {
        Set(VIEW_NAME_PROPERTY_NAME, ref _ViewName, value);
      }
    }

    #endregion VIEW_NAME_PROPERTY_NAME

    #region COLUMNS_PROPERTY_NAME

    private ObservableCollection<GridViewColumnHeaderModel> _Columns = new ObservableCollection<GridViewColumnHeaderModel>();

    public const string COLUMNS_PROPERTY_NAME = "Columns";

    public ObservableCollection<GridViewColumnHeaderModel> Columns
    {
      get
      {
        return _Columns;
      }

      set
      {
        Set(COLUMNS_PROPERTY_NAME, ref _Columns, value);
      }
    }

    #endregion COLUMNS_PROPERTY_NAME

    #region IS_VISIBLE_PROPERTY_NAME

    private bool _IsVisible = true;

    public const string IS_VISIBLE_PROPERTY_NAME = "IsVisible";

    public bool IsVisible
    {
      get
      {
        return _IsVisible;
      }

      set
      {
        Set(IS_VISIBLE_PROPERTY_NAME, ref _IsVisible, value);
      }
    }

    #endregion IS_VISIBLE_PROPERTY_NAME

    #region IS_ENABLED_PROPERTY_NAME

    private bool _IsEnabled = true;

    public const string IS_ENABLED_PROPERTY_NAME = "IsEnabled";

    public virtual bool IsEnabled
    {
      get
      {
        return _IsEnabled;
      }

      set
      {
        Set(IS_ENABLED_PROPERTY_NAME, ref _IsEnabled, value);
      }
    }

    #endregion IS_ENABLED_PROPERTY_NAME

    #region _is_count_no_mount_parts

    /// <summary>
    /// Only the getter is visible to subclasses; nothing in this class assigns it, so it stays
    /// false here.
    /// </summary>
    private bool __is_count_no_mount_parts = false;

    protected bool _is_count_no_mount_parts
    {
      get
      {
        return __is_count_no_mount_parts;
      }

      private set
      {
        __is_count_no_mount_parts = value;
      }
    }

    #endregion _is_count_no_mount_parts

    protected bool _disposed        = false;
    /// <summary>
    /// Shared owner of all panels; it supplies PieceCount, Sites and manufacturer numbers, and is
    /// set to null by Dispose.
    /// </summary>
    protected OnlineBomViewModel _parent;
    /// <summary>
    /// Guards Load so _initialize runs at most once per instance.
    /// </summary>
    private bool is_load;

    public AbstractBomPanelViewModel(OnlineBomViewModel parent)
    {
      this._parent = parent;
    }

    /// <summary>
    /// Falls back to 0 when there is no parent, which includes any time after Dispose has cleared
    /// _parent.
    /// </summary>
    public int PieceCount
    {
      get
      {
        return _parent != null
          ? _parent.PieceCount
          : 0;
      }
    }

    /// <summary>
    /// Full type name of the concrete panel, the same key _get_ui_saveable_settings uses, so each
    /// subclass has its own settings.
    /// </summary>
    protected string UiTag
    {
      get
      {
        return GetType().FullName;
      }
    }

    /// <summary>
    /// Flattened view of one placed part, copied from a schematic Symbol, a Library entry or a PCB
    /// FootPrint. Missing or null attributes become empty strings, and values are trimmed.
    /// </summary>
    public class Component
    {
      #region ReferDes

      public string Reference
      {
        get;
        set;
      }

      #endregion ReferDes

      #region ChipOne

      public string ChipOneNumber
      {
        get;
        set;
      }

      #endregion ChipOne

      #region DigiKey

      public string DigiKeyNumber
      {
        get;
        set;
      }

      #endregion DigiKey

      #region RSStock

      public string RSNumber
      {
        get;
        set;
      }

      #endregion RSStock

      #region Mouser

      public string MouserNumber
      {
        get;
        set;
      }

      #endregion Mouser

      #region CoreStaff

      public string CoreStaffNumber
      {
        get;
        set;
      }

      #endregion

      #region ElectricalPartType

      public string ElectricalPartType
      {
        get;
        set;
      }

      #endregion ElectricalPartType

      #region MountType

      public string MountType
      {
        get;
        set;
      }

      #endregion MountType

      #region Footprint

      public string PCBFootprint
      {
        get;
        set;
      }

      #endregion Footprint

      #region FootPrint

      public string FootPrintFileName
      {
        get;
        set;
      }

      #endregion FootPrint

      #region NoMount

      public bool NoMount
      {
        get;
        set;
      }

      #endregion NoMount

      /// <summary>
      /// Holds only attributes whose names are not in DefinitionedAttribute.Dictionary; if a name
      /// repeats, the last value read wins.
      /// </summary>
      public Dictionary<string, string> UserAttributes = new Dictionary<string, string>();

      public Component(Symbol obj)
      {
        Reference                = obj.Reference;
        ChipOneNumber            = _get_value(obj, DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
        DigiKeyNumber            = _get_value(obj, DefinitionedAttribute.Digi_Key_Part_Number.ToString());
        RSNumber                 = _get_value(obj, DefinitionedAttribute.RS_Components_Part_Number.ToString());
        MouserNumber             = _get_value(obj, DefinitionedAttribute.Mouser_Part_Number.ToString());
        CoreStaffNumber          = _get_value(obj, DefinitionedAttribute.CoreStaff_Part_Number.ToString());
        ElectricalPartType       = _get_value(obj, DefinitionedAttribute.ElectricalPartType.ToString());
        MountType                = _get_value(obj, DefinitionedAttribute.MountType.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.PCBFootprint.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.FootPrintFileName.ToString());
        // A part excluded from BOM export is kept but flagged as no-mount, so it lands in a
        // different group from a mounted part with the same numbers.
        NoMount                  = !obj.IsExportBom;

        foreach (Renrano.Data.SymbolHasAttribute attr in obj.Attributes)
        {
          if (!DefinitionedAttribute.Dictionary.ContainsKey(attr.Name))
          {
            UserAttributes[attr.Name] = attr.Value;
          }
        }
      }

      public Component(Library obj)
      {
        Reference                = obj.Reference;
        ChipOneNumber            = _get_value(obj, DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
        DigiKeyNumber            = _get_value(obj, DefinitionedAttribute.Digi_Key_Part_Number.ToString());
        RSNumber                 = _get_value(obj, DefinitionedAttribute.RS_Components_Part_Number.ToString());
        MouserNumber             = _get_value(obj, DefinitionedAttribute.Mouser_Part_Number.ToString());
        CoreStaffNumber          = _get_value(obj, DefinitionedAttribute.CoreStaff_Part_Number.ToString());
        ElectricalPartType       = _get_value(obj, DefinitionedAttribute.ElectricalPartType.ToString());
        MountType                = _get_value(obj, DefinitionedAttribute.MountType.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.PCBFootprint.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.FootPrintFileName.ToString());
        NoMount                  = !obj.IsExportBom;

        foreach (Renrano.Data.LibraryHasAttribute attr in obj.Attributes)
        {
          if (!DefinitionedAttribute.Dictionary.ContainsKey(attr.Name))
          {
            UserAttributes[attr.Name] = attr.Value;
          }
        }
      }

      public Component(FootPrint obj)
      {
        Reference                = obj.Reference;
        ChipOneNumber            = _get_value(obj, DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
        DigiKeyNumber            = _get_value(obj, DefinitionedAttribute.Digi_Key_Part_Number.ToString());
        RSNumber                 = _get_value(obj, DefinitionedAttribute.RS_Components_Part_Number.ToString());
        MouserNumber             = _get_value(obj, DefinitionedAttribute.Mouser_Part_Number.ToString());
        CoreStaffNumber          = _get_value(obj, DefinitionedAttribute.CoreStaff_Part_Number.ToString());
        ElectricalPartType       = _get_value(obj, DefinitionedAttribute.ElectricalPartType.ToString());
        MountType                = _get_value(obj, DefinitionedAttribute.MountType.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.PCBFootprint.ToString());
        PCBFootprint             = _get_value(obj, DefinitionedAttribute.FootPrintFileName.ToString());
        NoMount                  = !obj.IsExportBom;

        foreach (Renrano.Data.PCB.FootPrintHasAttribute attr in obj.Attributes)
        {
          if (!DefinitionedAttribute.Dictionary.ContainsKey(attr.Name))
          {
            UserAttributes[attr.Name] = attr.Value;
          }
        }
      }

      /// <summary>
      /// Grouping key in GetComponents: the five site numbers and NoMount joined by "/". For
      /// example, ChipOne "A1", RS "X9", all other numbers empty and NoMount false give
      /// "A1//X9///False".
      /// </summary>
      public string Key
      {
        get
        {
          return string.Format("{0}/{1}/{2}/{3}/{4}/{5}", ChipOneNumber, DigiKeyNumber, RSNumber, MouserNumber, CoreStaffNumber, NoMount);
        }
      }

      /// <summary>
      /// Returns the trimmed attribute value, or an empty string when the attribute or its value is
      /// null.
      /// </summary>
      protected string _get_value(Symbol obj, string attribute)
      {
        var attr = obj.GetSymbolHasAttribute(attribute);

        if (attr != null)
        {
          if (attr.Value != null)
          {
            return attr.Value.Trim();
          }
        }

        return string.Empty;
      }

      protected string _get_value(Library obj, string attribute)
      {
        var attr = obj.GetLibraryHasAttribute(attribute);

        if (attr != null)
        {
          if (attr.Value != null)
          {
            return attr.Value.Trim();
          }
        }

        return string.Empty;
      }

      /// <summary>
      /// This lookup already returns a string, so only the null check on the lookup result is
      /// needed before trimming.
      /// </summary>
      protected string _get_value(FootPrint obj, string attribute)
      {
        var attr = obj.GetFootPrintHasAttribute(attribute);

        if (attr != null)
        {
          return attr.Trim();
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// Returns the components grouped by Component.Key, with each group sorted by the
    /// ToCompareString form of Reference. When neither a schematic nor a PCB project is open, the
    /// result is empty and ViewName keeps its previous value. This method also sets ViewName as a
    /// side effect.
    /// </summary>
    public Dictionary<string, List<Component>> GetComponents()
    {
      var application    = System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication;
      var view           = application?.IRenranoWindow;
      var result         = new Dictionary<string, List<Component>>();
      
      // The schematic data core takes priority; the PCB branch is reached only when there is no
      // schematic core with a parent project.
      if (view.CurrentDataCore != null && view.CurrentDataCore.ParentProject != null)
      {
        ViewName = ((IDataCoreBase)view.CurrentDataCore).ProjectName + "<部品表>";

        var parent = view.CurrentDataCore.ParentProject.GetNetLibraryCalculator(false);
        // Set before MakeCacheLibrary so the cache is built with this setting. Each Component
        // still records IsExportBom through NoMount.
        parent.FillterExportBom = false;
        parent.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);

        // Ghost parts and library parts go through the same grouping, so both can add to a single
        // key's list.
        foreach (var obj in parent.GetGhosts())
        {
          var com = new Component(obj.Type2);

          if (!result.TryGetValue(com.Key, out var comps))
          {
            result[com.Key] = comps = new List<Component>();
          }

          comps.Add(com);
        }

        foreach (var obj in parent.GetLibraries())
        {
          var com = new Component(obj.Type2);

          if (!result.TryGetValue(com.Key, out var comps))
          {
            result[com.Key] = comps = new List<Component>();
          }

          comps.Add(com);
        }
      }
      else if (view.CurrentPCBDataCore?.ParentProject != null)
      {
        ViewName = view.CurrentPCBDataCore.DoucmentName + "(PCB)<部品表>";

        // Only footprint objects from the PCB's data manager are counted on this path.
        foreach (var obj in view.CurrentPCBDataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
        {
          var com = new Component(obj);

          if (!result.TryGetValue(com.Key, out var comps))
          {
            result[com.Key] = comps = new List<Component>();
          }

          comps.Add(com);
        }
      }

      foreach (var comps in result.Values)
      {
        comps.Sort((x, y) => string.Compare(x.Reference.ToCompareString(), y.Reference.ToCompareString()));
      }

      return result;
    }

    /// <summary>
    /// Writes "&lt;Name&gt;.IsVisible" for every column, but writes "&lt;Name&gt;.Width" only for
    /// visible columns, so a hidden column keeps whatever width was stored earlier. The keys use
    /// the column's Name, which is its displayed text.
    /// </summary>
    public void SaveUI()
    {
      var saved = _get_ui_saveable_settings();

      foreach (var column in Columns)
      {
        if (column.Visibility == Visibility.Visible)
        {
          saved.SetMetaValue("{0}.IsVisible".F(column.Name), true.ToString());
          saved.SetMetaValue("{0}.Width".F(column.Name),     column.Width.ToString());
        }
        else
        {
          saved.SetMetaValue("{0}.IsVisible".F(column.Name), false.ToString());
        }
      }
      
      saved.Save();
    }

    /// <summary>
    /// Restores only the widths; the stored visibility is read but not applied. Nothing happens
    /// when no settings exist yet.
    /// </summary>
    public void LoadUI()
    {
      var saved = _get_ui_saveable_settings();

      if (saved != null)
      {
        if (saved.Metas.Count > 0)
        {
          try
          {
            foreach (var column in Columns)
            {
              var isVisible = saved.GetMetaValue("{0}.IsVisible".F(column.Name));
              var width     = saved.GetMetaValue("{0}.Width".F(column.Name));

              // The "<画像>" column always gets a fixed width of 50, whatever was saved.
              if (column.Name == "<画像>")
              {
                column.Width = 50;
              }
              else
              {
                // Other columns get the saved width, with 80 passed as the default to OrDefault,
                // and never less than 20. For example, a saved 12 becomes 20.
                column.Width = new [] { width.OrDefault(80.0), 20.0 }.Max();
              }
            }
          }
          catch { }
        }
      }
    }

    protected abstract void _initialize();

    public void Load()
    {
      if (is_load)
      {
        return;
      }

      _initialize();

      // Set only after _initialize returns, so if it throws, the next Load call tries again.
      is_load = true;
    }

    public abstract void ReadModel();
    public abstract void WriteModel();

    public bool IsContainsKey(string reference)
    {
      // Call this before GetSite, since GetSite indexes Sites directly.
      return _parent.Sites.ContainsKey(reference);
    }

    public string GetSite(string reference)
    {
      return _parent.Sites[reference];
    }

    public string GetManufactrerPartNumbers(string reference)
    {
      return _parent.ManufactrerPartNumbers[reference];
    }

    /// <summary>
    /// Callback handles cancelled through TaskRunner on Dispose.
    /// </summary>
    protected HashSet<string>  _callback_shadows =  new HashSet<string>();
    /// <summary>
    /// Directories deleted on Dispose.
    /// </summary>
    protected List<string>     _temp_paths       = new List<string>();

    protected Cache _get_ui_saveable_settings()
    {
      return Cache.Load(GetType().FullName);
    }

    /// <summary>
    /// Cancels callbacks and removes temporary directories first. It then saves the column layout
    /// and marks the panel disposed. Finally it drops _parent, so PieceCount reads 0 afterwards.
    /// </summary>
    void IDisposable.Dispose()
    {
      var dels = _callback_shadows;
      TaskRunner.Cancel(dels);

      foreach (var path in _temp_paths)
      {
        Renrano.Utility.Const.ApplicationPath.DeleteSafeDirectory(path);
      }

      SaveUI();
      _disposed = true;
      _parent   = null;
    }
  }
}
