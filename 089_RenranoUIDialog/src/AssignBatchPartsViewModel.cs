/*
 * Holds the state of a dialog for assigning batch parts: three target flags (all components, local
 * DB, master DB), a path and ID for the local and master sides, and a library-cache flag. Every
 * stored property raises PropertyChanged only when its setter receives a different value. The
 * constructor calls LoadUI, which restores the values from a cache entry keyed by the runtime type
 * name and then corrects the target flags. SaveUI writes the same keys back. UseProjectCache and
 * UseMaster are never stored; they are read from Parts on each get.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class AssignBatchPartsViewModel : INotifyPropertyChanged
    {
        public AssignBatchPartsViewModel()
        {
            // Runs inside the constructor, so saved values are in place before any view
            // subscribes, and the events raised while loading reach no handler.
            LoadUI();
        }

        /// <summary>
        /// Stays null unless a caller assigns it, because nothing in this class creates a command.
        /// </summary>
        RoutedCommand okCommand = null;

        public RoutedCommand OKCommand
        {
            get { return okCommand; }
            set { okCommand = value; }
        }

        RoutedCommand cancelCommand = null;

        public RoutedCommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; }
        }

        public bool UseProjectCache
        {
            get
            {
                // Read live from Parts on every get, and no change notification is raised for it,
                // so a binding will not see later changes.
                return Parts.UseProjectIO;
            }
        }

        public bool UseMaster
        {
            get
            {
                return Parts.UseQdbMasterIO;
            }
        }

        /// <summary>
        /// Defaults to true, so a new dialog with no saved state targets all components.
        /// </summary>
        bool isAllCompTarget = true;

        public const string IsAllCompTargetProperty = "IsAllCompTarget";

        public bool IsAllCompTarget
        {
            get
            {
                return isAllCompTarget;
            }
            set
            {
                // The equality guard keeps repeated assignments quiet: setting true twice raises
                // one event, not two.
                if (value == isAllCompTarget) return;
                isAllCompTarget = value;
                OnPropertyChanged(IsAllCompTargetProperty);
            }
        }

        public const string IsLocalDBTargetProperty = "IsLocalDBTarget";

        bool isLocalDBTarget = false;

        public bool IsLocalDBTarget
        {
            get
            {
                return isLocalDBTarget;
            }
            set
            {
                if (value == isLocalDBTarget) return;
                isLocalDBTarget = value;
                OnPropertyChanged(IsLocalDBTargetProperty);
            }
        }

        public const string IsMasterDBTargetProperty = "IsMasterDBTarget";

        bool isMasterDBTarget = false;

        public bool IsMasterDBTarget
        {
            get
            {
                return isMasterDBTarget;
            }
            set
            {
                if (value == isMasterDBTarget) return;
                isMasterDBTarget = value;
                OnPropertyChanged(IsMasterDBTargetProperty);
            }
        }

        public const string CompPathLocalProperty = "CompPathLocal";

        string compPathLocal;

        public string CompPathLocal
        {
            get
            {
                return compPathLocal;
            }
            set
            {
                if (value == compPathLocal) return;
                compPathLocal = value;
                OnPropertyChanged(CompPathLocalProperty);
            }
        }

        public const string CompPathLocalIDProperty = "CompPathLocalID";

        string compPathLocalID;

        public string CompPathLocalID
        {
            get
            {
                return compPathLocalID;
            }
            set
            {
                if (value == compPathLocalID) return;
                compPathLocalID = value;
                OnPropertyChanged(CompPathLocalIDProperty);
            }
        }

        public const string CompPathMasterProperty = "CompPathMaster";

        string compPathMaster;

        public string CompPathMaster
        {
            get
            {
                return compPathMaster;
            }
            set
            {
                if (value == compPathMaster) return;
                compPathMaster = value;
                OnPropertyChanged(CompPathMasterProperty);
            }
        }

        public const string CompPathMasterIDProperty = "CompPathMasterID";

        string compPathMasterID;

        public string CompPathMasterID
        {
            get
            {
                return compPathMasterID;
            }
            set
            {
                if (value == compPathMasterID) return;
                compPathMasterID = value;
                OnPropertyChanged(CompPathMasterIDProperty);
            }
        }

        /// <summary>
        /// Unlike the other key constants, this one ends in PropertyName, but it is used the same
        /// way: as the cache key and as the PropertyChanged name.
        /// </summary>
        public const string IsUseLibraryCachesPropertyName = "IsUseLibraryCaches";
        bool isUseLibraryCaches = false;

        public bool IsUseLibraryCaches
        {
            get
            {
                return isUseLibraryCaches;
            }
            set
            {
                if (value == isUseLibraryCaches) return;
                isUseLibraryCaches = value;
                OnPropertyChanged(IsUseLibraryCachesPropertyName);
            }
        }

        protected string UiTag
        {
            // GetType returns the runtime type, so a subclass reads and writes its own cache entry
            // rather than sharing this one.
            get => GetType().FullName;
        }

        public void SaveUI()
        {
            var cache = Cache.Load(UiTag);
            // Booleans are stored as their ToString text (for example "True"), and LoadUI reads
            // them back through OrDefault.
            cache.SetMetaValue(IsAllCompTargetProperty, IsAllCompTarget.ToString());
            cache.SetMetaValue(IsMasterDBTargetProperty, IsMasterDBTarget.ToString());
            cache.SetMetaValue(IsLocalDBTargetProperty, IsLocalDBTarget.ToString());
            cache.SetMetaValue(CompPathLocalProperty, CompPathLocal);
            cache.SetMetaValue(CompPathLocalIDProperty, CompPathLocalID);
            cache.SetMetaValue(CompPathMasterProperty, CompPathMaster);
            cache.SetMetaValue(CompPathMasterIDProperty, CompPathMasterID);
            cache.SetMetaValue(IsUseLibraryCachesPropertyName, IsUseLibraryCaches.ToString());
            // Persists only after every key has been set, so all eight values are saved together.
            cache.Save();
        }

        public void LoadUI()
        {
            var cache = Cache.Load(UiTag);
            // With no cache entry, the field defaults remain: all-components true, local and
            // master false, and paths null.
            if (cache is null) return;
            // Any exception while reading ends loading silently. Properties set before the failure
            // keep their loaded values, and the rest keep their defaults.
            try
            {
                // Each read passes the property's current value to OrDefault as the fallback.
                IsAllCompTarget = cache.GetMetaValue(IsAllCompTargetProperty).OrDefault(IsAllCompTarget);
                IsLocalDBTarget = cache.GetMetaValue(IsLocalDBTargetProperty).OrDefault(IsLocalDBTarget);
                IsMasterDBTarget = cache.GetMetaValue(IsMasterDBTargetProperty).OrDefault(IsMasterDBTarget);
                // A saved master choice is dropped when Parts does not offer master IO. For
                // example, saved IsMasterDBTarget=true with UseMaster false ends as
                // IsMasterDBTarget false and IsAllCompTarget true.
                if (!UseMaster && IsMasterDBTarget)
                {
                    IsMasterDBTarget = false;
                    IsAllCompTarget = true;
                }
                // Ensures at least one target flag is true after loading; if all three were saved
                // false, all-components is switched on.
                if (!IsAllCompTarget && !IsLocalDBTarget &&
                    !IsMasterDBTarget)
                {
                    IsAllCompTarget = true;
                }
                // Paths and IDs are restored after the flags and are not checked against them.
                CompPathLocal = cache.GetMetaValue(CompPathLocalProperty).OrDefault(CompPathLocal);
                CompPathLocalID = cache.GetMetaValue(CompPathLocalIDProperty).OrDefault(CompPathLocalID);
                CompPathMaster = cache.GetMetaValue(CompPathMasterProperty).OrDefault(CompPathMaster);
                CompPathMasterID = cache.GetMetaValue(CompPathMasterIDProperty).OrDefault(CompPathMasterID);
                IsUseLibraryCaches = cache.GetMetaValue(IsUseLibraryCachesPropertyName).OrDefault(IsUseLibraryCaches);
            }
            catch
            {

            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a subclass can extend notification; the null-conditional call skips raising
        /// when nothing is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged
    }
}
