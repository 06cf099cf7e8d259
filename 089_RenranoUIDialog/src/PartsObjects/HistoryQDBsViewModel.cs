/*
 * Holds a serializable collection of QDB nodes for a history dialog and reports changes through
 * the base class's property-change hooks.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// HistoryQDBsViewModel の要約の説明
    /// </summary>
    [DataContract(Name = "HistoryQDBsViewModel", Namespace ="http://schema.example/2011")]
    public class HistoryQDBsViewModel : MementoBase
    {
        private ObservableCollection<QDBNode> _Histories;
        /// <summary>QDBが新しい順にソートしたコレクションを設定、または取得します。</summary>
        [DataMember()]
        public virtual ObservableCollection<QDBNode> Histories
        {
            get
            {
                // On first read, an empty collection is created and only the after-change
                // notification is raised.
                if (_Histories == null){
                    _Histories = new ObservableCollection<QDBNode>();
                    OnAfterPropertyChanged("Histories", this);
                }
                return _Histories;
            }
            set
            {
                if (_Histories != null){
                    // Assigning an equal collection does nothing. Otherwise the before-change
                    // notification is raised even when the field was still null.
                    if (_Histories.Equals(value)) return;
                    OnBeforePropertyChanged("Histories", this);} else { OnBeforePropertyChanged("Histories", this); 
                }
                _Histories = value;
                OnAfterPropertyChanged("Histories", this);
            }
        }
    }
}
