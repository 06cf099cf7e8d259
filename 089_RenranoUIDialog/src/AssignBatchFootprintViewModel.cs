/*
 * Holds the reactive state behind a dialog: a file path, which component source is targeted (all,
 * local DB or master DB), local and master component paths with their IDs, a library-cache flag
 * and a pair of latest-version checkboxes. Construction restores the last choices from a cache
 * keyed by this type, then lets the CCM2 setup override the checkbox pair, and finally sets the
 * file path. SaveUI writes the same choices back to that cache under string-table keys, but the
 * file path is never cached. No commands are created here; OK and Cancel are assigned from
 * outside.
 */
using System.Text;

using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    public class AssignBatchFootprintViewModel : AbstractReactivePropertyViewModel
    {
        public ReactiveProperty<string> FilePath { get; private set; }

        #region 対象部品

        public ReactiveProperty<bool> IsAllCompTarget { get; private set; }

        public ReactiveProperty<bool> IsLocalDBTarget { get; private set; }

        public ReactiveProperty<bool> IsMasterDBTarget { get; private set; }

        public ReactiveProperty<string> CompPathLocal { get; private set; }

        public ReactiveProperty<string> CompPathLocalID { get; private set; }

        public ReactiveProperty<string> CompPathMaster { get; private set; }

        public ReactiveProperty<string> CompPathMasterID { get; private set; }

        public ReactiveProperty<bool> IsUseLibraryCaches { get; private set; }

        public bool UseProjectCache => Renrano.Data.IO.Parts.UseProjectIO;

        /// <summary>
        /// Read while loading so that a cached master-DB target is dropped when master access is
        /// off.
        /// </summary>
        public bool UseMaster => Renrano.Data.IO.Parts.UseQdbMasterIO;

        #endregion

        #region CCM2

        /// <summary>
        /// 最新版チェックボックス2(承認済)
        /// </summary>
        public ReactiveProperty<bool> IsApprovedLatest { get; private set; }

        /// <summary>
        /// 最新版チェックボックス1(承認済/未承認)
        /// </summary>
        public ReactiveProperty<bool> IsLatest { get; private set; }

        /// <summary>
        /// Stays false unless both checks in _initialize_ccm2 pass.
        /// </summary>
        public bool UseCCM { get; private set; } = false;

        #endregion

        #region コマンド

        public System.Windows.Input.RoutedCommand OKCommand { get; set; }

        public System.Windows.Input.RoutedCommand CancelCommand { get; set; }

        #endregion

        /// <summary>
        /// Full type name is the cache key, so every instance of this view model shares one saved
        /// entry.
        /// </summary>
        private string UiTag => GetType().FullName;


        public AssignBatchFootprintViewModel(string path) 
        {
            // The load must come before the CCM2 setup, which may overwrite the two loaded
            // checkbox values; both steps need the properties to exist already.
            _load_ui();
            _initialize_ccm2();
            FilePath.Value = path;
        }

        /// <summary>
        /// These initial values are the fallbacks kept for any entry the cache lacks: all
        /// components targeted, IsLatest on, IsApprovedLatest off.
        /// </summary>
        protected override void _create_property()
        {
            FilePath = new ReactiveProperty<string>().AddTo(_cd);

            IsAllCompTarget = new ReactiveProperty<bool>(true).AddTo(_cd);
            IsLocalDBTarget = new ReactiveProperty<bool>(false).AddTo(_cd);
            IsMasterDBTarget = new ReactiveProperty<bool>(false).AddTo(_cd);
            CompPathLocal = new ReactiveProperty<string>().AddTo(_cd);
            CompPathLocalID = new ReactiveProperty<string>().AddTo(_cd);
            CompPathMaster = new ReactiveProperty<string>().AddTo(_cd);
            CompPathMasterID = new ReactiveProperty<string>().AddTo(_cd);
            IsUseLibraryCaches = new ReactiveProperty<bool>(false).AddTo(_cd);

            IsApprovedLatest = new ReactiveProperty<bool>(false).AddTo(_cd);
            IsLatest = new ReactiveProperty<bool>(true).AddTo(_cd);
        }

        protected override void _create_command()
        {
        }

        public void SaveUI() => _save_ui();
        private void _save_ui()
        {
            var cache = Cache.Load(UiTag);

            // Booleans are stored as text through ToString and paths as they are.
            cache.SetMetaValue(StringTable.GetString(22711), IsAllCompTarget.Value.ToString());
            cache.SetMetaValue(StringTable.GetString(22727), IsMasterDBTarget.Value.ToString());
            cache.SetMetaValue(StringTable.GetString(22740), IsLocalDBTarget.Value.ToString());
            cache.SetMetaValue(StringTable.GetString(22756), CompPathLocal.Value);
            cache.SetMetaValue(StringTable.GetString(22774), CompPathLocalID.Value);
            cache.SetMetaValue(StringTable.GetString(24326), CompPathMaster.Value);
            cache.SetMetaValue(StringTable.GetString(24345), CompPathMasterID.Value);
            cache.SetMetaValue(StringTable.GetString(24358), IsUseLibraryCaches.Value.ToString());

            cache.SetMetaValue(StringTable.GetString(24373), IsApprovedLatest.Value.ToString());
            cache.SetMetaValue(StringTable.GetString(24386), IsLatest.Value.ToString());

            cache.Save();
        }

        private void _load_ui()
        {
            var cache = Cache.Load(UiTag);
            // With no cache, every property keeps its initial value.
            if (cache == null) return;
            // Any exception stops the restore; properties set before it keep the cached values and
            // the rest keep their initial values.
            try
            {
                // Each read passes the current value as the fallback for a missing or
                // unconvertible entry.
                IsAllCompTarget.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24411)), IsAllCompTarget.Value);
                IsLocalDBTarget.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24427)), IsLocalDBTarget.Value);

                IsMasterDBTarget.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24443)), IsMasterDBTarget.Value);
                // A saved master target is invalid when master access is off, so the scope falls
                // back to all components.
                if (!UseMaster && IsMasterDBTarget.Value)
                {
                    IsMasterDBTarget.Value = false;
                    IsAllCompTarget.Value = true;
                }

                // Keeps at least one target selected.
                if (!IsAllCompTarget.Value && !IsLocalDBTarget.Value && !IsMasterDBTarget.Value) IsAllCompTarget.Value = true;
                CompPathLocal.Value = String_.OrDefault<string>(cache.GetMetaValue(StringTable.GetString(24456)), CompPathLocal.Value);
                CompPathLocalID.Value = String_.OrDefault<string>(cache.GetMetaValue(StringTable.GetString(24474)), CompPathLocalID.Value);

                CompPathMaster.Value = String_.OrDefault<string>(cache.GetMetaValue(StringTable.GetString(24490)), CompPathMaster.Value);
                CompPathMasterID.Value = String_.OrDefault<string>(cache.GetMetaValue(StringTable.GetString(24509)), CompPathMasterID.Value);

                IsUseLibraryCaches.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24522)), IsUseLibraryCaches.Value);

                IsApprovedLatest.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24537)), IsApprovedLatest.Value);
                IsLatest.Value = String_.OrDefault<bool>(cache.GetMetaValue(StringTable.GetString(24550)), IsLatest.Value);


                // The two checkboxes must differ: if both came back true or both false, they are
                // reset from the CCM2 default, e.g. a default of true gives IsLatest false and
                // IsApprovedLatest true.
                if(IsLatest.Value == IsApprovedLatest.Value)
                {
                    IsLatest.Value = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;

                    IsApprovedLatest.Value = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                }
            }
            catch
            {

            }

        }


        private void _initialize_ccm2()
        {
            // Leaves UseCCM false and the loaded checkbox values untouched when CCM2 IO is off or
            // unapproved objects are not allowed.
            if (!Parts.UseCcm2IO) return;
            if (!PartsCcm2IO.AllowUseUnApprovedObject()) return;
            UseCCM = true;

            ///承認済版優先（常に承認済み最新版が選ばれるが、自動的に最新版チェックレベルは切り替わる）
            IsLatest.Value = false;
            // Because this runs after _load_ui, it replaces whatever pair was restored from the
            // cache.
            IsApprovedLatest.Value = true;
        }
    }
}
