/*
 * Holds the loop route shown by a confirmation dialog as a serializable list of route nodes, where
 * each node carries a list of integer segments. LoadView builds the model and runs LoadUI, which
 * calls the base load and then replaces LoopRoute with a new empty collection; AddNode then
 * appends nodes one at a time. SaveUI saves the cache returned by the base when there is one.
 * Changes to LoopRoute are reported through the base class's before-change and after-change hooks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Renrano.Utility;
using Renrano.Data.Web;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ConfirmLoopViewModel の要約の説明
    /// </summary>
    [DataContract(Name = "ConfirmLoopViewModel", Namespace ="http://schema.example/2011")]
    public class ConfirmLoopViewModel : MementoBase
    {
        public ConfirmLoopViewModel()
        {}

        private ObservableCollection<LoopRouteNode> _LoopRoute;
        /// <summary>ループルートの結果情報</summary>
        [DataMember()]
        public virtual ObservableCollection<LoopRouteNode> LoopRoute
        {
            get
            {
                // The getter creates an empty collection on first read and raises only the
                // after-change notification, because there was no earlier value to record.
                if (_LoopRoute == null){
                    _LoopRoute = new ObservableCollection<LoopRouteNode>();
                    OnAfterPropertyChanged("LoopRoute", this);
                }
                return _LoopRoute;
            }
            set
            {
                if (_LoopRoute != null){
                    // Assigning a collection that Equals the current one is a no-op. Both branches
                    // raise the before-change notification, so assigning to a still-null field
                    // also notifies, even when the new value is null.
                    if (_LoopRoute.Equals(value)) return;
                    OnBeforePropertyChanged("LoopRoute", this);} else { OnBeforePropertyChanged("LoopRoute", this); 
                }
                _LoopRoute = value;
                OnAfterPropertyChanged("LoopRoute", this);
            }
        }


        /// <summary>
        /// デシリアライザにより、デシリアライズが完了した直後、属性 [OnDeserialized] が付加されているメソッドを実行します。
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {

        }

        /// <summary>
        ///    プロパティ値が変更される前に、値を保存しておきます
        /// </summary>
        /// <param name="property_name"></param>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// モデルを作成し、モデルに初期値を設定
        /// </summary>
        /// <returns></returns>
        public static ConfirmLoopViewModel LoadView()
        {
            ConfirmLoopViewModel confirmLoopViewModel = new ConfirmLoopViewModel();
            try
            {
                // Any exception from LoadUI, including WebUnAuthorizedException, is rethrown
                // unchanged, so the caller gets no model when loading fails.
                confirmLoopViewModel.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            return confirmLoopViewModel;
        }

        public override Cache SaveUI()
        {
            var cache = base.SaveUI();
            // The cache from the base is saved only when it is not null, and the same reference is
            // returned either way.
            cache?.Save();
            return cache;
        }

        public override Cache LoadUI()
        {
            var cache = base.LoadUI();

            // This runs after base.LoadUI, so LoopRoute is always a fresh, empty collection once
            // loading completes, whatever it held before.
            this.LoopRoute = new ObservableCollection<LoopRouteNode>();
            return cache;
        }

        public void AddNode(List<int> node)
        {
            var lrn = new LoopRouteNode();
            // Segments are copied in list order. An empty list still adds a node with no segments,
            // and a null list throws when the loop starts.
            foreach (var segment in node)
            {
                lrn.Segments.Add(segment);
            }
            this.LoopRoute.Add(lrn);
        }
    }
}
