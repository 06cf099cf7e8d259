/*
 * Data for a request test window: a parameter list, a status code, a target address and a response
 * body. Each property notifies through Entity only when its value changes. The parameter list is
 * created on first read, so the getter never returns null.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Utility.Debug
{
    [DataContract( Name = "RequestTesterViewModel", Namespace = "http://schemas.example/2011/debug" )]
    public class RequestTesterViewModel: Entity
    {

        #region Parameters

        /// <summary>
        /// Reading while the field is null creates an empty list and raises only the after-change
        /// notification.
        /// </summary>
        [DataMember]
        public ObservableCollection<ItemImpl> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    _parameters = new ObservableCollection<ItemImpl>();
                    OnAfterPropertyChanged( "Parameters",this );
                }
                return _parameters;
            }

            set
            {
                // Replacing an already-set list with the same instance raises nothing, since
                // ObservableCollection compares by reference.
                if ( _parameters != null )
                {
                    if ( !_parameters.Equals(value) )
                    {
                        OnBeforePropertyChanged( "Parameters",this );

                        _parameters = value;

                        OnAfterPropertyChanged( "Parameters",this );
                    }
                }
                else
                {
                    // While no list exists, any assignment notifies, null included, and the next
                    // read then builds a new empty list.
                    OnBeforePropertyChanged( "Parameters",this );

                    _parameters = value;

                    OnAfterPropertyChanged( "Parameters",this );
                }
            }
        }

        private ObservableCollection<ItemImpl> _parameters;
        #endregion


        #region StatusCode

        [DataMember]
        public int StatusCode
        {
            get
            {
				return _statusCode;
			}

            set
            {
                // Integer comparison. The value is 0 until set, so a first assignment of 0 raises
                // nothing.
                if ( !_statusCode.Equals(value) )
                {
                    OnBeforePropertyChanged( "StatusCode",this );

                    _statusCode = value;

                    OnAfterPropertyChanged( "StatusCode",this );
                }
            }
        }

        private int _statusCode;
        #endregion


        #region Uri

        [DataMember]
        public string Uri
        {
            get
            {
				return _uri;
			}

            set
            {
                // Once a text is held, an ordinally equal string is ignored; while the field is
                // null, every assignment notifies.
                if ( _uri != null )
                {
                    if ( !_uri.Equals(value) )
                    {
                        OnBeforePropertyChanged( "Uri",this );

                        _uri = value;

                        OnAfterPropertyChanged( "Uri",this );
                    }
                }
                else
                {
                    OnBeforePropertyChanged( "Uri",this );

                    _uri = value;

                    OnAfterPropertyChanged( "Uri",this );
                }
            }
        }

        private string _uri;
        #endregion


        #region ResponseBody

        [DataMember]
        public string ResponseBody
        {
            get
            {
				return _responseBody;
			}

            set
            {
                // Same rule as Uri: repeated values are silent after the first non-null value.
                if ( _responseBody != null )
                {
                    if ( !_responseBody.Equals(value) )
                    {
                        OnBeforePropertyChanged( "ResponseBody",this );

                        _responseBody = value;

                        OnAfterPropertyChanged( "ResponseBody",this );
                    }
                }
                else
                {
                    OnBeforePropertyChanged( "ResponseBody",this );

                    _responseBody = value;

                    OnAfterPropertyChanged( "ResponseBody",this );
                }
            }
        }

        private string _responseBody;
        #endregion
    }
}
