/*
 * A view model for a dialog that creates a project, exposing a selected project entity, a folder
 * path, cancel and reload commands, and a folder-selection command. The reactive properties and
 * commands are built in the _create_property and _create_command overrides, and each is added to
 * _cd with AddTo. The folder command opens a folder browser that starts in the user's Personal
 * folder. A confirmed choice is written into FolderPath, so anything bound or subscribed to it
 * sees the new path.
 */
using System;
using System.ComponentModel;
using System.Windows;

using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.UserControlLibrary;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Fd = System.Windows.Forms;

namespace Renrano.UI.Dialog
{
    public class CpmCreateProjectDialogViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
    {
        //////////////////////////////////////////////////////////////////////////////////
        // Property
        //////////////////////////////////////////////////////////////////////////////////

        #region   Property

		private ReactiveProperty<CpmEntity> m_SelectProjectEntity;
		public ReactiveProperty<CpmEntity> SelectProjectEntity { get => this.m_SelectProjectEntity; private set => this.m_SelectProjectEntity = value; }

		private ReactiveProperty<string> m_FolderPath;
		public ReactiveProperty<string> FolderPath { get => this.m_FolderPath; private set => this.m_FolderPath = value; }

		private ReactiveCommand m_CancelCommand;
		public ReactiveCommand CancelCommand { get => this.m_CancelCommand; private set => this.m_CancelCommand = value; }

		private ReactiveCommand m_ReloadCommand;
		public ReactiveCommand ReloadCommand { get => this.m_ReloadCommand; private set => this.m_ReloadCommand = value; }

		private RelayCommand m_SelectFolderCommand;
		public RelayCommand SelectFolderCommand
		{
			get
			{
				if (m_SelectFolderCommand != null) return m_SelectFolderCommand;
				// The command is created on the first read and cached after that. Its can-execute
				// delegate returns true, so it is always enabled. The bool returned by
				// OpenDirectory is discarded.
				m_SelectFolderCommand = new RelayCommand(() => OpenDirectory(), () => true);

				return m_SelectFolderCommand;
			}
		}

		private static string DEFAULT_PATH
		{
			get
			{
				// This is read again on each access, so it follows the current user's Personal
				// special folder.
				return Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		//////////////////////////////////////////////////////////////////////////////////
		// Public Method
		//////////////////////////////////////////////////////////////////////////////////

		#region   メソッド
		public CpmCreateProjectDialogViewModel() : base()
        {
        }
        //////////////////////////////////////////////////////////////////////////////////
        // Private Method
        //////////////////////////////////////////////////////////////////////////////////

        protected override void _create_property()
		{
			// Both properties start with a null value until the view or OpenDirectory sets one.
			SelectProjectEntity = new ReactiveProperty<CpmEntity>().AddTo(this._cd);
			FolderPath = new ReactiveProperty<string>().AddTo(this._cd);
		}
		protected override void _create_command()
		{
			CancelCommand = new ReactiveCommand().AddTo(this._cd);
			ReloadCommand = new ReactiveCommand().AddTo(this._cd);
		}

		/// <summary>
		/// Returns true only when the user confirms a folder. On that path FolderPath is also
		/// updated.
		/// </summary>
		private bool OpenDirectory()
		{
			// The using block disposes the dialog on both the cancel path and the OK path.
			using (var d = FileDialog.CreateFolderBrowserDialog())
			{
				d.RestoreDirectory = false;
				d.InitialDirectory = DEFAULT_PATH;
				// Any result other than OK, such as Cancel, leaves FolderPath at its previous
				// value.
				if (d.ShowDialog() != Fd.DialogResult.OK)
					return false;

				FolderPath.Value = d.FileName;
				return true;
			}
		}
		#endregion
	}
}
