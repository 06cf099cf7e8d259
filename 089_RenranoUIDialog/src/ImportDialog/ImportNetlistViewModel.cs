/*
 * Holds the options of a netlist import dialog as change-notifying properties that a WPF view can
 * bind to, and keeps them between sessions in a cache entry keyed by the runtime type name. The
 * constructor first restores saved values with LoadUI and then lets _initialize_ccm2 override the
 * revision choice, so that order decides which values win. SaveUI writes the same keys that LoadUI
 * reads, so a key added to one must be added to the other. Each setter returns early when the
 * value is unchanged, so writing back an identical value raises no PropertyChanged.
 */
using Renrano.Data;
using Renrano.Utility.Extension;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Web = Renrano.Data.Web;

namespace Renrano.UI.Dialog.ImportDialog
{
    public class ImportNetlistViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain get/set with no change notification: the command is null until someone assigns it,
        /// and a binding made before that assignment is not told about the new value.
        /// </summary>
        public RoutedCommand OKCommand
        {
            get => _OKCommand;
            set => _OKCommand = value;
        }
        private RoutedCommand _OKCommand;
        public RoutedCommand CancelCommand
        {
            get => _CancelCommand;
            set => _CancelCommand = value;
        }
        private RoutedCommand _CancelCommand;

        /// <summary>
        /// Both read static settings on every get and raise no PropertyChanged, so a bound view
        /// does not see a later change of those settings; LoadUI uses UseMaster to drop a restored
        /// master-DB target.
        /// </summary>
        public bool UseProjectCasche { get => Data.IO.Parts.UseProjectIO; }
        public bool UseMaster { get => Data.IO.Parts.UseQdbMasterIO; }

        /// <summary>
        /// .netlistのファイルパス
        /// </summary>
        public const string FilePathProperty = nameof(FilePath); //定数名
        private string _FilePath;
        public string FilePath
        {
            get { return this._FilePath; }
            set
            {
                // Only an actual change raises PropertyChanged; string equality compares by value,
                // so null and an empty string count as different and switching between them still
                // notifies.
                if (value == this._FilePath) return;
                this._FilePath = value;
                OnPropertyChanged(FilePathProperty);
            }
        }

        #region Placement

        public const string IsCompAutomaticPlacementProperty = nameof(IsCompAutomaticPlacement); //定数名
        private bool _IsCompAutomaticPlacement = false;
        public bool IsCompAutomaticPlacement
        {
            get { return this._IsCompAutomaticPlacement; }
            set
            {
                if (value == this._IsCompAutomaticPlacement) return;
                this._IsCompAutomaticPlacement = value;
                OnPropertyChanged(IsCompAutomaticPlacementProperty);
            }
        }

        public const string IsPlaceCompProperty = nameof(IsPlaceComp); //定数名
        /// <summary>
        /// Starts as true, as IsAllCompTarget does, so before LoadUI changes anything placement is
        /// on and all components are the target.
        /// </summary>
        private bool _IsPlaceComp = true;
        public bool IsPlaceComp
        {
            get { return this._IsPlaceComp; }
            set
            {
                if (value == this._IsPlaceComp) return;
                this._IsPlaceComp = value;
                OnPropertyChanged(IsPlaceCompProperty);
            }
        }

        public const string IsAllCompTargetProperty = nameof(IsAllCompTarget); //定数名
        /// <summary>
        /// LoadUI treats IsAllCompTarget, IsLocalDBTarget and IsMasterDBTarget as a group: if none
        /// of the three is set after restoring, it turns this one on.
        /// </summary>
        private bool _IsAllCompTarget = true;
        public bool IsAllCompTarget
        {
            get { return this._IsAllCompTarget; }
            set
            {
                if (value == this._IsAllCompTarget) return;
                this._IsAllCompTarget = value;
                OnPropertyChanged(IsAllCompTargetProperty);
            }
        }

        public const string IsLocalDBTargetProperty = nameof(IsLocalDBTarget); //定数名
        private bool _IsLocalDBTarget = false;
        public bool IsLocalDBTarget
        {
            get { return this._IsLocalDBTarget; }
            set
            {
                if (value == this._IsLocalDBTarget) return;
                this._IsLocalDBTarget = value;
                OnPropertyChanged(IsLocalDBTargetProperty);
            }
        }

        public const string IsMasterDBTargetProperty = nameof(IsMasterDBTarget); //定数名
        private bool _IsMasterDBTarget = false;
        public bool IsMasterDBTarget
        {
            get { return this._IsMasterDBTarget; }
            set
            {
                if (value == this._IsMasterDBTarget) return;
                this._IsMasterDBTarget = value;
                OnPropertyChanged(IsMasterDBTargetProperty);
            }
        }

        /// <summary>
        /// 部品配置用LocalDBのパス。
        /// </summary>
        public const string CompPathLocalProperty = nameof(CompPathLocal); //定数名
        /// <summary>
        /// The local and master path/ID pairs are saved and restored as raw strings with no parsing
        /// or checks, and each is null until assigned or restored.
        /// </summary>
        private string _CompPathLocal;
        public string CompPathLocal
        {
            get { return this._CompPathLocal; }
            set
            {
                if (value == this._CompPathLocal) return;
                this._CompPathLocal = value;
                OnPropertyChanged(CompPathLocalProperty);
            }
        }
        /// <summary>
        /// 部品配置用LocalDBの部品ライブラリID。
        /// </summary>
        public const string CompPathLocalIDProperty = nameof(CompPathLocalID); //定数名
        private string _CompPathLocalID;
        public string CompPathLocalID
        {
            get { return this._CompPathLocalID; }
            set
            {
                if (value == this._CompPathLocalID) return;
                this._CompPathLocalID = value;
                OnPropertyChanged(CompPathLocalIDProperty);
            }
        }

        /// <summary>
        /// 部品配置用MasterDBのパス。
        /// </summary>
        public const string CompPathMasterProperty = nameof(CompPathMaster); //定数名
        private string _CompPathMaster;
        public string CompPathMaster
        {
            get { return this._CompPathMaster; }
            set
            {
                if (value == this._CompPathMaster) return;
                this._CompPathMaster = value;
                OnPropertyChanged(CompPathMasterProperty);
            }
        }
        /// <summary>
        /// 部品配置用MasterDBの部品ライブラリID。
        /// </summary>
        public const string CompPathMasterIDProperty = nameof(CompPathMasterID); //定数名
        private string _CompPathMasterID;
        public string CompPathMasterID
        {
            get { return this._CompPathMasterID; }
            set
            {
                if (value == this._CompPathMasterID) return;
                this._CompPathMasterID = value;
                OnPropertyChanged(CompPathMasterIDProperty);
            }
        }

        /// <summary>
        /// 部品ライブラリに同期のスイッチ
        /// </summary>
        public const string IsUseLibraryCachesPropertyName = nameof(IsUseLibraryCaches); //定数名
        private bool _IsUseLibraryCaches;
        public bool IsUseLibraryCaches
        {
            get { return this._IsUseLibraryCaches; }
            set
            {
                if (value == this._IsUseLibraryCaches) return;
                this._IsUseLibraryCaches = value;
                OnPropertyChanged(IsUseLibraryCachesPropertyName);
            }
        }

        public const string IsSetValuePropertyName = nameof(IsSetValue); //定数名
        private bool _IsSetValue = false;
        public bool IsSetValue
        {
            get { return this._IsSetValue; }
            set
            {
                if (value == this._IsSetValue) return;
                this._IsSetValue = value;
                OnPropertyChanged(IsSetValuePropertyName);
            }
        }

        public const string IsDeleteUnuseCompProperty = nameof(IsDeleteUnuseComp); //定数名
        private bool _IsDeleteUnuseComp;
        public bool IsDeleteUnuseComp
        {
            get { return this._IsDeleteUnuseComp; }
            set
            {
                if (value == this._IsDeleteUnuseComp) return;
                this._IsDeleteUnuseComp = value;
                OnPropertyChanged(IsDeleteUnuseCompProperty);
            }
        }

        public const string IsDeleteUnnecessaryRouteProperty = nameof(IsDeleteUnnecessaryRoute); //定数名
        private bool _IsDeleteUnnecessaryRoute = false;
        public bool IsDeleteUnnecessaryRoute
        {
            get { return this._IsDeleteUnnecessaryRoute; }
            set
            {
                if (value == this._IsDeleteUnnecessaryRoute) return;
                this._IsDeleteUnnecessaryRoute = value;
                OnPropertyChanged(IsDeleteUnnecessaryRouteProperty);
            }
        }

        public const string IsKeepShapeAndAttributeTextProperty = nameof(IsKeepShapeAndAttributeText); //定数名
        private bool _IsKeepShapeAndAttributeText;
        public bool IsKeepShapeAndAttributeText
        {
            get { return this._IsKeepShapeAndAttributeText; }
            set
            {
                if (value == this._IsKeepShapeAndAttributeText) return;
                this._IsKeepShapeAndAttributeText = value;
                OnPropertyChanged(IsKeepShapeAndAttributeTextProperty);
            }
        }

        #endregion

        /// <summary>
        /// Uses the runtime type, so a derived class reads and writes its own cache entry instead
        /// of this class's one.
        /// </summary>
        protected string UiTag => GetType().FullName;

        /// <summary>
        /// 画面の情報をキャッシュに保存します。
        /// </summary>
        public void SaveUI()
        {
            // Loads the entry, overwrites every key with the current values, then persists it with
            // Save; booleans go in through bool.ToString as "True" or "False", paths and IDs as
            // they are. Nothing here catches exceptions, so a failure in Load or Save reaches the
            // caller.
            var cash = Web.Cache.Load(UiTag);
            cash.SetMetaValue("IsCompAutomaticPlacement", IsCompAutomaticPlacement.ToString());
            cash.SetMetaValue("IsPlaceComp", IsPlaceComp.ToString());
            cash.SetMetaValue("IsAllCompTarget", IsAllCompTarget.ToString());
            cash.SetMetaValue("IsMasterDBTarget", IsMasterDBTarget.ToString());
            cash.SetMetaValue("IsLocalDBTarget", IsLocalDBTarget.ToString());
            cash.SetMetaValue("CompPathLocal", CompPathLocal);
            cash.SetMetaValue("CompPathLocalID", CompPathLocalID);
            cash.SetMetaValue("CompPathMaster", CompPathMaster);
            cash.SetMetaValue("CompPathMasterID", CompPathMasterID);
            cash.SetMetaValue("IsUseLibraryCaches", IsUseLibraryCaches.ToString());
            cash.SetMetaValue("IsSetValue", IsSetValue.ToString());
            cash.SetMetaValue("IsDeleteUnuseComp", IsDeleteUnuseComp.ToString());
            cash.SetMetaValue("IsDeleteUnnecessaryRoute", IsDeleteUnnecessaryRoute.ToString());
            cash.SetMetaValue("IsKeepShapeAndAttributeText", IsKeepShapeAndAttributeText.ToString());
            cash.SetMetaValue("IsLatest", IsLatest.ToString());
            cash.SetMetaValue("IsApprovedLatest", IsApprovedLatest.ToString());
            cash.Save();
        }

        /// <summary>
        /// ウィンドウの前回値をロードします。
        /// </summary>
        public void LoadUI()
        {
            // Load sits outside the try, so an exception from loading the entry itself still
            // reaches the caller; only the reads below are guarded.
            var cash = Web.Cache.Load(UiTag);
            try
            {
                // Each key is read with the property's current value passed to OrDefault as the
                // fallback, so the initial field values act as the defaults.
                IsCompAutomaticPlacement = cash.GetMetaValue("IsCompAutomaticPlacement").OrDefault(IsCompAutomaticPlacement);
                IsPlaceComp = cash.GetMetaValue("IsPlaceComp").OrDefault(IsPlaceComp);
                IsAllCompTarget = cash.GetMetaValue("IsAllCompTarget").OrDefault(IsAllCompTarget);
                IsLocalDBTarget = cash.GetMetaValue("IsLocalDBTarget").OrDefault(IsLocalDBTarget);
                IsMasterDBTarget = cash.GetMetaValue("IsMasterDBTarget").OrDefault(IsMasterDBTarget);
                // Drops a restored master-DB target while the master source is off and moves the
                // choice to all components; for example, a cache with IsMasterDBTarget True and
                // IsAllCompTarget False under UseMaster false ends with Master false and All true.
                // This runs before the check below, so that check sees the corrected values.
                if (!UseMaster && IsMasterDBTarget)
                {
                    IsMasterDBTarget = false;
                    IsAllCompTarget = true;
                }
                // If the cache held False for all three targets, all components become the target,
                // so one target is always set from here on.
                if (!IsAllCompTarget && !IsLocalDBTarget && !IsMasterDBTarget)
                {
                    IsAllCompTarget = true;
                }
                CompPathLocal = cash.GetMetaValue("CompPathLocal").OrDefault(CompPathLocal);
                CompPathLocalID = cash.GetMetaValue("CompPathLocalID").OrDefault(CompPathLocalID);
                CompPathMaster = cash.GetMetaValue("CompPathMaster").OrDefault(CompPathMaster);
                CompPathMasterID = cash.GetMetaValue("CompPathMasterID").OrDefault(CompPathMasterID);
                IsUseLibraryCaches = cash.GetMetaValue("IsUseLibraryCaches").OrDefault(IsUseLibraryCaches);
                IsSetValue = cash.GetMetaValue("IsSetValue").OrDefault(IsSetValue);
                IsDeleteUnuseComp = cash.GetMetaValue("IsDeleteUnuseComp").OrDefault(IsDeleteUnuseComp);
                IsDeleteUnnecessaryRoute = cash.GetMetaValue("IsDeleteUnnecessaryRoute").OrDefault(IsDeleteUnnecessaryRoute);
                // Unlike the other keys, the fallback is true and not the current value, which
                // starts false.
                IsKeepShapeAndAttributeText = cash.GetMetaValue("IsKeepShapeAndAttributeText").OrDefault(true);
                // Both fallbacks come from the same setting with opposite signs, so when neither
                // key is usable the two flags differ.
                IsLatest = cash.GetMetaValue("IsLatest").OrDefault(!Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue);
                IsApprovedLatest = cash.GetMetaValue("IsApprovedLatest").OrDefault(Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue);
                // Repairs a state where both flags are equal by resetting them to the default
                // pair, which leaves exactly one set; for example, a cache of True/True with a
                // default of true gives IsLatest false and IsApprovedLatest true.
                if (IsLatest == IsApprovedLatest)
                {
                    IsLatest = !Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                    IsApprovedLatest = Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                }
            }
            catch { }
        }

        #region Ccm2

        public const string UseCCM2PropertyName = nameof(UseCCM2); //定数名
        private bool _UseCCM2;
        public bool UseCCM2
        {
            get { return _UseCCM2; }
            set
            {
                if (value == _UseCCM2) return;
                _UseCCM2 = value;
                OnPropertyChanged(UseCCM2PropertyName);
            }
        }

        public const string IsApprovedLatestPropertyName = nameof(IsApprovedLatest); //定数名
        private bool _IsApprovedLatest;
        public bool IsApprovedLatest
        {
            get { return _IsApprovedLatest; }
            set
            {
                if (value == _IsApprovedLatest) return;
                _IsApprovedLatest = value;
                OnPropertyChanged(IsApprovedLatestPropertyName);
            }
        }

        public const string IsLatestPropertyName = nameof(IsLatest); //定数名
        private bool _IsLatest;
        public bool IsLatest
        {
            get { return _IsLatest; }
            set
            {
                if (value == _IsLatest) return;
                _IsLatest = value;
                OnPropertyChanged(IsLatestPropertyName);
            }
        }

        #endregion

        #region 初等化処理
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LoadUI runs first so that _initialize_ccm2 can override the restored IsLatest and
        /// IsApprovedLatest; swapping the calls would let the cached values win.
        /// </summary>
        public ImportNetlistViewModel()
        {
            LoadUI();
            _initialize_ccm2();
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void _initialize_ccm2()
        {
            // Changes are made only when both conditions hold; otherwise UseCCM2 keeps its false
            // field default and the revision choice from LoadUI stays as restored.
            if (Renrano.Data.IO.Parts.UseCcm2IO)
            {
                if (Data.IO.PartsCcm2IO.AllowUseUnApprovedObject())
                {
                    UseCCM2 = true;
                    // IsLatest is cleared here so the two options stay mutually exclusive.
                    IsLatest = false;
                    IsApprovedLatest = true;
                }
            }
        }
        #endregion
    }
}
