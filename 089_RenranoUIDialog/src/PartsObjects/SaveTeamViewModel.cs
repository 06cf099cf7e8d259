/*
 * Holds the team object and the window title for a save-team dialog as serializable properties,
 * with change notifications raised through the base class's hooks.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// SaveTeamViewModelModel の要約の説明
    /// </summary>
    [DataContract(Name = "SaveTeamViewModel", Namespace ="http://schema.example/2011")]
    public class SaveTeamViewModel : MementoBase
    {
        private TeamImpl _Team;
        /// <summary>チーム情報を取得または設定します。</summary>
        [DataMember()]
        public virtual TeamImpl Team
        {
            get
            {
                // Team is created on first read with only the after-change notification, so reads
                // never return null.
                if (_Team == null){
                    _Team = new TeamImpl();
                    OnAfterPropertyChanged("Team", this);
                }
                return _Team;
            }
            set
            {
                if (_Team != null){
                    // Assigning an equal team does nothing. Otherwise the before-change hook runs
                    // whether or not a team was already set.
                    if (_Team.Equals(value)) return;
                    OnBeforePropertyChanged("Team", this);} else { OnBeforePropertyChanged("Team", this); 
                }
                _Team = value;
                OnAfterPropertyChanged("Team", this);
            }
        }

        private string _WindowTitle;
        /// <summary>ウィンドウタイトルを設定、または取得します。</summary>
        [DataMember()]
        public virtual string WindowTitle
        {
            get
            {
                return this._WindowTitle;
            }
            set
            {
                // WindowTitle has no default and stays null until assigned. While it is null, any
                // assignment, including null, raises both notifications.
                if (this._WindowTitle != null){
                    if (this._WindowTitle.Equals(value)) return;
                    OnBeforePropertyChanged("WindowTitle", this);} else { OnBeforePropertyChanged("WindowTitle", this); 
                }
                this._WindowTitle = value;
                OnAfterPropertyChanged("WindowTitle", this);
            }
        }
    }
}
