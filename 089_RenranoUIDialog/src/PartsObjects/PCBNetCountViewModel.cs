/*
 * Holds the summary text shown for a PCB. DoNetCount asks the given board data for its summary and
 * stores it in CountText, whose setter raises the before- and after-change notifications from
 * MementoBase. LoadView only constructs an empty instance, so CountText stays null until
 * DoNetCount runs.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// PCBネット集計ビューモデルです。
    /// </summary>
    [DataContract(Name = "PCBNetCountViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class PCBNetCountViewModel : MementoBase
    {
        #region field
        private string countText;
        #endregion

        #region constructor
        public PCBNetCountViewModel()
            : base() { }
        #endregion

        #region prop
        /// <summary>
        /// テキストを取得または設定します。
        /// </summary>
        [DataMember()]
        public virtual string CountText
        {
            get
            { return countText; }
            set
            {
                // While the stored text is null, every assignment (null included) counts as a
                // change and raises both notifications. After that, only a value that is not Equal
                // to the current one does. The before hook runs ahead of the write, so listeners
                // still see the old text.
                if (countText == null || !this.countText.Equals(value))
                {
                    OnBeforePropertyChanged("CountText", this);
                    this.countText = value;
                    OnAfterPropertyChanged("CountText", this);
                }
            }
        }
        #endregion

        #region OnSerialize or OnDeserialize
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }
        #endregion

        #region OnPropertyChanged
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        #endregion

        #region factory
        /// <summary>
        /// 新しいオブジェクトを生成します。
        /// </summary>
        public static PCBNetCountViewModel LoadView()
        {
            var result = new PCBNetCountViewModel();
            return result;
        }

        #endregion

        #region public process

        /// <summary>
        /// pcb must not be null, since GetSummary is called on it directly. Its result replaces
        /// CountText through the notifying setter.
        /// </summary>
        public void DoNetCount(IPCBDataCore pcb)
        {
            this.CountText = pcb.GetSummary();          
        }
        #endregion
    }
}
