/*
 * Keeps the root collection of FrameAttributeMargeNode entries for the FrameAttributeMarge view;
 * it is the only data member this class declares. Reading Nodes creates an empty collection when
 * the field is null, including after data-contract deserialization, which skips constructors.
 * Replacing the collection goes through the inherited before/after change notifications, while
 * LoadUI, SaveUI and the other overrides hand straight to MementoBase and LoadView builds a new
 * instance.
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
    ///<summary>FrameAttributeMargeのビューモデル</summary>
    [DataContract(Name = "FrameAttributeMargeViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class FrameAttributeMargeViewModel : MementoBase
    {
        private ObservableCollection<FrameAttributeMargeNode> nodes;
        #region プロパティ
        ///<summary>ノードリストを取得・設定する</summary>
        [DataMember]
        public virtual ObservableCollection<FrameAttributeMargeNode> Nodes
        {
            get
            {
                if(nodes == null)
                {
                    nodes = new ObservableCollection<FrameAttributeMargeNode>();
                    // Lazily creating the list raises the after-change notification alone, with no
                    // matching before-change call, so a listener can receive an after event with
                    // no preceding before event.
                    OnAfterPropertyChanged(StringTable.GetString(210439), this);
                }

                return nodes;
            }
            set
            {
                // Reference comparison, since ObservableCollection keeps Object.Equals: setting
                // the current instance again is a no-op, and any other instance, even with the
                // same items, triggers both notifications. While the field is still null, even
                // assigning null triggers them.
                if (nodes == null || !(nodes.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210458), this);
                    nodes = value;
                    OnAfterPropertyChanged(StringTable.GetString(210458), this);
                }
            }
        }
        #endregion

        public FrameAttributeMargeViewModel() : base()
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
        public static FrameAttributeMargeViewModel LoadView()
        {
            // New view models start with a null node list; the first Nodes read fills it.
            return new FrameAttributeMargeViewModel();
        }
        #endregion
    }
}
