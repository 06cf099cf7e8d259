/*
 * View model for a PCB library placement dialog that extends OpenPartsViewModel with a reference
 * string, its visibility flag and two grid column width strings, each raising before and after
 * change notifications. LoadView builds a ready instance: it configures a search for physical-PCB
 * schematic-sheet entries, loads search implementations through SearchImplLoader, selects the
 * first, restores cached UI state and then activates every loaded search. SaveUI and LoadUI extend
 * the base cache handling with the reference and its visibility, stored as cache meta values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
  [DataContract(Name = nameof (PlacePcbLibraryViewModel), Namespace = "http://schema.example/2011")]
  public class PlacePcbLibraryViewModel : OpenPartsViewModel
  {
    private string reference;
    private bool referenceVisible;
    private string gridLengthColumn1;
    private string gridLengthColumn2;

    /// <summary>
    /// The reference starts visible, so a new instance shows it until a cache or a caller turns it
    /// off.
    /// </summary>
    public PlacePcbLibraryViewModel() => this.referenceVisible = true;

    [DataMember]
    public virtual string Reference
    {
      get => this.reference;
      set
      {
        // Notifications are skipped only when the value is unchanged; while the current value is
        // null the check always fails, so assigning null over null still raises both events.
        if (this.reference != null && this.reference.Equals(value))
          return;
        this.OnBeforePropertyChanged(nameof (Reference), (EntityBase) this);
        this.reference = value;
        this.OnAfterPropertyChanged(nameof (Reference), (EntityBase) this);
      }
    }

    [DataMember]
    public virtual bool ReferenceVisible
    {
      get => this.referenceVisible;
      set
      {
        // Unlike the string setters, a plain value comparison is enough here because a bool is
        // never null.
        if (this.referenceVisible.Equals(value))
          return;
        this.OnBeforePropertyChanged(nameof (ReferenceVisible), (EntityBase) this);
        this.referenceVisible = value;
        this.OnAfterPropertyChanged(nameof (ReferenceVisible), (EntityBase) this);
      }
    }

    [DataMember]
    public virtual string GridLength_column1
    {
      get => this.gridLengthColumn1;
      set
      {
        if (this.gridLengthColumn1 != null && this.gridLengthColumn1.Equals(value))
          return;
        this.OnBeforePropertyChanged(nameof (GridLength_column1), (EntityBase) this);
        this.gridLengthColumn1 = value;
        this.OnAfterPropertyChanged(nameof (GridLength_column1), (EntityBase) this);
      }
    }

    [DataMember]
    public virtual string GridLength_column2
    {
      get => this.gridLengthColumn2;
      set
      {
        if (this.gridLengthColumn2 != null && this.gridLengthColumn2.Equals(value))
          return;
        this.OnBeforePropertyChanged(nameof (GridLength_column2), (EntityBase) this);
        this.gridLengthColumn2 = value;
        this.OnAfterPropertyChanged(nameof (GridLength_column2), (EntityBase) this);
      }
    }

    [OnDeserialized]
    private void _on_deserialized(StreamingContext context)
    {
    }

    protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
    {
      base.OnBeforePropertyChanged(property_name, sender);
      // Only one property name triggers Breath, and it runs after the base handling; every other
      // name gets just the base behaviour.
      if (!(property_name == "mfxznqj8rf"))
        return;
      this.Breath();
    }

    protected override void EntityBaseInitialized() => base.EntityBaseInitialized();

    public static PlacePcbLibraryViewModel LoadView()
    {
      PlacePcbLibraryViewModel placePcbLibraryViewModel = new PlacePcbLibraryViewModel();
      try
      {
        // The condition pairs the physical-PCB spatial with the schematic-sheet subtype, and its
        // SubType is copied into the search so both describe the same query.
        Header_objs dbCondition = new Header_objs(Header.Spatials.Physical_PCB, Header.SubTypes.SCHEMATIC_SHEETS);
        SearchImpl searchImpl = new SearchImpl();
        searchImpl.SubType = dbCondition.SubType;
        searchImpl.IsSelected = true;
        searchImpl.CurrentDocumentType = EditType.BitType.PCB;
        searchImpl.VisibleSearchType = System.Windows.Visibility.Hidden;
        Header_objs dbCondition1 = dbCondition;
        PlacePcbLibraryViewModel pcbLibraryViewModel = placePcbLibraryViewModel;
        // A single restricted field, the subtype's name, travels with the search, condition and
        // owning view model into the loader context.
        string[] restrictedFields = new string[1]
        {
          Header.SubTypes.SCHEMATIC_SHEETS.ToString()
        };
        OpenPartsViewModel.SearchImplLoader loader = new OpenPartsViewModel.SearchImplLoader(new OpenPartsViewModel.SearchLoadContext(searchImpl, dbCondition1, (OpenPartsViewModel) pcbLibraryViewModel, restrictedFields), new OpenPartsViewModel.LoadOptions(false, true, true, true));
        foreach (SearchImpl searchImpl1 in loader.Load())
          placePcbLibraryViewModel.SearchImpls.Add(searchImpl1);
        // FirstOrDefault leaves SelectedSearchImpl null when the loader returns no searches.
        placePcbLibraryViewModel.SelectedSearchImpl = placePcbLibraryViewModel.SearchImpls.FirstOrDefault<SearchImpl>();
        // Cached state is restored only after SearchImpls is filled, so the cached reference
        // settings override the defaults.
        placePcbLibraryViewModel.LoadUI();
      }
      catch (WebUnAuthorizedException)
      {
        throw;
      }
      catch
      {
        throw;
      }
      // Activation runs only when loading succeeded; any exception leaves the try block before any
      // search is activated.
      foreach (SearchImpl searchImpl in placePcbLibraryViewModel.SearchImpls)
        searchImpl.ActivateSearch();
      return placePcbLibraryViewModel;
    }

    public override Cache SaveUI()
    {
      Cache cache = base.SaveUI();
      // Meta values are written only when the base returns a cache, and Save runs after both are
      // set so they persist together; a null cache is returned unchanged.
      if (cache != null)
      {
        cache.SetMetaValue("mfxznqj8rk", this.Reference);
        cache.SetMetaValue("mfxznqj8rs", this.ReferenceVisible.ToString());
        cache.Save();
      }
      return cache;
    }

    public override Cache LoadUI()
    {
      Cache cache = base.LoadUI();
      if (cache != null)
      {
        this.Reference = cache.GetMetaValue("mfxznqj8s0");
        // When ToBool3 yields no value, the flag falls back to true, matching the constructor
        // default.
        this.ReferenceVisible = String_.ToBool3(cache.GetMetaValue("mfxznqj8rg")).GetValueOrDefault(true);
      }
      return cache;
    }
  }
}
