/*
 * Serializable container for a collection of DataSymbolCalcSettingsConfig items. It uses the same
 * lazy-create and change-notify property pattern as the other config classes, and GetDefault
 * supplies an empty instance.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The contract name and namespace fix how this type is identified in stored data.
    /// </summary>
    [DataContract(Name = "DataSymbolPTHSettingsConfig", Namespace = "http://schemas.cadvendor.example/2011")]
    public class DataSymbolPTHSettingsConfig : ConfigSupport
    {
        private ObservableCollection<DataSymbolCalcSettingsConfig> dataSymbolCONSettingsField;

        [DataMember]
        public virtual ObservableCollection<DataSymbolCalcSettingsConfig> DataSymbolCONSettings
        {
            // The first read creates an empty collection and raises an after-notification named
            // after the field. This is how an instance from GetDefault gets a usable empty list.
            get
            {
                ObservableCollection<DataSymbolCalcSettingsConfig> instance = this.dataSymbolCONSettingsField;
                if ((instance == null))
                {
                    this.dataSymbolCONSettingsField = new ObservableCollection<DataSymbolCalcSettingsConfig>();
                    this.OnAfterPropertyChanged("dataSymbolCONSettingsField", this);
                    instance = this.dataSymbolCONSettingsField;
                }
                return instance;
            }
            set
            {
                // Notifies when the old collection is null or is a different instance. Assigning
                // the same instance does nothing.
                ObservableCollection<DataSymbolCalcSettingsConfig> instance = this.dataSymbolCONSettingsField;
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("DataSymbolCONSettings", this);
                    instance = value;
                    this.dataSymbolCONSettingsField = value;
                    this.OnAfterPropertyChanged("DataSymbolCONSettings", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("DataSymbolCONSettings", this);
                    this.dataSymbolCONSettingsField = value;
                    this.OnAfterPropertyChanged("DataSymbolCONSettings", this);
                }
            }
        }

        /// <summary>
        /// Returns a new instance with no items. Its collection is created only on first access.
        /// </summary>
        public static DataSymbolPTHSettingsConfig GetDefault()
        {
            return new DataSymbolPTHSettingsConfig();
        }

        /// <summary>
        /// Only forwards to the ConfigSupport implementation, so notifications behave as they do in
        /// the base class.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
    }
}
