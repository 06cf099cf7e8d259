/*
 * A dialog view model that keeps a connection point, its net name and an Enter-key preference, and
 * raises PropertyChanged so WPF bindings refresh. The constructor restores the Enter-key
 * preference from a cache entry keyed by the runtime type name. SaveUI writes the preference back
 * to that same entry, so calling it before the dialog closes is what keeps the setting from one
 * dialog to the next.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.Web;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class PCBConnectionPointDialogViewModel : INotifyPropertyChanged
    {
        #region public String ConnectionPointNetName {get;set;}

        String _ConnectionPointNetName;
        /// <summary>
        /// Plain storage; assigning this raises no PropertyChanged, so bound controls do not see
        /// later changes.
        /// </summary>
        public String ConnectionPointNetName
        {
            get { return _ConnectionPointNetName; }
            set { _ConnectionPointNetName = value; }
        }
        #endregion

        #region public ConnectionPoint ConnectionPointData { get; set; }

        /// <summary>
        /// The <see cref="ConnectionPointData" /> property's name.
        /// </summary>
        public const string ConnectionPointPropertyName = "ConnectionPointData";

        private Renrano.Data.PCB.ConnectionPoint _ConnectionPointData;
        public Renrano.Data.PCB.ConnectionPoint ConnectionPointData
        {
            get { return _ConnectionPointData; }

            set
            {
                // Assigning the value already held returns here, so no PropertyChanged is raised.
                if (_ConnectionPointData == value)
                {
                    return;
                }

                _ConnectionPointData = value;

                // Update bindings, no broadcast
                OnPropertyChanged(ConnectionPointPropertyName);
            }
        }
        #endregion
        #region public bool IsCreateNewLineByEnter  { get; set; }

        /// <summary>
        /// The <see cref="IsCreateNewLineByEnter" /> property's name.
        /// </summary>
        public const string IsCreateNewLineByEnterPropertyName = "IsCreateNewLineByEnter";

        private bool _IsCreateNewLineByEnter;
        public bool IsCreateNewLineByEnter
        {
            get { return _IsCreateNewLineByEnter; }

            set
            {
                // Equal values return early, so re-applying the cached setting in LoadUI causes no
                // notification.
                if (value == _IsCreateNewLineByEnter)
                {
                    return;
                }

                _IsCreateNewLineByEnter = value;

                // Update bindings, no broadcast
                OnPropertyChanged(IsCreateNewLineByEnterPropertyName);
            }
        }
        #endregion

        public PCBConnectionPointDialogViewModel()
        {
            // Runs before any handler can subscribe, so the restored value raises no
            // PropertyChanged that anyone receives.
            LoadUI();
        }

        // For to Support the Binding of WPF
        #region Implements to System.ComponentModel.INotifyPropertyChanged
        // please set to the event from property or constructor if you want to use Binding
        public event PropertyChangedEventHandler PropertyChanged;

        // Raise the PropertyChanged
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region UI

        /// <summary>
        /// Uses the runtime type, so a derived view model reads and writes its own cache entry
        /// rather than this one.
        /// </summary>
        protected string UiTag { get { return this.GetType().FullName; } }
        public void SaveUI()
        {
            Cache cache = Cache.Load(UiTag);
            // The bool is stored as its string form, "True" or "False", under the same key that
            // LoadUI reads.
            cache.SetMetaValue("IsCreateNewLineByEnter", IsCreateNewLineByEnter.ToString());
            cache.Save();

        }
        public void LoadUI()
        {
            Cache cache = Cache.Load(UiTag);
            // With no cache entry the field keeps its default of false.
            if (cache == null)
            {
                return;
            }

            {
                try
                {
                    // Any exception while reading or converting the stored value is swallowed,
                    // leaving the current value in place.
                    this.IsCreateNewLineByEnter = cache.GetMetaValue("IsCreateNewLineByEnter").OrDefault(this.IsCreateNewLineByEnter);
                }
                catch
                {

                }
            }
        }
        #endregion
    }
}
