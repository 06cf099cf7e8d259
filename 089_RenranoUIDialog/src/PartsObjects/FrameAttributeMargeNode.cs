/*
 * Holds one attribute row of a merge list view: the attribute name, the value the user selected,
 * and a collection of candidate values. Each setter raises the base class's before and after
 * property-change notifications only when the new value counts as different. All three properties
 * are data-contract members. The deserialization callback and the two overrides only reach the
 * base behaviour.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog.PartsObjects {
    /// <summary>
    /// マージの属性を扱うノード
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011")]
    [FactoryProductClass]
    public class FrameAttributeMargeNode : ListViewItemModel, IFrameAttributeMargeNode
    {
        /// <summary>
        /// Stays null until the Value getter creates a collection or the setter assigns one.
        /// </summary>
        private string _Attribute;
        private string _SelectedValue;
        private ObservableCollection<string> _Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameAttributeMargeNode()
        { }

        #region データメンバ

        /// <summary>
        /// 属性
        /// </summary>
        [DataMember]
        public virtual string Attribute
        {
            get { return _Attribute; }
            set
            {
                // A null current value always counts as a change, so assigning null over null
                // still raises both notifications. Otherwise string Equals decides: setting "A"
                // over "A" is skipped, and setting "B" over "A" notifies.
                if (_Attribute == null || !_Attribute.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Attribute"), this);
                    _Attribute = value;
                    OnAfterPropertyChanged(A._("Attribute"), this);
                }
            }
        }

		/// <summary>
		/// 値
		/// </summary>
		[DataMember]
		public virtual string SelectedValue
		{
			get { return _SelectedValue; }
			set
			{
				// Uses the same null-first rule as Attribute, so the first assignment after
				// construction always notifies.
				if (_SelectedValue == null || !_SelectedValue.Equals(value))
				{
					OnBeforePropertyChanged(A._("SelectedValue"), this);
					_SelectedValue = value;
					OnAfterPropertyChanged(A._("SelectedValue"), this);
				}
			}
		}

        /// <summary>
        /// 値
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<string> Value
        {
            get
            {
                // Lazy creation means readers never get null from this getter. On that first read,
                // only the after-change notification is raised, with no before-change call.
                if (_Value == null) {
                    _Value = new ObservableCollection<string>();
                    OnAfterPropertyChanged(A._("Value"), this);
				}

                return _Value;
					
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references. A
                // different collection with the same items still counts as a change, and
                // reassigning the same instance is skipped.
                if (_Value == null || !_Value.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Value"), this);
                    _Value = value;
                    OnAfterPropertyChanged(A._("Value"), this);
                }
            }
        }
			
        #endregion

            #region メソッド

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="context">ストリーミング コンテキスト</param>
        [OnDeserialized()]
        void OnDeserialized(StreamingContext context)
        { }

        /// <summary>
        /// オブジェクトが初期化された際に発生します。
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            // Only forwards to the base initialization.
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// ビューでのデータ操作が終了した時
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="sender">オブジェクト</param>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            // Only forwards to the base notification, so callers see the base behaviour unchanged.
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        #endregion
    }
}
