/*
 * Carries the state of one category node in the library attribute settings dialog: its name,
 * whether it is the active category, its attribute settings, a copy tag and a numeric category id.
 * Name and ActiveCategory are data members compared by value. Attributes and CopyTag are not data
 * members and are compared with ==. CategoryID goes through the base Set helper. The public
 * constants repeat the property names as strings.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ライブラリ属性設定ダイアログのカテゴリノードに表示する情報を格納するViewModelクラス
    /// </summary>
    [FactoryProductClass]
    [DataContract(Namespace = "http://schema.vendor.example/2011")]
    public class LibrarySettingHasCategory : ListViewItemModel, ILibrarySettingHasCategory
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LibrarySettingHasCategory()
        { }

		#region データメンバ

        /// <summary>
        /// The first assignment over a null name always notifies, and an equal string is then
        /// skipped.
        /// </summary>
        [DataMember]
		public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == null || !_Name.Equals(value))
                {
                    OnBeforePropertyChanged(A._("Name"), this);
                    _Name = value;
                    OnAfterPropertyChanged(A._("Name"), this);
                }
            }
        }
        private string _Name;

        [DataMember]
        public virtual bool ActiveCategory
        {
            get { return _ActiveCategory; }
            set
            {
                // The field starts false, so setting false first is skipped and setting true
                // notifies.
                if (!_ActiveCategory.Equals(value))
                {
                    OnBeforePropertyChanged(A._("ActiveCategory"), this);
                    _ActiveCategory = value;
                    OnAfterPropertyChanged(A._("ActiveCategory"), this);
                }
            }
        }
        private bool _ActiveCategory;

        public const string AttributesPropertyName = "Attributes";

        public List<LibraryAttributeSettingHasAttribute> Attributes
        {
            get { return _Attributes; }
            set
            {
                // For a List, == compares references. Adding or removing items in place raises
                // nothing here; only assigning a different list notifies.
                if (_Attributes == value)
                    return;

                OnBeforePropertyChanged(A._("Attributes"), this);
                _Attributes = value;
                OnAfterPropertyChanged(A._("Attributes"), this);
            }
        }
        /// <summary>
        /// Starts as an empty list, so readers get null only if null is assigned.
        /// </summary>
        private List<LibraryAttributeSettingHasAttribute> _Attributes = new List<LibraryAttributeSettingHasAttribute>();

        public const string CopyTagPropertyName = "CopyTag";

    	public string CopyTag
        {
            get { return _CopyTag; }
            set
            {
                // For strings, == compares content, so reassigning an equal tag is skipped.
                if (_CopyTag == value)
                    return;

                OnBeforePropertyChanged(A._("CopyTag"), this);
                _CopyTag = value;
                OnAfterPropertyChanged(A._("CopyTag"), this);
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _CopyTag = string.Empty;

        public const string CategoryIDPropertyName = "CategoryID";

    	public int CategoryID
		{
			get{return _CategoryID;}
			// Unlike the other properties, this one delegates the comparison and notifications to
			// the base Set helper.
			set { Set(A._("CategoryID"), ref _CategoryID, value); }
		}
        /// <summary>
        /// Starts at int.MaxValue until an id is assigned. Nothing in this class treats that value
        /// specially.
        /// </summary>
        private int _CategoryID = int.MaxValue;

    	#endregion
    }
}
