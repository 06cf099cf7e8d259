/*
 * Collects CAD projects picked through SelectProjectEntity into a list without duplicates, lets
 * the user remove the selected rows, and saves each listed project into a chosen folder as a .cad
 * file. The overrides create the properties and commands, and the constructor then wires each one
 * to its handler. A hash set runs beside the bound collection so that adds and removes can tell
 * whether an item is already present. Each handler catches its own exceptions and shows them as a
 * message instead of letting them escape.
 */
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.IO;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using System.Reactive.Subjects;
using Renrano.Data;
using Renrano.Data.IO;
using System.Windows;
using Renrano.Utility.CSharp;
using Renrano.Interface.UI;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CPM ブラウザCAD取り込みビューモデル
    /// </summary>
    sealed class CpmDownloadProjectViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
    {
        public ReactiveCollection<ICpmItemsCadProjectInfo> SelectedCadProjects { get; private set; }
        public ReactiveProperty<CpmEntity> SelectProjectEntity { get; private set; }
        public ReactiveCollection<object> SelectedItems { get; private set; }
        public ReactiveProperty<bool> IsWarningMessage { get; private set; }
        public ReactiveCommand DownloadCommand { get; set; }
        public ReactiveCommand DeleteCommand { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Mirrors SelectedCadProjects, and every add and remove goes to both, so the set answers
        /// "already listed?" for the collection.
        /// </summary>
        private HashSet<ICpmItemsCadProjectInfo> _selected_projects;

        public CpmDownloadProjectViewModel()
        {
            this._initialize_property();
            // Subscribing needs SelectProjectEntity, DownloadCommand and DeleteCommand to exist
            // already, since the handlers attach to them here.
            this._subscribe();
        }

        #region Command Factory

        protected override void _create_command()
        {
            this.DownloadCommand = new ReactiveCommand().AddTo( _cd );
            // Reads SelectedItems, so it relies on _create_property having run first; the null
            // StartWith makes the enabled state come from the empty list at once instead of
            // waiting for the first change.
            this.DeleteCommand = this.SelectedItems.CollectionChangedAsObservable()
                .StartWith( new System.Collections.Specialized.NotifyCollectionChangedEventArgs[] { null } )
                .Select( _ => this.SelectedItems.Any() )
                .ToReactiveCommand()
                .AddTo( _cd );

        }

        #endregion

        #region Property Factory

        protected override void _create_property()
        {
            SelectProjectEntity = new ReactiveProperty<CpmEntity>().AddTo( _cd );
            SelectedCadProjects = new ReactiveCollection<ICpmItemsCadProjectInfo>().AddTo( _cd );
            SelectedItems = new ReactiveCollection<object>().AddTo( _cd );
            IsWarningMessage = new ReactiveProperty<bool>().AddTo( _cd );
        }

        private void _initialize_property()
        {
            this._selected_projects = new HashSet<ICpmItemsCadProjectInfo>();
        }
        #endregion

        #region Commmand Subscriber

        private void _subscribe()
        {
            this.SelectProjectEntity.Subscribe( this._event_changed_select_project_entity );
            this.DownloadCommand.Subscribe( this._event_download );
            this.DeleteCommand.Subscribe( this._event_delete_selected_item );
        }
        #endregion
        #region Command

        /// <summary>
        /// Does nothing when the entity is null, when the project IO is not a ProjectCpmIO, when
        /// the entity is not a CAD project, or when no info is found.
        /// </summary>
        private void _event_changed_select_project_entity( CpmEntity entity )
        {
            try
            {
                if( entity == null )
                    return;

                if( Renrano.Data.IO.Project.CpmIO is ProjectCpmIO ProjectCpmIO_ == false )
                    return;

                if( entity.SelectType != Interface.UI.Dialog.CpmEntitySelectType.CAD_PROJECT )
                    return;

                // is_force is true so the info reflects the current store, not an earlier
                // lookup.
                var target_info = ProjectCpmIO_.GetCadProjectInfo( new CpmCadProjectId( entity.Id ), is_force: true );

                if( target_info == null )
                    return;

                // Add returns false for a project already in the set, so picking the same project
                // twice lists it only once.
                if( this._selected_projects.Add( target_info ) )
                    this.SelectedCadProjects.Add( target_info );

                // A successful pick clears the warning that an empty download raised.
                IsWarningMessage.Value = false;
            }
            catch( Exception z )
            { ExceptionTool.Trap_ShowMessage( z ); }
        }

        private void _event_delete_selected_item()
        {
            try
            {
                if( !this.SelectedItems.Any() )
                    return;

                // Selected items are copied to an array first, so the loop is not reading
                // SelectedItems while removals from the bound list may change it; items of other
                // types are skipped.
                foreach( var item in this.SelectedItems.OfType<ICpmItemsCadProjectInfo>().ToArray() )
                {
                    if( this._selected_projects.Remove( item ) )
                        this.SelectedCadProjects.Remove( item );
                }
            }
            catch( Exception z )
            { ExceptionTool.Trap_ShowMessage( z ); }
        }

        private void _event_download()
        {
            try
            {
                // With nothing listed, the warning flag is raised and no folder dialog is shown.
                if( !this.SelectedCadProjects.Any() )
                {
                    IsWarningMessage.Value = true;
                    return;
                }

                //-----------------------------------------------------------------
                //■保存先フォルダ確認ダイアログを開く

                var export_folder_path = string.Empty;
                using( var dlg = FileDialog.CreateFolderBrowserDialog() )
                {
                    // ダイアログ表示
                    if( dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK )
                        return;

                    export_folder_path = dlg.FileName;
                }

                var app = Application.Current as Renrano.Interface.UI.IRenranoApplication;
                // The projection is lazy, so each converter is created only as the loop reaches
                // its project.
                var converters = this.SelectedCadProjects
                    .Select( a => (a, app.IRenranoWindow.CreateSchemaModelToProjectConverter( a.Id )) );

                int c = 1;
                using( var navi = ProgressNavigator.CreateNavigator( this.GetType().FullName ) )
                {
                    foreach( var (info, converter) in converters )
                    {
                        // Finds a free name: for the name "b.x" the first try is "b.cad", because
                        // ChangeExtension replaces ".x"; if that file exists, the tries go on to
                        // "b(1).cad", "b(2).cad" and so on.
                        string filename = Path.GetFileName( info.Name );
                        var tmpName = Path.GetFileNameWithoutExtension( filename );
                        int tmpIndex = 1;
                        string filePath = string.Empty;
                        while( true )
                        {
                            filePath = Path.Combine( export_folder_path, filename );
                            filePath = Path.ChangeExtension( filePath, ".cad" );
                            if( File.Exists( filePath ) == false )
                                break;
                            filename = $"{tmpName}({tmpIndex}).cad";
                            tmpIndex += 1;
                        }
                        converter.SaveToLocal( filePath );
                        // Progress is the share of projects done: with four projects it goes 0.25,
                        // 0.5, 0.75 and then 1.0.
                        navi.CurrentStep = (1.0 / this.SelectedCadProjects.Count) * c++;
                    }
                }

                // メッセージボックス表示
                if( MessageDialog.Show( Renrano_.Message( LM.Message._757 ), // 保存先フォルダを開きますか？
                                                MessageDialog_CaptionType.Question,
                                                MessageBoxButton.YesNo ) == MessageBoxResult.Yes )
                {
                    // Opens the export folder only when the user answers Yes.
                    Utility.IO.Process.Start( export_folder_path );
                }
            }
            catch( Exception z )
            { ExceptionTool.Trap_ShowMessage( z ); }
        }
        #endregion
    }
}
