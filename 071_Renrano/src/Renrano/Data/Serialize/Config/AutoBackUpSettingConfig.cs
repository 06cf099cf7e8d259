/*
 * Stores the automatic backup settings as a data contract whose members are the DataMember
 * properties: an on/off switch, several intervals, a count of backup files and a path. Each setter
 * compares the new value with the stored one and, only on a change, wraps the store in
 * OnBeforePropertyChanged and OnAfterPropertyChanged from the base class. EntityBaseInitialized
 * applies the defaults through those setters, so the change hooks run for each default that
 * differs from the field's zero value. The path has no default and stays null until assigned.
 */
using Renrano.Runtime.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Namespace = Renrano.Data.Serialize.CommonDefine.NameSpace)]
    public class AutoBackUpSettingConfig : ConfigSupport
    {
        private bool enableAutoBackupField;

        private int componentBackupIntervalField;

        private int symbolBackupIntervalField;

        private int footPrintBackupIntervalField;

        private int projectBackupIntervalField;

        private int autoBackupFileCountField;

        private string autoBackupPathField;

        public AutoBackUpSettingConfig()
        {
        }

        /// <summary>
        /// DataMember marks each property for the data contract; the private fields behind them are
        /// not serialized directly.
        /// </summary>
        [DataMember()]
        public virtual bool EnableAutoBackup
        {
            get
            {
                return this.enableAutoBackupField;
            }
            set
            {
                // For value-type fields Equals compares values, so no null guard is needed;
                // setting the current value again raises no hooks.
                if ((this.enableAutoBackupField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableAutoBackup", this);
                    this.enableAutoBackupField = value;
                    this.OnAfterPropertyChanged("EnableAutoBackup", this);
                }
            }
        }
        [DataMember()]
        public virtual int ComponentBackupInterval
        {
            get
            {
                return this.componentBackupIntervalField;
            }
            set
            {
                if ((this.componentBackupIntervalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ComponentBackupInterval", this);
                    this.componentBackupIntervalField = value;
                    this.OnAfterPropertyChanged("ComponentBackupInterval", this);
                }
            }
        }
        [DataMember()]
        public virtual int SymbolBackupInterval
        {
            get
            {
                return this.symbolBackupIntervalField;
            }
            set
            {
                if ((this.symbolBackupIntervalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SymbolBackupInterval", this);
                    this.symbolBackupIntervalField = value;
                    this.OnAfterPropertyChanged("SymbolBackupInterval", this);
                }
            }
        }
        [DataMember()]
        public virtual int FootPrintBackupInterval
        {
            get
            {
                return this.footPrintBackupIntervalField;
            }
            set
            {
                if ((this.footPrintBackupIntervalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FootPrintBackupInterval", this);
                    this.footPrintBackupIntervalField = value;
                    this.OnAfterPropertyChanged("FootPrintBackupInterval", this);
                }
            }
        }
        [DataMember()]
        public virtual int ProjectBackupInterval
        {
            get
            {
                return this.projectBackupIntervalField;
            }
            set
            {
                if ((this.projectBackupIntervalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ProjectBackupInterval", this);
                    this.projectBackupIntervalField = value;
                    this.OnAfterPropertyChanged("ProjectBackupInterval", this);
                }
            }
        }
        [DataMember()]
        public virtual int AutoBackupFileCount
        {
            get
            {
                return this.autoBackupFileCountField;
            }
            set
            {
                if ((this.autoBackupFileCountField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("AutoBackupFileCount", this);
                    this.autoBackupFileCountField = value;
                    this.OnAfterPropertyChanged("AutoBackupFileCount", this);
                }
            }
        }
        [DataMember()]
        public virtual string AutoBackupPath
        {
            get
            {
                return this.autoBackupPathField;
            }
            set
            {
                // Unlike the numeric setters, this one checks for null first; while the path is
                // null every assignment, including null, fires both hooks.
                if (((this.autoBackupPathField == null) || (this.autoBackupPathField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AutoBackupPath", this);
                    this.autoBackupPathField = value;
                    this.OnAfterPropertyChanged("AutoBackupPath", this);
                }
            }
        }
        protected override void EntityBaseInitialized()
        {
            // The base initialization runs first. The defaults then go through the setters rather
            // than the fields, so listeners are told about each one.
            base.EntityBaseInitialized();
            // Worked values: a fresh instance ends with backup on, 3 files kept, component, symbol
            // and footprint intervals of 10 and a project interval of 60. Each differs from the
            // field's initial false or 0, so all six assignments raise the before and after hooks.
            this.EnableAutoBackup = true;
            this.AutoBackupFileCount = 3;
            this.ComponentBackupInterval = 10;
            this.SymbolBackupInterval = 10;
            this.FootPrintBackupInterval = 10;
            this.ProjectBackupInterval = 60;
        }
    }
}
