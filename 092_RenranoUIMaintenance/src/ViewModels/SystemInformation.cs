/*
 * Serializable system-information entity that holds a PC-information object and a
 * memory-information object. Each getter creates its object on first read and raises only the
 * after-change notification. Each setter raises before- and after-change notifications through the
 * Entity base methods when the value differs.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// システム情報です。
    /// </summary>
    [DataContract(Name = "SystemInformation", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class SystemInformation : Entity
    {
        private PCInformation _pcInfo;
        private MemoryInformation _memory;

        /// <summary>
        /// PC情報を取得・設定します。
        /// </summary>
        [DataMember]
        public virtual PCInformation PCInformation
        {
            get
            {
                // A first read creates an empty object, so callers get an instance, and this
                // creation is reported as a change without a before notification.
                if (_pcInfo == null)
                {
                    _pcInfo = new PCInformation();
                    OnAfterPropertyChanged("PCInformation", this);
                }

                return this._pcInfo;
            }
            set
            {
                // Notifications fire when nothing is stored yet or the stored value is not equal
                // to the new one; assigning an equal value does nothing.
                if (_pcInfo == null || !_pcInfo.Equals(value))
                {
                    OnBeforePropertyChanged("PCInformation", this);
                    this._pcInfo = value;
                    OnAfterPropertyChanged("PCInformation", this);
                }
            }
        }

        /// <summary>
        /// メモリ情報を取得・設定します。
        /// </summary>
        [DataMember]
        public virtual MemoryInformation MemoryInformation
        {
            get
            {
                if (_memory == null)
                {
                    _memory = new MemoryInformation();
                    OnAfterPropertyChanged("MemoryInformation", this);
                }

                return this._memory;
            }
            set
            {
                // Same rule as PCInformation: an unchanged value skips both notifications.
                if (_memory == null || !_memory.Equals(value))
                {
                    OnBeforePropertyChanged("MemoryInformation", this);
                    this._memory = value;
                    OnAfterPropertyChanged("MemoryInformation", this);
                }
            }
        }
    }
}
