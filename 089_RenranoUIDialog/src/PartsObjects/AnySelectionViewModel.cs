/*
 * Owns the root list of AnySelectionNode entries for the AnySelection view and exposes it as a
 * data-contract member, so the tree is serialized along with the view model. The Nodes getter
 * creates the collection on first read, which also covers instances built by a data-contract
 * serializer, since that serializer does not run constructors. LoadView is the factory, and the
 * LoadUI, SaveUI and notification overrides defer to MementoBase unchanged.
 */
using System;
using System.Text;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;

using Renrano.Utility;
using Renrano.Data.Web;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>AnySelectionのビューモデル</summary>
    [DataContract(Name = "AnySelectionViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class AnySelectionViewModel : MementoBase
    {
        private ObservableCollection<AnySelectionNode> nodes;
        #region プロパティ
        ///<summary>ノードリストを取得・設定する</summary>
        [DataMember]
        public virtual ObservableCollection<AnySelectionNode> Nodes
        {
            get
            {
                if(nodes == null)
                {
                    nodes = new ObservableCollection<AnySelectionNode>();
                    // The first read after construction or deserialization creates an empty
                    // collection and raises only the after-change notification, so a caller never
                    // gets null from this getter.
                    OnAfterPropertyChanged(StringTable.GetString(210934), this);
                }

                return nodes;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning the same instance is ignored, while a different instance with
                // identical items still raises both notifications.
                if (nodes == null || !(nodes.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210445), this);
                    nodes = value;
                    OnAfterPropertyChanged(StringTable.GetString(210445), this);
                }
            }
        }
        #endregion

        public AnySelectionViewModel() : base()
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
        public static AnySelectionViewModel LoadView()
        {
            // Returns a fresh instance with no nodes; the collection appears on the first Nodes
            // read.
            return new AnySelectionViewModel();
        }
        #endregion
    }
}
