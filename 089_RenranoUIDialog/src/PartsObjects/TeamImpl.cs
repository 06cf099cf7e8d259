/*
 * Keeps team and environment-assignment state as serializable data contracts. TeamImpl holds a
 * TeamNode list, an EnvironmentAssign list, a selection in each, filter and name text, and three
 * column header models. TeamNodeBase describes one node by ID, Name and ParentID, a second set of
 * those under _org names, and its own EnvironmentAssign list. Every setter compares with Equals;
 * on a difference or a null field it calls the base before hook, stores the value, then calls the
 * after hook. Collections and column models are created on first read, which raises only the after
 * hook.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.ObjectModel;
    
    
    /// <summary>
    /// Each member is a DataMember on a property, so the DataContractSerializer reads and writes
    /// through the accessors rather than the fields. The setter notifications therefore also run
    /// when deserialization assigns a member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamImpl", Namespace="http://schema.example/2011")]
    public class TeamImpl : VisualBase
    {
        
        private string environmentType;
        
        /// <summary>
        /// Teams never returns null, because the getter creates the collection whenever this field
        /// is null, including after a null was assigned.
        /// </summary>
        private ObservableCollection<TeamNode> teams;
        
        private ObservableCollection<EnvironmentAssign> environmentAssigns;
        
        /// <summary>
        /// Is not created lazily, so SelectedEnvironmentAssign can be null, meaning nothing is
        /// selected; no shown code checks that it is an item of EnvironmentAssigns.
        /// </summary>
        private EnvironmentAssign selectedEnvironmentAssign;
        
        /// <summary>
        /// Is typed as TeamNodeBase rather than TeamNode, so it can hold any node type the base
        /// class lists as known, not only entries of Teams.
        /// </summary>
        private TeamNodeBase selectedNode;
        
        /// <summary>
        /// Is plain text; no shown code applies it to Teams or to any other list.
        /// </summary>
        private string filter;
        
        private string name;
        
        /// <summary>
        /// The three column models are independent objects, each created on its own first read.
        /// </summary>
        private GridViewColumnHeaderModel columnName;
        
        private GridViewColumnHeaderModel columnType;
        
        private GridViewColumnHeaderModel columnID;
        
        public TeamImpl()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EnvironmentType
        {
            get
            {
                return this.environmentType;
            }
            set
            {
                // The string comparison is ordinal: "A" to "a" counts as a change and notifies,
                // while "A" to "A" does not.
                if ((this.environmentType != null))
                {
                    if ((this.environmentType.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EnvironmentType", this);
                        this.environmentType = value;
                        this.OnAfterPropertyChanged("EnvironmentType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EnvironmentType", this);
                    this.environmentType = value;
                    this.OnAfterPropertyChanged("EnvironmentType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<TeamNode> Teams
        {
            // Reading can itself notify. The first get on a null field creates an empty collection
            // and calls only the after hook for "Teams", with no matching before call.
            get
            {
                if ((this.teams == null))
                {
                    this.teams = new System.Collections.ObjectModel.ObservableCollection<TeamNode>();
                    // The new collection is already stored when the after hook runs, so a listener
                    // that reads Teams again gets the same instance instead of creating another.
                    this.OnAfterPropertyChanged("Teams", this);
                }
                return this.teams;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference test.
                // Assigning the same instance is ignored, while a different instance with
                // identical items, or null, replaces the list and notifies.
                if ((this.teams != null))
                {
                    if ((this.teams.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Teams", this);
                        this.teams = value;
                        this.OnAfterPropertyChanged("Teams", this);
                    }
                }
                else
                {
                    // This branch is reached when the field is null, and the set always notifies.
                    // Assigning null here leaves the field null until the next read creates a
                    // fresh collection.
                    this.OnBeforePropertyChanged("Teams", this);
                    this.teams = value;
                    this.OnAfterPropertyChanged("Teams", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign> EnvironmentAssigns
        {
            get
            {
                // Uses the same lazy creation as Teams. This list belongs to TeamImpl and is
                // separate from the EnvironmentAssigns each node keeps; nothing shown copies
                // between them.
                if ((this.environmentAssigns == null))
                {
                    this.environmentAssigns = new System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign>();
                    this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                }
                return this.environmentAssigns;
            }
            set
            {
                if ((this.environmentAssigns != null))
                {
                    // This is a reference comparison, as for Teams. Replacing the collection does
                    // not move items, and listeners subscribed to the old instance's
                    // CollectionChanged do not see changes to the new one.
                    if ((this.environmentAssigns.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                        this.environmentAssigns = value;
                        this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                    this.environmentAssigns = value;
                    this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual EnvironmentAssign SelectedEnvironmentAssign
        {
            get
            {
                return this.selectedEnvironmentAssign;
            }
            set
            {
                // Uses EnvironmentAssign's Equals. The null-field branch below always notifies, so
                // selecting anything after an empty selection raises both hooks.
                if ((this.selectedEnvironmentAssign != null))
                {
                    if ((this.selectedEnvironmentAssign.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SelectedEnvironmentAssign", this);
                        this.selectedEnvironmentAssign = value;
                        this.OnAfterPropertyChanged("SelectedEnvironmentAssign", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SelectedEnvironmentAssign", this);
                    this.selectedEnvironmentAssign = value;
                    this.OnAfterPropertyChanged("SelectedEnvironmentAssign", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual TeamNodeBase SelectedNode
        {
            get
            {
                return this.selectedNode;
            }
            set
            {
                // Uses the node's Equals, so whether re-selecting an equivalent but distinct node
                // notifies depends on how the node types define equality.
                if ((this.selectedNode != null))
                {
                    if ((this.selectedNode.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SelectedNode", this);
                        this.selectedNode = value;
                        this.OnAfterPropertyChanged("SelectedNode", this);
                    }
                }
                else
                {
                    // With no current node, any assignment notifies, including clearing to null
                    // when the selection is already null.
                    this.OnBeforePropertyChanged("SelectedNode", this);
                    this.selectedNode = value;
                    this.OnAfterPropertyChanged("SelectedNode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                if ((this.filter != null))
                {
                    // Every differing string raises a before and after pair, and assigning the
                    // same text again raises nothing.
                    if ((this.filter.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Filter", this);
                        this.filter = value;
                        this.OnAfterPropertyChanged("Filter", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Filter", this);
                    this.filter = value;
                    this.OnAfterPropertyChanged("Filter", this);
                }
            }
        }

        /// <summary>
        /// Belongs to the TeamImpl object and is separate from the Name each TeamNodeBase carries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if ((this.name != null))
                {
                    if ((this.name.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.name = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual GridViewColumnHeaderModel ColumnName
        {
            get
            {
                // Never returns null: a missing model is created here and announced with the after
                // hook only.
                if ((this.columnName == null))
                {
                    this.columnName = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("ColumnName", this);
                }
                return this.columnName;
            }
            set
            {
                // Compared with GridViewColumnHeaderModel's Equals, a non-equal replacement
                // notifies. A null assignment is stored but replaced by a new model on the next
                // read.
                if ((this.columnName != null))
                {
                    if ((this.columnName.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ColumnName", this);
                        this.columnName = value;
                        this.OnAfterPropertyChanged("ColumnName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ColumnName", this);
                    this.columnName = value;
                    this.OnAfterPropertyChanged("ColumnName", this);
                }
            }
        }

        /// <summary>
        /// Uses the same lazy creation and change rule as ColumnName, under the name "ColumnType".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual GridViewColumnHeaderModel ColumnType
        {
            get
            {
                if ((this.columnType == null))
                {
                    this.columnType = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("ColumnType", this);
                }
                return this.columnType;
            }
            set
            {
                if ((this.columnType != null))
                {
                    if ((this.columnType.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ColumnType", this);
                        this.columnType = value;
                        this.OnAfterPropertyChanged("ColumnType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ColumnType", this);
                    this.columnType = value;
                    this.OnAfterPropertyChanged("ColumnType", this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern under "ColumnID"; the three column properties never share an
        /// instance unless a caller assigns one to several of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual GridViewColumnHeaderModel ColumnID
        {
            get
            {
                if ((this.columnID == null))
                {
                    this.columnID = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("ColumnID", this);
                }
                return this.columnID;
            }
            set
            {
                if ((this.columnID != null))
                {
                    if ((this.columnID.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ColumnID", this);
                        this.columnID = value;
                        this.OnAfterPropertyChanged("ColumnID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ColumnID", this);
                    this.columnID = value;
                    this.OnAfterPropertyChanged("ColumnID", this);
                }
            }
        }
    }
    
    /// <summary>
    /// Adds no members to TeamNodeBase. It serves as the element type of Teams and is written under
    /// its own contract name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamNode", Namespace="http://schema.example/2011")]
    public class TeamNode : TeamNodeBase
    {
        
        public TeamNode()
        {
        }
    }
    
    /// <summary>
    /// XmlInclude and KnownType list UserNode, SectionNode and TeamNode, so both XmlSerializer and
    /// DataContractSerializer accept those subclasses wherever a TeamNodeBase is declared, such as
    /// SelectedNode. A subclass missing from this list is rejected by those serializers in that
    /// position.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SectionNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SectionNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeamNode))]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamNodeBase", Namespace="http://schema.example/2011")]
    public class TeamNodeBase : TreeViewItemModel
    {
        
        /// <summary>
        /// ID, Name and ParentID are plain strings, with no checks for emptiness or uniqueness.
        /// </summary>
        private string id;
        
        private string name;
        
        private string parentID;
        
        /// <summary>
        /// These three fields back the _org properties and are set only through them; no shown code
        /// copies ID, Name or ParentID into them or compares the two sets.
        /// </summary>
        private string idOrg;
        
        private string nameOrg;
        
        private string parentIDOrg;
        
        private ObservableCollection<EnvironmentAssign> environmentAssigns;
        
        public TeamNodeBase()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if ((this.id != null))
                {
                    // The test is ordinal: an ID changing from "10" to "010" notifies, since the
                    // text differs even where a numeric reading would not.
                    if ((this.id.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ID", this);
                        this.id = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.id = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if ((this.name != null))
                {
                    if ((this.name.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.name = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <summary>
        /// Is stored as text and not checked against any node's ID here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ParentID
        {
            get
            {
                return this.parentID;
            }
            set
            {
                if ((this.parentID != null))
                {
                    if ((this.parentID.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ParentID", this);
                        this.parentID = value;
                        this.OnAfterPropertyChanged("ParentID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ParentID", this);
                    this.parentID = value;
                    this.OnAfterPropertyChanged("ParentID", this);
                }
            }
        }

        /// <summary>
        /// Follows the same change rule as ID but under the property name "ID_org", so listeners
        /// can tell the two apart by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID_org
        {
            get
            {
                return this.idOrg;
            }
            set
            {
                if ((this.idOrg != null))
                {
                    if ((this.idOrg.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ID_org", this);
                        this.idOrg = value;
                        this.OnAfterPropertyChanged("ID_org", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ID_org", this);
                    this.idOrg = value;
                    this.OnAfterPropertyChanged("ID_org", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name_org
        {
            get
            {
                return this.nameOrg;
            }
            // Changing Name leaves Name_org untouched and vice versa, and each raises hooks only
            // under its own name.
            set
            {
                if ((this.nameOrg != null))
                {
                    if ((this.nameOrg.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name_org", this);
                        this.nameOrg = value;
                        this.OnAfterPropertyChanged("Name_org", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name_org", this);
                    this.nameOrg = value;
                    this.OnAfterPropertyChanged("Name_org", this);
                }
            }
        }

        /// <summary>
        /// Follows the same rule as ParentID, under "ParentID_org".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ParentID_org
        {
            get
            {
                return this.parentIDOrg;
            }
            set
            {
                if ((this.parentIDOrg != null))
                {
                    if ((this.parentIDOrg.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ParentID_org", this);
                        this.parentIDOrg = value;
                        this.OnAfterPropertyChanged("ParentID_org", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ParentID_org", this);
                    this.parentIDOrg = value;
                    this.OnAfterPropertyChanged("ParentID_org", this);
                }
            }
        }

        /// <summary>
        /// Each node creates its own list on first read, announced with the after hook only; it is
        /// a different collection from TeamImpl.EnvironmentAssigns.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign> EnvironmentAssigns
        {
            get
            {
                if ((this.environmentAssigns == null))
                {
                    this.environmentAssigns = new System.Collections.ObjectModel.ObservableCollection<EnvironmentAssign>();
                    this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                }
                return this.environmentAssigns;
            }
            set
            {
                // This is a reference comparison, as for TeamImpl's collections: only a different
                // instance or null triggers the before and after hooks.
                if ((this.environmentAssigns != null))
                {
                    if ((this.environmentAssigns.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                        this.environmentAssigns = value;
                        this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EnvironmentAssigns", this);
                    this.environmentAssigns = value;
                    this.OnAfterPropertyChanged("EnvironmentAssigns", this);
                }
            }
        }
    }
}
