/*
 * View model behind the debug log window, with two item lists, Watches and Logs, that are created
 * on first read. Their getters and setters report changes through the Entity notification methods,
 * so bound views and any parent entity follow them.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Utility.Debug
{
    [DataContract( Name = "DebugDialogViewModel", Namespace = "http://schemas.example/2011/debug" )]
    public class DebugDialogViewModel: Entity
    {

        #region Watches

        /// <summary>
        /// Reading Watches while the field is null creates an empty collection and raises only the
        /// after-change notification, with no before-change call.
        /// </summary>
        [DataMember]
        public ObservableCollection<ItemImpl> Watches
        {
            get
            {
                if (_watches == null)
                {
                    _watches = new ObservableCollection<ItemImpl>();
                    OnAfterPropertyChanged( "Watches",this );
                }
                return _watches;
            }

            set
            {
                // With a collection already set, assigning the same instance raises nothing.
                // Equals is reference equality here, since ObservableCollection does not override
                // it.
                if ( _watches != null )
                {
                    if ( !_watches.Equals(value) )
                    {
                        OnBeforePropertyChanged( "Watches",this );

                        _watches = value;

                        OnAfterPropertyChanged( "Watches",this );
                    }
                }
                else
                {
                    // While the field is null, every assignment notifies, even assigning null. The
                    // getter then builds a fresh list on the next read.
                    OnBeforePropertyChanged( "Watches",this );

                    _watches = value;

                    OnAfterPropertyChanged( "Watches",this );
                }
            }
        }

        private ObservableCollection<ItemImpl> _watches;
        #endregion


        #region Logs

        /// <summary>
        /// Logs follows the same lazy creation and notification rules as Watches.
        /// </summary>
        [DataMember]
        public ObservableCollection<ItemImpl> Logs
        {
            get
            {
                if (_logs == null)
                {
                    _logs = new ObservableCollection<ItemImpl>();
                    OnAfterPropertyChanged( "Logs",this );
                }
                return _logs;
            }

            set
            {
                if ( _logs != null )
                {
                    if ( !_logs.Equals(value) )
                    {
                        OnBeforePropertyChanged( "Logs",this );

                        _logs = value;

                        OnAfterPropertyChanged( "Logs",this );
                    }
                }
                else
                {
                    OnBeforePropertyChanged( "Logs",this );

                    _logs = value;

                    OnAfterPropertyChanged( "Logs",this );
                }
            }
        }

        private ObservableCollection<ItemImpl> _logs;
        #endregion
    }
}
