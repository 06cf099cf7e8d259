/*
 * Shows the differences between two projects and lets the user choose an action for each differing
 * item. Each static factory builds a diff info from project managers or project ids, runs the
 * differ on it and returns it. That info is passed to the constructor, which wraps it in a view
 * model and ties its OK and Cancel commands to closing the window. Clicking an item's action
 * button opens a menu of that item's allowed actions, and picking one stores it as the item's
 * chosen action.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;

namespace Renrano.UI.Dialog
{
    public partial class CpmDiffProjectDialog : RenranoWindow, IDisposable, IDialog , ICpmDiffProjectDialog
    {
        /// <summary>
        /// The differ works on the same info instance that is returned, so callers get it after
        /// Diff has already run on it.
        /// </summary>
        public static ICpmDiffProjectInfo CreateDiffProjectInfo(IProjectManager left_project, IProjectManager right_project)
        {
            var info = new CpmDiffProjectInfo(left_project: left_project,right_project: right_project);

            var OperationDiff = new CpmProjectDiffer(info);

            OperationDiff.Diff();

            return info;
        }

        public static ICpmDiffProjectInfo CreateDiffProjectInfo(IProjectManager left_project, ICpmProjectId right_project)
        {
            var info = new CpmDiffProjectInfo(left_project: left_project, right_project: right_project);

            var OperationDiff = new CpmProjectDiffer(info);

            OperationDiff.Diff();

            return info;
        }

        public static ICpmDiffProjectInfo CreateDiffProjectInfo(ICpmProjectId left_project, ICpmProjectId right_project)
        {
            var info = new CpmDiffProjectInfo(left_project: left_project, right_project: right_project);

            var OperationDiff = new CpmProjectDiffer(info);

            OperationDiff.Diff();

            return info;
        }


        CpmProjectDiffViewModel dataContext = null;
        public CpmDiffProjectDialog(ICpmDiffProjectInfo info)
        {
            // The view model is assigned before InitializeComponent so the XAML bindings resolve
            // against it as soon as they load.
            DataContext = dataContext = new CpmProjectDiffViewModel(info);

            InitializeComponent();

            dataContext.OKCommand.Subscribe(_ =>
            {
                // Setting DialogResult to true closes a window that was opened with ShowDialog.
                DialogResult = true;
            });

            dataContext.CancelCommand.Subscribe(_ =>
            {
                Close();
            });

        }

        /// <summary>
        /// Always returns false; accepting the dialog goes through the view model's OKCommand.
        /// </summary>
        public override bool DoOk()
        {
           return false;
        }

        void IDisposable.Dispose()
        {
            // DataContext is cleared before the view model is disposed, so bindings detach from it
            // first.
            DataContext = null;
            dataContext.SafeDispose();
            dataContext = null;
            this.DeepDispose();
        }

        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        private void _actionbutton_click(object sender , System.Windows.RoutedEventArgs e)
        {
            var _button = sender as System.Windows.Controls.Button;
            
            if ( _button != null)
            {
                var _menu = new System.Windows.Controls.ContextMenu();

                // The button's DataContext must be a CpmProjectDiffItem, since the cast result is
                // used without a null check.
                foreach (CpmFileDiffActionType type in (_button.DataContext as CpmProjectDiffItem).DiffActionTypeCollection)
                {
                    var _menuitem = new System.Windows.Controls.MenuItem { };
                    _menuitem.Header = type;
                    // Tag keeps the action object so the click handler can read it back, while
                    // Header shows it as text.
                    _menuitem.Tag = type;
                    _menuitem.Click += _menuitem_click;
                    _menu.Items.Add(_menuitem);
                }
                // A new menu is built on every click, so it reflects the item's current action
                // list.
                _button.ContextMenu = _menu;
                _button.ContextMenu.PlacementTarget = _button;
                _button.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                _button.ContextMenu.IsOpen = true;
            }
        }

        private void _menuitem_click(object sender, System.Windows.RoutedEventArgs e)
        {
            var _menu = sender as System.Windows.Controls.MenuItem;

            if ( _menu != null)
            {
                // The menu item's DataContext is the row item, inherited through the context menu
                // from the button it is placed on; a Tag that is not an action type leaves the
                // item unchanged.
                var actiontype = _menu.Tag as CpmFileDiffActionType;

                if ( actiontype != null)
                {
                    (_menu.DataContext as CpmProjectDiffItem).DiffActionType.Value = actiontype;
                }

            }
        }



    }
}
