/*
 * Holds the list of workspace definitions and provides a default set read from a bundled XML file.
 * The Workspace getter creates an empty list on first read, so it never returns null. The setter
 * compares list references and raises the inherited notifications, using the field name, when the
 * instance changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UserControlLibrary.Vms
{
    /// <summary>
    /// ワークスペース定義
    /// </summary>
    [DataContract(Name = "WorkspaceConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class WorkspaceConfig : SerializableObject
    {
        ObservableCollection<WorkspaceConfigDetail> workspace;
        /// <summary>
        /// ワークスペースリスト
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<WorkspaceConfigDetail> Workspace
        {
            get
            {
                if (this.workspace == null)
                {
                    this.workspace = new ObservableCollection<WorkspaceConfigDetail>();
                    this.OnAfterPropertyChanged("workspace", this);
                }
                return this.workspace;
            }
            set
            {
                if (workspace != null)
                {
                    if (!workspace.Equals(value))
                    {
                        this.OnBeforePropertyChanged("workspace", this);
                        this.workspace = value;
                        this.OnAfterPropertyChanged("workspace", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("workspace", this);
                    this.workspace = value;
                    this.OnAfterPropertyChanged("workspace", this);
                }
            }
        }
        public static WorkspaceConfig GetDefault()
        {
            // Passes a fixed relative path to the inherited DeserializeXmlWithInheritClass helper
            // and returns its result; a missing or bad file is handled by that helper.
            return DeserializeXmlWithInheritClass<WorkspaceConfig>("ResourceDictionary/ViewsModel/WorkspaceConfig_Back.xml");
        }

    }
}
