/*
 * Copies location and state information onto data-model objects after they are loaded, requested
 * or found by search, and provides small helpers for parsed headers and HTTP responses. The public
 * Dips overloads take their input from a request, an IO source, a timestamp, a search result, a
 * header, another entity or attribute data. Each sets the matching fields on the target and
 * returns the same object, so calls can be chained. Path rewrites go through Header.Create and
 * TouchSpatialAndIOShadow and are then pushed down into nested symbols, gates, bundles, pins,
 * footprints and project nodes by the private __Dips helpers. A null target, or a path that
 * Header.Create cannot parse, leaves the object unchanged.
 */
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using IO = Renrano.Data.IO;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.Data.Extension
{
    using Header = Renrano.Data.IO.Parts.Header;
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
  public static class Renrano_Data_Extension_
  {
    /// <summary>
    /// Each __Dips overload only forwards to the __DipsD overload of the same type, so callers
    /// choose the tree walk by the static type of the argument.
    /// </summary>
    static void __Dips(this Web.Library a, Header.Spatials spatial, string ioshadow) { __DipsD(a, spatial, ioshadow); }
    static void __Dips(this Web.Symbol a, Header.Spatials spatial, string ioshadow) { __DipsD(a, spatial, ioshadow); }
    static void __Dips(this PCB.FootPrint a, Header.Spatials spatial, string ioshadow) { __DipsD(a, spatial, ioshadow); }
    static void __Dips(this AbstractEditData a, Header.Spatials spatial, string ioshadow) { __DipsD(a, spatial, ioshadow); }
    /// <summary>
    /// Rewrites the library path and the path of each gate and bundle in its symbol groups to carry
    /// the given spatial and IO shadow, then updates its footprints through UpdateFootprintSpatial.
    /// Symbol groups of any other type are left as they are.
    /// </summary>
    static void __DipsD(this Web.Library a, Header.Spatials spatial, string ioshadow)
    {
      if (a == null)
        return;

      // Header.Create yields null for a path it cannot parse, and such a path is kept unchanged
      // rather than rewritten.
      if (Header.Create(a.Path) is { } header_)
        a.Path = header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      foreach (var symbol_group in a.AssignedSymbolGroups)
      {
        if (symbol_group is Web.SymbolGroup symbol_group_)
        {
          // Empty gate paths are skipped before parsing, so a gate with no symbol assigned keeps
          // its empty path.
          foreach (var gate in symbol_group_.Gates)
            if (!gate.Path.IsEmpty() && Header.Create(gate.Path) is { } gate_header_)
              gate.Path = gate_header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;
        }
        else if (symbol_group is Web.GateBundleSymbolGroup gate_bundle_symbol_group)
        {
          foreach (var bundle in gate_bundle_symbol_group.Bundles)
            if (!bundle.Path.IsEmpty() && Header.Create(bundle.Path) is { } bundle_header_)
              bundle.Path = bundle_header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;
        }
      }

      a.UpdateFootprintSpatial(spatial, ioshadow);
    }
    /// <summary>
    /// Applies the same rewrite to a symbol and to each non-empty alternate path; alternates that
    /// fail to parse keep their old path.
    /// </summary>
    static void __DipsD(this Web.Symbol a, Header.Spatials spatial, string ioshadow)
    {
      if (a == null)
        return;

      if (Header.Create(a.Path) is { } header_)
        a.Path = header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      foreach (var alternate in a.Alternates)
        if (!alternate.Path.IsEmpty() && Header.Create(alternate.Path) is { } alternate_header_)
          alternate.Path = alternate_header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;
    }
    /// <summary>
    /// Rewrites both the footprint's own path and its LibraryPath, then lets UpdateFootprintSpatial
    /// carry the change further down.
    /// </summary>
    static void __DipsD(this PCB.FootPrint a, Header.Spatials spatial, string ioshadow)
    {
      if (a == null)
        return;

      if (Header.Create(a.Path) is { } header_)
        a.Path = header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      if (Header.Create(a.LibraryPath) is { } __)
        a.LibraryPath = __.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      a.UpdateFootprintSpatial(spatial, ioshadow);
    }
    /// <summary>
    /// Rewrites an edit object's path. A Symbol also has its non-empty pin paths rewritten, and a
    /// Library has its gate symbol paths and footprints updated. Objects of any other type change
    /// only their own path.
    /// </summary>
    static void __DipsD(this AbstractEditData a, Header.Spatials spatial, string ioshadow)
    {
      if (a == null)
        return;

      if (Header.Create(a.Path) is { } header_)
        a.Path = header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      if (a is Symbol symbol_)
        foreach (var pin in symbol_.GetPins())
          if (!pin.Path.IsEmpty() && Header.Create(pin.Path) is { } pin_header_)
            pin.Path = pin_header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

      if (a is Library library_)
      {
        foreach (var library_has_gate in library_.GetLibraryHasGates())
          if (Header.Create(library_has_gate.SymbolPath) is { } gate_header_)
            library_has_gate.SymbolPath = gate_header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;

        library_.UpdateFootprintSpatial(spatial, ioshadow);
      }
    }

    /// <summary>
    /// Copies the parsed request path onto the entity and, when the request names a real storage
    /// spatial, spreads that spatial and IO shadow over the nested edit data. The spatials convert,
    /// unknown, parts and setting mark paths that are not to be spread.
    /// </summary>
    public static Entity Dips(this Entity self, Web.RequestBase header)
    {
      if (self == null)
        return self;

      if (header == null)
        return self;

      // The request path is parsed once here. Later steps use the parsed header's Path, Spatial
      // and IOShadow, never the raw string.
      var header_ = IO.Parts.Header.Create(header.Path);
      if (header_ == null)
        return self;

      // These two type checks are not exclusive: an entity that is both edit data and clonable
      // goes through both blocks.
      if (self is AbstractEditData _abstract_edit_data)
      {
        _abstract_edit_data.Path = header_.Path;
        switch (header_.Spatial)
        {
          case Header.Spatials.convert:
          case Header.Spatials.unknown:
          case Header.Spatials.parts:
          case Header.Spatials.setting:
            break;

          default: _abstract_edit_data.__Dips(header_.Spatial, header_.IOShadow); break;
        }
      }
      // qproj is skipped here in addition to the four spatials excluded above, so project-scoped
      // requests never rewrite the cloned contents.
      if (self is ClonableEntity _clonable_entity)
      {
        switch (header_.Spatial)
        {
          case Header.Spatials.convert:
          case Header.Spatials.qproj:
          case Header.Spatials.unknown:
          case Header.Spatials.parts:
          case Header.Spatials.setting:
            break;

          default:
          {
            foreach (var data in _clonable_entity.AnyEntities)
            {
              // A DataDictionary contributes all of its edit objects, and a ProjectHasLibrary
              // contributes its library followed by its symbols. Any other entity yields null and
              // is skipped.
              IEnumerable<AbstractEditData> edit_datas =
                  data is DataDictionary data_dictionary ? data_dictionary.GetAllObjects<AbstractEditData>()
                : data is ProjectHasLibrary project_has_library ? new AbstractEditData[] { project_has_library.Library }.Concat(project_has_library.Symbols)
                : null;
              if (edit_datas == null)
                continue;

              // Objects whose own path resolves to the ccm spatial keep their path, so CCM-managed
              // data keeps its CCM location.
              foreach (var edit_data in edit_datas)
                if (System.Exception_.PathToPath(edit_data.Path).ToSpatials() != Header.Spatials.ccm)
                  edit_data.__Dips(header_.Spatial, header_.IOShadow);
            }
            break;
          }
        }
      }

      return self;
    }

    // IO.Parts.IpartsIO_ExModel
    public static Entity Dips(this Entity self, Renrano.Data.Interface.IpartsIO_ExModel[] ex_modesl = null)
    {
      if (self == null)
        return self;

      if (ex_modesl == null)
        return self;

      // A clonable entity holding exactly one entity receives the models on that entity. Otherwise
      // the first DataDictionary gets them, and if there is none nothing is stored.
      if (self is ClonableEntity clone_entity)
      {
        var data_dictionarys = clone_entity.AnyEntities.OfType<Entity>().ToArray();
        if (data_dictionarys.Length == 1)
        {
          var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
          // GroupBy keeps the loader's order inside each group, so Last picks the model returned
          // last: if models A then B share key K, the dictionary maps K to B.
          data_dictionarys.First().SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
        }
        else
        {
          var data_dictionary = data_dictionarys.OfType<DataDictionary>().FirstOrDefault();
          if (data_dictionary != null)
          {
            var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
            data_dictionary.SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
          }
        }
      }
      else
      {
        var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
        self.SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
      }
      return self;
    }

    /// <summary>
    /// Footprint counterpart of the request-based Dips: stores the raw request path on the
    /// footprint and spreads the spatial into it, skipping convert, unknown, parts and setting.
    /// Unlike the edit-data version, qproj is not skipped.
    /// </summary>
    public static PCB.Entity Dips(this PCB.Entity self, Web.RequestBase header)
    {
      if (self == null)
        return self;

      if (header == null)
        return self;

      var header_ = IO.Parts.Header.Create(header.Path);
      if (header_ == null)
        return self;

      if (self is PCB.FootPrint footprint_)
      {
        // The unparsed header.Path is stored here, while the edit-data overload stores the parsed
        // header_.Path.
        footprint_.Path = header.Path;
        switch (header_.Spatial)
        {
          case Header.Spatials.convert:
          case Header.Spatials.unknown:
          case Header.Spatials.parts:
          case Header.Spatials.setting:
            break;

          default: footprint_.__Dips(header_.Spatial, header_.IOShadow); break;
        }
      }
      // An IO footprint takes the path itself, and the spatial is pushed into its wrapped
      // FootPrint; a null inner footprint is absorbed by the null check in __DipsD.
      if (self is PCB.IOFootPrint ioprintprint_)
      {
        ioprintprint_.Path = header.Path;
        switch (header_.Spatial)
        {
          case Header.Spatials.convert:
          case Header.Spatials.unknown:
          case Header.Spatials.parts:
          case Header.Spatials.setting:
            break;

          default: __Dips(ioprintprint_.FootPrint, header_.Spatial, header_.IOShadow); break;
        }
      }

      return self;
    }
    // PCB.Entity.IpartsIO_ExModel
    public static PCB.Entity Dips(this PCB.Entity self, Renrano.Data.Interface.IpartsIO_ExModel[] ex_modesl = null)
    {
      if (self == null)
        return self;

      if (ex_modesl == null)
        return self;

      if (self is PCB.ClonableEntity clone_entity)
      {
        var data_dictionaries = clone_entity.AnyEntities.OfType<PCB.Entity>().ToArray();
        if (data_dictionaries.Length == 1)
        {
          var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
          data_dictionaries.First().SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
        }
        else
        {
          var data_dictionary = data_dictionaries.OfType<PCB.PCBEnvironment>().FirstOrDefault();
          if (data_dictionary != null)
          {
            var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
            data_dictionary.SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
          }
        }
      }
      else
      {
        var grouped_reflect_models_ = new SettingModelLoader(ex_modesl.Select(_ => _.body.CreateStreamReader()).ToArray()).GetSettingModels();
        self.SettingModels = grouped_reflect_models_.GroupBy(_ => _.GetSettingModelKey()).ToDictionary(_ => _.Key, _ => _.Last());
      }
      return self;
    }

    /// <summary>
    /// When CCM workspaces are enabled and the request path is in the ccm spatial, attaches a fresh
    /// CCM workspace built from the current workspace and the search object. In every case it then
    /// copies the workspace revision into Breath.
    /// </summary>
    public static Entity DipsForCcm(this Entity self, Web.RequestBase header, SearchResult.CcmObject ccm_object)
    {
      if (self == null)
        return self;

      if (header == null)
        return self;

      var header_ = IO.Parts.Header.Create(header.Path);
      if (header_ == null)
        return self;

      if (self is Symbol symbol_)
      {
        if (Soap.CCM.API.EnableCurrentWorkspace() && header_.Spatial == Header.Spatials.ccm)
        {
          symbol_.CcmWorkspace = new Ccm2Workspace();
          symbol_.CcmWorkspace.UpdateWorkspace(Soap.CCM.API.GetCurrentWorkspace(), ccm_object);
        }
        // This line reads CcmWorkspace whether or not it was rebuilt just above, so outside the
        // ccm case the symbol must already carry a workspace.
        symbol_.Breath = symbol_.CcmWorkspace.Revision.Revision.ToString();
      }

      return self;
    }
    /// <summary>
    /// PCB version of DipsForCcm: a footprint, or the inner footprint of an IO footprint, gets a
    /// new CCM workspace in the ccm case. Its FootprintRevision then takes the workspace revision.
    /// </summary>
    public static PCB.Entity DipsForCcm(this PCB.Entity self, Web.RequestBase header, SearchResult.CcmObject ccm_object)
    {
      if (self == null)
        return self;

      if (header == null)
        return self;

      var header_ = IO.Parts.Header.Create(header.Path);
      if (header_ == null)
        return self;

      if (self is PCB.FootPrint footprint_)
      {
        if (Soap.CCM.API.EnableCurrentWorkspace() && header_.Spatial == Header.Spatials.ccm)
        {
          footprint_.CcmWorkspace = new PCB.Ccm2Workspace();
          footprint_.CcmWorkspace.UpdateWorkspace(Soap.CCM.API.GetCurrentWorkspace(), ccm_object);
        }
        footprint_.FootprintRevision.SetRevision(footprint_.CcmWorkspace.Revision);
      }
      // The property pattern also checks that the inner footprint is not null, so an IO footprint
      // without one is skipped.
      if (self is PCB.IOFootPrint ioprint_ && ioprint_.FootPrint is { } ioprintprint_)
      {
        if (Soap.CCM.API.EnableCurrentWorkspace() && header_.Spatial == Header.Spatials.ccm)
        {
          ioprintprint_.CcmWorkspace = new PCB.Ccm2Workspace();
          ioprintprint_.CcmWorkspace.UpdateWorkspace(Soap.CCM.API.GetCurrentWorkspace(), ccm_object);
        }
        ioprintprint_.FootprintRevision.SetRevision(ioprintprint_.CcmWorkspace.Revision);
      }

      return self;
    }

    // Web.Entity.Spatial_ioshadow
    public static Web.Entity Dips(this Web.Entity self, IO.Parts.Header.Spatials spatial, string ioshadow)
    {
      if (self == null)
        return self;

      if (self is Web.RequestBase request_base)
      {
        if (IO.Parts.Header.Create(request_base.Path) is { } header_)
        {
          request_base.Path = header_.TouchSpatialAndIOShadow(spatial, ioshadow).Path;
          if (self is Web.ProjectBone project_bone_)
          {
            foreach (var project_node in project_bone_.Nodes)
              if (IO.Parts.Header.Create(project_node.Path) is { } __)
                project_node.Path = __.TouchSpatialAndIOShadow(spatial, ioshadow).Path;
          }
          switch (spatial)
          {
            case IO.Parts.Header.Spatials.convert:
            case IO.Parts.Header.Spatials.unknown:
            case IO.Parts.Header.Spatials.parts:
            case IO.Parts.Header.Spatials.setting:
              break;

            // The as-casts give null for the type that does not match, and __DipsD returns at once
            // on null, so only the matching walk runs.
            default:
              (self as Web.Library).__Dips(spatial, ioshadow);
              (self as Web.Symbol).__Dips(spatial, ioshadow);
              break;
          }
        }
      }

      return self;
    }

    /// <summary>
    /// Reads the spatial and IO shadow from an IO source and applies them through the overload
    /// above. An unknown spatial leaves the entity untouched.
    /// </summary>
    public static Web.Entity Dips(this Web.Entity self, Renrano.Data.Interface.IPartsIO io)
    {
      if (self == null)
        return self;

      var _ = io.GetSpatialAndIOShadow();
      switch (_.Item1)
      {
        case IO.Parts.Header.Spatials.unknown: break;
        default: self.Dips(_.Item1, _.Item2); break;
      }
      return self;
    }

    public static Web.Entity DipsForCcm(this Web.Entity self, IO.SQLite.SearchResult.CcmObject ccm_object)
    {
      if (self == null)
        return self;

      if (self is Web.RequestBase request_base)
      {
        var header_ = IO.Parts.Header.Create(request_base.Path);
        if (header_ == null)
          return self;

        if (self is Web.Library library_)
        {
          if (Soap.CCM.API.EnableCurrentWorkspace() && header_.Spatial == Header.Spatials.ccm)
          {
            library_.CcmWorkspace = new Web.LibraryHasCcm2Workspace();
            library_.CcmWorkspace.UpdateWorkspace(Soap.CCM.API.GetCurrentWorkspace(), ccm_object);
          }
          library_.Breath = library_.CcmWorkspace.Revision.Revision.ToString();
        }
      }

      return self;
    }

    /// <summary>
    /// Applies a named flag: "!IsNew" clears the new-object flag, and "tmp-model" marks a parts
    /// object with origin model TMP. Project nodes of a project bone receive the same flag in turn.
    /// </summary>
    public static Web.Entity Dips(this Web.Entity self, string needle)
    {
      if (self == null)
        return self;

      switch (needle)
      {
        case "!IsNew": Web.Entity.SetIsNew(self, false); break;
        case "tmp-model":
          var _ = self as Web.PartsBase;
          if (self is Web.PartsBase)
            _.SetOriginModel("TMP");
          break;

        // Any other flag string reaches the debug break hook and is then otherwise ignored, apart
        // from being passed on to project nodes.
        default: Renrano.Utility.Debug.Setting.Break(); break;
      }

      if (self is Web.ProjectBone project_bone_)
        foreach (var project_node in project_bone_.Nodes)
          project_node.Dips(needle);

      return self;
    }

    // Web.Entity.BreathOrModifiedAt_DateTime
    public static Web.Entity Dips(this Web.Entity self, System.DateTime needle)
    {
      if (self == null)
        return self;

      if (self is Web.PartsBase parts_base_)
      {
        switch (needle.Kind)
        {
          // UTC values are turned into local time before they are stored: with the machine in
          // UTC+9, 00:00 UTC is stored as 09:00. Local and Unspecified values are stored as given.
          case System.DateTimeKind.Utc: needle = needle.ToLocalTime(); goto default;
          case System.DateTimeKind.Local:
          case System.DateTimeKind.Unspecified:
          default:
            parts_base_.ModifiedAt = needle;
            parts_base_.TouchedAt = null;
            break;
        }
      }

      return self;
    }

    // Web.Entity.Search_SearchResult
    public static Web.Entity Dips(this Web.Entity self, SearchResult needle)
    {
      if (self == null)
        return self;

      if (self is Web.Directory _directory_)
      {
        if (needle is SearchResult.Directory needle_Directory)
        {
          _directory_.Name = needle_Directory.Name;
          _directory_.ID = needle_Directory.ID;
          _directory_.ParentID = needle_Directory.Parent;
          _directory_.Path = needle_Directory.GetIOHeader(null).Path;
        }
      }

      var header = self as Web.AbstractHeader;
      var partsbase = self as Web.PartsBase;
      if (needle is SearchResult.Object needle_SearchResult_Object)
      {
        // A model the web layer does not know throws InvalidUnknownModelException unless that
        // check has been switched off. For object results the check runs before the target type is
        // looked at.
        if (!Web.PartsBase.IsKnownModel(needle_SearchResult_Object.Model) && !Renrano.Utility.InvalidUnknownModelException.Off.State) throw new Renrano.Utility.InvalidUnknownModelException();
        if (partsbase != null)
        {
          partsbase.ModifiedAt = needle_SearchResult_Object.ModifiedAt;
          partsbase.TouchedAt = null;
          var _header = IO.Parts.Header.Create(partsbase.Path);
          // An existing path that parses to a known spatial is kept. Only a missing, unparsable or
          // unknown-spatial path is replaced by the one built from the search result.
          if (_header == null || _header.Spatial == Header.Spatials.unknown)
            partsbase.Path = needle_SearchResult_Object.GetIOHeader(null).Path;
          partsbase.ID = needle_SearchResult_Object.ID;
          partsbase.Name = needle_SearchResult_Object.Name;
          partsbase.Version = needle_SearchResult_Object.Version;
          partsbase.Breath = needle_SearchResult_Object.Breath;
          // The directory is replaced by a stub holding only the ID and an unknown-spatial
          // directory path, and only when the object already has one; a null Directory stays null.
          if (!needle_SearchResult_Object.DirectoryID.IsEmpty() && partsbase.Directory != null)
          {
            partsbase.Directory = new Renrano.Data.Web.Directory
            {
              ID = needle_SearchResult_Object.DirectoryID,
              Path = new IO.Parts.Header_directories(Header.Spatials.unknown, needle_SearchResult_Object.DirectoryID, null).Path,
            };
            // The stub is marked as not new because it stands for a directory that already exists
            // on the server.
            Renrano.Data.Web.Entity.SetIsNew(partsbase.Directory, false);
          }
          partsbase.UserProfile = null;
          partsbase.Modifier = null;
          partsbase.SetOriginModel(needle_SearchResult_Object.Model);

          if (partsbase is Web.ProjectBone project_bone_ && needle_SearchResult_Object.SharedProjectNodes != null)
          {
            // Shared nodes are keyed by GetObject2IDKey, and ToDictionary throws if two of them
            // share a key. Each project node is looked up by its own ID.
            var all_project_nodes = needle_SearchResult_Object.SharedProjectNodes.ToDictionary(SearchResult.GetObject2IDKey);
            foreach (var project_node in project_bone_.Nodes)
            {
              var all_project_node = all_project_nodes.At(project_node.ID);
              if (all_project_node != null)
                project_node.Dips(all_project_node);
              else
              {
                // A node with no shared result is still tied to this project by taking the bone's
                // ID and version.
                project_node.ProjectID = project_bone_.ID;
                project_node.ProjectVersion = project_bone_.Version;
              }
            }
          }

          if (partsbase is Renrano.Data.Web.Library library_ && needle_SearchResult_Object.SharedAdditions != null)
          {
            var shared_addition_nems_ = new HashSet<string>();
            foreach (var shared_addition in needle_SearchResult_Object.SharedAdditions)
              shared_addition_nems_.Add(shared_addition.Type1);

            // Existing attributes with the same name as a shared addition are removed first. The
            // loop counts down so RemoveAt does not shift entries that are still to be checked.
            for (var i = library_.Attributes.Count - 1; 0 <= i; i--)
            {
              var attribute_assign = library_.Attributes[i];
              if (shared_addition_nems_.Contains(attribute_assign.AttributeName))
                library_.Attributes.RemoveAt(i);
            }

            // 属性を追加する位置を決定する
            var attribute_names = new List<string>();
            foreach (var attribute_assign in library_.Attributes)
              attribute_names.Add(attribute_assign.AttributeName);
            // Additions go right after the defined-value attribute, bounded to 0..Count-1. For [A,
            // Def, B, C] the index 1 becomes 2. If Def is missing, -1 becomes 0, the front. For
            // [A, Def], 2 is limited to 1, which is before Def.
            var add_position = (attribute_names.IndexOf(Renrano.Type.DefinitionedAttribute.Value.ToString()) + 1).ToBetween(0, attribute_names.Count - 1);
            // Inserting in reverse at one fixed position keeps the source order: X then Y inserted
            // at 2 in [A, Def, B, C] give [A, Def, X, Y, B, C].
            foreach (var shared_addition in needle_SearchResult_Object.SharedAdditions.AsEnumerable().Reverse())
              library_.Attributes.Insert(add_position, new Renrano.Data.Web.AttributeAssign
              {
                AttributeName = shared_addition.Type1,
                Value = shared_addition.Type2,
                AttributeType = Renrano.Data.Web.AttributeType.CreateDefaultAttributeType(),
              });
          }
        }
        else if (header != null)
        {
          var _header = IO.Parts.Header.Create(header.Path);
          if (_header == null || _header.Spatial == Header.Spatials.unknown)
            header.Path = needle_SearchResult_Object.GetIOHeader(null).Path;
        }
      }

      // For project-node results the unknown-model check runs only when the target is a parts
      // object. A plain header target just gets its path repaired.
      if (needle is SearchResult.ProjectNode needle_SearchResult_ProjectNode)
      {
        if (partsbase != null)
        {
          if (!Web.PartsBase.IsKnownModel(needle_SearchResult_ProjectNode.Model) && !Renrano.Utility.InvalidUnknownModelException.Off.State) throw new Renrano.Utility.InvalidUnknownModelException();
          partsbase.ModifiedAt = needle_SearchResult_ProjectNode.ModifiedAt;
          partsbase.TouchedAt = null;
          var _header = IO.Parts.Header.Create(partsbase.Path);
          if (_header == null || _header.Spatial == Header.Spatials.unknown)
            partsbase.Path = needle_SearchResult_ProjectNode.GetIOHeader(null).Path;
          partsbase.ID = needle_SearchResult_ProjectNode.ID;
          partsbase.Breath = needle_SearchResult_ProjectNode.Breath;
          partsbase.Modifier = null;
          // A project node also learns its parent project ID and version from the result, and its
          // own ID again after the shared copy above.
          if (partsbase is Web.ProjectNode project_node_)
          {
            project_node_.ProjectID = needle_SearchResult_ProjectNode.ParentID;
            project_node_.ProjectVersion = needle_SearchResult_ProjectNode.ParentVersion;
            project_node_.ID = needle_SearchResult_ProjectNode.ID;
          }
          partsbase.SetOriginModel(needle_SearchResult_ProjectNode.Model);
        }
        else if (header != null)
        {
          var _header = IO.Parts.Header.Create(header.Path);
          if (_header == null || _header.Spatial == Header.Spatials.unknown)
            header.Path = needle_SearchResult_ProjectNode.GetIOHeader(null).Path;
        }
      }

      return self;
    }

    /// <summary>
    /// Stores a header's path on a request entity and hands the same header to a parts object's
    /// directory. A project header is also split into per-node headers for the bone's nodes, or
    /// applied directly to a single node.
    /// </summary>
    public static Web.Entity Dips(this Web.Entity self, IO.Parts.Header needle)
    {
      if (self == null)
        return self;

      if (needle == null) return self;

      if (self is Web.RequestBase request_base)
        request_base.Path = needle.Path;
      if (self is Web.PartsBase partsbase)
        partsbase.Directory.Dips(needle);

      if (needle is IO.Parts.Header_projects hheader)
      {
        if (self is Web.ProjectBone project_bone_)
          foreach (var project_node in project_bone_.Nodes)
          {
            // CreateNodes derives each node's header from the project header and the node's ID, so
            // each node gets a path under this project.
            var hheader_pnode = hheader.CreateNodes(project_node.ID);
            project_node.Dips(hheader_pnode);
          }
        if (self is Web.ProjectNode project_node_)
        {
          // For a node, the header's ID and Version are the owning project, and SubID is the
          // node's own ID.
          project_node_.Path = hheader.Path;
          project_node_.ProjectID = hheader.ID;
          project_node_.ProjectVersion = hheader.Version;
          project_node_.ID = hheader.SubID;
        }
      }

      return self;
    }

    // Web.Entity.Web.Entity
    public static Web.Entity Dips(this Web.Entity self, Web.Entity needle)
    {
      if (self == null)
        return self;

      if (needle == null) return self;
      // Because the runtime types must be equal, the as-casts below always succeed whenever the
      // matching self pattern does.
      if (self.GetType() != needle.GetType()) return self;

      var needle_node = needle as Web.ProjectNode;
      if (self is Web.ProjectNode node)
      {
        Renrano.Data.Web.Entity.SetIsNew(node, needle_node.IsNew);
        node.Path = needle_node.Path;
        node.ModifiedAt = needle_node.ModifiedAt;
        node.TouchedAt = needle_node.TouchedAt;
        // The directory is copied through the same overload, so it changes only if both
        // directories exist and are of the same type.
        node.Directory.Dips(needle_node.Directory);
        node.ProjectID = needle_node.ProjectID;
        node.ProjectVersion = needle_node.ProjectVersion;
        node.SetOriginModel(needle_node.OriginModel());
        return self;
      }


      var needle_parts = needle as Web.PartsBase;
      if (self is Web.PartsBase parts)
      {
        Renrano.Data.Web.Entity.SetIsNew(parts, needle_parts.IsNew);
        parts.Path = needle_parts.Path;
        parts.ModifiedAt = needle_parts.ModifiedAt;
        parts.TouchedAt = needle_parts.TouchedAt;
        parts.Directory.Dips(needle_parts.Directory);
        parts.SetOriginModel(needle_parts.OriginModel());
        return self;
      }

      var needle_req = needle as Web.RequestBase;
      if (self is Web.RequestBase req)
      {
        Renrano.Data.Web.Entity.SetIsNew(req, needle_req.IsNew);
        req.Path = needle_req.Path;
        return self;
      }

      // Reached only when self is none of the three types above; each node is then given the same
      // source entity.
      if (self is Web.ProjectBone project_bone)
        foreach (var project_node in project_bone.Nodes)
          project_node.Dips(needle);

      return self;
    }

    // Web.Entity.UcrOrCcmAttributes
    public static Web.Entity Dips(this Web.Entity self, UcrOrCcmAttributes attributes)
    {
      if (self == null)
        return self;

      if (attributes == null)
        return self;

      if (!IO.Parts.UseUcrOrCcmIO)
        return self;

      if (attributes.Any() == false)
        return self;

      if (self is Renrano.Data.Web.Library library_ == false)
        return self;

      // A new collection object is assigned rather than clearing the old one, so any code still
      // holding the previous collection keeps its old items and raises no change events.
      library_.Attributes = new System.Collections.ObjectModel.ObservableCollection<Web.AttributeAssign>();
      foreach (var attribute in attributes)
      {
        var value = attribute.Value.Value;
        var visible = attribute.Value.Visible;
        var attribute_type = attribute.Value.GetWebAttributeType();

        library_.Attributes.Add(new Web.AttributeAssign
        {
          AttributeName = attribute.Key,
          Value = value,
          Visible = visible,
          AttributeType = attribute_type
        });
      }

      return self;
    }

    /// <summary>
    /// Returns the project-level header: a project header with no sub ID is returned as is. One
    /// that names a node is rebuilt without the node, keeping spatial, ID, version and IO shadow.
    /// Any other header gives null.
    /// </summary>
    public static IO.Parts.Header_projects ToProjectBone(this IO.Parts.Header self)
    {
      if (self is IO.Parts.Header_projects header_projects)
        if (header_projects.SubID.IsEmpty())
          return header_projects;
        else
          return (IO.Parts.Header_projects)new IO.Parts.Header_projects(self.Spatial, self.ID, self.Version).TouchIOShadow(header_projects.IOShadow);
      return null;
    }
    /// <summary>
    /// Returns the header only when it is a project header that names a node through a non-empty
    /// SubID; otherwise null.
    /// </summary>
    public static IO.Parts.Header_projects ToProjectNode(this IO.Parts.Header self)
    {
      if (self is IO.Parts.Header_projects header_projects)
        if (!header_projects.SubID.IsEmpty())
          return header_projects;
      return null;
    }
    /// <summary>
    /// Plain type filter: returns null when the header is of another kind.
    /// </summary>
    public static IO.Parts.Header_objs ToObj(this IO.Parts.Header self)
    {
      return self as IO.Parts.Header_objs;
    }
    public static IO.Parts.Header_environments ToEnvironment(this IO.Parts.Header self)
    {
      return self as IO.Parts.Header_environments;
    }


    /// <summary>
    /// Any missing link in response, header or status gives -1, which IsStatusOk then treats as a
    /// failure.
    /// </summary>
    public static int GetStatusCode(this Data.Web.PartsResponse self)
    {
      if (self == null) return -1;
      if (self.Header == null) return -1;
      return self.Header.Status == null ? -1 : self.Header.Status.Code;
    }

    public static string GetStatusAPIVersion(this Data.Web.PartsResponse self)
    {
      if (self == null) return null;
      if (self.Header == null) return null;
      return self.Header.Status == null ? null : self.Header.Status.APIVersion;
    }

    public static string GetStatusMessage(this Data.Web.PartsResponse self)
    {
      if (self == null) return null;
      if (self.Header == null) return null;
      return self.Header.Status == null ? null : self.Header.Status.Message;
    }

    /// <summary>
    /// Only codes 200 through 299 count as success; the -1 sentinel does not.
    /// </summary>
    public static bool IsStatusOk(this Data.Web.PartsResponse self) => GetStatusCode(self).ValidateRange(200, 299);


    /// <summary>
    /// A null response is never reported as a timeout; only HTTP 408 is.
    /// </summary>
    public static bool IsTimeout(this Renrano.Utility.Http.HttpTemporaryResponse self)
    {
      if (self == null)
        return false;
      return self.StatusCode == System.Net.HttpStatusCode.RequestTimeout;
    }

    public static bool IsStatusOk(this Renrano.Utility.Http.HttpTemporaryResponse self)
    {
      if (self == null)
        return false;
      return ((int)self.StatusCode).ValidateRange(200, 299);
    }

    public static bool IsNotFound(this Renrano.Utility.Http.HttpTemporaryResponse self)
    {
      if (self == null)
        return false;
      return self.StatusCode == System.Net.HttpStatusCode.NotFound;
    }

    /// <summary>
    /// Counts as unauthorized on a 401, or on a 302 redirect whose Location ends with /sign_in. A
    /// missing Location header is read as an empty string and so does not match.
    /// </summary>
    public static bool IsUnauthorized(this Renrano.Utility.Http.HttpTemporaryResponse self)
    {
      if (self == null)
        return false;

      switch (self.StatusCode)
      {
        case System.Net.HttpStatusCode.Unauthorized: return true;
        case System.Net.HttpStatusCode.Found:
          if (self.Headers.Get("Location").ToStringOrEmpty().EndsWith("/sign_in"))
            return true;
          break;
      }
      return false;
    }

    /// <summary>
    /// Unlike the other checks, a null response counts as an error here, as does any recorded
    /// exception or a status code from 400 to 599.
    /// </summary>
    public static bool IsErrorSignal(this Renrano.Utility.Http.HttpTemporaryResponse self)
    {
      if (self == null)
        return true;
      if (self.ExceptionStatus != null)
        return true;
      return ((int)self.StatusCode).ValidateRange(400, 599);
    }

    /// <summary>
    /// "none" (all objects) expands to the full sub-type list, or to the one without projects when asked. Any
    /// other value is returned as a single-element array.
    /// </summary>
    public static IO.Parts.Header.SubTypes[] ToSubTypes(this Renrano.Data.IO.Parts.Header.SubTypes subtype, bool ignore_project = false)
    {
      switch (subtype)
      {
        case Renrano.Data.IO.Parts.Header.SubTypes.none:
          if (ignore_project)
            return Renrano.Data.IO.Parts.Header.Subtypes_ALL_ignore_project;
          return Renrano.Data.IO.Parts.Header.Subtypes_ALL;
        default: break;
      }
      return new IO.Parts.Header.SubTypes[] { subtype };
    }

    /// <summary>
    /// When subtype is none, parses each string as an enum name. Strings that are not defined
    /// names, and none itself, are dropped, and the list is enumerated twice. Any other subtype
    /// ignores the strings and is returned alone.
    /// </summary>
    public static IO.Parts.Header.SubTypes[] ToSubTypes(this System.Collections.Generic.IEnumerable<string> subtypes, Renrano.Data.IO.Parts.Header.SubTypes subtype)
    {
      if (subtype == Renrano.Data.IO.Parts.Header.SubTypes.none)
      {
        var array = new System.Collections.Generic.List<Renrano.Data.IO.Parts.Header.SubTypes>(subtypes.Count());
        foreach (var subtype_ in subtypes)
        {
          if (System.Enum.IsDefined(typeof(Renrano.Data.IO.Parts.Header.SubTypes), subtype_))
          {
            var result = (Renrano.Data.IO.Parts.Header.SubTypes)System.Enum.Parse(typeof(Renrano.Data.IO.Parts.Header.SubTypes), subtype_);
            if (result != Renrano.Data.IO.Parts.Header.SubTypes.none)
              array.Add(result);
          }
        }
        return array.ToArray();
      }
      return new IO.Parts.Header.SubTypes[] { subtype };
    }

    /// <summary>
    /// Subtypes that carry meta attributes in shared storage; none stands for all objects and
    /// therefore counts as well.
    /// </summary>
    static readonly System.Collections.Generic.HashSet<Header.SubTypes> _share_meta_sub_types =
      new System.Collections.Generic.HashSet<Header.SubTypes>()
      {
        Header.SubTypes.none,
        Header.SubTypes.libraries,
      };
    /// <summary>
    /// Local storage adds symbols and footprints to the shared set of meta-attribute subtypes.
    /// </summary>
    static readonly System.Collections.Generic.HashSet<Header.SubTypes> _local_meta_sub_types =
      new System.Collections.Generic.HashSet<Header.SubTypes>()
      {
        Header.SubTypes.none,
        Header.SubTypes.libraries,
        Header.SubTypes.symbols,
        Header.SubTypes.foot_prints,
      };
    /// <summary>
    /// True when any given subtype is in the set for the chosen storage: [symbols] is false for
    /// shared storage but true for local, and a null list gives false.
    /// </summary>
    public static bool HasMetaAttributes(this System.Collections.Generic.IEnumerable<IO.Parts.Header.SubTypes> sub_types, bool is_share = true)
    {
      if (sub_types == null)
        return false;

      if (is_share)
        return _share_meta_sub_types.Overlaps(sub_types);
      else
        return _local_meta_sub_types.Overlaps(sub_types);
    }
  }
}
