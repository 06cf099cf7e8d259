/*
 * A bindable licence entry that holds its kind (SCH or PCB), a caption, a licensed flag and an
 * icon. Type, Caption and IsLicence raise PropertyChanged with their name constants only when the
 * new value differs, while Icon changes without notice. Config exposes the shared
 * LicenceStateManager instance rather than any state of its own.
 */
using Renrano.Data.Web;
using System;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    public class LicenceInfo : INotifyPropertyChanged
    {
        #region Properties

        public const string TypeProperty = "Type";
        private LicenceInfo.LicenceType type;
        public LicenceInfo.LicenceType Type
        {
            get { return this.type; }
            set
            {
                // An equal value returns early, so bound views get no redundant notification.
                if (value == this.type)
                {
                    return;
                }

                this.type = value;
                this.OnPropertyChanged(LicenceInfo.TypeProperty);
            }
        }

        public const string CaptionProperty = "Caption";
        private string caption;

        /// <summary>
        /// Reads LicenceStateManager.Instance on every access, so all LicenceInfo objects see the
        /// same manager.
        /// </summary>
        public LicenceStateManager Config
        {
            get => LicenceStateManager.Instance;
        }

        public string Caption
        {
            get { return this.caption; }
            set
            {
                if (value == this.caption)
                {
                    return;
                }

                this.caption = value;
                this.OnPropertyChanged(LicenceInfo.CaptionProperty);
            }
        }

        public const string IsLicenceProperty = "IsLicence";
        public bool isLicenceField;
        public bool IsLicence
        {
            get { return this.isLicenceField; }
            set
            {
                if (this.isLicenceField == value)
                {
                    return;
                }

                this.isLicenceField = value;
                this.OnPropertyChanged(LicenceInfo.IsLicenceProperty);
            }
        }

        /// <summary>
        /// Setting Icon raises no PropertyChanged, so a view bound to it does not refresh after its
        /// first read.
        /// </summary>
        private object? iconField;
        public object? Icon
        {
            get => this.iconField;
            set { this.iconField = value; }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        public enum LicenceType
        {
            SCH, PCB
        }
    }
}
