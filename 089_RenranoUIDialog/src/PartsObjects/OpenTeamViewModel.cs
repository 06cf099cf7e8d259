/*
 * Holds the team object and the window title for an open-team dialog as serializable properties
 * that report changes through the base class's hooks.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// OpenTeamViewModel の要約の説明
    /// </summary>
    [DataContract(Name = "OpenTeamViewModel", Namespace ="http://schema.example/2011")]
    public class OpenTeamViewModel : MementoBase
    {
        private TeamImpl _Team;
        /// <summary>チーム情報</summary>
        [DataMember()]
        public virtual TeamImpl Team
        {
            get
            {
                // Team is created on first read, so it is never null when read. WindowTitle has no
                // such default and stays null until set.
                if (_Team == null){
                    _Team = new TeamImpl();
                    OnAfterPropertyChanged("Team", this);
                }
                return _Team;
            }
            set
            {
                if (_Team != null){
                    // Assigning a team that Equals the current one does nothing, and the
                    // before-change hook runs in both branches.
                    if (_Team.Equals(value)) return;
                    OnBeforePropertyChanged("Team", this);} else { OnBeforePropertyChanged("Team", this); 
                }
                _Team = value;
                OnAfterPropertyChanged("Team", this);
            }
        }

        private string _WindowTitle;
        /// <summary>ウィンドウタイトル</summary>
        [DataMember()]
        public virtual string WindowTitle
        {
            get
            {
                return this._WindowTitle;
            }
            set
            {
                // Titles are compared by string value. While the field is null, any assignment,
                // even null, raises both notifications.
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
