/*
 * Builds the view model for a dialog that compares two copies of a project, "ours" and "theirs",
 * and lists each difference as a DiffItemBase row in Diffs. Both LoadView overloads run the same
 * sequence. They set titles and dates, create a root node from the ours header, and add a row when
 * the visual node lists differ. They then add rows for the environment settings, the error
 * dictionary, each node, and the two fixed environment types. Finally they number the rows,
 * default each row's side by timestamp, colour the newer date and rebuild the merged tree through
 * RemakeProjectTree.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Only the [DataMember] properties take part in data-contract serialization; the manager and
    /// bone references below are marked to be skipped by both the data-contract and XML
    /// serializers.
    /// </summary>
    [DataContract(Name = "ProjectDiffViewModel", Namespace = "http://schema.example/2011")]
    public class ProjectDiffViewModel : MementoBase
    {
        /// <summary>
        /// Backing fields start out null. The Project, column and Diffs getters create their object
        /// on first read, so their public properties never return null unless null was assigned
        /// explicitly.
        /// </summary>
        private string _OursTitle = default;
        private string _OursPath = default;
        private DateTime? _OursModifiedAt = default;
        private string _TheirsTitle = default;
        private string _TheirsPath = default;
        private DateTime? _TheirsModifiedAt = default;
        private AbstractProjectNode _Project = default;
        private GridViewColumnHeaderModel _column_No = default;
        private GridViewColumnHeaderModel _column_OursMessage = default;
        private GridViewColumnHeaderModel _column_TheirsMessage = default;
        private GridViewColumnHeaderModel _column_Ours = default;
        private GridViewColumnHeaderModel _column_Theirs = default;
        private GridViewColumnHeaderModel _column_OursUpdatedAt = default;
        private GridViewColumnHeaderModel _column_TheirsUpdatedAt = default;
        private ObservableCollection<DiffItemBase> _Diffs = default;

        /// <summary>
        /// Set only by the overload that takes a live project manager. RemakeProjectTree falls back
        /// to this manager's Project when OursProjectBone yields no tree. Because it is not
        /// serialized, it is null again after deserialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IProjectManager OursIProjectManager = default;
        /// <summary>
        /// Set only by the overload that takes two ProjectBone snapshots, and tried first by
        /// RemakeProjectTree when it builds the ours tree.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public ProjectBone OursProjectBone = default;
        /// <summary>
        /// Set by both LoadView overloads; RemakeProjectTree always builds the theirs tree from it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public ProjectBone TheirsProjectBone = default;

        /// <summary>
        /// Part of the MementoBase change protocol: OnBeforePropertyChanged runs before the field
        /// changes and OnAfterPropertyChanged after it. LoadView passes this title into the
        /// per-side messages of most rows.
        /// </summary>
        [DataMember]
        public virtual string OursTitle
        {
            get
            {
                return this._OursTitle;
            }
            set
            {
                // When a title is already stored, the events fire only if string.Equals reports a
                // difference. Equals(null) is false, so clearing a stored title counts as a
                // change.
                if ((this._OursTitle != null))
                {
                    if ((this._OursTitle.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("OursTitle", this);
                        this._OursTitle = value;
                        this.OnAfterPropertyChanged("OursTitle", this);
                    }
                }
                else
                {
                    // While the field is still null, the events fire on every assignment, even
                    // when the new value is also null. For example, setting null twice on a new
                    // instance raises both events twice.
                    this.OnBeforePropertyChanged("OursTitle", this);
                    this._OursTitle = value;
                    this.OnAfterPropertyChanged("OursTitle", this);
                }
            }
        }

        /// <summary>
        /// Uses the same guarded setter as OursTitle: it raises events only on a real change once a
        /// value is stored, and on every assignment while the field is null.
        /// </summary>
        [DataMember]
        public virtual string OursPath
        {
            get
            {
                return this._OursPath;
            }
            set
            {
                if ((this._OursPath != null))
                {
                    if ((this._OursPath.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("OursPath", this);
                        this._OursPath = value;
                        this.OnAfterPropertyChanged("OursPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("OursPath", this);
                    this._OursPath = value;
                    this.OnAfterPropertyChanged("OursPath", this);
                }
            }
        }

        /// <summary>
        /// Null means there is no date to show. The manager overload stores null here for a
        /// temporary project instead of reading its header.
        /// </summary>
        [DataMember]
        public virtual DateTime? OursModifiedAt
        {
            get
            {
                return this._OursModifiedAt;
            }
            set
            {
                // A nullable with no value is treated like an empty reference field, so every
                // assignment raises the events. Once a date is held, Nullable.Equals compares the
                // values, and assigning the same DateTime raises nothing.
                if ((this._OursModifiedAt.HasValue == true))
                {
                    if ((this._OursModifiedAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("OursModifiedAt", this);
                        this._OursModifiedAt = value;
                        this.OnAfterPropertyChanged("OursModifiedAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("OursModifiedAt", this);
                    this._OursModifiedAt = value;
                    this.OnAfterPropertyChanged("OursModifiedAt", this);
                }
            }
        }

        /// <summary>
        /// The theirs-side title is always taken from the ProjectBone name in both overloads.
        /// Change detection works exactly as in OursTitle.
        /// </summary>
        [DataMember]
        public virtual string TheirsTitle
        {
            get
            {
                return this._TheirsTitle;
            }
            set
            {
                if ((this._TheirsTitle != null))
                {
                    if ((this._TheirsTitle.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TheirsTitle", this);
                        this._TheirsTitle = value;
                        this.OnAfterPropertyChanged("TheirsTitle", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TheirsTitle", this);
                    this._TheirsTitle = value;
                    this.OnAfterPropertyChanged("TheirsTitle", this);
                }
            }
        }

        /// <summary>
        /// Uses the same guarded setter as OursPath for the theirs side.
        /// </summary>
        [DataMember]
        public virtual string TheirsPath
        {
            get
            {
                return this._TheirsPath;
            }
            set
            {
                if ((this._TheirsPath != null))
                {
                    if ((this._TheirsPath.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TheirsPath", this);
                        this._TheirsPath = value;
                        this.OnAfterPropertyChanged("TheirsPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TheirsPath", this);
                    this._TheirsPath = value;
                    this.OnAfterPropertyChanged("TheirsPath", this);
                }
            }
        }

        /// <summary>
        /// Comes from the theirs ProjectBone ModifiedAt in both overloads. A held date suppresses
        /// events when the same value is set again.
        /// </summary>
        [DataMember]
        public virtual DateTime? TheirsModifiedAt
        {
            get
            {
                return this._TheirsModifiedAt;
            }
            set
            {
                if ((this._TheirsModifiedAt.HasValue == true))
                {
                    if ((this._TheirsModifiedAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TheirsModifiedAt", this);
                        this._TheirsModifiedAt = value;
                        this.OnAfterPropertyChanged("TheirsModifiedAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TheirsModifiedAt", this);
                    this._TheirsModifiedAt = value;
                    this.OnAfterPropertyChanged("TheirsModifiedAt", this);
                }
            }
        }

        /// <summary>
        /// Root of the merged tree shown in the dialog. LoadView replaces the lazily made
        /// AbstractProjectNode with a ProjectNode, and RemakeProjectTree refills its Items.
        /// </summary>
        [DataMember]
        public virtual AbstractProjectNode Project
        {
            get
            {
                // Lazy creation on read raises only the after-change event, because no earlier
                // value existed for a before-change event to describe.
                if ((this._Project == null))
                {
                    this._Project = new AbstractProjectNode();
                    this.OnAfterPropertyChanged("Project", this);
                }
                return this._Project;
            }
            set
            {
                if ((this._Project != null))
                {
                    if ((this._Project.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Project", this);
                        this._Project = value;
                        this.OnAfterPropertyChanged("Project", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Project", this);
                    this._Project = value;
                    this.OnAfterPropertyChanged("Project", this);
                }
            }
        }

        /// <summary>
        /// Header model for the row-number column of the diff grid. It is created on first read
        /// like the other column headers, and is serialized so the header state can be saved with
        /// the view model.
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel column_No
        {
            get
            {
                if ((this._column_No == null))
                {
                    this._column_No = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_No", this);
                }
                return this._column_No;
            }
            set
            {
                if ((this._column_No != null))
                {
                    if ((this._column_No.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_No", this);
                        this._column_No = value;
                        this.OnAfterPropertyChanged("column_No", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_No", this);
                    this._column_No = value;
                    this.OnAfterPropertyChanged("column_No", this);
                }
            }
        }

        /// <summary>
        /// Column headers for the message and updated-at columns of each side. They all share the
        /// lazy getter and the guarded setter used by column_No.
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel column_OursMessage
        {
            get
            {
                if ((this._column_OursMessage == null))
                {
                    this._column_OursMessage = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_OursMessage", this);
                }
                return this._column_OursMessage;
            }
            set
            {
                if ((this._column_OursMessage != null))
                {
                    if ((this._column_OursMessage.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_OursMessage", this);
                        this._column_OursMessage = value;
                        this.OnAfterPropertyChanged("column_OursMessage", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_OursMessage", this);
                    this._column_OursMessage = value;
                    this.OnAfterPropertyChanged("column_OursMessage", this);
                }
            }
        }

        [DataMember]
        public virtual GridViewColumnHeaderModel column_TheirsMessage
        {
            get
            {
                if ((this._column_TheirsMessage == null))
                {
                    this._column_TheirsMessage = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_TheirsMessage", this);
                }
                return this._column_TheirsMessage;
            }
            set
            {
                if ((this._column_TheirsMessage != null))
                {
                    if ((this._column_TheirsMessage.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_TheirsMessage", this);
                        this._column_TheirsMessage = value;
                        this.OnAfterPropertyChanged("column_TheirsMessage", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_TheirsMessage", this);
                    this._column_TheirsMessage = value;
                    this.OnAfterPropertyChanged("column_TheirsMessage", this);
                }
            }
        }

        [DataMember]
        public virtual GridViewColumnHeaderModel column_Ours
        {
            get
            {
                if ((this._column_Ours == null))
                {
                    this._column_Ours = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_Ours", this);
                }
                return this._column_Ours;
            }
            set
            {
                if ((this._column_Ours != null))
                {
                    if ((this._column_Ours.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_Ours", this);
                        this._column_Ours = value;
                        this.OnAfterPropertyChanged("column_Ours", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_Ours", this);
                    this._column_Ours = value;
                    this.OnAfterPropertyChanged("column_Ours", this);
                }
            }
        }

        [DataMember]
        public virtual GridViewColumnHeaderModel column_Theirs
        {
            get
            {
                if ((this._column_Theirs == null))
                {
                    this._column_Theirs = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_Theirs", this);
                }
                return this._column_Theirs;
            }
            set
            {
                if ((this._column_Theirs != null))
                {
                    if ((this._column_Theirs.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_Theirs", this);
                        this._column_Theirs = value;
                        this.OnAfterPropertyChanged("column_Theirs", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_Theirs", this);
                    this._column_Theirs = value;
                    this.OnAfterPropertyChanged("column_Theirs", this);
                }
            }
        }

        [DataMember]
        public virtual GridViewColumnHeaderModel column_OursUpdatedAt
        {
            get
            {
                if ((this._column_OursUpdatedAt == null))
                {
                    this._column_OursUpdatedAt = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_OursUpdatedAt", this);
                }
                return this._column_OursUpdatedAt;
            }
            set
            {
                if ((this._column_OursUpdatedAt != null))
                {
                    if ((this._column_OursUpdatedAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_OursUpdatedAt", this);
                        this._column_OursUpdatedAt = value;
                        this.OnAfterPropertyChanged("column_OursUpdatedAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_OursUpdatedAt", this);
                    this._column_OursUpdatedAt = value;
                    this.OnAfterPropertyChanged("column_OursUpdatedAt", this);
                }
            }
        }

        [DataMember]
        public virtual GridViewColumnHeaderModel column_TheirsUpdatedAt
        {
            get
            {
                if ((this._column_TheirsUpdatedAt == null))
                {
                    this._column_TheirsUpdatedAt = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("column_TheirsUpdatedAt", this);
                }
                return this._column_TheirsUpdatedAt;
            }
            set
            {
                if ((this._column_TheirsUpdatedAt != null))
                {
                    if ((this._column_TheirsUpdatedAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("column_TheirsUpdatedAt", this);
                        this._column_TheirsUpdatedAt = value;
                        this.OnAfterPropertyChanged("column_TheirsUpdatedAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("column_TheirsUpdatedAt", this);
                    this._column_TheirsUpdatedAt = value;
                    this.OnAfterPropertyChanged("column_TheirsUpdatedAt", this);
                }
            }
        }

        /// <summary>
        /// Rows appear in the order LoadView adds them, and that order becomes the 1-based No of
        /// each row. Adding rows to the collection does not go through this setter, so only
        /// replacing the whole collection raises these events.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<DiffItemBase> Diffs
        {
            get
            {
                if ((this._Diffs == null))
                {
                    this._Diffs = new ObservableCollection<DiffItemBase>();
                    this.OnAfterPropertyChanged("Diffs", this);
                }
                return this._Diffs;
            }
            set
            {
                if ((this._Diffs != null))
                {
                    // Comparing with the collection's Equals means assigning the same collection
                    // instance again raises no events.
                    if ((this._Diffs.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Diffs", this);
                        this._Diffs = value;
                        this.OnAfterPropertyChanged("Diffs", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Diffs", this);
                    this._Diffs = value;
                    this.OnAfterPropertyChanged("Diffs", this);
                }
            }
        }

        /// <summary>
        /// 第一階層
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IEnumerable<AbstractProjectNode> ProjectItems
        {
            // Yields exactly one element, the root Project, so a tree control bound to this
            // sequence gets a single top node. Reading it creates the root if none exists yet.
            get
            {
                yield return this.Project;
                yield break;
            }
        }

        /// <summary>
        /// Runs after data-contract deserialization. The fields marked IgnoreDataMember are null at
        /// that point, and RemakeProjectTree reads them.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// Compares an open project, read through its manager, against a ProjectBone snapshot. Both
        /// arguments are dereferenced at once, so neither may be null. Rows are added in a fixed
        /// order: project view, environment, error dictionary, per-node rows, then the two fixed
        /// environment types.
        /// </summary>
        public static ProjectDiffViewModel LoadView(IProjectManager ours, ProjectBone theirs)
        {
            // A temporary project gets a null ours date. Every other ours date in this method is
            // read from shared headers.
            var view_model = new ProjectDiffViewModel()
            {
                OursTitle = ours.ProjectName,
                TheirsTitle = theirs.Name,
                OursIProjectManager = ours,
                TheirsProjectBone = theirs,
                OursModifiedAt = ours.IsTemp ? (DateTime?)null : ours.Project.Header.SharedModifiedAt,
                TheirsModifiedAt = theirs.ModifiedAt,
            };
            {
                // The root node copies only Name, ID and Version from the ours header. Its
                // children are filled in later by RemakeProjectTree.
                var header = Renrano.Data.IO.Parts.Header.Create(ours.ProjectPath, ours.ProjectName);
                view_model.Project = new ProjectNode
                {
                    Name = header.Name,
                    ID = header.ID,
                    Version = header.Version,
                };
            }
            // Walks both visual node lists position by position. A pair with either side null
            // counts as a difference, and so does a pair whose SubIDs differ. For example, ours
            // [A,B,C] against theirs [A,C,B] fails at the second pair and the loop stops there. A
            // pair where ToProjectNode yields null on either side is passed over.
            var diff_project = false;
            foreach (var items in ours.Project.GetIdentifiers().Type2s().ZipAll(theirs.GetVisualNodes().Type2s()))
            {
                if (items.Type1 == null || items.Type2 == null)
                {
                    diff_project = true;
                    break;
                }
                // The ours side builds its header from the identifier's FixPath, while the theirs
                // side builds it from the node itself.
                var ours_node = Renrano.Data.IO.Parts.Header.Create(items.Type1.FixPath).ToProjectNode();
                var theirs_node = Renrano.Data.IO.Parts.Header.Create(items.Type2).ToProjectNode();
                if (ours_node != null && theirs_node != null && ours_node.SubID != theirs_node.SubID)
                {
                    diff_project = true;
                    break;
                }
            }
            // At most one ProjectViewItem is added. Its UseTheirs later decides which tree
            // RemakeProjectTree uses as the base, and its dates are the whole-project shared
            // timestamps.
            if (diff_project)
            {
                view_model.Diffs.Add(new ProjectViewItem()
                {
                    OursMessage = M.Message(409, view_model.OursTitle),
                    TheirsMessage = M.Message(409, view_model.TheirsTitle),
                    OursUpdatedAt = ours.Project.Header.SharedModifiedAt,
                    TheirsUpdatedAt = theirs.SharedModifiedAt,
                });
            }

            var diff_env = false;
            // The ours side goes through GetOrCreateSettingIdentifier, so it always returns an
            // object. A missing theirs node is replaced by a new empty ProjectNode, so the
            // property reads below do not hit null.
            var ours_project = ours.Project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName, string.Empty);
            var ours_schematic = ours.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, string.Empty);
            var theirs_project = theirs.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            var theirs_schematic = theirs.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            // One row covers both settings and is raised when either the project or the schematic
            // timestamp differs. The row shows only the project-environment dates. So if only the
            // schematic differs and the project dates are equal, the timestamp default later sets
            // UseTheirs to false and colours neither date.
            if (
                ours_project.Header.SharedModifiedAt != theirs_project.SharedModifiedAt ||
                ours_schematic.Header.SharedModifiedAt != theirs_schematic.SharedModifiedAt)
            {
                diff_env = true;
            }
            if (diff_env)
            {
                view_model.Diffs.Add(new ProjectEnvItem()
                {
                    OursMessage = M.Message(410, view_model.OursTitle),
                    TheirsMessage = M.Message(410, view_model.TheirsTitle),
                    OursUpdatedAt = ours_project.Header.SharedModifiedAt,
                    TheirsUpdatedAt = theirs_project.SharedModifiedAt,
                    Type = "*.qenv",
                });
            }
            // The error dictionary is checked the same way but gets its own row. It reuses the
            // ProjectEnvItem type and is told apart by its Type pattern.
            var diff_error = false;
            var ours_error = ours.Project.GetOrCreateSettingIdentifier(typeof(ErrorDataDictionary).FullName, string.Empty);
            var theirs_error = theirs.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            if (ours_error.Header.SharedModifiedAt != theirs_error.SharedModifiedAt)
            {
                diff_error = true;
            }
            if (diff_error)
            {
                view_model.Diffs.Add(new ProjectEnvItem()
                {
                    OursMessage = M.Message(408, view_model.OursTitle),
                    TheirsMessage = M.Message(408, view_model.TheirsTitle),
                    OursUpdatedAt = ours_error.Header.SharedModifiedAt,
                    TheirsUpdatedAt = theirs_error.SharedModifiedAt,
                    Type = "*.edd"
                });
            }

            // Collects the union of SubIDs, ours first and then any that exist only in theirs.
            // List.Contains removes duplicates, so ours [a,b] and theirs [b,c] give [a,b,c], and
            // rows follow that order.
            var node_ids = new List<string>();
            foreach (var node in ours.Project.GetIdentifiers().Type2s())
            {
                var proj_node = Renrano.Data.IO.Parts.Header.Create(node.FixPath).ToProjectNode();
                if (proj_node != null && !node_ids.Contains(proj_node.SubID))
                {
                    node_ids.Add(proj_node.SubID);
                }
            }
            foreach (var env in theirs.GetVisualNodes().Type2s())
            {
                var proj_node = Renrano.Data.IO.Parts.Header.Create(env).ToProjectNode();
                if (proj_node != null && !node_ids.Contains(proj_node.SubID))
                {
                    node_ids.Add(proj_node.SubID);
                }
            }
            // Sorts each ID into one case. When both sides have it, the node may get an edit row,
            // a rename row, or both. When only theirs has it, it gets an add row. When only ours
            // has it, it gets a delete row. When neither lookup finds it, no row is added.
            foreach (var id in node_ids)
            {
                // The SubID gathered above is also the key for both lookups here. A SubID that a
                // lookup does not recognise ends up in the no-row case.
                var ours_node = ours.Project.GetIdentifierAtID(id);
                var theirs_node = theirs.GetNodeAtID(id);
                if (ours_node != null && theirs_node != null)
                {
                    if (ours_node.Header.SharedModifiedAt != theirs_node.SharedModifiedAt)
                    {
                        // If ours has unshared local edits (SharedIsDirty), UseTheirs starts as
                        // false so the local version is kept. Otherwise it stays null and the
                        // timestamp rule later picks the newer side.
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, ours_node.Name),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, theirs_node.Name),
                            OursUpdatedAt = ours_node.Header.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                            NodeID = id,
                            UseTheirs = ours_node.SharedIsDirty ? false : (bool?)null,
                        });
                    }
                    // The rename check is independent of the timestamp check above, so an ID whose
                    // name and date both differ produces two rows.
                    if (ours_node.Header.Name != theirs_node.Name)
                    {
                        view_model.Diffs.Add(new RenameItem()
                        {
                            OursMessage = M.Message(1208, ours_node.Name),
                            TheirsMessage = M.Message(1208, theirs_node.Name),
                            OursUpdatedAt = ours_node.Header.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                            NodeID = id,
                        });
                    }
                }
                else if (ours_node == null && theirs_node != null)
                {
                    // The ours date is null, so the timestamp rule leaves UseTheirs null here.
                    // RemakeProjectTree dims the node only when UseTheirs is false, so by default
                    // the new node shows at full opacity.
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, theirs_node.Name),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, theirs_node.Name),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                        NodeID = id,
                    });
                }
                else if (ours_node != null && theirs_node == null)
                {
                    // UseTheirs starts as false, which keeps the ours node. RemakeProjectTree dims
                    // it only after the row is switched to theirs.
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, ours_node.Name),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, ours_node.Name),
                        OursUpdatedAt = ours_node.Header.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = id,
                    });
                }
            }

            {
                // The Drarizo and Elefab environments are compared by ID rather than by timestamp.
                // Each one gets a fixed NodeID so that the items stay addressable even though
                // these nodes are not in node_ids.
                var ours_drarizo = ours.Project.GetIdentifiersAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
                // The ours side is looked up by identifier type and the theirs side by node type.
                // When several match, only the first of each is used.
                var theirs_drarizo = theirs.GetNodesAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
                // When both sides exist, only a different ID yields an edit row, whatever the
                // timestamps are. Its UseTheirs preset follows the same SharedIsDirty rule as
                // ordinary nodes.
                if (ours_drarizo != null && theirs_drarizo != null)
                {
                    if (ours_drarizo.Header.ID != theirs_drarizo.ID)
                    {
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, M.Menus(279)),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, M.Menus(279)),
                            OursUpdatedAt = ours_drarizo.Header.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_drarizo.SharedModifiedAt,
                            NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                            UseTheirs = ours_drarizo.SharedIsDirty ? false : (bool?)null,
                        });
                    }
                }
                else if (ours_drarizo == null && theirs_drarizo != null)
                {
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, M.Menus(279)),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, M.Menus(279)),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_drarizo.SharedModifiedAt,
                        NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                    });
                }
                else if (ours_drarizo != null && theirs_drarizo == null)
                {
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, M.Menus(279)),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, M.Menus(279)),
                        OursUpdatedAt = ours_drarizo.Header.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                    });
                }
            }
            {
                // Same three-way check as the block above, with a different menu label and a
                // different fixed NodeID.
                var ours_elefab = ours.Project.GetIdentifiersAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
                var theirs_elefab = theirs.GetNodesAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
                if (ours_elefab != null && theirs_elefab != null)
                {
                    if (ours_elefab.Header.ID != theirs_elefab.ID)
                    {
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, M.Menus(274)),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, M.Menus(274)),
                            OursUpdatedAt = ours_elefab.Header.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_elefab.SharedModifiedAt,
                            NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                            UseTheirs = ours_elefab.SharedIsDirty ? false : (bool?)null,
                        });
                    }
                }
                else if (ours_elefab == null && theirs_elefab != null)
                {
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, M.Menus(274)),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, M.Menus(274)),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_elefab.SharedModifiedAt,
                        NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                    });
                }
                else if (ours_elefab != null && theirs_elefab == null)
                {
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, M.Menus(274)),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, M.Menus(274)),
                        OursUpdatedAt = ours_elefab.Header.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                    });
                }
            }
            {
                // LoadUI runs before numbering and before the defaults are applied. No is the
                // position plus one, so the first row is 1. A row with no preset side and dates on
                // both sides takes theirs exactly when ours is older. For example, ours 10:00
                // against theirs 11:00 gives true, and equal times give false.
                view_model.LoadUI();
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    diff.No = i + 1;
                    if (diff.UseTheirs is null)
                    {
                        if (diff.OursUpdatedAt != null && diff.TheirsUpdatedAt != null)
                        {
                            // Rows with a null date on either side, such as add and delete rows,
                            // keep whatever UseTheirs they already had.
                            diff.UseTheirs = diff.OursUpdatedAt.Value < diff.TheirsUpdatedAt.Value;
                        }
                    }
                }
                // Only the strictly newer date is coloured. Equal dates leave both cells
                // uncoloured, and a row with a null date on either side is skipped.
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    if (diff.OursUpdatedAt != null && diff.TheirsUpdatedAt != null)
                    {
                        if (diff.OursUpdatedAt.Value < diff.TheirsUpdatedAt.Value)
                        {
                            diff.TheirsUpdatedAtBackgroundColor = "LightGreen";
                        }
                        if (diff.OursUpdatedAt.Value > diff.TheirsUpdatedAt.Value)
                        {
                            diff.OursUpdatedAtBackgroundColor = "LightGreen";
                        }
                    }
                }
                // The tree is rebuilt only after every UseTheirs has its default, because the
                // merge reads the choices on the project view, add, delete and rename rows.
                view_model.RemakeProjectTree();
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    // Each row receives this view model as its parent as the last step, after the
                    // tree has been rebuilt.
                    diff.SetParent(view_model);
                }
                return view_model;
            }
        }
        /// <summary>
        /// Compares two ProjectBone snapshots. It differs from the manager overload in a few ways.
        /// Add rows start with UseTheirs set to false. Edit rows get no SharedIsDirty preset, so
        /// they always take the timestamp default. Every row is marked Required at the end.
        /// </summary>
        public static ProjectDiffViewModel LoadView(ProjectBone ours, ProjectBone theirs)
        {
            var view_model = new ProjectDiffViewModel()
            {
                OursTitle = ours.Name,
                TheirsTitle = theirs.Name,
                OursProjectBone = ours,
                TheirsProjectBone = theirs,
                OursModifiedAt = ours.ModifiedAt,
                TheirsModifiedAt = theirs.ModifiedAt,
            };
            {
                // The root header comes from the ours snapshot itself rather than from a path and
                // project name.
                var header = Renrano.Data.IO.Parts.Header.Create(ours);
                view_model.Project = new ProjectNode
                {
                    Name = header.Name,
                    ID = header.ID,
                    Version = header.Version,
                };
            }
            var diff_project = false;
            // Uses the same positional check as the manager overload, but both sides build headers
            // directly from their visual nodes.
            foreach (var items in ours.GetVisualNodes().Type2s().ZipAll(theirs.GetVisualNodes().Type2s()))
            {
                if (items.Type1 == null || items.Type2 == null)
                {
                    diff_project = true;
                    break;
                }
                var ours_node = Renrano.Data.IO.Parts.Header.Create(items.Type1).ToProjectNode();
                var theirs_node = Renrano.Data.IO.Parts.Header.Create(items.Type2).ToProjectNode();
                if (ours_node != null && theirs_node != null && ours_node.SubID != theirs_node.SubID)
                {
                    diff_project = true;
                    break;
                }
            }
            if (diff_project)
            {
                view_model.Diffs.Add(new ProjectViewItem()
                {
                    OursMessage = M.Message(409, view_model.OursTitle),
                    TheirsMessage = M.Message(409, view_model.TheirsTitle),
                    OursUpdatedAt = ours.SharedModifiedAt,
                    TheirsUpdatedAt = theirs.SharedModifiedAt,
                });
            }

            var diff_env = false;
            // Both sides may lack these setting nodes here. Each missing one is replaced by a new
            // empty ProjectNode, so the timestamp comparison always has objects to read.
            var ours_project = ours.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            var ours_schematic = ours.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            var theirs_project = theirs.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            var theirs_schematic = theirs.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            if (
                ours_project.SharedModifiedAt != theirs_project.SharedModifiedAt||
                ours_schematic.SharedModifiedAt != theirs_schematic.SharedModifiedAt)
            {
                diff_env = true;
            }
            if (diff_env) 
            { 
                view_model.Diffs.Add(new ProjectEnvItem()
                {
                    OursMessage = M.Message(410, view_model.OursTitle),
                    TheirsMessage = M.Message(410, view_model.TheirsTitle),
                    OursUpdatedAt = ours_project.SharedModifiedAt,
                    TheirsUpdatedAt = theirs_project.SharedModifiedAt,
                    Type = "*.qenv",
                });
            }
            var diff_error = false;
            var ours_error = ours.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            var theirs_error = theirs.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault() ?? new Renrano.Data.Web.ProjectNode();
            if (ours_error.SharedModifiedAt != theirs_error.SharedModifiedAt)
            {
                diff_error = true;
            }
            if (diff_error)
            {
                view_model.Diffs.Add(new ProjectEnvItem()
                {
                    OursMessage = M.Message(408, view_model.OursTitle), 
                    TheirsMessage = M.Message(408, view_model.TheirsTitle), 
                    OursUpdatedAt = ours_error.SharedModifiedAt, 
                    TheirsUpdatedAt = theirs_error.SharedModifiedAt, 
                    Type = "*.edd" 
                });
            }

            var node_ids = new List<string>();
            foreach (var node in ours.GetVisualNodes().Type2s())
            {
                var proj_node = Renrano.Data.IO.Parts.Header.Create(node).ToProjectNode();
                if (proj_node != null && !node_ids.Contains(proj_node.SubID))
                {
                    node_ids.Add(proj_node.SubID);
                }
            }
            foreach (var env in theirs.GetVisualNodes().Type2s())
            {
                var proj_node = Renrano.Data.IO.Parts.Header.Create(env).ToProjectNode();
                if (proj_node != null && !node_ids.Contains(proj_node.SubID))
                {
                    node_ids.Add(proj_node.SubID);
                }
            }
            foreach (var id in node_ids)
            {
                var ours_node = ours.GetNodeAtID(id);
                var theirs_node = theirs.GetNodeAtID(id);
                if (ours_node != null && theirs_node != null)
                {
                    // No UseTheirs preset is given, so the timestamp rule always decides this
                    // row's default side.
                    if (ours_node.SharedModifiedAt != theirs_node.SharedModifiedAt)
                    {
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, ours_node.Name),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, theirs_node.Name),
                            OursUpdatedAt = ours_node.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                            NodeID = id,
                        });
                    }
                    if (ours_node.Name != theirs_node.Name)
                    {
                        view_model.Diffs.Add(new RenameItem()
                        {
                            OursMessage = M.Message(1208, ours_node.Name),
                            TheirsMessage = M.Message(1208, theirs_node.Name),
                            OursUpdatedAt = ours_node.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                            NodeID = id,
                        });
                    }
                }
                else if (ours_node == null && theirs_node != null)
                {
                    // Unlike the manager overload, this row starts with UseTheirs false. The
                    // timestamp rule therefore leaves it alone, and RemakeProjectTree dims the
                    // theirs-only node from the start.
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, theirs_node.Name),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, theirs_node.Name),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_node.SharedModifiedAt,
                        UseTheirs = false,
                        NodeID = id,
                    });
                }
                else if (ours_node != null && theirs_node == null)
                {
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, ours_node.Name),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, ours_node.Name),
                        OursUpdatedAt = ours_node.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = id,
                    });
                }
            }

            {
                // Both sides are looked up by node type, and only the first match on each side is
                // used.
                var ours_drarizo = ours.GetNodesAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
                var theirs_drarizo = theirs.GetNodesAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
                if (ours_drarizo != null && theirs_drarizo != null)
                {
                    // Only a different ID produces an edit row, and with no preset its default
                    // side is chosen by timestamp.
                    if (ours_drarizo.ID != theirs_drarizo.ID)
                    {
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, M.Menus(279)),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, M.Menus(279)),
                            OursUpdatedAt = ours_drarizo.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_drarizo.SharedModifiedAt,
                            NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                        });
                    }
                }
                else if (ours_drarizo == null && theirs_drarizo != null)
                {
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, M.Menus(279)),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, M.Menus(279)),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_drarizo.SharedModifiedAt,
                        NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                    });
                }
                else if (ours_drarizo != null && theirs_drarizo == null)
                {
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, M.Menus(279)),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, M.Menus(279)),
                        OursUpdatedAt = ours_drarizo.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = "9713b151-5217-4fb9-8bc5-bd1c0e133eb6",
                    });
                }
            }
            {
                // Same three-way check for the second fixed environment type, with its own fixed
                // NodeID and menu label.
                var ours_elefab = ours.GetNodesAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
                var theirs_elefab = theirs.GetNodesAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
                if (ours_elefab != null && theirs_elefab != null)
                {
                    if (ours_elefab.ID != theirs_elefab.ID)
                    {
                        view_model.Diffs.Add(new EditItem()
                        {
                            OursMessage = M.Message(1209, view_model.OursTitle, M.Menus(274)),
                            TheirsMessage = M.Message(1209, view_model.TheirsTitle, M.Menus(274)),
                            OursUpdatedAt = ours_elefab.SharedModifiedAt,
                            TheirsUpdatedAt = theirs_elefab.SharedModifiedAt,
                            NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                        });
                    }
                }
                else if (ours_elefab == null && theirs_elefab != null)
                {
                    view_model.Diffs.Add(new AddItem()
                    {
                        OursMessage = M.Message(405, view_model.OursTitle, M.Menus(274)),
                        TheirsMessage = M.Message(42, view_model.TheirsTitle, M.Menus(274)),
                        OursUpdatedAt = null,
                        TheirsUpdatedAt = theirs_elefab.SharedModifiedAt,
                        NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                    });
                }
                else if (ours_elefab != null && theirs_elefab == null)
                {
                    view_model.Diffs.Add(new DelItem()
                    {
                        OursMessage = M.Message(42, view_model.OursTitle, M.Menus(274)),
                        TheirsMessage = M.Message(405, view_model.TheirsTitle, M.Menus(274)),
                        OursUpdatedAt = ours_elefab.SharedModifiedAt,
                        TheirsUpdatedAt = null,
                        UseTheirs = false,
                        NodeID = "8f964369-ad94-42a1-af47-e5b38e097518",
                    });
                }
            }
            {
                // Numbering, the timestamp default, colouring, tree rebuild and parenting run in
                // the same order as in the manager overload.
                view_model.LoadUI();
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    diff.No = i + 1;
                    if (diff.UseTheirs is null)
                    {
                        if (diff.OursUpdatedAt != null && diff.TheirsUpdatedAt != null)
                        {
                            diff.UseTheirs = diff.OursUpdatedAt.Value < diff.TheirsUpdatedAt.Value;
                        }
                    }
                }
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    if (diff.OursUpdatedAt != null && diff.TheirsUpdatedAt != null)
                    {
                        if (diff.OursUpdatedAt.Value < diff.TheirsUpdatedAt.Value)
                        {
                            diff.TheirsUpdatedAtBackgroundColor = "LightGreen";
                        }
                        if (diff.OursUpdatedAt.Value > diff.TheirsUpdatedAt.Value)
                        {
                            diff.OursUpdatedAtBackgroundColor = "LightGreen";
                        }
                    }
                }
                view_model.RemakeProjectTree();
                foreach (var (i, diff) in view_model.Diffs.ToIndexPair())
                {
                    diff.SetParent(view_model);
                    // In this overload every row is flagged Required, whatever kind of row it is.
                    diff.Required = true;
                }
                return view_model;
            }
        }
        /// <summary>
        /// Saves the cache returned by the base class straight away before returning it, so callers
        /// receive a cache that has already been written.
        /// </summary>
        public override Cache SaveUI()
        {
            var base_cache = base.SaveUI();
            base_cache.Save();
            return base_cache;
        }
        /// <summary>
        /// Defers entirely to the base class. Both LoadView overloads call it before numbering the
        /// rows.
        /// </summary>
        public override Cache LoadUI()
        {
            return base.LoadUI();
        }
        /// <summary>
        /// Rebuilds Project.Items by merging the ours and theirs trees and then marks the choices
        /// made in Diffs. Call it again after any row's UseTheirs changes, so that dimming and
        /// names match. It needs TheirsProjectBone and one of the ours sources to be set.
        /// </summary>
        public void RemakeProjectTree()
        {
            var project_items = this.Project.Items;
            // The items are cleared first, so repeated calls replace the tree instead of appending
            // to it.
            project_items.Clear();
            // The ours tree comes from the ours snapshot. The `??` falls back to the manager's
            // project only when that result is null.
            var ours_root = ProjectNodeBase.CreateDeep(this.OursProjectBone) ?? ProjectNodeBase.CreateDeep(this.OursIProjectManager.Project);
            var theirs_root = ProjectNodeBase.CreateDeep(this.TheirsProjectBone);
            var ours_dic = new Dictionary<string, ProjectNodeBase>();
            var theirs_dic = new Dictionary<string, ProjectNodeBase>();
            // Maps every node at any depth by ID. The indexer overwrites, so when an ID appears
            // twice the later node wins.
            foreach (var i in ours_root.GetAllObjectsParentSet().Type2s().OfType<ProjectNodeBase>())
            {
                ours_dic[i.ID] = i;
            }
            foreach (var i in theirs_root.GetAllObjectsParentSet().Type2s().OfType<ProjectNodeBase>())
            {
                theirs_dic[i.ID] = i;
            }
            // With no project view row, the `?.` gives null, which is not true, so ours becomes
            // the base. A row with UseTheirs still null also keeps ours.
            var project_diff = this.Diffs.OfType<ProjectViewItem>().FirstOrDefault();
            if (project_diff? .UseTheirs == true)
            {
                // The chosen tree keeps its own top-level structure. Nodes whose IDs appear only
                // in the other tree are then added directly under the root, whatever depth they
                // had in their own tree.
                foreach(var item in theirs_root.Items.Tap())
                {
                    this.Project.Items.Add(item);
                }
                foreach(var key in ours_dic.Keys.Except(theirs_dic.Keys))
                {
                    this.Project.Items.Add(ours_dic[key]);
                }
            }
            else
            {
                foreach (var item in ours_root.Items.Tap())
                {
                    this.Project.Items.Add(item);
                }
                foreach (var key in theirs_dic.Keys.Except(ours_dic.Keys))
                {
                    this.Project.Items.Add(theirs_dic[key]);
                }
            }
            // A fresh ID map over the merged tree, used to find the nodes that the diff rows refer
            // to.
            var node_dic = new Dictionary<string, ProjectNodeBase>();
            foreach (var i in this.Project.GetAllObjectsParentSet().Type2s().OfType<ProjectNodeBase>())
            {
                node_dic[i.ID] = i; 
            }
            // An added node that the user declines, with UseTheirs false, stays in the tree but is
            // drawn at half opacity. A null choice leaves it at full opacity.
            foreach (var item in this.Diffs.OfType<AddItem>())
            {
                if (item.UseTheirs == false && node_dic.ContainsKey(item.NodeID))
                {
                    node_dic[item.NodeID].Opacity = 0.5;
                }
            }
            // A deleted node is dimmed only once the user accepts theirs. The default false keeps
            // it fully visible.
            foreach (var item in this.Diffs.OfType<DelItem>())
            {
                if (item.UseTheirs == true && node_dic.ContainsKey(item.NodeID))
                {
                    node_dic[item.NodeID].Opacity = 0.5;
                }
            }
            foreach (var item in this.Diffs.OfType<RenameItem>())
            {
                var new_name = string.Empty;
                // When the row chooses theirs, the name is read from the theirs tree. When it
                // chooses ours, the name is read from the ours tree. The node with that ID in the
                // merged tree then takes this name.
                if (item.UseTheirs.HasValue)
                {
                    if (item.UseTheirs.Value)
                    {
                        if (theirs_dic.ContainsKey(item.NodeID))
                        {
                            new_name = theirs_dic[item.NodeID].Name;
                        }
                    }
                    else
                    {
                        if (ours_dic.ContainsKey(item.NodeID))
                        {
                            new_name = ours_dic[item.NodeID].Name;
                        }
                    }
                }
                if (node_dic.ContainsKey(item.NodeID))
                {
                    node_dic[item.NodeID].Name = new_name;
                }
            }
        }
    }
}
