/*
 * Drives a WPF dialog that imports a license file chosen by the user, using the
 * LicenseUpdateViewModel held in the Entity field as its DataContext. The constructor loads the
 * view model and hooks DataContextChanged, which keeps a PropertyChanged subscription on whichever
 * view model is current. Command CanExecute handlers enable import or cancel from the view model's
 * UseNetwork flag. onExecute reads the file, checks it through the SignTool license object, copies
 * it into the license folder, authenticates it, reloads the view model and sets DialogResult.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Shapes;
using static System.LM;
using Renrano.Data.Web;
using Renrano.Data.Web.Teams;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Sign;
using Renrano.Sign;
using Renrano.UI.Dialog;
using Renrano.UI.Sign.ViewModels;
using Renrano.Utility.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Entity = Renrano.UI.Sign.ViewModels.Entity;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;

namespace Renrano.UI.Sign
{
    /// <summary>
    /// ライセンスアップデートダイアログ
    /// </summary>
    public partial class LicenseUpdateDialog : RenranoWindow, IDisposable, ILicenseUpdateDialog
    {
        #region Private Field

        /// <summary>
        /// Current view model; event handlers read this field rather than the sender or
        /// DataContext, so it must be replaced together with DataContext.
        /// </summary>
        private LicenseUpdateViewModel Entity;

        #endregion Private Field

        #region Private Method

        /// <summary>
        /// DataContext変更時イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onDataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
            {
                // Unsubscribes the outgoing DataContext so a replaced or cleared view model stops
                // calling back into this window.
                var old_entity = e.OldValue as Entity;
                if ( old_entity is not null )
                    old_entity.PropertyChanged -= onEntityPropChanged;
            }

            {
                var new_entity = e.NewValue as Entity;
                if ( new_entity is not null )
                {
                    // Removing before adding keeps exactly one subscription even if the same
                    // object is assigned twice.
                    new_entity.PropertyChanged -= onEntityPropChanged;
                    new_entity.PropertyChanged += onEntityPropChanged;
                }
            }
        }

        private void onEntityPropChanged( object sender, PropertyChangedEventArgs e )
        {
            var entity = Entity;
            if ( !( entity is not null ) )
                return;

            if ( e.PropertyName == nameof( LicenseUpdateViewModel.UseNetwork ) )
            {
                if ( entity.UseNetwork &&
                     !entity.ActiveNetwork )
                {
                    // Queued on the dispatcher so SetupNetwork runs after the current
                    // PropertyChanged notification has finished, not inside it.
                    this.Dispatcher.BeginInvoke( new Action( entity.SetupNetwork ) );
                }
            }
        }

        /// <summary>
        /// CanExecuteイベント[インポートボタン]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onCanExecute_ImportLIC( object sender, CanExecuteRoutedEventArgs e )
        {
            var entity = Entity;
            if ( !(entity is not null ) )
                return;

            // CanExecute defaults to false, so import is enabled only while UseNetwork is true;
            // after a successful import UseNetwork is set to false, which disables it.
            if ( entity.UseNetwork )
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// CanExecuteイベント[OKボタン]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onCanExecute_OK( object sender, CanExecuteRoutedEventArgs e )
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Executedイベント[OKボタン]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onExecute_OK( object sender, ExecutedRoutedEventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// CanExecuteイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onCanExecute( object sender, CanExecuteRoutedEventArgs e )
        {
            var entity = Entity;
            if ( !( entity is not null ) )
                return;

            // Only the cancel command parameter is handled here, and it is enabled just when
            // UseNetwork is false, the opposite of the import command.
            if ( e.Parameter.ToStringOrNull() == SignConst.CommandName_Cancel )
            {
                if ( !entity.UseNetwork )
                {
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Executedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onExecute( object sender, ExecutedRoutedEventArgs e )
        {
            string userName;
            string licFilename = null;
            byte[] licData;

            try
            {
                // A cancel parameter returns before any file dialog is shown.
                var isCandel = e.Parameter.ToStringOrNull() == MessageDialog.Result_Cancel;
                if ( isCandel )
                    return;

                // Both using declarations are disposed when the try block leaves, including
                // through the early returns below.
                using var silentSection = Renrano.Utility.Dialog.LimitMessageDialog.Silent.CreateSection_Change( true );
                using var openFileDialog = FileDialog.CreateOpenLicFileDialog();

                userName = Renrano.Utility.IO.Path.SanitizeFileName( System.Environment.UserName );
                // Falls back when sanitizing leaves nothing, so the suggested name becomes
                // "user.lic"; a sanitized name "staff" gives "staff.lic".
                if ( userName.IsEmpty() )
                    userName = "user";

                openFileDialog.FileName = $"{userName}.lic";
                if ( openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                {
                    licData = System.IO.File.ReadAllBytes( openFileDialog.FileName );

                    var lic = SignTool.CreateQLic();
                    try
                    {
                        // A failed import is only logged; verify below then decides whether the
                        // data is accepted.
                        lic.import( licData );
                    }
                    catch ( Exception ex )
                    {
                        Logger.Default.Out( "ライセンスインポートエラー Message:{0}".F( ex.Message ) );
                    }

                    // Each of the three checks shows its own warning and returns without copying
                    // the file, leaving DialogResult unset.
                    if ( !lic.verify() )
                    {
                        MessageDialog.Show( Renrano_.Message( Message._201 ), MessageDialog.CaptionType.Warning );
                        return;
                    }

                    if ( !lic.support( false ) )
                    {
                        MessageDialog.Show( Renrano_.Message( Message._202 ), MessageDialog.CaptionType.Warning );
                        return;
                    }

                    if ( !lic.support( true ) )
                    {
                        MessageDialog.Show( Renrano_.Message( Message._203 ), MessageDialog.CaptionType.Warning );
                        return;
                    }

                    Logger.Default.Out( "取り込んだライセンスファイルを認証します" );

                    // ライセンスファイル名の取得
                    licFilename = System.IO.Path.GetFileName( openFileDialog.FileName );

                    var dest_lic_path = ApplicationPath.GetLicensePath( licFilename );

                    // ライセンスファイルの取り込み
                    System.IO.File.Copy( openFileDialog.FileName, dest_lic_path, true );

                    Logger.Default.Out( "[{0}]にコピーしました", dest_lic_path );

                    Authentication.AuthSign( lic );

                    // The field is updated before DataContext so handlers reading Entity see the
                    // reloaded object; the DataContext assignment moves the subscription to it.
                    Entity = LicenseUpdateViewModel.LoadView();
                    Entity.UseNetwork = false;
                    DataContext = Entity;

                    MessageDialog.Show( Renrano_.Message( Message._105 ), MessageDialog.CaptionType.Success );

                    // Setting DialogResult closes a window shown with ShowDialog.
                    DialogResult = true;
                }
            }
            catch ( Exception ex )
            {
                // Any failure in the steps above, including file reads or the copy, ends here with
                // a log entry and a generic warning; the dialog stays open.
                Logger.Default.Out( "ライセンスファイル取込失敗 Command:{1} Message {0}".F( ex.ToString(), e.Parameter.ToStringOrEmpty() ) );
                MessageDialog.Show( Renrano_.Message( Message._101 ), MessageDialog.CaptionType.Warning );
            }
        }

        #endregion
        #region Constructor

        public LicenseUpdateDialog()
        {
            // Entity must exist before InitializeComponent so bindings and command handlers
            // created there find a view model.
            Entity = LicenseUpdateViewModel.LoadView();
            this.InitializeComponent();
            // Attached before the DataContext assignment so the first assignment also subscribes
            // onEntityPropChanged.
            this.DataContextChanged += onDataContextChanged;
            this.DataContext = Entity;
        }

        #endregion Constructor


        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Clearing DataContext while the handler is still attached unsubscribes the view
            // model; detaching first would leave that subscription in place.
            this.DataContext = null;
            this.DataContextChanged -= onDataContextChanged;
            this.DeepDispose();
        }
        #endregion IDisposable Members


        #region ILicenseUpdateDialog Members

        /// <summary>
        /// Forwards the interface property to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
        #endregion ILicenseUpdateDialog Members
    }
}
