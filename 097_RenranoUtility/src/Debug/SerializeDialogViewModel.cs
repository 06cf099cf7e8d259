/*
 * View model holding one list of log rows. The list is created on first read and reported through
 * the Entity notifications when it is replaced.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Utility.Debug
{
    [DataContract( Name = "SerializeDialogViewModel", Namespace = "http://schemas.example/2011/debug" )]
    public class SerializeDialogViewModel: Entity
    {

        #region Logs

        [DataMember]
        public ObservableCollection<ItemImpl> Logs
        {
            get
            {
                // The first read builds an empty list and raises only the after-change
                // notification.
                if (_logs == null)
                {
                    _logs = new ObservableCollection<ItemImpl>();
                    OnAfterPropertyChanged( "Logs",this );
                }
                return _logs;
            }

            set
            {
                // Reassigning the same instance is silent; while no list exists, any assignment
                // notifies, even null.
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
