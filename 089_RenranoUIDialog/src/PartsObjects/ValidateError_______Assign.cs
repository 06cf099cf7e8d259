/*
 * Holds a symbol group and a list of pin assigns as data-contract members on top of ValidateBase.
 * Both properties follow one pattern. Reading an unset field creates an empty instance and raises
 * only the after-change notification. Writing raises before- and after-change notifications around
 * the store, unless the current value already equals the new one.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Renrano.UI.Dialog.PartsObjects
{
    #region データ定義部
    #region ValidateError多重登録されたAssign
    /// <summary>
    /// 多重登録されたAssign
    /// </summary>
    [DataContract(Name = "ValidateError多重登録されたAssign", Namespace = "http://schema.vendor.example/2011")]
    public class  ValidateError多重登録されたAssign : Renrano.UI.Dialog.PartsObjects.ValidateBase
    {

        /// <summary>Current Symbol Group</summary>
        private Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup currentSymbolGroup;

        /// <summary>Assigns</summary>
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign> assigns;



        /// <summary>
        /// Current Symbol Groupを取得、設定します。
        /// </summary>
        [DataMember()]
        public virtual Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup CurrentSymbolGroup
        {
            get
            {
                // Because of this lazy creation, the getter does not hand back null, even right
                // after null was assigned.
                if (this.currentSymbolGroup == null) // for Null Pattern
                {
                    this.currentSymbolGroup = new Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup();
                    // A plain read can raise a change notification here, because the field has
                    // just gone from null to a new instance.
                    this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
                }
                return this.currentSymbolGroup;
            }
            set
            {
                // With no current value there is nothing to compare, so even assigning null here
                // raises both notifications.
                if (this.currentSymbolGroup == null)
                {
                    // 以前が未定義の場合、存在を確定してから値を設定する
                    this.OnBeforePropertyChanged("CurrentSymbolGroup", this);
                    this.currentSymbolGroup = value;
                    this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
                }
                else
                {
                    // 同じ値の場合は、無視する
                    if (this.currentSymbolGroup.Equals(value)) return;

                    // Reached only when Equals on the current group returns false for the new
                    // value.
                    this.OnBeforePropertyChanged("CurrentSymbolGroup", this);
                    this.currentSymbolGroup = value;
                    this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
                }
            }
        }

        /// <summary>
        /// Assignsを取得、設定します。
        /// </summary>
        [DataMember()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign> Assigns
        {
            get
            {
                // As with the group, the getter turns an unset field into an empty collection, so
                // callers can add items without a null check.
                if (this.assigns == null) // for Null Pattern
                {
                    this.assigns = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign>();
                    this.OnAfterPropertyChanged("Assigns", this);
                }
                return this.assigns;
            }
            set
            {
                if (this.assigns == null)
                {
                    // 以前が未定義の場合、存在を確定してから値を設定する
                    this.OnBeforePropertyChanged("Assigns", this);
                    this.assigns = value;
                    this.OnAfterPropertyChanged("Assigns", this);
                }
                else
                {
                    // 同じ値の場合は、無視する
                    if (this.assigns.Equals(value)) return;

                    // ObservableCollection keeps reference equality, so a different collection
                    // holding the same items still counts as a change. Setting null also gets
                    // here, and the next read then builds a fresh empty collection.
                    this.OnBeforePropertyChanged("Assigns", this);
                    this.assigns = value;
                    this.OnAfterPropertyChanged("Assigns", this);
                }
            }
        }

    }
    #endregion
    #endregion
}
