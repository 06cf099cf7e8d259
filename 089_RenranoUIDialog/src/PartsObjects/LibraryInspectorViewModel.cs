/*
 * Holds the root list of LibraryInspectorNode entries for the library inspector, plus the
 * currently selected node. Nodes is a data-contract member that is created lazily on first read
 * and replaced through the before/after change notifications. SelectedNode is excluded from both
 * data-contract and XML serialization, so a restored view model comes back with no selection.
 * LoadView creates instances, and the remaining overrides pass straight through to MementoBase.
 */
using System;
using System.Text;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;

using Renrano.Utility;
using Renrano.Data.Web;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>LibraryInspectorのビューモデル</summary>
    [DataContract(Name = "LibraryInspectorViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class LibraryInspectorViewModel : MementoBase
    {
        private ObservableCollection<LibraryInspectorNode> nodes;
        private LibraryInspectorNode selectedNode;
        #region プロパティ
        ///<summary>ノードリストを取得・設定する</summary>
        [DataMember]
        public virtual ObservableCollection<LibraryInspectorNode> Nodes
        {
            get
            {
                if(nodes == null)
                {
                    nodes = new ObservableCollection<LibraryInspectorNode>();
                    // Creating the list here raises only the after-change notification, so even a
                    // plain read of Nodes can set off change handling the first time.
                    OnAfterPropertyChanged(StringTable.GetString(210452), this);
                }

                return nodes;
            }
            set
            {
                // Same-instance assignments are skipped; the test is by reference because
                // ObservableCollection does not override Equals, so a new collection holding the
                // same nodes still counts as a change.
                if (nodes == null || !(nodes.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210475), this);
                    nodes = value;
                    OnAfterPropertyChanged(StringTable.GetString(210475), this);
                }
            }
        }
        #endregion

        /// <summary>選択中のノード（保存対象外）</summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LibraryInspectorNode SelectedNode
        {
            get
            {
                return selectedNode;
            }
            set
            {
                // Stored without notifications, so selection changes are not reported through the
                // before/after change hooks, and nothing here checks that the value is a member of
                // Nodes.
                selectedNode = value;
            }
        }

        public LibraryInspectorViewModel() : base()
        {
        }

        /// <summary>
        /// Deserialize 完了時に呼ばれるメソッド
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {

        }

        #region Overrides
        /// <summary>
        /// Applies the behaviors.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// Called when [versionable property changed].
        /// </summary>
        protected override void OnBeforePropertyChanged(String propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        #endregion

        #region Methods
        public override Cache LoadUI()
        {
            return base.LoadUI();
        }

        public override Cache SaveUI()
        {
            return base.SaveUI();
        }

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        public static LibraryInspectorViewModel LoadView()
        {
            return new LibraryInspectorViewModel();
        }
        #endregion
    }
}
