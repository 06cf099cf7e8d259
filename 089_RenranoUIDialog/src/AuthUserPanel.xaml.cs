/*
 * Lets the user edit per-user authorization flags against a private temporary copy of the
 * authorization SQLite database, and writes that copy back on save. When the data context changes,
 * hook copies the database file and records both files' last-write times, and unhook deletes the
 * copy. Selecting users queues a background read that merges each kind's value across the selected
 * users and snapshots the view model. Editing kinds queues a write that diffs the current kinds
 * against that snapshot. Save copies the temporary file back only if the original's write time is
 * unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Renrano.UI.Dialog;
using System.Linq;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AuthUserPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class AuthUserPanel : ContentControl, IDisposable, ISaveable
    {
        /// <summary>
        /// The view model from DataContext; null when the context is not a
        /// PartsObjects.AuthUserPanel.
        /// </summary>
        private PartsObjects.AuthUserPanel _vm;
        /// <summary>
        /// Working copy that every read and write goes to, and the source it was copied from and is
        /// saved back to.
        /// </summary>
        private IPartsIO _tmpio;
        private IPartsIO _orgio;
        /// <summary>
        /// Write times used for change detection: the temporary one by IsEdited, the original one
        /// by Save.
        /// </summary>
        private DateTime _tmpio_lastwrite;
        private DateTime _orgio_lastwrite;
        private GridViewSortHelper _sort_users;
        private GridViewSortHelper _sort_kinds;
        /// <summary>
        /// Snapshot of the kinds and users taken after the last refresh; spuit_auth diffs the
        /// current kinds against it.
        /// </summary>
        IEnumerable<AuthKind> _has_auth_observer;
        IEnumerable<UserImpl> _users_observer;
        /// <summary>
        /// Tickets for queued background calls: only a call carrying the latest value runs, and
        /// running it resets the ticket to 0.
        /// </summary>
        int _refresh_auth_observer = 0;
        int _spuit_auth_observer = 0;

        public AuthUserPanel()
        {
            InitializeComponent();

            // Column sorting for both list views.
            _sort_users = new GridViewSortHelper(ctlUsers);
            _sort_users.AutoRegistHandler();
            _sort_kinds = new GridViewSortHelper(ctlKinds);
            _sort_kinds.AutoRegistHandler();

            this.DataContextChanged += window_DataContextChanged;

        }

        /// <summary>
        /// Detaches from the old view model, drops the old temporary copy and builds a new one for
        /// the new context.
        /// </summary>
        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_vm != null)
                _vm.PropertyChanged -= _vm_PropertyChanged;

            _vm = e.NewValue as PartsObjects.AuthUserPanel;

            // Unhook runs even for a null context, so clearing DataContext deletes the temporary
            // file.
            unhook();
            if (_vm != null)
            {
                hook();

                _vm.PropertyChanged -= _vm_PropertyChanged;
                _vm.PropertyChanged += _vm_PropertyChanged;
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Clearing DataContext while the handler is still attached makes unhook delete the
        /// temporary file, so the two steps must stay in this order.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.DataContext = null;
            this.DataContextChanged -= window_DataContextChanged;

            _sort_kinds.SafeDispose();
            _sort_kinds = null;
            _sort_users.SafeDispose();
            _sort_users = null;

            if (_vm != null)
            {
                _vm.PropertyChanged -= _vm_PropertyChanged;
                _vm = null;
            }
        }

        /// <summary>
        /// Builds the working copy; the do/while(false) lets any failed check fall through to the
        /// error path with success still false.
        /// </summary>
        private void hook()
        {
            bool success = false;
            try
            {
                do
                {
                    var ityperio = Parts.AuthIO as IPartsIO;
                    // A read-only source, a failed HttpTouch on an AbstractParts4ceptIO, or a
                    // missing database file leaves the panel disabled.
                    if (ityperio.IsReadonly)
                        break;

                    if (ityperio is AbstractParts4ceptIO lockio && !lockio.HttpTouch())
                        break;

                    var tmpipath = ityperio.GetSQLitePath();
                    var nativeFile = new System.IO.FileInfo(tmpipath);
                    if (!nativeFile.Exists)
                        break;

                    // ファイルが存在する場合はテンポラリーファイルにコピー
                    var tmppath = ApplicationPath.GetTemporaryFile("tbl_auth.db");

                    // The copy fails and throws if tmppath already exists; the catch below then
                    // turns that into the error path.
                    System.IO.File.Copy(tmpipath, tmppath);

                    // _orgio is kept even if CreatePartsIO returns null below.
                    _orgio = ityperio;
                    _orgio_lastwrite = nativeFile.LastWriteTimeUtc;
                    _tmpio = Parts.CreatePartsIO(tmppath, false, false);
                    _tmpio_lastwrite = System.IO.File.GetLastWriteTimeUtc(tmppath);
                    if (_tmpio == null)
                        break;

                    success = true;
                } while (false);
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
                // Any failure or exception disables the whole panel and shows an error message.
                this.IsEnabled = false;

                MessageDialog.Show(Renrano_.Message(LM.Message.MESSAGE131), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// Deletes the temporary database; a failed delete is ignored but the reference is still
        /// cleared.
        /// </summary>
        private void unhook()
        {
            if (_tmpio != null)
            {
                var tmppath = _tmpio.GetSQLitePath();
                try
                {
                    System.IO.File.Delete(tmppath);
                }
                catch
                {

                }
                _tmpio = null;
                _tmpio_lastwrite = default;
            }
        }
        #endregion

        /// <summary>
        /// A "Kinds" change means the user edited flags, so a write-back is queued.
        /// </summary>
        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_vm == null)
                return;

            switch (e.PropertyName)
            {
                case "Users":
                    break;
                case "Kinds":
                    spuit_auth();
                    break;
            }
        }

        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            
        }

        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            
        }

        private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
        {
           
        }

        private void Kinds_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// The pending write for the previously selected users runs synchronously before the
        /// snapshot is cleared, then a fresh read is queued for the new selection.
        /// </summary>
        private void Users_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int uid = ++_spuit_auth_observer;

            spuit_auth(uid);
            _has_auth_observer = null;
            _users_observer = null;

            refresh_auth();
        }

        /// <summary>
        /// Queued at Background priority; several quick selection changes leave only the last
        /// ticket, so only one read runs.
        /// </summary>
        private void refresh_auth()
        {
            this.Dispatcher.BeginInvoke(FnBind.a<int>(refresh_auth, ++_refresh_auth_observer), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Does nothing until refresh_auth has produced a snapshot.
        /// </summary>
        private void spuit_auth()
        {
            if (_has_auth_observer != null)
            {
                this.Dispatcher.BeginInvoke(FnBind.a<int>(spuit_auth, ++_spuit_auth_observer), System.Windows.Threading.DispatcherPriority.Background);
            }
        }
        /// <summary>
        /// Reads the flags of the selected users and shows, per kind, one common value or null when
        /// they differ.
        /// </summary>
        private void refresh_auth(int uid)
        {
            if (_refresh_auth_observer != uid)
                return;

            _refresh_auth_observer = 0;

            IPartsIO po_ = _tmpio;
            if (po_ == null)
                return;

            if (_vm == null)
                return;

            _has_auth_observer = null;
            _users_observer = null;

            PartsObjects.AuthUserPanel temp2;
            try
            {
                using (var sql = po_.CreateReadonlySQLite())
                {
                    // One value list per known kind key, filled with one or more values per
                    // selected user.
                    var has_auths = new Dictionary<string, List<string>>();
                    foreach (var key in Renrano.Type.AuthKindAtUserType.Dictionary.Keys)
                        has_auths.Add(key, new List<string>());

                    foreach (var user in ListViewItemModel.GetSelectedObjects(_vm.Users))
                    {
                        var auths = sql.GetUserAuth(user.Signature);
                        // A kind missing for a user counts as "True".
                        foreach (var auth in has_auths)
                        {
                            if (auths.ContainsKey(auth.Key))
                                auth.Value.Add(auths[auth.Key]);
                            else
                                auth.Value.Add(bool.TrueString);
                        }
                        // For example, one user with "False" and one without the key gives
                        // {"False","False","True"}, which has two distinct values, so that kind's
                        // Auth becomes null.
                        foreach (var auth in auths)
                        {
                            if (has_auths.ContainsKey(auth.Key))
                                has_auths[auth.Key].Add(auth.Value);
                        }
                    }

                    foreach (var item in _vm.Kinds)
                    {
                        var auths = has_auths.At(item.ID);
                        // A single distinct value sets Auth from it; none (no users selected) or
                        // several give null.
                        var count = auths.Distinct().CountOrZero();
                        if (count != 0 && count == 1)
                            item.Auth = auths.First().ToBool3();
                        else
                            item.Auth = null;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // A cloned copy serves as the baseline, so later edits to _vm.Kinds can be compared
            // with it.
            temp2 = _vm.Clone<PartsObjects.AuthUserPanel>();
            if (temp2 != null)
            {
                _has_auth_observer = temp2.Kinds;
                _users_observer = temp2.Users;
            }
        }

        /// <summary>
        /// Applies the kinds the user changed to every user who was selected when the baseline was
        /// taken.
        /// </summary>
        private void spuit_auth(int uid)
        {
            if (_spuit_auth_observer != uid)
                return;

            _spuit_auth_observer = 0;

            var po_ = _tmpio;
            if (po_ == null || _vm == null)
                return;

            // Returns without writing if no baseline exists, for example while a refresh is still
            // pending.
            if (_users_observer == null)
                return;

            if (_has_auth_observer == null)
                return;

            try
            {
                using (var sql = po_.CreateSQLite())
                {
                    foreach (var user in ListViewItemModel.GetSelectedObjects(_users_observer))
                    {
                        // Pairs kinds by position, so it depends on the clone keeping the same
                        // order; Zip stops at the shorter sequence.
                        foreach (var item in _vm.Kinds.Zip(_has_auth_observer))
                        {
                            if (item.Type1.Auth != item.Type2.Auth)
                            {
                                var after = item.Type1;
                                // The three-state Auth maps to: true stores "True", false stores
                                // "False", null removes the user's entry.
                                switch (after.Auth)
                                {
                                    case true:
                                        sql.SetUserAuth(user.Signature, after.ID, bool.TrueString);
                                        break;

                                    case false:
                                        sql.SetUserAuth(user.Signature, after.ID, bool.FalseString);
                                        break;

                                    default:
                                        sql.UnsetUserAuth(user.Signature, after.ID);
                                        break;
                                }
                            }
                        }
                    }
                    // Updates the baseline so that the next call writes only newer changes.
                    foreach (var item in _vm.Kinds.Zip(_has_auth_observer))
                        item.Type2.Auth = item.Type1.Auth;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the Kinds view filter from the selected ComboBoxItem's Name; an unknown name
        /// shows all kinds.
        /// </summary>
        private void KindsFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_vm == null)
                return;

            var cmb = sender as ComboBox;
            do
            {
                if (cmb == null)
                    break;

                var item = cmb.SelectedItem as ComboBoxItem;
                if (item == null)
                    break;

                var view = CollectionViewSource.GetDefaultView(_vm.Kinds);
                if (view == null)
                    break;

                switch (item.Name)
                {
                    case "sch":
                        view.Filter = AuthKind.Filter_Sch;
                        break;

                    case "pcb":
                        view.Filter = AuthKind.Filter_Pcb;
                        break;

                    case "all":
                    default:
                        view.Filter = AuthKind.Filter_All;
                        break;
                }
            } while (false);
        }

        /// <summary>
        /// Edited means the temporary file's write time has moved since it was copied or last
        /// saved; any error counts as not edited.
        /// </summary>
        bool ISaveable.IsEdited()
        {
            if (_tmpio == null)
                return false;

            if (_tmpio_lastwrite == default)
                return false;

            try
            {
                var tmpio_lastwrite = System.IO.File.GetLastWriteTimeUtc(_tmpio.GetSQLitePath());
                if (tmpio_lastwrite == _tmpio_lastwrite)
                    return false;
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Copies the working file over the original and returns true, or shows a message and
        /// returns false.
        /// </summary>
        bool ISaveable.Save()
        {
            var orgio = _orgio;
            if (orgio == null)
                return false;

            var tmpio = _tmpio;
            if (tmpio == null)
                return false;

            do
            {
                var orgpath = orgio.GetSQLitePath();
                string tmppath;
                {
                    var nativeFile = new System.IO.FileInfo(orgpath);
                    if (!nativeFile.Exists)
                        break;

                    // If the original changed after hook or the last save, the copy is skipped so
                    // those changes are not overwritten.
                    if (nativeFile.LastWriteTimeUtc != _orgio_lastwrite)
                        break;

                    tmppath = tmpio.GetSQLitePath();
                    System.IO.File.Copy(tmppath, orgpath, true);
                }
                // Both times are re-read so later IsEdited and Save calls compare against the
                // state just saved.
                var _newio = new System.IO.FileInfo(orgpath);
                _orgio_lastwrite = _newio.LastWriteTimeUtc;
                var tmpFile = new System.IO.FileInfo(tmppath);
                _tmpio_lastwrite = tmpFile.LastWriteTimeUtc;

                return true;
            } while (false);

            // Reached when the original file is missing or its write time has changed.
            Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.MESSAGE1030));

            return false;
        }
    }
}
