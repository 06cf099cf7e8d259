/*
 * Holds the backup-restore screen's state: a list of backup entries as strings and the selected
 * path. Both are data members, so they are carried by Entity's XML serialization and Clone, and
 * both setters report changes through Entity's before and after hooks, which ancestors and
 * PropertyChanged subscribers hear.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.UI.Maintenance;

namespace Renrano.UI.Maintenance.ViewModels
{
	/// <summary>
	/// バックアップ復旧のViewModel
	/// </summary>
	[DataContract(Name = "Restore", Namespace = "http://schema.acme.example/2011/maintenance")]
	public class Restore : Entity
	{
		#region Field

		/// <summary>
		/// バックアップリスト
		/// </summary>
		private ObservableCollection<string> _backupList;

		/// <summary>
		/// 選択されたパス
		/// </summary>
		private string _selectedPath;
		#endregion

		#region Property

		/// <summary>
		/// バックアップリストを取得、設定を行います。
		/// </summary>
		[DataMember]
		public virtual ObservableCollection<string> BackupList
		{
			get
			{
				// The list is created on first read, and that creation raises an after-change
				// notice with no before notice, so merely reading BackupList on a fresh object can
				// fire PropertyChanged.
				if (_backupList == null)
				{
					_backupList = new ObservableCollection<string>();
					OnAfterPropertyChanged(Constants.BackupList, this);
				}
				return _backupList;
			}
			set
			{
				// ObservableCollection does not override Equals, so this compares references:
				// assigning a different collection with the same items still notifies. While the
				// field is null, any assignment, including null, raises both notices.
				if (_backupList == null || !_backupList.Equals(value))
				{
					OnBeforePropertyChanged(Constants.BackupList, this);
					_backupList = value;
					OnAfterPropertyChanged(Constants.BackupList, this);
				}
			}
		}

		/// <summary>
		/// 選択されたパスを取得、設定を行います。
		/// </summary>
		[DataMember]
		public virtual string SelectedPath
		{
			get
			{
				return _selectedPath;
			}
			set
			{
				// String Equals compares text, so assigning the same path again is silent. While
				// the field is null, even assigning null again raises both notices.
				if (_selectedPath == null || !_selectedPath.Equals(value))
				{
					OnBeforePropertyChanged(Constants.SelectedPath, this);
					_selectedPath = value;
					OnAfterPropertyChanged(Constants.SelectedPath, this);
				}
			}
		}
		#endregion
	}
}
