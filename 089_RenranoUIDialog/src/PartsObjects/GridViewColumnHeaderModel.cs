/*
 * Describes one column of the parts-library attribute selection dialog's grid: the attribute tag
 * it belongs to, the header text and the width. Tag, Name and Width are data members that raise
 * before and after change notifications only when the value differs. IsUserAttribute has a plain
 * getter and setter with no notification. The custom-attributes subclass is registered with both
 * the XML and the data-contract serializers, so it can be written and read through this base type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects {
    /// <summary>
    /// 部品ライブラリ属性選択ダイアログの列に関する情報を保持したViewModelクラス
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(GridViewColumnHeaderModel_inCustomAttributes))]
    [KnownType(typeof(GridViewColumnHeaderModel_inCustomAttributes))]
    [FactoryProductClass]
    public class GridViewColumnHeaderModel : VisualBase, IGridViewColumnHeaderModel
    {
        private string _Tag;
        private string _Name;
        private double _Width;
        /// <summary>
        /// Carries the ignore attributes for both serializers and has no DataMember attribute.
        /// </summary>
        [IgnoreDataMember][XmlIgnore]
        private bool _IsUserAttribute;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GridViewColumnHeaderModel()
        {
            //DefaultのWidth設定をここで行う
            //XML等から値を取得し場合は、指定された値に更新される
            _Width = 90;
        }

        #region データメンバ

        /// <summary>
        /// 属性名を保持する用
        /// </summary>
        [DataMember]
        public virtual string Tag
        {
            get { return _Tag; }
            set
            {
                // A null current tag always counts as a change. After that, string Equals skips
                // reassigning an equal tag.
                if (_Tag == null || !_Tag.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Tag"), this);
                    _Tag = value;
                    OnAfterPropertyChanged(A._("Tag"), this);
                }
            }
        }

        /// <summary>
        /// 列ヘッダに表示される名前
        /// </summary>
        [DataMember]
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // The same rule as Tag applies: the first assignment over null always notifies.
                if (_Name == null || !_Name.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Name"), this);
                    _Name = value;
                    OnAfterPropertyChanged(A._("Name"), this);
                }
            }
        }

        /// <summary>
        /// 幅
        /// </summary>
        [DataMember]
        public virtual double Width
        {
            get { return _Width; }
            set
            {
                // Width is a value type starting at 90, so there is no null branch. Equals on
                // double compares exactly: setting 90 again is skipped, while 90.5 notifies.
                if (!_Width.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Width"), this);
                    _Width = value;
                    OnAfterPropertyChanged(A._("Width"), this);
                }
            }
        }

        /// <summary>
        /// 文字列情報をnameとvisibilityの形式で返す
        /// </summary>
        public override string ToString()
        {
            // A._F formats the header name first and the inherited Visibility second, inside
            // parentheses and separated by a colon.
            return A._F("({0} : {1})", Name, Visibility);
        }

        #endregion

		#region デバッグ・デモ用追加データメンバ

		/// <summary>
		/// 固有属性かどうかを示すプロパティ
		/// </summary>
		public virtual bool IsUserAttribute
        {
            
            get { return _IsUserAttribute; }
            // No notification is raised here, so bound views are not told when this flag changes.
            set { _IsUserAttribute = value; }
        }

            #endregion
    }
}
