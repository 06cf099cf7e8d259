/*
 * Edits per-user access rights for the parts objects selected in the embedded search panel, on a
 * temporary copy of the parts auth SQLite file that ISaveable.Save writes back over the original.
 * hook makes that copy when a view model arrives and unhook deletes it when the view model goes
 * away. refresh_auth reads the rights of the selected objects into the view model's Users and
 * Kinds and keeps cloned snapshots of them. spuit_auth compares the screen with those snapshots,
 * writes any differences to the copy inside a transaction, and then runs refresh_auth again. Both
 * steps run through id counters, so only the latest queued request does any work.
 */
using Renrano.UI.Dialog.PartsObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Threading;
using Renrano.Data.Web;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano;
using Renrano.Data.Extension;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.UI.Dialog;
using Renrano.Data.IO;
using ClonableEntity = Renrano.UI.Dialog.PartsObjects.ClonableEntity;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// パーツライブラリのオブジェクトアクセス権リストパネルを表します。
    /// </summary>
    public partial class AuthObjectPanel : ContentControl, IDisposable, ISaveable
    {
        /// <summary>
        /// View model taken from DataContext; null while no context is set, and every handler
        /// returns early in that case.
        /// </summary>
        private PartsObjects.AuthObjectPanel _vm;

        /// <summary>
        /// Parts IO opened on the temporary copy; all reads and writes in this panel go to it.
        /// </summary>
        private IPartsIO _authPIO;

        /// <summary>
        /// Source IO that the copy was made from; Save writes the copy back over its SQLite file.
        /// </summary>
        private IPartsIO _originPIO;

        /// <summary>
        /// Write time of the temporary copy, recorded when it is made and after each save; IsEdited
        /// compares the file against it, and default means there is no copy.
        /// </summary>
        private DateTime _authLastTime;

        /// <summary>
        /// Write time of the source file when it was copied or last saved; Save refuses to
        /// overwrite the file if the time has changed since.
        /// </summary>
        private DateTime _originLastTime;

        private GridViewSortHelper _gridViewSortHelper;

        /// <summary>
        /// Cloned snapshot of vm.Kinds from the last refresh_auth; spuit_auth compares it with the
        /// screen to find edits.
        /// </summary>
        private IEnumerable<AuthKind> _authKinds;

        /// <summary>
        /// Cloned snapshot of vm.Users from the last refresh_auth, used the same way as _authKinds.
        /// </summary>
        private IEnumerable<UserImpl> _authUsers;

        /// <summary>
        /// Parts objects whose rights are currently shown; reset only when the search panel's
        /// selection differs from it.
        /// </summary>
        private IEnumerable<ObjectImpl> _authObjects;

        /// <summary>
        /// Id of the newest refresh request; a queued request runs only if its id still matches,
        /// and the id is reset to 0 once it runs.
        /// </summary>
        private int refresh_auth_id;

        /// <summary>
        /// Id of the newest spuit request, handled the same way as refresh_auth_id.
        /// </summary>
        private int spuit_auth_id;


        public AuthObjectPanel()
        {
            this.InitializeComponent();

            _gridViewSortHelper = new GridViewSortHelper(ctlUsers);
            _gridViewSortHelper.AutoRegistHandler();

            // Removing before adding keeps a handler from being attached twice.
            this.DataContextChanged -= this.window_DataContextChanged;
            this.DataContextChanged += this.window_DataContextChanged;

            this.ctlSearchObjectPanel.ctlPartsObjects.SelectionChanged -= this.ctlPartsObjects_SelectionChanged;
            this.ctlSearchObjectPanel.ctlPartsObjects.SelectionChanged += this.ctlPartsObjects_SelectionChanged;
        }


        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this._vm != null)
            {
                this._vm.PropertyChanged -= this._vm_PropertyChanged;
            }

            this._vm = e.NewValue as PartsObjects.AuthObjectPanel;

            // The copy is dropped before the null check, so clearing the context also deletes the
            // temporary file.
            unhook();

            if (this._vm == null)
            {
                return;
            }

            this._vm.SelectionMode = System.Windows.Controls.SelectionMode.Extended;

            // hook runs before PropertyChanged is attached, so the copy and _authPIO exist before
            // any selection change can ask for a refresh.
            hook();

            this._vm.PropertyChanged -= this._vm_PropertyChanged;
            this._vm.PropertyChanged += this._vm_PropertyChanged;
        }


        void IDisposable.Dispose()
        {
            this.ctlSearchObjectPanel.ctlPartsObjects.SelectionChanged -= this.ctlPartsObjects_SelectionChanged;

            // The context is cleared while window_DataContextChanged is still attached, so that
            // handler still runs unhook and deletes the temporary copy.
            this.DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;

            _gridViewSortHelper.SafeDispose();
            _gridViewSortHelper = null;

            if (this._vm != null)
            {
                this._vm.PropertyChanged -= this._vm_PropertyChanged;
                this._vm = null;
            }
        }


        /// <summary>
        /// Copies the source auth SQLite file to a temporary file and opens it as _authPIO. On
        /// failure the panel is disabled and a read-only message is shown.
        /// </summary>
        private void hook()
        {
            var success = false;

            try
            {
                var authSQLite = (IPartsIO)Data.IO.Parts.AuthIO;

                // Single-pass loop: each break leaves with success still false, and the last break
                // leaves after success is set.
                while (authSQLite != null)
                {
                    if (authSQLite.IsReadonly)
                    {
                        break;
                    }

                    // Remote IOs must answer HttpTouch before the copy is made.
                    if (authSQLite is AbstractParts4ceptIO apio && !apio.HttpTouch())
                    {
                        break;
                    }

                    var originPath = authSQLite.GetSQLitePath();
                    var originInfo = new FileInfo(originPath);

                    if (!originInfo.Exists)
                    {
                        break;
                    }

                    var authPath = ApplicationPath.GetTemporaryFile("ap");

                    // もしかしたら authSQLite が AbstractParts4ceptIO かもしれない。なので、パスを取得するよりは複製したほうがいい。
                    File.Copy(originPath, authPath);

                    // The source and its write time are stored before _authPIO is opened, so Save
                    // can later spot outside changes to the source.
                    _originPIO = authSQLite;
                    _originLastTime = originInfo.LastWriteTimeUtc;

                    _authPIO = Parts.CreatePartsIO(authPath, false, false);
                    _authLastTime = File.GetLastWriteTimeUtc(authPath);

                    if (_authPIO == null)
                    {
                        break;
                    }

                    success = true;

                    break;
                }
            }
            catch (Exception)
            {
            }

            if (success)
            {
                this.IsEnabled = true;
            }
            else
            {
                // Any failed step or exception ends here, leaving the whole panel disabled.
                this.IsEnabled = false;

                MessageDialog.Show(
                    Renrano_.Message(LM.Message.ReadOnly),
                    Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
        }


        /// <summary>
        /// Deletes the temporary copy and forgets _authPIO. The loop runs at most once, and
        /// _originPIO keeps its value until the next hook replaces it.
        /// </summary>
        private void unhook()
        {
            var pio = _authPIO;

            while (pio != null)
            {
                var path = _authPIO.GetSQLitePath();

                try
                {
                    File.Delete(path);
                }
                catch // 破棄漏れしているコネクションがったら、生きているプロセスが破棄してくれるはず
                {
                }

                // Resetting the time makes IsEdited report false until a new copy exists.
                _authPIO = null;

                _authLastTime = default(DateTime);

                break;
            }
        }


        /// <summary>
        /// A change of the view model's SelectedItems queues a write of pending edits.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_vm == null)
            {
                return;
            }

            if (e.PropertyName == "SelectedItems")
            {
                spuit_auth();
            }
        }


        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            var vm = this._vm;
            if (vm == null)
            {
                return;
            }
        }


        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {

        }


        /// <summary>
        /// Add is enabled only if at least one shown object is marked Editable; null Editable
        /// counts as not editable.
        /// </summary>
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            var vm = this._vm;
            if (vm == null)
            {
                return;
            }

            var permission = false;

            foreach (var auth in _authObjects.Tap())
            {
                if (auth.Editable ?? false)
                {
                    permission = true;
                }
            }

            if (!permission)
            {
                return;
            }

            e.CanExecute = true;
        }


        /// <summary>
        /// Lets the user pick users. Listed users that were picked are selected, and picked users
        /// not yet listed are appended already selected. All other users are deselected first, so
        /// the picked set becomes the selection.
        /// </summary>
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            using (var sud = new SelectUserDialog())
            {
                if (!(sud.ShowDialog() ?? false))
                {
                    return;
                }

                foreach (var user in this._vm.Users)
                {
                    user.IsSelected = false;
                }

                foreach (var vu in ListViewItemModel.GetSelectedObjects(sud.Users))
                {
                    var found = false;

                    foreach (var vu2 in this._vm.Users)
                    {
                        // Users are matched by Signature, so a picked user that is already listed
                        // is not added a second time.
                        if (vu2.Signature == vu.Signature)
                        {
                            vu2.IsSelected = true;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        vu.IsSelected = true;
                        this._vm.Users.Add(vu);
                    }
                }

                // Queues a reload so the kind checkboxes reflect the new selection.
                refresh_auth();
            }
        }


        /// <summary>
        /// Delete needs an editable object and a selected user. A selection made up of Everyone
        /// alone is refused, because Everyone is never removed.
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            var vm = this._vm;
            if (vm == null)
            {
                return;
            }

            var permission = false;

            foreach (var auth in _authObjects.Tap())
            {
                if (auth.Editable ?? false)
                {
                    permission = true;
                }
            }

            if (!permission)
            {
                return;
            }

            var selectedObjects = ListViewItemModel.GetSelectedObjects(vm.Users);
            var count = selectedObjects.CountOrZero();
            if (count == 0)
            {
                return;
            }

            if (count == 1)
            {
                if (selectedObjects.FirstOrDefault().Signature == User.Everyone.Signature)
                {
                    return;
                }
            }

            e.CanExecute = true;
        }


        /// <summary>
        /// Removes the selected users except Everyone, then moves focus to a nearby user that
        /// stays. Database rows of removed users are deleted later by spuit_auth, which unsets
        /// rights for snapshot users no longer found in vm.Users.
        /// </summary>
        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            var index = ctlUsers.SelectedIndex;
            var view = System.Windows.Data.CollectionViewSource.GetDefaultView(_vm.Users);

            object focused = null;

            // Searches backward from the selected index, then forward past it, for a user that is
            // unselected or is Everyone. Example: order [Everyone, A, B, C], index 2, B and C
            // selected: B is skipped and A gets focus. With index -1 the search starts at the top.
            foreach (UserImpl user in view.OfType<UserImpl>().Take(index + 1).Reverse().Concat(view.OfType<UserImpl>().Skip(index + 1)))
            {
                if (user.IsSelected == false || user.Signature == User.Everyone.Signature)
                {
                    focused = user;
                    break;
                }
            }

            // ToArray is taken first because removing users changes SelectedItems while it is
            // being walked.
            foreach (var item in ctlUsers.SelectedItems.OfType<UserImpl>().ToArray())
            {
                if (item.Signature == User.Everyone.Signature)
                {
                    continue;
                }

                _vm.Users.Remove(item);
            }

            if (focused != null)
            {
                // UpdateLayout rebuilds the item containers after the removals, so the container
                // for the focus target can be found and focused.
                ctlUsers.UpdateLayout();

                foreach (ListViewItem item in ctlUsers.GetDescendantsByType<ListViewItem>())
                {
                    if (item.DataContext == focused)
                    {
                        item.Focus();
                        break;
                    }
                }
            }

            refresh_auth();
        }


        private void Kinds_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }


        /// <summary>
        /// Runs at once rather than queued, so edits are written against the user selection the
        /// snapshot was taken with.
        /// </summary>
        private void Users_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            spuit_auth(++spuit_auth_id);
        }


        /// <summary>
        /// Pending edits are written for the old object set first; the reload that follows then
        /// reads the newly selected objects.
        /// </summary>
        private void ctlPartsObjects_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            spuit_auth(++spuit_auth_id);
            refresh_auth();
        }


        /// <summary>
        /// refresh_auth を呼び出す
        /// この段階で例外が発生すると、VisualState が破壊されてしまうので、すべての呼び出しを delay させる
        /// </summary>
        private void refresh_auth()
        {
            // FnBind.a binds the new id as the argument, so an earlier queued request whose id no
            // longer matches returns without work.
            Dispatcher.BeginInvoke(FnBind.a(new Action<int>(this.refresh_auth), ++this.refresh_auth_id), DispatcherPriority.Background);
        }


        /// <summary>
        /// spuit_auth を呼び出す
        /// この段階で例外が発生すると、VisualState が破壊されてしまうので、すべての呼び出しを delay させる
        /// </summary>
        private void spuit_auth()
        {
            // Without snapshots from a completed refresh there is nothing to compare, so no write
            // is queued.
            if (_authKinds == null || _authUsers == null || _authObjects == null)
            {
                return;
            }

            Dispatcher.BeginInvoke(FnBind.a(new Action<int>(spuit_auth), ++spuit_auth_id), DispatcherPriority.Background);
        }


        /// <summary>
        /// ビューにフォーカスが移ったときのみに実行する
        /// </summary>
        /// <param name="uid"></param>
        private void refresh_auth(int uid)
        {
            // Stale requests (older ids) are ignored.
            if (refresh_auth_id != uid)
            {
                return;
            }

            refresh_auth_id = 0;

            var authSQLite = this._authPIO;
            if (authSQLite == null)
            {
                return;
            }

            var vm = this._vm;
            if (vm == null)
            {
                return;
            }

            var update = false;

            // Compares the cached objects with the search panel's selection position by position
            // with !=; any difference, or no cache yet, rebuilds the user list.
            if (_authObjects != null)
            {
                foreach (var items in _authObjects.ZipAll(ctlSearchObjectPanel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>()))
                {
                    if (items.Type1 != items.Type2)
                    {
                        update = true;
                        break;
                    }
                }
            }
            else
            {
                update = true;
            }

            if (update)
            {
                _authObjects = null;
            }

            _authKinds = null;
            _authUsers = null;

            try
            {
                // Everyone is always present. Users from Rest.Helper are added once per Signature,
                // so duplicates are skipped.
                var users = new Dictionary<string,User>{
                    {User.Everyone.Signature, User.Everyone},
                };

                foreach (var user in Rest.Helper.GetUsers())
                {
                    if (!users.ContainsKey(user.Signature))
                    {
                        users.Add(user.Signature, user);
                    }
                }

                // Maps each user signature to the auth values found for it, one entry per selected
                // object that has a row for that user.
                var allocator = new Dictionary<string, IList<int>>();

                foreach (var kv in users)
                {
                    allocator.Add(kv.Key, new List<int>());
                }

                #region スレッドアクセス配置
                // Reads from a read-only connection on the temporary copy; nothing is written
                // here.
                using (var sql = _authPIO.CreateReadonlySQLite())
                {
                    // SQLiteDB読込

                    var selectedObjects = ctlSearchObjectPanel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>();

                    foreach (var v in selectedObjects)
                    {
                        // Objects marked Editable == false are left out of both the user list and
                        // the checkbox state.
                        if (v.Editable == false)
                        {
                            continue;
                        }

                        var path = Renrano.Data.IO.Parts.Header.Create(v.Path);
                        var es = sql.GetObjectAuth(path);

                        foreach (var kv in allocator)
                        {
                            if (es.ContainsKey(kv.Key))
                            {
                                allocator[kv.Key].Add(es[kv.Key]);
                            }
                        }
                    }
                }
                #endregion

                // Rebuild: list every user with at least one row, plus Everyone, and reset all
                // kinds to disabled and indeterminate.
                if (update)
                {
                    vm.Users.Clear();

                    foreach (var kind in vm.Kinds)
                    {
                        kind.IsEnabled = false;
                        kind.Auth = null;
                    }

                    foreach (var kv in allocator)
                    {
                        var auths = kv.Value.Distinct().ToArray();

                        if (auths.Length == 0 && kv.Key != User.Everyone.Signature)
                        {
                            continue;
                        }

                        var user = new UserImpl(users[kv.Key]);
                        vm.Users.Add(user);

                        user.SetParent(vm);
                    }
                }
                else
                {
                    // Kinds are enabled only when some user is selected and some shown object is
                    // editable.
                    var editable = false;

                    foreach (var auth in _authObjects)
                    {
                        if (auth.Editable ?? false)
                        {
                            editable = true;
                        }
                    }

                    var uids = new HashSet<string>();

                    foreach (var vu in ListViewItemModel.GetSelectedObjects(vm.Users))
                    {
                        uids.Add(vu.Signature);
                    }

                    if (0 < uids.Count && editable)
                    {
                        foreach (var kind in vm.Kinds)
                        {
                            kind.IsEnabled = true;
                        }
                    }

                    // The exists flags collect a bit with OR and the notall flags start at the bit
                    // and keep it with AND. Equal flags mean all values agree (bit set gives true,
                    // bit clear gives false); different flags mean mixed values (null). Example:
                    // values 0b0110 and 0b0100 make the first kind true and the last kind null.
                    int exists = 0b0000;
                    int notall = 0b0100;

                    int exists_w = 0b0000;
                    int notall_w = 0b0010;

                    bool notordinary = false;

                    foreach (var kv in allocator)
                    {
                        if (uids.Contains(kv.Key))
                        {
                            var auths = kv.Value.Distinct().ToArray();

                            // A selected Everyone with no rows counts as -1, every bit set. A
                            // selected ordinary user with no rows makes both kinds indeterminate.
                            if (auths.Length == 0)
                            {
                                if (kv.Key == User.Everyone.Signature)
                                {
                                    auths = new int[] { -1 };
                                }
                                else
                                {
                                    notordinary = true;
                                    continue;
                                }
                            }

                            foreach (var auth in auths)
                            {
                                var b1 = 0b0100 & auth;

                                exists |= b1;
                                notall &= b1;

                                var b2 = 0b0010 & auth;

                                exists_w |= b2;
                                notall_w &= b2;
                            }
                        }
                    }

                    // Only the first and last kind are driven: the first by bit 0b0100 and the
                    // last by bit 0b0010. With no user selected the exists and notall flags
                    // differ, so both kinds become null.
                    var firstKind = vm.Kinds.FirstOrDefault();
                    var lastKind = vm.Kinds.LastOrDefault();

                    if (firstKind != null && lastKind != null)
                    {
                        if (notordinary)
                        {
                            firstKind.Auth = null;
                            lastKind.Auth = null;
                        }
                        else
                        {
                            if (exists_w != notall_w)
                            {
                                lastKind.Auth = null;
                            }
                            else
                            {
                                lastKind.Auth = 0 < notall_w;
                            }

                            if (exists != notall)
                            {
                                firstKind.Auth = null;
                            }
                            else
                            {
                                firstKind.Auth = 0 < notall;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            // The object cache is replaced only after the rows are read, so a rebuild binds the
            // rights just loaded to the current selection.
            if (update)
            {
                _authObjects = ctlSearchObjectPanel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>().ToArray();
            }

            // The users and kinds are deep-cloned together, so the snapshots do not change when
            // the user edits the screen; if the clone is null the snapshots stay null and
            // spuit_auth does nothing.
            var entity = new ClonableEntity();

            foreach (var kv in vm.Users.Tap())
            {
                entity.AnyEntities.Add(kv);
            }

            foreach (var kv in vm.Kinds.Tap())
            {
                entity.AnyEntities.Add(kv);
            }

            var cloned = entity.Clone<ClonableEntity>();

            if (cloned != null)
            {
                _authUsers = cloned.AnyEntities.OfType<UserImpl>();
                _authKinds = cloned.AnyEntities.OfType<AuthKind>();
            }
        }


        /// <summary>
        /// ビューにフォーカスが移ったときのみに実行する
        /// </summary>
        /// <param name="uid"></param>
        private void spuit_auth(int uid)
        {
            // Stale requests are ignored. The early returns before try skip the final reload;
            // every return inside try still runs finally.
            if (spuit_auth_id != uid)
            {
                return;
            }

            spuit_auth_id = 0;

            #region Spuit to Parts
            {
                var pio = this._authPIO;
                if (pio == null)
                {
                    return;
                }

                var vm = this._vm;
                if (vm == null)
                {
                    return;
                }

                if (_authKinds == null)
                {
                    return;
                }

                if (_authUsers == null)
                {
                    return;
                }

                if (_authObjects == null)
                {
                    return;
                }

                try
                {
                    // Rights are written only for users that were selected when the snapshot was
                    // taken.
                    if (ListViewItemModel.GetSelectedObjects(_authUsers).ToArray().CountOrZero() == 0)
                    {
                        return;
                    }

                    // 画面と、変更前のオブジェクトアクセス(キャッシュ)で、差異があるかを比較
                    var update = false;

                    // A change in any kind's Auth, or a different user list (compared by
                    // Signature), counts as an edit.
                    foreach (var items in _authKinds.Zip(vm.Kinds))
                    {
                        if (items.Type1.Auth != items.Type2.Auth)
                        {
                            update = true;
                        }
                    }

                    foreach (var items in _authUsers.ZipAll(vm.Users))
                    {
                        if (items.Type1 == null || items.Type2 == null ||
                            items.Type1.Signature != items.Type2.Signature)
                        {
                            update = true;
                        }
                    }

                    if (!update)
                    {
                        return;
                    }

                    var rview = _authKinds.FirstOrDefault();
                    var imported = _authKinds.LastOrDefault();
                    var rview2 = vm.Kinds.FirstOrDefault();
                    var imported2 = vm.Kinds.LastOrDefault();

                    if (new[] { rview, imported, rview2, imported2 }.ContainsNull())
                    {
                        return;
                    }

                    // b holds the bits to set and m the mask of bits to keep. A kind switched to
                    // true sets its bits, a kind switched to false clears them, and a kind that is
                    // unchanged or null leaves stored values alone. The first kind covers 0b0001
                    // and 0b0100, the last kind 0b0010.
                    int b = 0;
                    int m = -1;

                    if (rview.Auth != rview2.Auth)
                    {
                        if (rview2.Auth != null)
                        {
                            if (rview2.Auth ?? false)
                            {
                                b |= 0b0001;
                                b |= 0b0100;
                            }
                            else
                            {
                                m &= ~0b0001;
                                m &= ~0b0100;
                            }
                        }
                    }

                    if (imported.Auth != imported2.Auth)
                    {
                        if (imported2.Auth != null)
                        {
                            if (imported2.Auth ?? false)
                            {
                                b |= 0b0010;
                            }
                            else
                            {
                                m &= ~0b0010;
                            }
                        }
                    }

                    // All objects and users are written in one transaction, committed only after
                    // the loop finishes.
                    using (var transaction = pio.CreateSection_Transaction())
                    {
                        using (var sql = pio.CreateSQLite())
                        {
                            foreach (ObjectImpl vo in _authObjects)
                            {
                                if (vo.Editable != false)
                                {
                                    var path = Renrano.Data.IO.Parts.Header.Create(vo.Path, vo.Name);
                                    var users = sql.GetObjectAuth(path);

                                    // Old and new selected users are matched by signature. The
                                    // rights apply to the users selected before; a user added to
                                    // the list since gets a row too. An old user no longer listed
                                    // was removed, so its row is deleted rather than rewritten.
                                    var added = ListViewItemModel.GetSelectedObjects(vm.Users).Where(u => !_authUsers.Any(o => o.Signature == u.Signature));
                                    // Snapshot-selected users are written together with currently
                                    // selected users that the snapshot lacks.
                                    foreach (var user in ListViewItemModel.GetSelectedObjects(_authUsers).Concat(added))
                                    {
                                        // A user without a row starts from -1 (all bits set), so
                                        // only cleared bits matter. Example: first kind set to
                                        // false gives -1 & ~0b0101.
                                        var auth = -1;

                                        if (users.ContainsKey(user.Signature))
                                        {
                                            auth = users[user.Signature];
                                        }

                                        // A user in the snapshot but gone from vm.Users has its
                                        // row removed instead of rewritten.
                                        if (!vm.Users.Any(u => u.Signature == user.Signature))
                                        {
                                            sql.UnsetObjectAuth(path, user.Signature);

                                            continue;
                                        }

                                        // Setting before masking means a bit is cleared if the
                                        // same edit both sets and clears it; stored bits outside
                                        // 0b0111 are kept.
                                        auth |= b;
                                        auth &= m;

                                        sql.SetObjectAuth(path, user.Signature, auth);
                                    }
                                }
                            }
                        }

                        transaction.Commit();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Clearing the snapshots and reloading at once rebuilds them from the data
                    // just written. The new id also cancels any queued refresh.
                    _authKinds = null;
                    _authUsers = null;

                    #region Read Association
                    {
                        var refresh_auth_id = ++this.refresh_auth_id;

                        refresh_auth(refresh_auth_id);
                    }
                    #endregion
                }
            }
            #endregion
        }


        /// <summary>
        /// Reports unsaved edits when the temporary copy's write time differs from the time
        /// recorded at copy or last save. A missing copy, an unset time or a file error all give
        /// false.
        /// </summary>
        bool ISaveable.IsEdited()
        {
            var authSQLite = this._authPIO;

            while (authSQLite != null)
            {
                if (_authLastTime == default(DateTime))
                {
                    return false;
                }

                try
                {
                    if (File.GetLastWriteTimeUtc(_authPIO.GetSQLitePath()) != _authLastTime)
                    {
                        return true;
                    }
                }
                catch
                {
                }

                return false;
            }

            return false;
        }


        /// <summary>
        /// Copies the temporary file over the source only if the source still exists and its write
        /// time matches the one recorded. Then a remote source is uploaded and the rights are
        /// imported into Parts.DefaultIO. Any failed step returns false.
        /// </summary>
        bool ISaveable.Save()
        {
            var authSQLite = this._authPIO;

            while (authSQLite != null)
            {
                if (_originPIO == null)
                {
                    return false;
                }

                var originPath = _originPIO.GetSQLitePath();

                while (true)
                {
                    var fi = new FileInfo(originPath);

                    // The source was deleted or written by someone else since the copy was made;
                    // this ends in the CantWriteToFile message.
                    if (!fi.Exists || fi.LastWriteTimeUtc != _originLastTime)
                    {
                        break;
                    }

                    var authPath = _authPIO.GetSQLitePath();

                    File.Copy(authPath, originPath, true);

                    {
                        // Both times are taken again after the copy, so IsEdited reports false and
                        // a second Save still passes the check above.
                        var ofi = new FileInfo(originPath);

                        _originLastTime = ofi.LastWriteTimeUtc;
                    }

                    {
                        var afi = new FileInfo(authPath);

                        _authLastTime = afi.LastWriteTimeUtc;
                    }

                    // The local source file is already overwritten at this point; only the upload
                    // result decides the return value.
                    if (_originPIO is AbstractParts4ceptIO apio && !apio.HttpPut())
                    {
                        return false;
                    }

                    // The import runs against the temporary copy's IO; if it fails the B58 message
                    // is shown.
                    if (!Parts.DefaultIO.AuthImport((IPartsAuthIO)_authPIO))
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.B58));
                        return false;
                    }

                    return true;
                }

                Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.CantWriteToFile));
                return false;
            }

            return false;
        }
    }
}
