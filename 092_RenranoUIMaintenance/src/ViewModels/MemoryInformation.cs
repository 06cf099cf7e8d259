/*
 * Holds device details read through Utility.memoryDataGet as a serializable entity whose five
 * string properties notify listeners before and after each change. updata copies one fresh reading
 * into those properties. makeText takes its own separate reading and formats it as localized
 * label/value lines, so the two can differ if the data changes between calls.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Text;
using System.Runtime.Serialization;
using System.Linq;
using System.Management;


using LanguageType = System.Renrano_;
using Message = System.LM.Message;


namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// The DataContract name and namespace set the serialized identity, so changing either alters
    /// the serialized output; each [DataMember] property below is included in it.
    /// </summary>
    [DataContract(Name = "MemoryInformation", Namespace = "http://schema.zaldarel.com/2011/maintenance")]
    public class MemoryInformation : Entity
    {
        /// <summary>
        /// 現在のメモリ情報を取得してプロパティに反映する。
        /// </summary>
        public void updata()
        {
            // Each assignment below goes through its setter, so every changed value raises its own
            // before/after notification pair, in the order Name, Manufacturer, Version, Chip, DAC.
            MemoryData memoryData = Utility.memoryDataGet();
            Name = memoryData.cardName;
            Manufacturer = memoryData.manufacturer;
            Version = memoryData.version;
            Chip = memoryData.typeOfChip;
            DAC = memoryData.typeOfDAC;
        }

        /// <summary>
        /// テキストの取得。
        /// </summary>
        public static string makeText()
        {
            // Static and tied to no instance: it reads the data again rather than using the
            // properties, so the text reflects the current reading even if updata was never
            // called.
            System.Text.StringBuilder strInfo = new System.Text.StringBuilder();
            MemoryData memoryData = Utility.memoryDataGet();
            // A title line comes first, then five label/value pairs; each label is appended
            // without a line break so its value follows on the same line.
            strInfo.AppendLine(LanguageType.Message(Message.MemoryInfoDetailTitle));
            strInfo.Append(LanguageType.Message(Message.MemoryInfoDevice));
            strInfo.AppendLine(memoryData.cardName);
            strInfo.Append(LanguageType.Message(Message.MemoryInfoManufacturer));
            strInfo.AppendLine(memoryData.manufacturer);
            strInfo.Append(LanguageType.Message(Message.MemoryInfoVersion));
            strInfo.AppendLine(memoryData.version);
            strInfo.Append(LanguageType.Message(Message.MemoryInfoChip));
            strInfo.AppendLine(memoryData.typeOfChip);
            strInfo.Append(LanguageType.Message(Message.MemoryInfoDAC));
            strInfo.AppendLine(memoryData.typeOfDAC);
            return strInfo.ToString();
        }
        #region Properties
        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public virtual string Name
        {
            get { return name; }
            set
            {
                // Notifications are skipped only when the stored value is non-null and equal; when
                // the field is null, assigning null again still raises both events. The four
                // setters below follow the same rule.
                if (name != null && name.Equals(value)) return;
                // Before fires while the old value is still stored and After once the new one is
                // in place.
                OnBeforePropertyChanged("Name", this);
                name = value;
                OnAfterPropertyChanged("Name", this);
            }
        }
        private string name;


        /// <summary>
        /// Manufacturer
        /// </summary>
        [DataMember]
        public virtual string Manufacturer
        {
            get { return manufacturer; }
            set
            {
                if (manufacturer != null && manufacturer.Equals(value)) return;
                OnBeforePropertyChanged("Manufacturer", this);
                manufacturer = value;
                OnAfterPropertyChanged("Manufacturer", this);
            }
        }
        private string manufacturer;


        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public virtual string Version
        {
            get { return version; }
            set
            {
                if (version != null && version.Equals(value)) return;
                OnBeforePropertyChanged("Version", this);
                version = value;
                OnAfterPropertyChanged("Version", this);
            }
        }
        private string version;


        /// <summary>
        /// Chip
        /// </summary>
        [DataMember]
        public virtual string Chip
        {
            get { return chip; }
            set
            {
                if (chip != null && chip.Equals(value)) return;
                OnBeforePropertyChanged("Chip", this);
                chip = value;
                OnAfterPropertyChanged("Chip", this);
            }
        }
        private string chip;


        /// <summary>
        /// DAC
        /// </summary>
        [DataMember]
        public virtual string DAC
        {
            get { return dac; }
            set
            {
                if (dac != null && dac.Equals(value)) return;
                OnBeforePropertyChanged("DAC", this);
                dac = value;
                OnAfterPropertyChanged("DAC", this);
            }
        }
        private string dac;
        #endregion
    }

}
