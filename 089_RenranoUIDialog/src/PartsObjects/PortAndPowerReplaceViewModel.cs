/*
 * Holds an integer result for a port and power replace dialog as a serializable property. LoadView
 * builds the model and runs LoadUI, which only delegates to the base. SaveUI saves the cache
 * returned by the base when there is one.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Renrano.Utility;
using Renrano.Data.Web;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// PortAndPowerReplaceViewModel の要約の説明
    /// </summary>
    [DataContract(Name = "PortAndPowerReplaceViewModel", Namespace ="http://schema.example/2011")]
    public class PortAndPowerReplaceViewModel : MementoBase
    {
        public PortAndPowerReplaceViewModel()
        {}

        private int _Result;
        /// <summary>実行結果</summary>
        [DataMember()]
        public virtual int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                // Result starts at 0, so setting 0 on a new model raises no notifications. Only a
                // different value runs the before-change hook, the store and the after-change
                // hook, in that order.
                if (this._Result.Equals(value))
                    return;
                OnBeforePropertyChanged("Result", this);
                this._Result = value;
                OnAfterPropertyChanged("Result", this);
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
        public static PortAndPowerReplaceViewModel LoadView()
        {
            PortAndPowerReplaceViewModel portAndPowerReplaceViewModel = new PortAndPowerReplaceViewModel();
            try
            {
                // Any exception from LoadUI, including WebUnAuthorizedException, is rethrown
                // unchanged, so no model is returned when loading fails.
                portAndPowerReplaceViewModel.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            return portAndPowerReplaceViewModel;
        }

        public override Cache SaveUI()
        {
            var cache = base.SaveUI();
            // Save is skipped when the base returns null, and the same cache reference is returned
            // either way.
            cache?.Save();
            return cache;
        }

        public override Cache LoadUI()
        {
            // No fields are reset here, so Result keeps whatever value it has after the base load.
            var cache = base.LoadUI();

            return cache;
        }
    }
}
