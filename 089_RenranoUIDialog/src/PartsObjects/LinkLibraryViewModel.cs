/*
 * View model for the link-library update dialog: where to update, which references to exclude, and
 * whether to update attributes and symbols or keep footprint and pin assignments. Each setter
 * raises before- and after-change notifications only when the value actually differs. LoadView
 * builds an instance with defaults, fills the link-key choices from PartsCcm2IO when
 * Parts.UseCcm2IO is set, and then calls LoadUI. LoadUI overlays those defaults with values stored
 * as string meta entries in the Cache, and SaveUI writes the same keys back. The link-key
 * properties are excluded from serialization; only the chosen key's AttrName travels through the
 * cache.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using static Renrano.Data.IO.PartsCcm2IO;

namespace Renrano.UI.Dialog.PartsObjects {
  #region LinkLibraryViewModel

  /// <summary>
  /// ViewModel of the LinkLibrary.
  /// </summary>
  [System.Runtime.Serialization.DataContract(Namespace = "http://schema.example/2011", Name = "LinkLibraryViewModel")]
  public class LinkLibraryViewModel : MementoBase {

    #region LinkLibraryViewModel.UpdateAreas

    private ObservableCollection<string> _updateAreas;
    [System.Runtime.Serialization.DataMember]
    public virtual ObservableCollection<string> UpdateAreas {
      // Created on first read and announced with OnAfterPropertyChanged only, since there is no
      // earlier value to report. The comma expression returns this._updateAreas after the call.
      get { return this._updateAreas ?? (this._updateAreas = new ObservableCollection<string>(), OnAfterPropertyChanged("UpdateAreas", this))._updateAreas; }
      set { if (this._updateAreas?.Equals(value) != true) { OnBeforePropertyChanged("UpdateAreas", this); this._updateAreas = value; OnAfterPropertyChanged("UpdateAreas", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.SelectedUpdateArea

    /// <summary>
    /// Starts from an entry of the language message table; LoadView replaces it with the first
    /// update area before LoadUI runs.
    /// </summary>
    private string _selectedUpdateArea = Language.Default.MSG[0616];
    [System.Runtime.Serialization.DataMember]
    public virtual string SelectedUpdateArea {
      get { return this._selectedUpdateArea; }
      // Same rule as the other setters, written differently. When the field is null, !null is null
      // and null != false is true, so the value is set. When the field equals value, !true !=
      // false is false, so nothing fires.
      set { if (!this._selectedUpdateArea?.Equals(value) != false) { OnBeforePropertyChanged("SelectedUpdateArea", this); this._selectedUpdateArea = value; OnAfterPropertyChanged("SelectedUpdateArea", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.ExcludeRefs

    private ObservableCollection<string> _excludeRefs;
    [System.Runtime.Serialization.DataMember]
    public virtual ObservableCollection<string> ExcludeRefs {
      get { return this._excludeRefs ?? (this._excludeRefs = new ObservableCollection<string>(), OnAfterPropertyChanged("ExcludeRefs", this))._excludeRefs; }
      set { if (this._excludeRefs?.Equals(value) != true) { OnBeforePropertyChanged("ExcludeRefs", this); this._excludeRefs = value; OnAfterPropertyChanged("ExcludeRefs", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.SelectedExcludeRefHead

    private bool _selectedExcludeRefHead = true;
    [System.Runtime.Serialization.DataMember]
    public virtual bool SelectedExcludeRefHead {
      get { return this._selectedExcludeRefHead; }
      set { if (this._selectedExcludeRefHead != value) { OnBeforePropertyChanged("SelectedExcludeRefHead", this); this._selectedExcludeRefHead = value; OnAfterPropertyChanged("SelectedExcludeRefHead", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.SelectedUpdateAttribute

    private bool _selectedUpdateAttribute = true;
    [System.Runtime.Serialization.DataMember]
    public virtual bool SelectedUpdateAttribute {
      get { return this._selectedUpdateAttribute; }
      set { if (this._selectedUpdateAttribute != value) { OnBeforePropertyChanged("SelectedUpdateAttribute", this); this._selectedUpdateAttribute = value; OnAfterPropertyChanged("SelectedUpdateAttribute", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.SelectedUpdateSymbol

    private bool _selectedUpdateSymbol = true;
    [System.Runtime.Serialization.DataMember]
    public virtual bool SelectedUpdateSymbol {
      get { return this._selectedUpdateSymbol; }
      set { if (this._selectedUpdateSymbol != value) { OnBeforePropertyChanged("SelectedUpdateSymbol", this); this._selectedUpdateSymbol = value; OnAfterPropertyChanged("SelectedUpdateSymbol", this); } }
    }

    #endregion LinkLibraryViewModel.SelectedUpdateSymbol

    #region LinkLibraryViewModel.SelectedIsKeepFootprintAssign

    private bool _selectedIsKeepFootprintAssign = true;
    [System.Runtime.Serialization.DataMember]
    public virtual bool SelectedIsKeepFootprintAssign {
      get { return this._selectedIsKeepFootprintAssign; }
      set { if (this._selectedIsKeepFootprintAssign != value) { OnBeforePropertyChanged("SelectedIsKeepFootprintAssign", this); this._selectedIsKeepFootprintAssign = value; OnAfterPropertyChanged("SelectedIsKeepFootprintAssign", this); } }
    }
    #endregion

    #region LinkLibraryViewModel.SelectedIsKeepPinAttribute

    private bool _selectedIsKeepPinAttribute = true;
    [System.Runtime.Serialization.DataMember]
    public virtual bool SelectedIsKeepPinAttribute {
      get { return this._selectedIsKeepPinAttribute; }
      set { if (this._selectedIsKeepPinAttribute != value) { OnBeforePropertyChanged("SelectedIsKeepPinAttribute", this); this._selectedIsKeepPinAttribute = value; OnAfterPropertyChanged("SelectedIsKeepPinAttribute", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.LinkKeySource

    /// <summary>
    /// The field is created without any change notification, unlike UpdateAreas and ExcludeRefs.
    /// </summary>
    private ObservableCollection<Ccm2LinkAttribute> _linkKeySource;
    [System.Runtime.Serialization.IgnoreDataMember]
    [System.Xml.Serialization.XmlIgnore]
    public ObservableCollection<Ccm2LinkAttribute> LinkKeySource {
      // Neither data-contract nor XML serialization stores this list; it is rebuilt from
      // PartsCcm2IO in LoadView each time.
      get {
        if (this._linkKeySource == null) {
          _linkKeySource = new ObservableCollection<Ccm2LinkAttribute>();
        }
        return this._linkKeySource;
      }
      set { if (this._linkKeySource?.Equals(value) != true) { OnBeforePropertyChanged("LinkKeySource", this); this._linkKeySource = value; OnAfterPropertyChanged("LinkKeySource", this); } }
    }

    #endregion

    #region LinkLibraryViewModel.SelectedLinkKey

    private Ccm2LinkAttribute _selectedLinkKey;
    [System.Runtime.Serialization.IgnoreDataMember]
    [System.Xml.Serialization.XmlIgnore]
    public Ccm2LinkAttribute SelectedLinkKey {
      get { return this._selectedLinkKey; }
      set { if (this._selectedLinkKey?.Equals(value) != true) { OnBeforePropertyChanged("SelectedLinkKey", this); this._selectedLinkKey = value; OnAfterPropertyChanged("SelectedLinkKey", this); } }
    }

    #endregion

    public static LinkLibraryViewModel LoadView() {
      // The collection initializer calls Add on the collection the getter creates; it does not
      // assign a new collection.
      var vm = new LinkLibraryViewModel() {
        UpdateAreas = { Renrano_.Message(LM.String.MSG0022), Renrano_.Message(LM.String.MSG0988) },
        SelectedUpdateAttribute = true,
        SelectedUpdateSymbol = true,
      };
      // Defaults are set before LoadUI, because LoadUI passes each current value as the fallback
      // for a missing meta entry.
      vm.SelectedUpdateArea = vm.UpdateAreas.FirstOrDefault();
      vm.SelectedExcludeRefHead = true;
      vm.SelectedIsKeepFootprintAssign = true;
      vm.SelectedIsKeepPinAttribute = true;

      if (Parts.UseCcm2IO) {
        foreach (var a in (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttributes()) {
          vm.LinkKeySource.Add(a);
        }
      }
      // Null when Parts.UseCcm2IO is off or there are no link attributes. SaveUI then stores an
      // empty DataLinkKey.
      vm.SelectedLinkKey = vm.LinkKeySource.FirstOrDefault();

      vm.LoadUI();

      return vm;
    }

    public override Cache SaveUI() {
      var cache = base.SaveUI();
      cache.SetMetaValue("DataUpdateArea", this.SelectedUpdateArea);
      // bool.ToString stores "True" or "False"; LoadUI's "0"/"1"/"2" switch therefore falls to its
      // default branch for values written here.
      cache.SetMetaValue("DataUpdateMatching", this.SelectedUpdateAttribute.ToString());
      cache.SetMetaValue("DataUpdateSymbol", this.SelectedUpdateSymbol.ToString());

      // The key is always reset to empty. The list is stored under DataUpdateExcludeRefString,
      // comma-joined, so ["R1","R2"] becomes "R1,R2".
      cache.SetMetaValue("DataUpdateExcludeRef", string.Empty);
      cache.SetMetaValue("DataUpdateExcludeRefString", string.Join(",", this.ExcludeRefs.ToArray()));
      cache.SetMetaValue("DataExcludeRefHead", this.SelectedExcludeRefHead.ToString());
      cache.SetMetaValue("DataIsKeepFootprintAssign", this.SelectedIsKeepFootprintAssign.ToString());
      cache.SetMetaValue("IsKeepPinAttribute", this.SelectedIsKeepPinAttribute.ToString());
      cache.SetMetaValue("DataLinkKey", this.SelectedLinkKey?.AttrName ?? string.Empty);

      cache.Save();
      return cache;
    }

    public override Cache LoadUI() {
      var tmp = base.LoadUI();
      // A null cache leaves every default from LoadView untouched and is returned as is.
      if (tmp is not null) {
        this.SelectedUpdateArea = tmp.GetMetaValue("DataUpdateArea").OrDefault(this.SelectedUpdateArea);

        this.SelectedUpdateAttribute = tmp.GetMetaValue("DataUpdateMatching").OrDefault(this.SelectedUpdateAttribute);
        this.SelectedUpdateSymbol = tmp.GetMetaValue("DataUpdateSymbol").OrDefault(this.SelectedUpdateSymbol);
        this.SelectedExcludeRefHead = tmp.GetMetaValue("DataExcludeRefHead").OrDefault(this.SelectedExcludeRefHead);
        this.SelectedIsKeepFootprintAssign = tmp.GetMetaValue("DataIsKeepFootprintAssign").OrDefault(this.SelectedIsKeepFootprintAssign);
        this.SelectedIsKeepPinAttribute = tmp.GetMetaValue("IsKeepPinAttribute").OrDefault(this.SelectedIsKeepPinAttribute);

        if (Parts.UseCcm2IO) {
          // An empty or unknown stored key gives no attribute, and the LoadView default is kept.
          var link_attr = (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttribute(tmp.GetMetaValue("DataLinkKey").OrDefault(string.Empty));
          if (link_attr is not null) {
            this.SelectedLinkKey = link_attr;
          }
        }

        // The same DataUpdateMatching entry is read again as a code that sets both update flags at
        // once, overriding the values just read. For example, "0" gives symbol true and attribute
        // false, and "2" gives both true. Other strings change nothing.
        var save_update_symbol_or_attribute = tmp.GetMetaValue("DataUpdateMatching").OrDefault(string.Empty);
        if (!string.IsNullOrEmpty(save_update_symbol_or_attribute)) {
          switch (save_update_symbol_or_attribute) {
            case "0": {
              this.SelectedUpdateSymbol = true;
              this.SelectedUpdateAttribute = false;
              break;
            }
            case "1": {
              this.SelectedUpdateSymbol = false;
              this.SelectedUpdateAttribute = true;
              break;
            }
            case "2": {
              this.SelectedUpdateSymbol = true;
              this.SelectedUpdateAttribute = true;
              break;
            }
            default: {
              break;
            }
          }
        }
        // Items are added to the existing ExcludeRefs without clearing it. Empty pieces are
        // skipped, so "R1,,R2" adds R1 and R2, and an empty stored string adds nothing.
        var update_excludes = tmp.GetMetaValue("DataUpdateExcludeRefString").ToStringOrEmpty().Split(',');
        for (int i = 0; i < update_excludes.Length; i++) {
          var update_exclude = update_excludes[i];
          if (update_exclude.IsEmpty()) continue;
          this.ExcludeRefs.Add(update_exclude);
        }
      }
      return tmp;
    }

    /// <summary>
    /// An update is possible when either update flag is set. With both flags off, it is possible
    /// only if footprint assignments are not being kept, so false, false, keep=true gives false.
    /// </summary>
    public bool IsPossibleUpdate() {
      if (this.SelectedUpdateAttribute || this.SelectedUpdateSymbol) return true;

      return !this.SelectedIsKeepFootprintAssign;
    }
  } // LinkLibraryViewModel

  #endregion LinkLibraryViewModel
} // namespace Renrano
