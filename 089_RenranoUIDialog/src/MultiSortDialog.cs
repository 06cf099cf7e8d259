/*
 * Lets the user build an ordered list of sort levels from the given sort keys, optionally starting
 * from preloaded levels, and exposes the view model's current levels to the caller. The view model
 * is the binding source; its OK and Cancel commands and the window's KeyDown event are wired at
 * construction. OK sets DialogResult only after every level has a non-empty key and no key appears
 * twice. Dispose detaches the key handler and disposes the view model.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Type = Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    public partial class MultiSortDialog : IMultiSortDialog
    {
        #region Private Field
        private MultiSortViewModel _view_model;
        #endregion

        /// <summary>
        /// Reads the view model's level list on each access, so validation and callers see the
        /// levels as currently edited rather than a copy taken earlier.
        /// </summary>
        public IEnumerable<IMultiSortLevel> MultiSortLevels => _view_model.Levels.Value;

        #region Constructor & Destructor

        public MultiSortDialog(IEnumerable<IMultiSortKey> multi_sort_keys, IEnumerable<IMultiSortLevel> pre_load_levels = null)
        {
            InitializeComponent();
            // The view model must exist before _add_listner runs, because that method subscribes
            // to its commands.
            DataContext = _view_model = new MultiSortViewModel(multi_sort_keys, pre_load_levels);
            _add_listner();
        }
        #endregion

        #region Common Method

        /// <summary>
        /// A adds a level, while Delete and D both remove one. Each command runs only when its
        /// CanExecute allows it, and any exception is shown through ExceptionTool instead of
        /// propagating out of the handler.
        /// </summary>
        private void _event_keydown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.Key)
                {
                    case Key.Delete:
                        if (_view_model.RemoveLevelCommand.CanExecute()) _view_model.RemoveLevelCommand.Execute(this);
                        break;
                    case Key.A:
                        if (_view_model.AddLevelCommand.CanExecute()) _view_model.AddLevelCommand.Execute(this);
                        break;
                    case Key.D:
                        if (_view_model.RemoveLevelCommand.CanExecute()) _view_model.RemoveLevelCommand.Execute(this);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _do_ok()
        {
            // On failed validation the dialog stays open so the user can correct the levels.
            if (!_validate()) return;
            DialogResult = true;
        }

        /// <summary>
        /// First rejects any level with an empty key, then relies on HashSet.Add returning false
        /// for a repeat. For keys A, B, A, the check stops at the second A and names it in the
        /// warning.
        /// </summary>
        private bool _validate()
        {
            if (MultiSortLevels.Where(level => level.Key.IsEmpty()).Any())
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.MEMSG_COMMON_NOTHLIST), MessageDialog_CaptionType.Warning);
                return false;
            }
            var keys = new HashSet<string>();
            foreach (var level in MultiSortLevels)
            {
                if (keys.Add(level.Key))
                    continue;
                MessageDialog.Show(Renrano_.Message(LM.Message.MEMSG_COMMON_EXISTHLIST, level.Key), MessageDialog_CaptionType.Warning);
                return false;
            }
            return true;
        }

        private void _add_listner()
        {
            _view_model.OKCommand.Subscribe(_ => _do_ok());
            // Cancel closes the window without setting DialogResult.
            _view_model.CancelCommand.Subscribe(_ => Close());
            KeyDown += _event_keydown;
        }

        private void _remove_listner()
        {
            KeyDown -= _event_keydown;
        }
        #endregion

        #region Implements of IDialog
        public void Dispose()
        {
            // Detaches the handler added in _add_listner, then disposes the view model and clears
            // the binding source.
            _remove_listner();
            _view_model.SafeDispose();
            DataContext = null;
        }
        #endregion
    }
}
