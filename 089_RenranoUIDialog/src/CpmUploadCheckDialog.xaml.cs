/*
 * Dialog that lists local CAD projects to check against a CPM project before upload. OK sets the
 * window result to true, and Cancel closes the window. Each row's action button opens a context
 * menu built from that row's available check actions, and picking one stores it as the row's
 * selected action.
 */
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary> 
    /// CPMブラウザ：最新化ﾁｪｯｸダイアログ
    /// </summary>
    public partial class CpmUploadCheckDialog : RenranoWindow, ICpmUploadCheckDialog
    {
        #region Public

        /// <summary>
        /// CPMプロジェクト最新化チェックダイアログ
        /// </summary>
        public CpmUploadCheckDialog( IEnumerable<LocalCadProjectForUploadCheck> targets, string cpm_project_name, ICpmProjectId cpm_project_id )
        {
            DataContext = _viewmodel = new UploadCheckViewModel( targets, cpm_project_name, cpm_project_id );

            InitializeComponent();

            // Setting DialogResult to true closes a modally shown window with a true result.
            _viewmodel.OKCommand.Subscribe( _ => DialogResult = true );
            _viewmodel.CancelCommand.Subscribe( _ => Close() );
        }
        public override bool DoOk()
        {
            return false;
        }
        #endregion

        #region IDispose

        void IDisposable.Dispose()
        {
            {
                DataContext = null;

                _viewmodel.SafeDispose();
                _viewmodel = null;
            }

            this.DeepDispose();
        }

        #endregion

        #region IDialog

        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        #endregion

        #region private

        private UploadCheckViewModel _viewmodel;

        /// <summary>
        /// A new menu is built on every click and replaces the previous one, so it always reflects
        /// the row's current CheckActionSource.
        /// </summary>
        private void _actionbutton_click( object sender, RoutedEventArgs e )
        {
            if( sender is Button Button_ )
            {
                var context_menu = new ContextMenu();

                var actions = (Button_.DataContext as LocalCadProjectForUploadCheck).CheckActionSource;
                foreach( var action in actions )
                {
                    var menu_item = new MenuItem();
                    menu_item.Header = action;
                    // The action goes into Tag as well as Header, so the click handler can get it
                    // back without depending on how the header is shown.
                    menu_item.Tag = action;
                    menu_item.Click += _menuitem_click;

                    context_menu.Items.Add( menu_item );
                }

                Button_.ContextMenu = context_menu;
                Button_.ContextMenu.PlacementTarget = Button_;
                Button_.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;

                // Opening the menu in code makes it appear on a left click, below the button.
                Button_.ContextMenu.IsOpen = true;
            }
        }

        private void _menuitem_click( object sender, RoutedEventArgs e )
        {
            if( sender is MenuItem MenuItem_ )
            {
                // A tag that is not an UploadCheckAction is ignored.
                var action = MenuItem_.Tag as UploadCheckAction;
                if( action == null )
                    return;

                (MenuItem_.DataContext as LocalCadProjectForUploadCheck).CheckActionSelectedItem.Value = action;
            }
        }
        #endregion
    }
}
