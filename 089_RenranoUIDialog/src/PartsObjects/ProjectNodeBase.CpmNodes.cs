/*
 * Wraps a project and its schematic, PCB, panel and settings files as tree nodes that carry an
 * edit-lock state and the name of the editing user. Each node class reads lock and protection
 * state from the parent project's CpmFileIdMapper and turns the pair into a (State, UserName)
 * result through ProjectNodeBase.GetEditingState. Its setters raise before and after
 * property-change notifications only when a value actually changes. The project node owns the tree
 * layout: it creates the settings folder in its constructor, creates the schematic folder on first
 * access, and routes each added node to the folder that matches its runtime type. A node's
 * displayed state is refreshed by calling UpdateEditingState again.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog._PartsObjects;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Root node for one project; which children it holds is decided by the ItemsAdd override
    /// below.
    /// </summary>
    public class ProjectNode_CPM : AbstractProjectNode, INode_CPM
    {

        /// <summary>
        /// Source of the project-wide lock information and of the setting identifier used to build
        /// the settings folder.
        /// </summary>
        readonly Renrano.Data.Project _project;
        _PartsObjects.FileEditingState _editingState;
        string _editingUser;
        /// <summary>
        /// Assigned once in the constructor and never reassigned, so SettingDirectory returns the
        /// same folder node for the life of the project node.
        /// </summary>
        DirectorySettingsNode_CPM _settingNode;

        public ProjectNode_CPM(global::Renrano.Data.Project identifier)
        {
            this._project = identifier;
            this.UpdateEditingState();
            // The settings folder is built and inserted here, so it is a child from construction
            // on, unlike the schematic folder, which appears only when first requested.
            this._settingNode = _create_directory_settings_node_cpm();
        }


        [DataMember]
        public FileEditingState EditingState
        {
            get => this._editingState;
            set
            {
                // Skipping equal values keeps listeners from seeing notifications on every
                // refresh; UpdateEditingState depends on this because it assigns both properties
                // each time it runs.
                if (!this._editingState.Equals(value))
                {
                    this.OnBeforePropertyChanged("EditingState", this);
                    this._editingState = value;
                    this.OnAfterPropertyChanged("EditingState", this);
                }
            }
        }

        [DataMember]
        public string EditingUser
        {
            get => this._editingUser;
            set
            {
                // String != compares by value, so assigning an equal user name raises nothing,
                // while a change to or from null does notify.
                if (this._editingUser != value)
                {
                    this.OnBeforePropertyChanged("EditingUser", this);
                    this._editingUser = value;
                    this.OnAfterPropertyChanged("EditingUser", this);
                }
            }
        }


        public DirectorySchematicsNode SchematicDirectory
        {
            get
            {
                // The first DirectorySchematicsNode child is reused; a new one is created, stamped
                // with this project's ID and version, and inserted only when none exists yet.
                DirectorySchematicsNode node = this.Items.OfType<DirectorySchematicsNode>().FirstOrDefault();
                if (node == null)
                {
                    node = new DirectorySchematicsNode {
                         ProjectID = this.ID,
                         ProjectVersion = this.Version
                    };
                    // Goes through base.ItemsAdd because the override below accepts only
                    // schematic, Drarizo, Elefab, PCB and panel nodes and would not add a
                    // DirectorySchematicsNode.
                    base.ItemsAdd(node, true);
                }
                return node;
            }
        }

        /// <summary>
        /// Setting CPM file node
        /// </summary>
        public DirectorySettingsNode_CPM SettingDirectory => this._settingNode;

        /// <summary>
        /// Asks the project for the directory setting identifier keyed by the ProjectEnvironment
        /// type's full name, then wraps it in a node whose ID is the identifier's header ID, so the
        /// node and the setting file share one ID.
        /// </summary>
        DirectorySettingsNode_CPM _create_directory_settings_node_cpm()
        {
            global::Renrano.Data.ProjectSettingIdentifier id =
                this._project.GetOrCreateSettingIdentifier(typeof(global::Renrano.Data.ProjectEnvironment).FullName, "Directory");

            var node = new DirectorySettingsNode_CPM(id) { ID = id.Header.ID, ProjectID = this.ID, ProjectVersion = this.Version };
            

            // Same as for the schematic folder: the base method is called because this class's own
            // ItemsAdd would not accept a settings folder node.
            base.ItemsAdd(node, true);

            return node;
        }

        /// <summary>
        /// Routes by runtime type, checked in this order: schematic nodes go into the schematic
        /// folder (created on demand), Drarizo and Elefab nodes into the settings folder, PCB and
        /// panel nodes directly under the project. A node of any other type is not added anywhere
        /// and no exception is raised.
        /// </summary>
        public override void ItemsAdd(ProjectNodeBase node, bool infirst = false)
        {
            SchNode_CPM _sch = node as SchNode_CPM;
            // sch
            if (_sch != null) { this.SchematicDirectory.ItemsAdd(node, infirst); return; }

            // pcb
            var _drarizo = node as DrarizoNode;
            // Drarizo and Elefab nodes go under the settings folder, not directly under the project.
            if (_drarizo != null || node is ElefabNode) { this.SettingDirectory.ItemsAdd(node, infirst); return; }

            if (node is PcbNode_CPM || node is PanelNode_CPM)
                base.ItemsAdd(node, infirst);
        }

        /// <summary>
        /// 編集ロック状態と名前
        /// </summary>
        public void UpdateEditingState()
        {
            // Project-level lock data is read straight from ProjectCpmFileInfo with no
            // null-conditional access, unlike the per-file nodes below, which tolerate a missing
            // mapper entry.
            var lockState = this._project.CpmFileIdMapper.ProjectCpmFileInfo.LockState;
            var prState = this._project.CpmFileIdMapper.ProjectCpmFileInfo.ProtectionState;
            // Both values come from one GetEditingState call and are then assigned through the
            // setters, each of which notifies only if its value changed.
            var (State, UserName) = ProjectNodeBase.GetEditingState(lockState, prState);
            this.EditingState = State;
            this.EditingUser = UserName;
        }
    }

    /// <summary>
    /// CPM個別ファイル通信用
    /// </summary>
    public class SchNode_CPM : SchNode, INode_CPM
    {
        /// <summary>
        /// Kept so each refresh can look up this file's entry in the parent project's mapper by its
        /// header ID.
        /// </summary>
        readonly SchematicFileIdentifier _sch;
        _PartsObjects.FileEditingState _editingState;
        string _editingUser;

        /// <summary>
        /// The base constructor runs first with the same identifier; lock state is then read at
        /// once so a new node starts with the current state.
        /// </summary>
        public SchNode_CPM(SchematicFileIdentifier identifier) : base(identifier)
        {
            this._sch = identifier;
            this.UpdateEditingState();
        }

        [DataMember]
        public FileEditingState EditingState
        {
            get => this._editingState;
            set
            {
                if (!this._editingState.Equals(value))
                {
                    this.OnBeforePropertyChanged("EditingState", this);
                    this._editingState = value;
                    this.OnAfterPropertyChanged("EditingState", this);
                }
            }
        }

        [DataMember]
        public string EditingUser
        {
            get => this._editingUser;
            set
            {
                if (this._editingUser != value)
                {
                    this.OnBeforePropertyChanged("EditingUser", this);
                    this._editingUser = value;
                    this.OnAfterPropertyChanged("EditingUser", this);
                }
            }
        }

        /// <summary>
        /// 編集ロック状態と名前
        /// </summary>
        public void UpdateEditingState()
        {
            // The mapper indexer may yield null for an unknown header ID; the ?. turns that into
            // null lock and protection states, which are passed unchanged to GetEditingState.
            var lockState = this._sch.ParentProject.CpmFileIdMapper[this._sch.Header.ID]?.LockState;
            var prState = this._sch.ParentProject.CpmFileIdMapper[this._sch.Header.ID]?.ProtectionState;
            var (State, UserName) = ProjectNodeBase.GetEditingState(lockState, prState);
            this.EditingState = State;
            this.EditingUser = UserName;
        }
    }

    /// <summary>
    /// CPM個別ファイル通信用
    /// </summary>
    public class PcbNode_CPM : PcbNode, INode_CPM
    {
        readonly PCBFileIdentifier _pcb;
        _PartsObjects.FileEditingState _editingState;
        string _editingUser;

        /// <summary>
        /// Unlike SchNode_CPM, the identifier is not passed to the base class; this node keeps it
        /// only for the lock lookup.
        /// </summary>
        public PcbNode_CPM(PCBFileIdentifier identifier)
        {
            this._pcb = identifier;
            this.UpdateEditingState();
        }

        [DataMember]
        public FileEditingState EditingState
        {
            get => this._editingState;
            set
            {
                if (!this._editingState.Equals(value))
                {
                    this.OnBeforePropertyChanged("EditingState", this);
                    this._editingState = value;
                    this.OnAfterPropertyChanged("EditingState", this);
                }
            }
        }

        [DataMember]
        public string EditingUser
        {
            get => this._editingUser;
            set
            {
                if (this._editingUser != value)
                {
                    this.OnBeforePropertyChanged("EditingUser", this);
                    this._editingUser = value;
                    this.OnAfterPropertyChanged("EditingUser", this);
                }
            }
        }

        /// <summary>
        /// 編集ロック状態と名前
        /// </summary>
        public void UpdateEditingState()
        {
            // Same null-tolerant lookup as the schematic node, keyed by the PCB file's header ID.
            var lockState = this._pcb.ParentProject.CpmFileIdMapper[this._pcb.Header.ID]?.LockState;
            var prState = this._pcb.ParentProject.CpmFileIdMapper[this._pcb.Header.ID]?.ProtectionState;
            var (State, UserName) = ProjectNodeBase.GetEditingState(lockState, prState);
            this.EditingState = State;
            this.EditingUser = UserName;
        }
    }

    /// <summary>
    /// CPM個別ファイル通信用
    /// </summary>
    public class PanelNode_CPM : PanelNode, INode_CPM
    {
        readonly PanelFileIdentifier _panel;
        _PartsObjects.FileEditingState _editingState;
        string _editingUser;

        /// <summary>
        /// As with the PCB node, the identifier stays in this class and the base constructor
        /// receives nothing.
        /// </summary>
        public PanelNode_CPM(PanelFileIdentifier identifier)
        {
            this._panel = identifier;
            this.UpdateEditingState();
        }

        [DataMember]
        public FileEditingState EditingState
        {
            get => this._editingState;
            set
            {
                if (!this._editingState.Equals(value))
                {
                    this.OnBeforePropertyChanged("EditingState", this);
                    this._editingState = value;
                    this.OnAfterPropertyChanged("EditingState", this);
                }
            }
        }

        [DataMember]
        public string EditingUser
        {
            get => this._editingUser;
            set
            {
                if (this._editingUser != value)
                {
                    this.OnBeforePropertyChanged("EditingUser", this);
                    this._editingUser = value;
                    this.OnAfterPropertyChanged("EditingUser", this);
                }
            }
        }

        /// <summary>
        /// 編集ロック状態と名前
        /// </summary>
        public void UpdateEditingState()
        {
            // Same null-tolerant lookup, keyed by the panel file's header ID.
            var lockState = this._panel.ParentProject.CpmFileIdMapper[this._panel.Header.ID]?.LockState;
            var prState = this._panel.ParentProject.CpmFileIdMapper[this._panel.Header.ID]?.ProtectionState;
            var (State, UserName) = ProjectNodeBase.GetEditingState(lockState, prState);
            this.EditingState = State;
            this.EditingUser = UserName;
        }
    }

    /// <summary>
    /// CPM個別ファイル通信用
    /// </summary>
    public class DirectorySettingsNode_CPM : DirectorySettingsNode, INode_CPM
    {
        /// <summary>
        /// Backs both the Name property and the lock lookup.
        /// </summary>
        readonly ProjectSettingIdentifier _settings;
        _PartsObjects.FileEditingState _editingState;
        string _editingUser;

        public DirectorySettingsNode_CPM(ProjectSettingIdentifier identifier)
        {
            this._settings = identifier;
            this.UpdateEditingState();
        }

        [DataMember]
        public FileEditingState EditingState
        {
            get => this._editingState;
            set
            {
                if (!this._editingState.Equals(value))
                {
                    this.OnBeforePropertyChanged("EditingState", this);
                    this._editingState = value;
                    this.OnAfterPropertyChanged("EditingState", this);
                }
            }
        }

        [DataMember]
        public string EditingUser
        {
            get => this._editingUser;
            set
            {
                if (this._editingUser != value)
                {
                    this.OnBeforePropertyChanged("EditingUser", this);
                    this._editingUser = value;
                    this.OnAfterPropertyChanged("EditingUser", this);
                }
            }
        }

        /// <summary>
        /// Name lives on the setting identifier rather than on the node, so renaming the node
        /// renames the identifier and the base class's Name storage is not used.
        /// </summary>
        public override string Name {
            get => this._settings.Name;
            set => this._settings.Name = value;
        }

        /// <summary>
        /// 編集ロック状態と名前
        /// </summary>
        public void UpdateEditingState()
        {
            // Settings lock state comes from the mapper's single SettingCpmFileInfo entry rather
            // than from a per-ID lookup.
            var lockState = this._settings.ParentProject.CpmFileIdMapper.SettingCpmFileInfo.LockState;
            var prState = this._settings.ParentProject.CpmFileIdMapper.SettingCpmFileInfo.ProtectionState;
            var (State, UserName) = ProjectNodeBase.GetEditingState(lockState, prState);
            this.EditingState = State;
            this.EditingUser = UserName;
        }

        #region externalized additions in part:DirectorySettingsNode_CPM.cs
        /// <summary>
        /// Runs after data-contract deserialization; the body is empty, so nothing is rebuilt at
        /// that point.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// Only forwards to the base class, so property-change behaviour is the same as in
        /// DirectorySettingsNode.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }
        #endregion
    }
}
