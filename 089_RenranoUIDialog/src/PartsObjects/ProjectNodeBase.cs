/*
 * Builds and maintains the tree of view-model nodes that represents a project, its folders, files
 * and settings entries. Each node holds identity, version, timestamps and display flags, and every
 * setter wraps a real change in a before and an after notification. Static factories build node
 * trees from two sources: a web-side project skeleton with its parent/child pairs, or a loaded
 * data identifier and its inner identifiers. The concrete node class depends on the source type
 * and on whether the project has a CPM file id mapper. The identifier path also reorders the fixed
 * folders, appends settings entries, and for packaged projects fills the caches folder with object
 * counts read from a read-only SQLite store. Instance helpers copy UI state across rebuilds, add
 * or drop cache folders, and derive a lookup key for the project window.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Reactive.Linq;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using Prism.Commands;
  using Renrano.Data;
  using Renrano.Data.Extension;
  using Renrano.Data.IO;
  using Renrano.Data.Web;
  using Renrano.Utility;
  using Renrano.Utility.Extension;
  using Renrano.UI.Dialog._PartsObjects;
  using SubTypes = Renrano.Data.IO.Parts.Header.SubTypes;
  using Project = Renrano.Data.Project;

  /// <summary>
  /// Each XmlInclude/KnownType pair registers a node subclass with XmlSerializer and
  /// DataContractSerializer. Without it, a tree holding that subclass could not be serialized
  /// through this base type.
  /// </summary>
  [XmlInclude(typeof(DirectoryNode))]
  [KnownType(typeof(DirectoryNode))]
  [XmlInclude(typeof(DirectorySettingsNode))]
  [KnownType(typeof(DirectorySettingsNode))]
  [XmlInclude(typeof(DirectoryCachesNode))]
  [KnownType(typeof(DirectoryCachesNode))]
  [XmlInclude(typeof(DirectoryMiscNode))]
  [KnownType(typeof(DirectoryMiscNode))]
  [XmlInclude(typeof(DirectorySchematicsNode))]
  [KnownType(typeof(DirectorySchematicsNode))]
  [XmlInclude(typeof(ElefabNode))]
  [KnownType(typeof(ElefabNode))]
  [XmlInclude(typeof(DrarizoNode))]
  [KnownType(typeof(DrarizoNode))]
  [XmlInclude(typeof(QdbItemNode))]
  [KnownType(typeof(QdbItemNode))]
  [XmlInclude(typeof(FileNode))]
  [KnownType(typeof(FileNode))]
  [XmlInclude(typeof(PanelNode))]
  [KnownType(typeof(PanelNode))]
  [XmlInclude(typeof(PcbNode))]
  [KnownType(typeof(PcbNode))]
  [XmlInclude(typeof(DeviceBlockNode))]
  [KnownType(typeof(DeviceBlockNode))]
  [XmlInclude(typeof(SchNode))]
  [KnownType(typeof(SchNode))]
  [XmlInclude(typeof(AbstractProjectNode))]
  [KnownType(typeof(AbstractProjectNode))]
  [XmlInclude(typeof(ProjectNode_v9))]
  [KnownType(typeof(ProjectNode_v9))]
  [XmlInclude(typeof(ProjectNode))]
  [KnownType(typeof(ProjectNode))]
  [DataContract(Name = "ProjectNodeBase", Namespace = "http://schema.vendor.example/2011")]
  public class ProjectNodeBase : TreeViewItemModel
  {
    /// <summary>
    /// Backing fields for the properties below. They are written only through the setters, so every
    /// change goes through the before/after notification pair.
    /// </summary>
    private bool isDirty;
    private bool isNew;
    private bool isOpened;
    private DateTime? modifiedAt;
    private DateTime? createdAt;
    private string id;
    private string version;
    private string projectID;
    private string projectVersion;
    private string name;
    private string toolTip;
    private string overIconTag;
    private string informationIconTag;

    public ProjectNodeBase()
    { }

    /// <summary>
    /// The value-type pattern used by the three flag properties: assigning the current value
    /// returns early and raises nothing. Any other value raises OnBeforePropertyChanged, stores it,
    /// then raises OnAfterPropertyChanged.
    /// </summary>
    [DataMember]
    public virtual bool IsDirty
    {
      get => this.isDirty;
      set
      {
        if (this.isDirty.Equals(value)) return;
        this.OnBeforePropertyChanged(nameof(this.IsDirty), (EntityBase) this);
        this.isDirty = value;
        this.OnAfterPropertyChanged(nameof(this.IsDirty), (EntityBase) this);
      }
    }

    [DataMember]
    public virtual bool IsNew
    {
      get => this.isNew;
      set
      {
        if (this.isNew.Equals(value)) return;
        this.OnBeforePropertyChanged(nameof(this.IsNew), (EntityBase) this);
        this.isNew = value;
        this.OnAfterPropertyChanged(nameof(this.IsNew), (EntityBase) this);
      }
    }

    [DataMember]
    public virtual bool IsOpened
    {
      get => this.isOpened;
      set
      {
        if (this.isOpened.Equals(value)) return;
        this.OnBeforePropertyChanged(nameof(this.IsOpened), (EntityBase) this);
        this.isOpened = value;
        this.OnAfterPropertyChanged(nameof(this.IsOpened), (EntityBase) this);
      }
    }

    /// <summary>
    /// Nullable timestamp pattern, shared with CreatedAt. When the current value is null, every
    /// assignment notifies, even a second null. When it has a value, the boxed Equals compares the
    /// underlying DateTime, so assigning the same instant is skipped and assigning null is treated
    /// as a change.
    /// </summary>
    [DataMember]
    public virtual DateTime? ModifiedAt
    {
      get => this.modifiedAt;
      set
      {
        if (this.modifiedAt.HasValue)
        {
          if (this.modifiedAt.Equals((object) value)) return;
          this.OnBeforePropertyChanged(nameof(this.ModifiedAt), (EntityBase) this);
          this.modifiedAt = value;
          this.OnAfterPropertyChanged(nameof(this.ModifiedAt), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.ModifiedAt), (EntityBase) this);
          this.modifiedAt = value;
          this.OnAfterPropertyChanged(nameof(this.ModifiedAt), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual DateTime? CreatedAt
    {
      get => this.createdAt;
      set
      {
        if (this.createdAt.HasValue)
        {
          if (this.createdAt.Equals((object) value)) return;
          this.OnBeforePropertyChanged(nameof(this.CreatedAt), (EntityBase) this);
          this.createdAt = value;
          this.OnAfterPropertyChanged(nameof(this.CreatedAt), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.CreatedAt), (EntityBase) this);
          this.createdAt = value;
          this.OnAfterPropertyChanged(nameof(this.CreatedAt), (EntityBase) this);
        }
      }
    }

    /// <summary>
    /// String pattern, used by all string properties down to InformationIconTag. A null current
    /// value always notifies. A non-null one skips only an ordinal-equal string, and assigning null
    /// counts as a change because Equals(null) is false.
    /// </summary>
    [DataMember]
    public virtual string ID
    {
      get => this.id;
      set
      {
        if (this.id != null)
        {
          if (this.id.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.ID), (EntityBase) this);
          this.id = value;
          this.OnAfterPropertyChanged(nameof(this.ID), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.ID), (EntityBase) this);
          this.id = value;
          this.OnAfterPropertyChanged(nameof(this.ID), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string Version
    {
      get => this.version;
      set
      {
        if (this.version != null)
        {
          if (this.version.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.Version), (EntityBase) this);
          this.version = value;
          this.OnAfterPropertyChanged(nameof(this.Version), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.Version), (EntityBase) this);
          this.version = value;
          this.OnAfterPropertyChanged(nameof(this.Version), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string ProjectID
    {
      get => this.projectID;
      set
      {
        if (this.projectID != null)
        {
          if (this.projectID.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.ProjectID), (EntityBase) this);
          this.projectID = value;
          this.OnAfterPropertyChanged(nameof(this.ProjectID), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.ProjectID), (EntityBase) this);
          this.projectID = value;
          this.OnAfterPropertyChanged(nameof(this.ProjectID), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string ProjectVersion
    {
      get => this.projectVersion;
      set
      {
        if (this.projectVersion != null)
        {
          if (this.projectVersion.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.ProjectVersion), (EntityBase) this);
          this.projectVersion = value;
          this.OnAfterPropertyChanged(nameof(this.ProjectVersion), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.ProjectVersion), (EntityBase) this);
          this.projectVersion = value;
          this.OnAfterPropertyChanged(nameof(this.ProjectVersion), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string Name
    {
      get => this.name;
      set
      {
        if (this.name != null)
        {
          if (this.name.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.Name), (EntityBase) this);
          this.name = value;
          this.OnAfterPropertyChanged(nameof(this.Name), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.Name), (EntityBase) this);
          this.name = value;
          this.OnAfterPropertyChanged(nameof(this.Name), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string ToolTip
    {
      get => this.toolTip;
      set
      {
        if (this.toolTip != null)
        {
          if (this.toolTip.Equals(value)) return;
          this.OnBeforePropertyChanged(nameof(this.ToolTip), (EntityBase) this);
          this.toolTip = value;
          this.OnAfterPropertyChanged(nameof(this.ToolTip), (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged(nameof(this.ToolTip), (EntityBase) this);
          this.toolTip = value;
          this.OnAfterPropertyChanged(nameof(this.ToolTip), (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string OverIconTag
    {
      get => this.overIconTag;
      set 
      {
        if (this.overIconTag != null)
        {
          if (this.overIconTag.Equals(value)) return;
          this.OnBeforePropertyChanged("OverIconTag", (EntityBase) this);
          this.overIconTag = value;
          this.OnAfterPropertyChanged("OverIconTag", (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged("OverIconTag", (EntityBase) this);
          this.overIconTag = value;
          this.OnAfterPropertyChanged("OverIconTag", (EntityBase) this);
        }
      }
    }

    [DataMember]
    public virtual string InformationIconTag
    {
      get => this.informationIconTag;
      set 
      {
        if (this.informationIconTag != null)
        {
          if (this.informationIconTag.Equals(value)) return;
          this.OnBeforePropertyChanged("InformationIconTag", (EntityBase) this);
          this.informationIconTag = value;
          this.OnAfterPropertyChanged("InformationIconTag", (EntityBase) this);
        }
        else
        {
          this.OnBeforePropertyChanged("InformationIconTag", (EntityBase) this);
          this.informationIconTag = value;
          this.OnAfterPropertyChanged("InformationIconTag", (EntityBase) this);
        }
      }
    }

    /// <summary>
    /// Maps lock and protection state to an editing state plus tooltip text. Protection wins over
    /// any lock, and a lock is split by whether the current user holds it. For example, a locked,
    /// non-self lock held by a user with last name A and first name B gives EditingOthers and the
    /// message followed by " : A B".
    /// </summary>
    internal static (FileEditingState State, string ToolTip) GetEditingState(
      Renrano.Data.Interface.ICpmFileLockState lock_state,
      Renrano.Data.Interface.ICpmFileProtectionState protection_state)
    {
      // A null argument is treated as "no information", so a null protection state falls through
      // to the lock check, and two nulls give UnEdit.
      if (protection_state != null)
      {
        if (protection_state.IsProtection)
          return (FileEditingState.Protection, string.Empty);
      }
      if (lock_state != null)
      {
        if (lock_state.IsLocked)
        {
          // The ?. accesses leave the name parts empty when LockedUser is null, so the text ends
          // in " :  " instead of throwing.
          if (lock_state.IsSelfLock)
            return (FileEditingState.EditingSelf, Renrano_.Message(LM.Message.編集中_地の文に表示する) + " : " + lock_state.LockedUser?.LastName + " " + lock_state.LockedUser?.FirstName);
          return (FileEditingState.EditingOthers, Renrano_.Message(LM.Message.編集中_地の文に表示する) + " : " + lock_state.LockedUser?.LastName + " " + lock_state.LockedUser?.FirstName);
        }
      }
      return (FileEditingState.UnEdit, string.Empty);
    }

    /// <summary>
    /// Builds a full node tree from a web project skeleton. The root gets fixed schematics and misc
    /// folders, plus a caches folder only when project IO is enabled. Then each visual pair is
    /// attached under its parent node, found by ID.
    /// </summary>
    public static ProjectNodeBase CreateDeep(ProjectBone bone)
    {
      if (bone == null)
        return (ProjectNodeBase) null;
      ProjectNode rootNode = new ProjectNode();
      rootNode.Name = bone.Name;
      rootNode.ID = bone.ID;
      rootNode.Version = bone.Version;
      rootNode.ModifiedAt = bone.ModifiedAt;
      rootNode.IsDirty = false;
      rootNode.IsNew = bone.IsNew;
      DirectorySchematicsNode schematicsFolder = new DirectorySchematicsNode();
      schematicsFolder.ProjectID = rootNode.ID;
      schematicsFolder.ProjectVersion = rootNode.Version;
      DirectoryMiscNode miscFolder = new DirectoryMiscNode();
      miscFolder.ProjectID = rootNode.ID;
      miscFolder.ProjectVersion = rootNode.Version;
      DirectoryCachesNode cachesFolder = new DirectoryCachesNode();
      cachesFolder.ProjectID = rootNode.ID;
      cachesFolder.ProjectVersion = rootNode.Version;
      rootNode.ItemsAdd(schematicsFolder, false);
      rootNode.ItemsAdd(miscFolder, false);
      if (Renrano.Data.IO.Parts.UseProjectIO)
        rootNode.ItemsAdd(cachesFolder, false);
      // Lookup from node ID to the node already placed in the tree. The "#root#" key stands for
      // "no parent", so top-level items attach to the root.
      Dictionary<string, ProjectNodeBase> nodeById = new Dictionary<string, ProjectNodeBase>()
      {
        ["#root#"] = (ProjectNodeBase) rootNode
      };
      // In each pair, Type1 is the parent (null for top level) and Type2 is the child. A child is
      // found later as a parent only if its own pair came earlier, so the order of enumeration
      // decides nesting.
      foreach (Pair<Renrano.Data.Web.ProjectNode, Renrano.Data.Web.ProjectNode> visualNode in bone.GetVisualNodes())
      {
        string ID = "#root#";
        if (visualNode.Type1 != null)
          ID = visualNode.Type1.ID;
        ProjectNodeBase childNode = ProjectNodeBase.Create(visualNode.Type2);
        if (childNode != null)
        {
          // A later child with the same ID overwrites the earlier entry in nodeById, so further
          // children attach to the most recently added node with that ID.
          if (nodeById.ContainsKey(ID))
          {
            nodeById[ID].ItemsAdd(childNode, false);
            nodeById[childNode.ID] = childNode;
          }
          else
          {
            // If the parent is not known yet, the child is still kept: it is attached to the root
            // after a debug break instead of being dropped.
            Renrano.Utility.Debug.Setting.Break();
            rootNode.ItemsAdd(childNode, false);
            nodeById[childNode.ID] = childNode;
          }
        }
      }
      return (ProjectNodeBase) rootNode;
    }

    /// <summary>
    /// Creates one node from a web node record. Its Type string must equal the full name of one of
    /// the identifier types. Any other value returns null, which the caller in CreateDeep skips.
    /// </summary>
    public static ProjectNodeBase Create(Renrano.Data.Web.ProjectNode node)
    {
      if (node == null)
        return (ProjectNodeBase) null;
      ProjectNodeBase projectNodeBase = (ProjectNodeBase) null;
      if (node.Type == typeof (SchematicFileIdentifier).FullName)
        projectNodeBase = (ProjectNodeBase) new SchNode();
      else if (node.Type == typeof (PCBFileIdentifier).FullName)
        projectNodeBase = (ProjectNodeBase) new PcbNode();
      else if (node.Type == typeof (PanelFileIdentifier).FullName)
        projectNodeBase = (ProjectNodeBase) new PanelNode();
      else if (node.Type == typeof (FileIdentifier).FullName)
        projectNodeBase = (ProjectNodeBase) new FileNode();
      else if (node.Type == typeof (FolderIdentifier).FullName)
        projectNodeBase = (ProjectNodeBase) new FileNode();
      // Only ID, Name, IsNew and ModifiedAt are copied here; ProjectID, ProjectVersion and Version
      // stay null.
      ProjectNodeBase newNode = projectNodeBase;
      if (newNode != null)
      {
        newNode.ID = node.ID;
        newNode.Name = node.Name;
        newNode.IsNew = node.IsNew;
        newNode.ModifiedAt = node.ModifiedAt;
      }
      return newNode;
    }

    /// <summary>
    /// Builds a node and its whole subtree from a data identifier by recursing through the shared
    /// inner identifiers. A child that maps to no node type is skipped along with its subtree.
    /// </summary>
    public static ProjectNodeBase CreateDeep(AbstractDataIdentifier identifer)
    {
      ProjectNodeBase node = ProjectNodeBase.Create(identifer);
      if (node == null)
        return (ProjectNodeBase) null;
      foreach (AbstractDataIdentifier sharedInnerIndentifier in identifer.SharedInnerIndentifiers.Tap<AbstractDataIdentifier>())
      {
        ProjectNodeBase childNode = ProjectNodeBase.CreateDeep(sharedInnerIndentifier);
        if (childNode != null)
          node.ItemsAdd(childNode, false);
      }
      // Moving misc and then caches to the end puts them after all content children, with caches
      // last. For example, [misc, caches, sch1, pcb1] becomes [sch1, pcb1, misc, caches].
      if (node is ProjectNode projectNode)
      {
        DirectoryMiscNode directoryMiscNode = projectNode.Items.OfType<DirectoryMiscNode>().FirstOrDefault<DirectoryMiscNode>();
        if (directoryMiscNode != null)
        {
          projectNode.Items.Remove((TreeViewItemModel) directoryMiscNode);
          projectNode.Items.Add((TreeViewItemModel) directoryMiscNode);
        }
        DirectoryCachesNode directoryCachesNode = projectNode.Items.OfType<DirectoryCachesNode>().FirstOrDefault<DirectoryCachesNode>();
        if (directoryCachesNode != null)
        {
          projectNode.Items.Remove((TreeViewItemModel) directoryCachesNode);
          projectNode.Items.Add((TreeViewItemModel) directoryCachesNode);
        }
      }
      // Settings entries are appended after the reorder above. A typical final order is content,
      // misc, caches, the Elefab entry, the Drarizo entry, then the CPM settings folder.
      if (identifer is Project identifier)
      {
        // The Elefab entry appears only when all of these hold: the setting exists, a board ID is
        // set, the project header is a ProjectBone, and the setting header is a web ProjectNode.
        if (identifier.GetSettingIdentifier(typeof (ElefabEnvironment).FullName) != null && identifier.ElefabEnvironment.BoardID != null && identifier.Header is ProjectBone projectHeader && identifier.GetSettingIdentifier(typeof (ElefabEnvironment).FullName).Header is Renrano.Data.Web.ProjectNode elefabHeader)
          node.ItemsAdd((ProjectNodeBase) new ElefabNode()
          {
            Name = Renrano_.Message(LM.Menus.Elefab接続情報),
            IsDirty = identifier.GetSettingIdentifier(typeof (ElefabEnvironment).FullName).IsUpdated,
            IsNew = elefabHeader.IsNew,
            ModifiedAt = elefabHeader.SharedModifiedAt,
            ID = elefabHeader.ID,
            ProjectID = projectHeader.ID,
            ProjectVersion = projectHeader.Version
          }, false);
        // The Drarizo entry needs only the setting and the two header types. It is shown even when no
        // board is configured.
        AbstractDataIdentifier settingIdentifier = identifier.GetSettingIdentifier(typeof (DrarizoEnvironment).FullName);
        if (settingIdentifier != null && identifier.Header is ProjectBone drarizoProjectHeader && settingIdentifier.Header is Renrano.Data.Web.ProjectNode drarizoHeader)
          node.ItemsAdd((ProjectNodeBase) new DrarizoNode()
          {
            Name = Renrano_.Message(LM.Menus.DrarizoCSVデータ出力詳細設定),
            IsDirty = settingIdentifier.IsUpdated,
            IsNew = drarizoHeader.IsNew,
            ModifiedAt = drarizoHeader.SharedModifiedAt,
            ID = drarizoHeader.ID,
            ProjectID = drarizoProjectHeader.ID,
            ProjectVersion = drarizoProjectHeader.Version
          }, false);
        // For CPM projects, the settings folder's dirty flag follows the project environment
        // setting, and the folder is moved to the very end of the children.
        if (node is ProjectNode_CPM projectNodeCpm)
        {
          projectNodeCpm.SettingDirectory.IsDirty = identifier.GetOrCreateSettingIdentifier(typeof (ProjectEnvironment).FullName, "インスタンス変動の自動更新の設定").IsUpdated;
          projectNodeCpm.Items.Remove((TreeViewItemModel) projectNodeCpm.SettingDirectory);
          projectNodeCpm.Items.Add((TreeViewItemModel) projectNodeCpm.SettingDirectory);
        }
      }
      return node;
    }

    /// <summary>
    /// Creates a single node from a data identifier without children. The class is chosen by
    /// identifier type, and file types switch to their CPM variants when the parent project has a
    /// CPM file id mapper.
    /// </summary>
    public static ProjectNodeBase Create(AbstractDataIdentifier identifier)
    {
      if (identifier == null)
        return (ProjectNodeBase) null;
      ProjectNodeBase projectNodeBase = (ProjectNodeBase) null;
      if (identifier is Project)
      {
        Project project = identifier as Project;
        // For a project: a CPM mapper gives ProjectNode_CPM. Without one, a project whose original
        // path is a temporary path gives ProjectNode_v9, and any other gives ProjectNode.
        projectNodeBase = project == null || project.CpmFileIdMapper == null ? (!Renrano.Utility.Const.ApplicationPath.IsTemporaryPath(identifier.GetIO(true).GetOriginalPath()) ? (ProjectNodeBase) new ProjectNode() : (ProjectNodeBase) new ProjectNode_v9()) : (ProjectNodeBase) new ProjectNode_CPM(project);
      }
      else if (identifier is SchematicFileIdentifier)
        projectNodeBase = identifier.ParentProject.CpmFileIdMapper == null ? (ProjectNodeBase) new SchNode(identifier as SchematicFileIdentifier) : (ProjectNodeBase) new SchNode_CPM(identifier as SchematicFileIdentifier);
      else if (identifier is PCBFileIdentifier)
        projectNodeBase = identifier.ParentProject.CpmFileIdMapper == null ? (ProjectNodeBase) new PcbNode() : (ProjectNodeBase) new PcbNode_CPM(identifier as PCBFileIdentifier);
      else if (identifier is PanelFileIdentifier)
        projectNodeBase = identifier.ParentProject.CpmFileIdMapper == null ? (ProjectNodeBase) new PanelNode() : (ProjectNodeBase) new PanelNode_CPM(identifier as PanelFileIdentifier);
      else if (identifier is FileIdentifier)
        projectNodeBase = (ProjectNodeBase) new FileNode();
      else if (identifier is FolderIdentifier)
        projectNodeBase = (ProjectNodeBase) new DirectoryNode();
      ProjectNodeBase node;
      // The header type decides which fields are filled. A ProjectBone header describes a project
      // and fills Version. A web ProjectNode header describes an item inside a project and fills
      // ProjectID/ProjectVersion instead.
      if ((node = projectNodeBase) != null && identifier.Header is ProjectBone projectHeader)
      {
        node.Name = identifier.Name;
        // A project that is new counts as dirty even if its identifier reports no updates.
        node.IsDirty = identifier.IsUpdated || projectHeader.IsNew;
        node.IsNew = projectHeader.IsNew;
        // TouchedAt is preferred when present; ModifiedAt is used only when TouchedAt is null.
        node.ModifiedAt = projectHeader.TouchedAt.HasValue ? projectHeader.TouchedAt : projectHeader.ModifiedAt;
        node.ID = projectHeader.ID;
        node.Version = projectHeader.Version;
      }
      else if (node != null && identifier.Header is Renrano.Data.Web.ProjectNode nodeHeader)
      {
        node.Name = identifier.Name;
        node.IsDirty = identifier.IsUpdated;
        node.IsNew = nodeHeader.IsNew;
        node.ModifiedAt = nodeHeader.ModifiedAt;
        node.ID = nodeHeader.ID;
        node.ProjectID = nodeHeader.ProjectID;
        node.ProjectVersion = nodeHeader.ProjectVersion;
        if (identifier is FileIdentifier)
        {
          // The extension check is an exact, case-sensitive string comparison against ".cpmx".
          if (Path.GetExtension(identifier.FixName) == ".cpmx")
            node.OverIconTag = "CpmFile";
        }
      }
      if (node != null && identifier is Project projectIdentifier)
      {
        // A project stored through a read-only compressed package is tagged so the view can show
        // it differently. This is set after the header block, so it applies whichever header type
        // matched.
        if (projectIdentifier.IO is PartsExportCompressIO io)
        {
          if (io.IsReadOnlyCommpressIO)
            node.OverIconTag = "ReadOnlyCpmx";
        }
      }
      // Project nodes, including any subclass of ProjectNode, get a misc folder here. They also
      // get a caches folder only when project IO is enabled; no schematics folder is added on this
      // path.
      if (node is ProjectNode itemContainer)
      {
        DirectoryMiscNode miscFolder = new DirectoryMiscNode();
        miscFolder.ProjectID = node.ID;
        miscFolder.ProjectVersion = node.Version;
        DirectoryCachesNode cachesFolder = new DirectoryCachesNode();
        cachesFolder.ProjectID = node.ID;
        cachesFolder.ProjectVersion = node.Version;
        itemContainer.ItemsAdd(miscFolder, false);
        if (Renrano.Data.IO.Parts.UseProjectIO)
          itemContainer.ItemsAdd(cachesFolder, false);
        // Counting runs only for packaged projects with project IO on. In that case the caches
        // folder was added just above, so the counts become visible.
        if (Renrano.Data.IO.Parts.UseProjectIO && identifier is Project packageProject && packageProject.IO is PartsExportCompressIO)
        {
          // The store is opened read-only, and the finally block disposes it even if the search
          // throws.
          SQLite sqLite = packageProject.IO.CreateReadonlySQLite();
          try
          {
            if (sqLite != null)
            {
              List<ProjectNodeBase> countNodes = new List<ProjectNodeBase>();
              Dictionary<SubTypes, List<SQLite.SearchResult.Object>> objectsBySubType = new Dictionary<SubTypes, List<SQLite.SearchResult.Object>>()
              {
                {
                  SubTypes.symbols,
                  new List<SQLite.SearchResult.Object>()
                },
                {
                  SubTypes.foot_prints,
                  new List<SQLite.SearchResult.Object>()
                },
                {
                  SubTypes.deviceblocks,
                  new List<SQLite.SearchResult.Object>()
                },
                {
                  SubTypes.Pad,
                  new List<SQLite.SearchResult.Object>()
                }
              };
              // Every object is bucketed by its subtype. Subtypes other than the four pre-seeded
              // keys are ignored, so they add to no count.
              foreach (SQLite.SearchResult.Object @object in sqLite.Search(SQLite.Ops.all_objects).OfType<SQLite.SearchResult.Object>())
              {
                SubTypes subType = @object.GetSubType();
                if (objectsBySubType.ContainsKey(subType))
                  objectsBySubType[subType].Add(@object);
              }
              // One entry per counted subtype, with the count embedded in the label. For example,
              // 12 symbol objects produce a symbols entry whose text contains 12, and an empty
              // store gives four entries showing 0.
              countNodes.Add((ProjectNodeBase) new QdbItemNode(SubTypes.symbols, $"シンボル長「{objectsBySubType[SubTypes.symbols].Count}個」", SubTypes.symbols.ToString()));
              countNodes.Add((ProjectNodeBase) new QdbItemNode(SubTypes.foot_prints, $"フットプリント長「{objectsBySubType[SubTypes.foot_prints].Count}個」", SubTypes.foot_prints.ToString()));
              countNodes.Add((ProjectNodeBase) new QdbItemNode(SubTypes.deviceblocks, $"ブロック図長「{objectsBySubType[SubTypes.deviceblocks].Count}個」", SubTypes.deviceblocks.ToString()));
              countNodes.Add((ProjectNodeBase) new QdbItemNode(SubTypes.Pad, $"パッド長「{objectsBySubType[SubTypes.Pad].Count}個」", SubTypes.Pad.ToString()));
              // Clearing first means the folder holds exactly these four entries and nothing else.
              cachesFolder.Items.Clear();
              foreach (ProjectNodeBase countNode in countNodes)
                cachesFolder.ItemsAdd(countNode, false);
            }
          }
          finally
          {
            (sqLite as System.IDisposable)?.Dispose();
          }
        }
      }
      return node;
    }

    /// <summary>
    /// Copies expansion, selection, opened state and icon tags from the node this one replaces, so
    /// a rebuilt tree keeps its on-screen state. Identity and data fields are not copied.
    /// </summary>
    public void Restore(ProjectNodeBase old_node)
    {
      this.IsExpanded = old_node.IsExpanded;
      this.IsSelected = old_node.IsSelected;
      this.IsOpened = old_node.IsOpened;
      this.InformationIconTag = old_node.InformationIconTag;
      this.OverIconTag = old_node.OverIconTag;
    }

    /// <summary>
    /// With infirst set, the node is inserted at index 0; otherwise it is appended. Callers in this
    /// class always append.
    /// </summary>
    public virtual void ItemsAdd(ProjectNodeBase node, bool infirst = false)
    {
      if (infirst)
        this.Items.Insert(0, (TreeViewItemModel) node);
      else
        this.Items.Add((TreeViewItemModel) node);
    }

    /// <summary>
    /// Rebuilds the child list without any DirectoryCachesNode, keeping the other children in their
    /// original order.
    /// </summary>
    public void RemoveDirectoryCacheNode()
    {
      if (this == null)
        return;
      System.Collections.ObjectModel.ObservableCollection<TreeViewItemModel> treeViewItemModelList = this.Items;
      this.Items = (System.Collections.ObjectModel.ObservableCollection<TreeViewItemModel>) null;
      foreach (TreeViewItemModel treeViewItemModel in treeViewItemModelList)
      {
        if (!(treeViewItemModel is DirectoryCachesNode))
          this.Items.Add(treeViewItemModel);
      }
    }

    /// <summary>
    /// Rebuilds the child list and inserts a new caches folder directly after each misc folder. For
    /// example, [sch, misc, file] becomes [sch, misc, caches, file].
    /// </summary>
    public void CreateDirectoryCacheNode()
    {
      if (this == null)
        return;
      System.Collections.ObjectModel.ObservableCollection<TreeViewItemModel> treeViewItemModelList = this.Items;
      this.Items = (System.Collections.ObjectModel.ObservableCollection<TreeViewItemModel>) null;
      foreach (TreeViewItemModel treeViewItemModel in treeViewItemModelList)
      {
        this.Items.Add(treeViewItemModel);
        if (treeViewItemModel is DirectoryMiscNode)
        {
          DirectoryCachesNode child = new DirectoryCachesNode();
          child.ProjectID = this.ID;
          child.ProjectVersion = this.Version;
          // The new folder's parent is set explicitly, and it takes this node's ID and Version as
          // its project identity.
          child.SetParent((ProjectNodeBase) this);
          this.Items.Add((TreeViewItemModel) child);
        }
      }
    }

    [OnDeserialized]
    private void _on_deserialized(StreamingContext context)
    {
    }

    protected override void EntityBaseInitialized() => base.EntityBaseInitialized();

    protected override void OnBeforePropertyChanged(string property_name, EntityBase sender) => base.OnBeforePropertyChanged(property_name, sender);

    /// <summary>
    /// Builds a key that tells nodes apart in the project window. It combines the owning project's
    /// key, ProjectVersion, ID and the runtime type name.
    /// </summary>
    public string GetNodeKeyForProjectWindow()
    {
      if (this.GetParent<ProjectNodeBase>(true) is AbstractProjectNode projectParent)
      {
        // For example, a SchNode with ID "abc" and ProjectVersion "2" under a project whose key is
        // "P1" yields "P1/2/abc/SchNode".
        return $"{projectParent.UniqKeyForProjectWindow}/{this.ProjectVersion}/{this.ID}/{this.GetType().Name}";
      }
      else
      {
        // A project node with no project above it uses its own key.
        if (this is AbstractProjectNode selfProject)
          return $"{selfProject.UniqKeyForProjectWindow}/{this.ProjectVersion}/{this.ID}/{this.GetType().Name}";
        Renrano.Utility.Debug.Setting.Break();
        // Fallback when no project is found: after a debug break, the key starts with "#root#" and
        // this node's ProjectID, so it still differs between projects.
        return $"#root#/{this.ProjectID}/{this.ProjectVersion}/{this.ID}/{this.GetType().Name}";
      }
    }
  }
}
