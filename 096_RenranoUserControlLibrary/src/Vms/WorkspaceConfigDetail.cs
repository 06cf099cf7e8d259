/*
 * Describes one workspace: a Key, a ModelNumber and the list of ViewConfig roots that make up its
 * layout. Each setter wraps the assignment in the inherited before- and after-change
 * notifications, using the backing field name, and does nothing when the new value equals the
 * current one.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UserControlLibrary.Vms
{
    /// <summary>
    /// ワークスペース構成詳細
    /// </summary>
    [DataContract(Name = "WorkspaceConfigDetail", Namespace = "http://schema.zaldarel.com/2011")]
    public class WorkspaceConfigDetail : Entity
    {
        ObservableCollection<ViewConfig> config;
        /// <summary>
        /// 構成リスト
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<ViewConfig> Configs
        {
            // Creates the list on first read and raises only the after-change notification, so
            // Configs never returns null, even after null was assigned.
            get
            {
                if (this.config == null)
                {
                    this.config = new ObservableCollection<ViewConfig>();
                    this.OnAfterPropertyChanged("config", this);
                }
                return this.config;
            }
            set
            {
                // Lists compare by reference, so a different list with the same items still counts
                // as a change. While the field is null, any value is stored.
                if (config != null)
                {
                    if (!config.Equals(value))
                    {
                        this.OnBeforePropertyChanged("config", this);
                        this.config = value;
                        this.OnAfterPropertyChanged("config", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("config", this);
                    this.config = value;
                    this.OnAfterPropertyChanged("config", this);
                }
            }
        }
        string key;
        /// <summary>
        /// パネルタイプキー
        /// </summary>
        [DataMember]
        public virtual string Key
        {
            get { return this.key; }
            set
            {
                // While the field is null, every assignment raises both notifications, even an
                // assignment of null. Once the field is set, null counts as a change because
                // string Equals(null) is false.
                if (key != null)
                {
                    if (!key.Equals(value))
                    {
                        this.OnBeforePropertyChanged("key", this);
                        this.key = value;
                        this.OnAfterPropertyChanged("key", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("key", this);
                    this.key = value;
                    this.OnAfterPropertyChanged("key", this);
                }
            }
        }
        string mdn;
        /// <summary>
        /// 型番
        /// </summary>
        [DataMember]
        public virtual string ModelNumber
        {
            get { return this.mdn; }
            set
            {
                // ModelNumber follows the same null and equality rules as Key.
                if (mdn != null)
                {
                    if (!mdn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("mdn", this);
                        this.mdn = value;
                        this.OnAfterPropertyChanged("mdn", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("mdn", this);
                    this.mdn = value;
                    this.OnAfterPropertyChanged("mdn", this);
                }
            }
        }
    }
}
